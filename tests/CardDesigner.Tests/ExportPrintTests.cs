using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;
using ZenbeNor.Printing;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Export of a two-sided card as an image and as a PDF, and printing it, through the Export and
    /// print windows. Their file dialog and message boxes are answered by a timer.
    /// </summary>
    public class ExportPrintTests
    {
        private static MainForm OpenTwoSidedDesign()
        {
            MainForm m = TestWindow.Emptied(1);
            labelnamesize.lblsizefrm.applysize(100m, 150m);
            m.toolStripButton65.Visible = false;
            m.toolStripButton66.Visible = false;
            m.toolStripButton67.Visible = true;
            Property.pro.radioButton3.Checked = true;
            Child1.child.getcolor(Color.Yellow, Color.Yellow, "Solid Color", 0, null, "", Color.Gray, 1, DashStyle.Solid, "Rectangle");
            Child4.child4.getcolor(Color.Cyan, Color.Cyan, "Solid Color", 0, null, "", Color.Gray, 1, DashStyle.Solid, null);
            m.changeshape("Rectangle");
            Child1.child.gettoolshape("Rectangle");
            UserControl2 rect = Child1.child.Controls.OfType<UserControl2>().Single();
            rect.hatchstyle = "Fill Color :";
            rect.color1 = rect.color2 = Color.Red;
            rect.Bounds = new Rectangle(20, 30, 60, 40);
            Child1.child.gettoolshape("Text");
            Application.DoEvents();
            return m;
        }

        /// <summary>Centre of the red rectangle of the front, at 100%.</summary>
        private static Point RedCentre()
        {
            UserControl2 rect = Child1.child.Controls.OfType<UserControl2>().First(c => c.Name == "UserControlrec");
            double zoom = double.Parse(MainForm.mainfrm.tZoom.Text.TrimEnd('%'));
            return new Point((int)((rect.Left + rect.Width / 2) * 100 / zoom), (int)((rect.Top + rect.Height / 2) * 100 / zoom));
        }

        /// <summary>Saves to path in the next file dialog and closes every message box, print preview and print-to-file prompt.</summary>
        internal static Timer AnswerDialogs(string path, List<string> messages)
        {
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // An exception leaving a tick stops this timer for good under Mono, and the next box would
                // then wait forever: it is kept as a message instead, so the test fails rather than hangs.
                try
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f.Text == "Save as image" || f.Text == "Save as Pdf")
                        {
                            f.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                            Button save = f.Controls.OfType<Button>().First(b => b.Text == "Save");
                            f.BeginInvoke(new Action(save.PerformClick));
                        }
                        else if (f is PrintPreviewDialog || f.Text == "Save As")
                        {
                            f.Close();
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            messages.Add((string)f.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f));
                            f.Close();
                        }
                    }
                }
                catch (Exception ex)
                {
                    messages.Add(ex.ToString());
                }
            };
            t.Start();
            return t;
        }

        private static string Export(Action<ZenbeNor.Export> choose, string extension)
        {
            MainForm m = OpenTwoSidedDesign();
            string path = Path.Combine(Path.GetTempPath(), "card" + Guid.NewGuid().ToString("N") + extension);
            using (ZenbeNor.Export export = new ZenbeNor.Export())
            {
                export.Show();
                choose(export);
                List<string> messages = new List<string>();
                using (AnswerDialogs(path, messages))
                    export.button1.PerformClick();
                Assert.Equal(new[] { "Card has exported successfully." }, messages);
            }
            return path;
        }

        [Fact]
        public void TwoSidedCardExportsAsPngShowingBothSidesAndTheirElements()
        {
            string path = Export(x => x.png.Checked = true, ".png");
            try
            {
                using (Bitmap b = new Bitmap(path))
                {
                    // Side by side: the back on the left, the front on the right.
                    int w = MainForm.mainfrm.panel26.Width, h = MainForm.mainfrm.panel26.Height;
                    Point red = RedCentre();
                    Assert.Equal(new Size(2 * w, h), b.Size);
                    Assert.Equal(Color.Cyan.ToArgb(), b.GetPixel(w - 10, h - 10).ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), b.GetPixel(2 * w - 10, h - 10).ToArgb());
                    Assert.Equal(Color.Red.ToArgb(), b.GetPixel(w + red.X, red.Y).ToArgb());
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TwoSidedCardExportsAsAPdfPage()
        {
            string path = Export(x => x.pdf.Checked = true, ".pdf");
            try
            {
                string pdf = File.ReadAllText(path);
                Assert.StartsWith("%PDF", pdf);
                Assert.Contains("/Image", pdf);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void PrintingDrawsTheCardSidesWithTheirElementsAndTheTrialStamp()
        {
            // A quarter-fold card: the front prints in the lower right cell of a 2x2 sheet, the back
            // beside it, and the inside pages above them turned upside down.
            MainForm m = OpenTwoSidedDesign();
            m.toolStripButton65.Visible = m.toolStripButton66.Visible = true;
            PrintDocument2 print = PrintDocument2.printfrm;
            print.numericUpDown1.Value = 2;
            print.checkBox1.Checked = true;
            print.printDocument1.PrintController = new PreviewPrintController();
            print.printDocument1.Print();
            print.checkBox1.Checked = false;
            PreviewPageInfo[] pages = ((PreviewPrintController)print.printDocument1.PrintController).GetPreviewPageInfo();
            Assert.Equal(2, pages.Length);
            Size page = pages[0].PhysicalSize;
            Margins margins = print.printDocument1.DefaultPageSettings.Margins;
            using (Bitmap b = new Bitmap(page.Width, page.Height))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.DrawImage(pages[0].Image, 0, 0, page.Width, page.Height);
                // Fitted to the frame: the four sides share the space inside the margins; at() reads the front.
                int w = MainForm.mainfrm.panel26.Width, h = MainForm.mainfrm.panel26.Height;
                float sx = Math.Min((page.Width - margins.Left - margins.Right) / 2f / w, (page.Height - margins.Top - margins.Bottom) / 2f / h), sy = sx;
                Point red = RedCentre();
                Func<float, float, int> at = (x, y) => b.GetPixel((int)(margins.Left + (w + x) * sx), (int)(margins.Top + (h + y) * sy)).ToArgb();
                Assert.Equal(Color.Red.ToArgb(), at(red.X, red.Y));
                Assert.Equal(Color.Yellow.ToArgb(), at(10, 10));
                Assert.Equal(Color.Cyan.ToArgb(), at(10 - w, 10));
                // The trial stamp greys the middle of each side.
                bool stamped = false;
                for (int x = w / 4; x < 3 * w / 4 && !stamped; x++)
                    for (int y = 2 * h / 5; y < 3 * h / 5 && !stamped; y += 2)
                        stamped = at(x, y) != Color.Yellow.ToArgb();
                Assert.True(stamped);
            }
        }

        /// <summary>Prints the front alone to a preview and returns its sheet, and where the card's top left lands.</summary>
        private static Bitmap PrintFront(out Point origin)
        {
            MainForm.mainfrm.toolStripButton67.Visible = false;
            PrintDocument2 print = PrintDocument2.printfrm;
            print.printDocument1.PrintController = new PreviewPrintController();
            print.printDocument1.Print();
            PreviewPageInfo page = ((PreviewPrintController)print.printDocument1.PrintController).GetPreviewPageInfo()[0];
            Margins margins = print.printDocument1.DefaultPageSettings.Margins;
            origin = new Point(margins.Left, margins.Top);
            Bitmap b = new Bitmap(page.PhysicalSize.Width, page.PhysicalSize.Height);
            using (Graphics g = Graphics.FromImage(b))
                g.DrawImage(page.Image, 0, 0, b.Width, b.Height);
            return b;
        }

        [Fact]
        public void PrintAfterPreviewSendsTheCardToThePrinter()
        {
            OpenTwoSidedDesign();
            PrintDocument2 print = PrintDocument2.printfrm;
            string path = Path.Combine(Path.GetTempPath(), "card" + Guid.NewGuid().ToString("N") + ".ps");
            // The printer writes its output to path; the job is stopped before it is handed to the
            // shared queue, and the Print button reports that as any other print error.
            PrintEventHandler stop = (s, e) => { throw new OperationCanceledException("stopped"); };
            try
            {
                print.Show();
                List<string> messages = new List<string>();
                using (AnswerDialogs(path, messages))
                {
                    print.Controls.OfType<Button>().Single(b => b.Text == "Pre&view").PerformClick();
                    print.printDocument1.PrinterSettings.PrintToFile = true;
                    print.printDocument1.PrinterSettings.PrintFileName = path;
                    print.printDocument1.EndPrint += stop;
                    print.Controls.OfType<Button>().Single(b => b.Text == "&Print").PerformClick();
                }
                Assert.Equal(new[] { "stopped" }, messages);
                Assert.True(File.Exists(path));
            }
            finally
            {
                print.printDocument1.EndPrint -= stop;
                print.printDocument1.PrinterSettings.PrintToFile = false;
                print.Hide();
                File.Delete(path);
            }
        }

        [Fact]
        public void AShadowedSymbolPrintsInItsColourOverItsShadow()
        {
            OpenTwoSidedDesign();
            Child1.child.Controls.Clear();
            Child1.child.retwingfont("\u2588", false, "DejaVu Sans", null, "Symbol");
            UserControl2 symbol = Child1.child.Controls.OfType<UserControl2>().Single();
            symbol.Bounds = new Rectangle(20, 20, 60, 60);
            symbol.color1 = symbol.color2 = Color.Red;
            symbol.shadowcheck = true;
            symbol.shdwcolr = Color.Black;
            symbol.dupshdw1 = symbol.dupshdw2 = 30;
            Point o;
            using (Bitmap b = PrintFront(out o))
            {
                // The top left of the symbol is clear of its shadow, the bottom right of the shadow clear of the symbol.
                Func<int, int, int> at = (x, y) => b.GetPixel((int)(o.X + x * 1.0416666f), (int)(o.Y + y * 1.0416666f)).ToArgb();
                Assert.Equal(Color.Red.ToArgb(), at(20, 22));
                Assert.Equal(Color.Black.ToArgb(), at(70, 90));
            }
        }

        [Fact]
        public void FitToFrameScalesTheCardAlikeInBothDirections()
        {
            // A wide card on an upright sheet: fitted to the width, it must not stretch down the page.
            OpenTwoSidedDesign();
            labelnamesize.lblsizefrm.applysize(150m, 100m);
            PrintDocument2.printfrm.checkBox1.Checked = true;
            Point o;
            try
            {
                using (Bitmap b = PrintFront(out o))
                {
                    int w = PrintDocument2.printfrm.panelWidth, h = PrintDocument2.printfrm.panelHeight;
                    float s = (b.Width - 2 * o.X) / (float)w;
                    Assert.Equal(Color.Yellow.ToArgb(), b.GetPixel((int)(o.X + 10 * s), (int)(o.Y + (h - 10) * s)).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), b.GetPixel((int)(o.X + 10 * s), (int)(o.Y + (h + 10) * s)).ToArgb());
                }
            }
            finally
            {
                PrintDocument2.printfrm.checkBox1.Checked = false;
            }
        }

        [Fact]
        public void RoundCardFrontPrintsTheTrialStampAcrossTheWholeCard()
        {
            // A lone stamp line sits across the middle; the round shapes repeat it over the whole disc.
            OpenTwoSidedDesign();
            Child1.child.Controls.Clear();
            ToolStripMenuItem shapes = Child1.child.contextMenuStrip2.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Card Shape");
            shapes.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Standard Size (120 * 120)").PerformClick();
            Point o;
            using (Bitmap b = PrintFront(out o))
            {
                int w = PrintDocument2.printfrm.panelWidth, h = PrintDocument2.printfrm.panelHeight;
                bool stamped = false;
                for (int x = w / 3; x < 2 * w / 3 && !stamped; x++)
                    stamped = b.GetPixel((int)(o.X + x * 1.0416666f), (int)(o.Y + h / 4 * 1.0416666f)).ToArgb() != Color.Yellow.ToArgb();
                Assert.True(stamped);
            }
        }
    }
}
