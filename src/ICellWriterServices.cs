/*
 * Exposes lower-level helpers for cell writing: finding and adding shared strings, setting a cell
 * value with an explicit OpenXml CellValues type, and fetching or inserting a Cell within a Row.
 */
using Dial.ExcelLibrary.Modeling;
using DocumentFormat.OpenXml.Spreadsheet;

namespace Dial.ExcelLibrary.CellWriting.Abstractions;

public interface ICellWriterServices
{
    int IndexOfSharedString(string element, ExcelLibraryModel excelLibraryModel);
    void AddSharedString(string element, ExcelLibraryModel excelLibraryModel);
    void SetCellValue(uint columnIndex, uint rowIndex, CellValues valueType, string value, ExcelLibraryModel excelLibraryModel);
    Cell FetchCell(Row row, uint columnIndex, uint rowIndex);
    Cell InsertNewCell(Row row, uint columnIndex, uint rowIndex, string cellAddress);
}
