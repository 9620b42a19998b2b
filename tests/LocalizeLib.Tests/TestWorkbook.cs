namespace LocalizeLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using NorreRa.Localize;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

    /// <summary>
    /// Writes the workbooks the tests read
    /// </summary>
    public static class TestWorkbook
    {
        //- A new path in a temporary folder
        public static string NewPath()
        {
            string dir = Path.Combine(Path.GetTempPath(), "LocalizeLibTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, "Test.xlsx");
        }

        //- Each sheet is a name and its rows from row 1; a null row or cell is left out, a string
        //- goes to the shared strings, a bool is a boolean cell and a SharedStringItem is taken as it is.
        public static string Write(string path, params (string Name, object[][] Rows)[] sheets)
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart wbPart = document.AddWorkbookPart();
                wbPart.Workbook = new Workbook(new Sheets());
                SharedStringTable strings = new SharedStringTable();
                wbPart.AddNewPart<SharedStringTablePart>().SharedStringTable = strings;
                uint sheetId = 1;
                foreach (var sheet in sheets)
                {
                    SheetData data = new SheetData();
                    for (int r = 0; r < sheet.Rows.Length; r++)
                    {
                        if (sheet.Rows[r] == null) continue;
                        Row row = new Row { RowIndex = (uint)(r + 1) };
                        for (int c = 0; c < sheet.Rows[r].Length; c++)
                        {
                            object value = sheet.Rows[r][c];
                            if (value == null) continue;
                            Cell cell = new Cell { CellReference = (c + 1).ToAlphabet() + (r + 1) };
                            if (value is bool flag)
                            {
                                cell.DataType = CellValues.Boolean;
                                cell.CellValue = new CellValue(flag ? "1" : "0");
                            }
                            else
                            {
                                SharedStringItem item = value as SharedStringItem ?? new SharedStringItem(new Text((string)value));
                                strings.AppendChild(item);
                                cell.DataType = CellValues.SharedString;
                                cell.CellValue = new CellValue((strings.ChildElements.Count - 1).ToString());
                            }
                            row.AppendChild(cell);
                        }
                        data.AppendChild(row);
                    }
                    WorksheetPart wsPart = wbPart.AddNewPart<WorksheetPart>();
                    wsPart.Worksheet = new Worksheet(data);
                    wbPart.Workbook.Sheets.AppendChild(new Sheet { Id = wbPart.GetIdOfPart(wsPart), SheetId = sheetId++, Name = sheet.Name });
                }
            }
            return path;
        }

        //- A sheet laid out as setLocalizeID reads it: languages in row 2 and countries in row 3
        //- from column E, then each ID in column D with its texts from row 5
        public static object[][] Layout(string[] languages, string[] countries, params string[][] idRows)
        {
            List<object[]> rows = new List<object[]> { null, FromColumn(languages, 4), FromColumn(countries, 4), null };
            foreach (string[] idRow in idRows)
            {
                rows.Add(idRow == null ? null : FromColumn(idRow, 3));
            }
            return rows.ToArray();
        }

        //- The cells from the column index first (0 is A) on
        private static object[] FromColumn(string[] cells, int first)
        {
            object[] row = new object[first + cells.Length];
            Array.Copy(cells, 0, row, first, cells.Length);
            return row;
        }
    }
}
