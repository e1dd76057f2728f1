/*
 * Contract for writing a typed value into a cell, located either by column and row indices or by
 * an address string.
 */
using Dial.ExcelLibrary.Modeling;

namespace Dial.ExcelLibrary.CellWriting.Abstractions;

public interface ICellWriter
{
    void SetCellValue<T>(uint columnIndex, uint rowIndex, T value, ExcelLibraryModel excelLibraryModel);

    void SetCellValue<T>(string excelAddress, T value, ExcelLibraryModel excelLibraryModel);
}
