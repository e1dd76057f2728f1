/*
 * Pairs the sheet data and shared string table that the cell writer edits together.
 */
using DocumentFormat.OpenXml.Spreadsheet;

namespace Dial.ExcelLibrary.Modeling;

public record ExcelLibraryModel(SheetData SheetData, SharedStringTable SharedStringTable);
