/*
 * Writes values into a worksheet held in an ExcelLibraryModel. SetCellValue finds or appends the
 * row, then FetchCell finds the cell by its A1-style address or appends a new one, and the cell's
 * type and value are set. Shared strings are looked up by text and appended through separate
 * calls.
 */
using Dial.ExcelLibrary.CellWriting.Abstractions;
using Dial.ExcelLibrary.Modeling;
using DocumentFormat.OpenXml.Spreadsheet;
using System.Linq;

namespace Dial.ExcelLibrary.CellWriting;

public class CellWriterServices : ICellWriterServices
{
    /// <summary>
    /// Returns -1 when no item's text matches, and the first match when texts repeat.
    /// </summary>
    public int IndexOfSharedString(string element, ExcelLibraryModel excelLibraryModel) =>
        excelLibraryModel.SharedStringTable.Elements<SharedStringItem>().ToList().FindIndex(item => item.InnerText == element);

    public void AddSharedString(string element, ExcelLibraryModel excelLibraryModel) =>
        excelLibraryModel.SharedStringTable.AppendChild(new SharedStringItem(new Text(element)));

    public void SetCellValue(uint columnIndex, uint rowIndex, CellValues valueType, string value, ExcelLibraryModel excelLibraryModel)
    {
        // Rows are matched by RowIndex, and a missing row is appended at the end of SheetData.
        var row = excelLibraryModel.SheetData.Elements<Row>().FirstOrDefault(row => row.RowIndex == rowIndex)
            ?? excelLibraryModel.SheetData.AppendChild(new Row { RowIndex = rowIndex });
        var cell = FetchCell(row, columnIndex, rowIndex);
        cell.DataType = valueType;
        cell.CellValue = new(value);
    }

    public Cell FetchCell(Row row, uint columnIndex, uint rowIndex)
    {
        var cellAddress = ColumnLetters(columnIndex) + rowIndex;
        return row.Elements<Cell>().FirstOrDefault(cell => cell.CellReference == cellAddress)
            ?? InsertNewCell(row, columnIndex, rowIndex, cellAddress);
    }

    public Cell InsertNewCell(Row row, uint columnIndex, uint rowIndex, string cellAddress) =>
        row.AppendChild(new Cell { CellReference = cellAddress });

    /// <summary>
    /// Uses bijective base 26 with A as 1: for 28, 27/26=1 gives "A" and 27%26=1 gives 'B', so the
    /// result is "AB". An index of 0 yields "".
    /// </summary>
    private static string ColumnLetters(uint columnIndex) =>
        columnIndex == 0 ? "" : ColumnLetters((columnIndex - 1) / 26) + (char)('A' + (columnIndex - 1) % 26);
}
