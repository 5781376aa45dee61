/*
 * Builds a small two-sheet workbook with NPOI, opens it in Excel through interop, and checks what
 * excel.exe.importexcel returns for the sheet at each position. The first sheet holds a single
 * cell. The second holds two cells, in columns B and D of its third row.
 */
using System;
using System.IO;
using Microsoft.Office.Interop.Excel;
using NPOI.XSSF.UserModel;
using Xunit;
using ZenbeNor;

namespace CardDesigner.Tests
{
    public class ExcelImportTests
    {
        [Fact]
        public void ImportExcelCountsTheUsedColumnsOfTheSheetAtTheGivenPosition()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            book.CreateSheet("First").CreateRow(0).CreateCell(0).SetCellValue("only");
            NPOI.SS.UserModel.IRow row = book.CreateSheet("Second").CreateRow(2);
            row.CreateCell(1).SetCellValue("Name");
            row.CreateCell(3).SetCellValue(7);
            using (FileStream file = File.Create(path))
                book.Write(file, false);

            ApplicationClass app = new ApplicationClass();
            Workbook workbook = app.Workbooks.Open(path);

            // Position 2 is expected to give 3 because Excel's used range there runs from column B
            // to D, which includes the empty C. Position 1 covers only column A, so it gives 1.
            Assert.Equal(3, excel.exe.importexcel(path, null, "", "", 2, workbook, app, null, null, null));
            Assert.Equal(1, excel.exe.importexcel(path, null, "", "", 1, workbook, app, null, null, null));
            File.Delete(path);
        }
    }
}
