/*
 * Opens a worksheet of an already open Excel workbook by index and returns how many columns its
 * used range spans; a single shared instance is exposed through a static field.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenbeNor
{
    public class excel
    {
        public static excel exe = new excel();
        public int importexcel(String s, DataGridView data, string s1, string s2, int i3, Microsoft.Office.Interop.Excel.Workbook xlwrk, Microsoft.Office.Interop.Excel.ApplicationClass xlapp, Microsoft.Office.Interop.Excel.Range xlRange, Microsoft.Office.Interop.Excel.Worksheet xlworksheet, Microsoft.Office.Interop.Excel.Sheets excelSheets)
        {
            excelSheets = xlwrk.Worksheets;
            // Excel's Worksheets collection is 1-based, so i3 must be at least 1.
            xlworksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlwrk.Worksheets[i3];
            // UsedRange covers only cells that hold data or formatting, so blank leading columns
            // may not be counted.
            xlRange = xlworksheet.UsedRange;
            int i1 = xlRange.Columns.Count;
            int m = xlRange.Columns.Count;
            return m;
        }
    }
}
