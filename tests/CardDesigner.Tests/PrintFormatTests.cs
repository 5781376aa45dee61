/*
 * Saves a print format through PrintFormat.Save and checks it comes back, both in the GetFormats
 * list and through Load, with its paper, margins, orientation and column spacing. The file is
 * expected at Formats/<name>.gtd under the startup path, and a fresh GUID in the name keeps it
 * apart from stored formats. The cleanup removes that file and drops the Formats folder only when
 * nothing else is left in it.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenbeNor.Printing;

namespace CardDesigner.Tests
{
    public class PrintFormatTests
    {
        [Fact]
        public void SavedPrintFormatIsListedAndLoadsBackWithItsPageSettings()
        {
            PrintFormat format = new PrintFormat();
            format.Name = "test " + Guid.NewGuid().ToString("N");
            // PaperSize sizes are in hundredths of an inch: 583 by 827 is about 148 by 210 mm.
            format.PageSettings.PaperSize = new PaperSize("A5", 583, 827);
            format.PageSettings.Margins = new Margins(10, 20, 30, 40);
            format.PageSettings.Landscape = true;
            format.ColumnsSepWidth = 2.5;
            PrintFormat.Save(format);
            string formats = Path.Combine(Application.StartupPath, "Formats");
            string path = Path.Combine(formats, format.Name + ".gtd");
            try
            {
                Assert.Contains(PrintFormat.GetFormats(), f => f.Name == format.Name);
                PrintFormat loaded = PrintFormat.Load(path);
                Assert.Equal("A5", loaded.PageSettings.PaperSize.PaperName);
                Assert.Equal(583, loaded.PageSettings.PaperSize.Width);
                Assert.Equal(827, loaded.PageSettings.PaperSize.Height);
                Assert.Equal(new Margins(10, 20, 30, 40), loaded.PageSettings.Margins);
                Assert.True(loaded.PageSettings.Landscape);
                Assert.Equal(2.5, loaded.ColumnsSepWidth);
            }
            finally
            {
                File.Delete(path);
                if (Directory.GetFileSystemEntries(formats).Length == 0)
                    Directory.Delete(formats);
            }
        }
    }
}
