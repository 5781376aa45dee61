/*
 * Exercises main-window jobs on an open design, such as card sides, zoom, properties, card shapes,
 * the background panel and the rulers, by calling the form's private handlers the way its buttons,
 * menu items and zoom box do. Open starts each test from TestWindow.Emptied(1) with a 100 by 80 mm
 * card at 100%, so sizes measured later scale from a known point. Some tests read the screen with
 * CopyFromScreen, so the window must be shown and painted: Refresh and DoEvents come before each
 * read. Shape, page and zoom are put back in finally blocks because MainForm and the Child1 to
 * Child4 pages are static and carry into later tests.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Main-window jobs on an open design: switching the card side and zooming.
    /// </summary>
    public class SideZoomTests
    {
        private static MainForm Open()
        {
            MainForm m = TestWindow.Emptied(1);
            labelnamesize.lblsizefrm.applysize(100m, 80m);
            // Full percent sets 100%, so widths taken right after Open are the unzoomed ones.
            Handler(m, "FullPercent_Click", EventArgs.Empty);
            return m;
        }

        // The handler the toolbar button, menu item, zoom box or dialog button is wired to.
        private static void Handler(Form m, string name, EventArgs e)
        {
            // The sender is always null here.
            m.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { null, e });
        }

        [Fact]
        public void ASideButtonShowsItsPageMarksItAndLoadsItsBackgroundSliders()
        {
            MainForm m = Open();
            // changeback is called before gamma is set, and the slider is expected to show the
            // side's value only once the side button is pressed.
            m.changeback();
            Child2.child2.gamma = 33;
            try
            {
                Handler(m, "InsideLeft_Click", EventArgs.Empty);
                Assert.True(m.panel1.Controls.Contains(Child2.child2));
                Assert.False(m.panel1.Controls.Contains(Child1.child));
                Assert.True(m.panel1.Controls.Contains(m.hRuler1));
                // The shown side's button is marked with ActiveCaption and the front's is reset to
                // Transparent.
                Assert.Equal(SystemColors.ActiveCaption, m.toolStripButton65.BackColor);
                Assert.Equal(Color.Transparent, m.toolStripButton64.BackColor);
                // Switching side closes the property panel.
                Assert.False(m.panel12.Controls.Contains(m.panel7));
                Assert.Equal(33, m.trackBarGamma.Value);

                Handler(m, "Front_Click", EventArgs.Empty);
                Assert.True(m.panel1.Controls.Contains(Child1.child));
                Assert.False(m.panel1.Controls.Contains(Child2.child2));
            }
            finally
            {
                // Put back even on failure, so a later test does not find 33 on the inside-left
                // page.
                Child2.child2.gamma = 20;
                m.showpage(1);
            }
        }

        [Fact]
        public void ZoomStepsTheBoxAndThePageAndKeepsThePercentForm()
        {
            MainForm m = Open();
            int w = Child1.child.Width;
            try
            {
                Handler(m, "ZoomIn_Click", EventArgs.Empty);
                Assert.Equal("125%", m.tZoom.Text);
                Assert.Equal("125%", m.tempcurrentzoom);
                // A tolerance of 2 pixels covers rounding of the scaled width.
                Assert.InRange(Child1.child.Width, w * 125 / 100 - 2, w * 125 / 100 + 2);

                // controlsizeflag is false only while the text is set; the zoom checked is the one
                // Enter applies.
                m.controlsizeflag = false;
                m.tZoom.Text = "50";
                m.controlsizeflag = true;
                Handler(m, "tZoom_KeyDown", new KeyEventArgs(Keys.Enter));
                // A bare "50" is normalised to "50%".
                Assert.Equal("50%", m.tZoom.Text);
                Assert.InRange(Child1.child.Width, w / 2 - 2, w / 2 + 2);

                Handler(m, "ZoomOut_Click", EventArgs.Empty);
                Assert.Equal("25%", m.tZoom.Text);
                // From 50% one step out gives 25%, and a further step stays at 25%, the lowest
                // zoom reached.
                Handler(m, "ZoomOut_Click", EventArgs.Empty);
                Assert.Equal("25%", m.tZoom.Text);

                Handler(m, "FitWindow_Click", EventArgs.Empty);
                Assert.EndsWith("%", m.tZoom.Text);
                Assert.Equal(m.tZoom.Text, m.tempcurrentzoom);
                // Fitting sets whatever percent makes the page fit, keeps tempcurrentzoom equal to
                // the shown text, and leaves the page no taller than panel1.
                Assert.True(Child1.child.Height <= m.panel1.Height);
            }
            finally
            {
                Handler(m, "FullPercent_Click", EventArgs.Empty);
            }
            // Checked after the finally, so these asserts test the restore itself.
            Assert.Equal("100%", m.tZoom.Text);
            Assert.InRange(Child1.child.Width, w - 2, w + 2);
        }

        [Fact]
        public void ARefusedZoomValueRepaintsTheRulers()
        {
            MainForm m = Open();
            // 100% to 75%, the value the refused text must fall back to.
            Handler(m, "ZoomOut_Click", EventArgs.Empty);
            // Typed into the box, as the user types it.
            m.tZoom.ComboBox.Text = "abc";
            Application.DoEvents();
            int repaints = 0;
            m.hRuler1.Invalidated += delegate { repaints++; };
            Handler(m, "tZoom_KeyDown", new KeyEventArgs(Keys.Enter));
            // The unparsable text is replaced by the last zoom, and the rulers are invalidated
            // even though no zoom changed.
            Assert.Equal("75%", m.tZoom.Text);
            Assert.True(repaints > 0);
        }

        // Properties' OK on a half-fold card at 150%, the view actual size (100%) or fitted.
        private static void Properties(MainForm m, decimal h, decimal w, bool quarter, bool actual)
        {
            // Two zoom-in steps from 100% give 150%, as 100% to 125% is one step in the zoom test.
            Handler(m, "ZoomIn_Click", EventArgs.Empty);
            Handler(m, "ZoomIn_Click", EventArgs.Empty);
            Property.pro.numericUpDown1.Value = h;
            Property.pro.numericUpDown2.Value = w;
            // radioButton1 picks the quarter fold, radioButton3 the other fold; radioButton7 keeps
            // actual size, radioButton6 fits the view.
            Property.pro.radioButton1.Checked = quarter;
            Property.pro.radioButton3.Checked = !quarter;
            ((RadioButton)typeof(Property).GetField(actual ? "radioButton7" : "radioButton6", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Property.pro)).Checked = true;
            Handler(Property.pro, "button1_Click", EventArgs.Empty);
        }

        [Fact]
        public void PropertiesSizeRescalesEverySidesElementsFromTheZoomShown()
        {
            MainForm m = Open();
            Properties(m, 100m, 80m, false, true);
            Child1.child.gettoolshape("Rectangle");
            Child4.child4.gettoolshape("Rectangle");
            // Bounds are taken at 100%, after the first OK; the second OK is again started from
            // 150%.
            Rectangle front = Child1.child.Controls[0].Bounds, back = Child4.child4.Controls[0].Bounds;
            Properties(m, 150m, 100m, false, true);
            Assert.Equal("100%", m.tZoom.Text);
            // The new card size leaves the elements' width, and the back element's left edge,
            // within 2 pixels of what they were, so the 150% shown at OK is taken out before any
            // rescale.
            Assert.InRange(Child1.child.Controls[0].Width, front.Width - 2, front.Width + 2);
            Assert.InRange(Child4.child4.Controls[0].Left, back.Left - 2, back.Left + 2);
            Assert.InRange(Child4.child4.Controls[0].Width, back.Width - 2, back.Width + 2);
        }

        [Fact]
        public void PropertiesFoldRefitsEverySide()
        {
            MainForm m = Open();
            Properties(m, 100m, 80m, false, true);
            Properties(m, 100m, 80m, true, false);
            // With fitting chosen the 150% from the zoom steps is replaced, and front and back end
            // up the same size.
            Assert.NotEqual("150%", m.tZoom.Text);
            Assert.Equal(Child1.child.Size, Child4.child4.Size);
            Handler(m, "FullPercent_Click", EventArgs.Empty);
        }

        [Fact]
        public void ToolbarBackgroundFillsThePresetsFromThePagesPicture()
        {
            MainForm m = Open();
            // A 4 by 4 bitmap is enough to give the page a picture for the presets to be made
            // from.
            Child1.child.dskimg = Child1.child.dummyimage = new Bitmap(4, 4);
            try
            {
                Handler(m, "Background_Click", EventArgs.Empty);
                Assert.True(m.panel12.Controls.Contains(m.panel7));
                Assert.NotNull(m.pictureBox33.BackgroundImage);
                Assert.NotNull(m.pictureBox36.BackgroundImage);
            }
            finally
            {
                // Both fields cleared so later tests see a page without a picture.
                Child1.child.dskimg = Child1.child.dummyimage = null;
            }
        }

        [Fact]
        public void TemplateWizardLaysThePageOutWithTheRulersAtItsOrigin()
        {
            MainForm m = Open();
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Templates"));
            File.Copy(Path.Combine(TestWindow.Templates(), "Birthday Party.gtm"), Path.Combine(Application.StartupPath, "Templates", "Birthday Party.gtm"), true);
            // No element selected: the property panel is closed.
            m.removepanel7();
            Templates.temp.radioButton1.Checked = true;
            Templates.temp.Show();
            Application.DoEvents();
            Templates.temp.loadtemplate();
            Templates.temp.Hide();
            birthdayinvite.brdyinvite.showinvitation();
            birthdayinvite.brdyinvite.textBox16.Text = "Party";
            Handler(birthdayinvite.brdyinvite, "button2_Click", EventArgs.Empty);
            // The horizontal ruler's zero sits at the page's left edge plus the width of the
            // vertical ruler; the vertical ruler's zero at the page's top.
            Assert.Equal(Child1.child.Left + m.hRuler2.Width, m.hRuler1.RulerMargin);
            Assert.Equal(Child1.child.Top, m.hRuler2.RulerMargin);
        }

        // Card Shape > the named shape on the front's menu, as the user picks it.
        private static void PickShape(string shape)
        {
            ToolStripMenuItem shapes = Child1.child.contextMenuStrip2.Items.OfType<ToolStripMenuItem>().Single(i => i.Text == "Card Shape");
            // Single requires exactly one "Card Shape" item and one item with that text;
            // PerformClick raises Click as a user's pick would.
            shapes.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == shape).PerformClick();
        }

        // The hole of each side of the fold: its offset from the centre and its width.
        private static int[][] Holes()
        {
            return new[] { new[] { Child1.child.mindisc1, Child1.child.mindisc2 }, new[] { Child2.child2.mindisc1, Child2.child2.mindisc2 },
                new[] { Child3.child3.mindisc1, Child3.child3.mindisc2 }, new[] { Child4.child4.mindisc1, Child4.child4.mindisc2 } };
        }

        [Fact]
        public void RoundCardHasTheSameHoleOnEverySideAtTheFitAndAfterAZoom()
        {
            MainForm m = Open();
            // A quarter fold at 100%, from the properties.
            Properties(m, 100m, 80m, true, true);
            try
            {
                PickShape("Standard Size (120 * 120)");
                int fit = int.Parse(m.tZoom.Text.TrimEnd('%'));
                // Integer division truncates: at a fit of 85% the expected hole is 60 × 85 / 100 =
                // 51 and 120 × 85 / 100 = 102.
                Assert.All(Holes(), h => Assert.Equal(new[] { 60 * fit / 100, 120 * fit / 100 }, h));
                // Setting SelectedIndex raises the combo's selection change, as a pick from the
                // list does; at 200% the hole is 120 and 240.
                m.tZoom.SelectedIndex = m.tZoom.Items.IndexOf("200%");
                Assert.All(Holes(), h => Assert.Equal(new[] { 120, 240 }, h));
            }
            finally
            {
                // Put back even on failure, so later tests start on a rectangular card.
                m.changeshape("Rectangle");
            }
        }

        [Fact]
        public void ANewCardShapeRepaintsTheWorkAreaBehindThePage()
        {
            MainForm m = Open();
            m.changeshape("Rectangle");
            Application.DoEvents();
            PickShape("Ellipse");
            Application.DoEvents();
            // The page's top left corner, now outside the card, shows the work area again.
            using (Bitmap b = new Bitmap(1, 1))
            {
                // The pixel at 2, 2 lies outside an ellipse fitted to the page, so it must not
                // show the card's white.
                using (Graphics g = Graphics.FromImage(b))
                    g.CopyFromScreen(Child1.child.PointToScreen(new Point(2, 2)), Point.Empty, b.Size);
                // The shape is restored before the assert, so a failure still leaves a rectangular
                // card.
                m.changeshape("Rectangle");
                Assert.NotEqual(Color.White.ToArgb(), b.GetPixel(0, 0).ToArgb());
            }
        }

        // The colour the screen shows at a point of a page.
        private static int Pixel(Control page, Point p)
        {
            // CopyFromScreen reads what is actually on screen, so the page must be visible and
            // unobscured.
            using (Bitmap b = new Bitmap(1, 1))
            {
                using (Graphics g = Graphics.FromImage(b))
                    g.CopyFromScreen(page.PointToScreen(p), Point.Empty, b.Size);
                return b.GetPixel(0, 0).ToArgb();
            }
        }

        [Fact]
        public void ALargeCardOfEveryShapeZoomsInAndOutWithItsPageDrawn()
        {
            MainForm m = Open();
            // The back of a quarter fold, whose zoom marks the page for a paint before it shrinks.
            Properties(m, 100m, 80m, true, true);
            m.showpage(4);
            List<string> messages = new List<string>();
            // Message boxes opened during the loop are answered and their text collected; the list
            // must end empty.
            using (ExportPrintTests.AnswerDialogs(null, messages))
            {
                try
                {
                    foreach (string shape in new[] { "Rectangle", "Rounded Rectangle", "Ellipse" })
                    {
                        m.changeshape(shape);
                        // 150 mm high and 160 mm wide, larger than the page sized by Open.
                        labelnamesize.lblsizefrm.applysize(150m, 160m);
                        Handler(m, "FullPercent_Click", EventArgs.Empty);
                        foreach (string zoom in new[] { "250%", "100%" })
                        {
                            // Each shape goes to 250% and back to 100%, checking the page is drawn
                            // after each change.
                            m.tZoom.SelectedIndex = m.tZoom.Items.IndexOf(zoom);
                            Child4.child4.Refresh();
                            Application.DoEvents();
                            // The page's corner shows the card, as within it, or the work area past an ellipse's edge.
                            Assert.Equal(shape != "Ellipse", Pixel(Child4.child4, new Point(30, 30)) == Pixel(Child4.child4, new Point(400, 400)));
                        }
                    }
                }
                finally
                {
                    m.changeshape("Rectangle");
                    m.showpage(1);
                }
            }
            Assert.Empty(messages);
        }

        [Fact]
        public void ADiscCardShowsTheWorkAreaThroughItsHoleOnEverySideAndTakesNoClickThere()
        {
            MainForm m = Open();
            Properties(m, 100m, 80m, true, true);
            try
            {
                PickShape("Standard Size (120 * 120)");
                for (int n = 1; n <= 4; n++)
                {
                    m.showpage(n);
                    Control page = m.pageof(n);
                    page.Refresh();
                    Application.DoEvents();
                    // The hole shows the work area, not the card's ring around it.
                    Point centre = new Point(page.Width / 2, page.Height / 2);
                    // The point an eighth of the way down the centre line falls on the ring; the
                    // centre falls in the hole.
                    Assert.NotEqual(Pixel(page, new Point(page.Width / 2, page.Height / 8)), Pixel(page, centre));
                    // A right click there, as the page gets it.
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Right, 1, centre.X, centre.Y, 0) });
                    // The front's menu must stay closed on every side, as the hole takes no click.
                    Assert.False(Child1.child.contextMenuStrip2.Visible);
                }
            }
            finally
            {
                // Closed in case a failed step left it open.
                Child1.child.contextMenuStrip2.Close();
                m.changeshape("Rectangle");
                m.showpage(1);
            }
        }

        [Fact]
        public void AScrolledPageIsCentredAgainWithItsRulersOnASideSwitchOrAZoom()
        {
            MainForm m = Open();
            Properties(m, 100m, 80m, true, true);
            try
            {
                m.tZoom.SelectedIndex = m.tZoom.Items.IndexOf("250%");
                Application.DoEvents();
                // Page top and vertical ruler height are recorded at 250%, unscrolled.
                int top = m.pageof(1).Top, height = m.hRuler2.Height;
                foreach (string handler in new[] { "Back_Click", "ZoomIn_Click", "ZoomOut_Click", "Front_Click", "ZoomIn_Click", "ZoomOut_Click" })
                {
                    // AutoScrollPosition is set with positive values; 300 scrolls the work area
                    // down.
                    m.panel1.AutoScrollPosition = new Point(0, 300);
                    Application.DoEvents();
                    Handler(m, handler, EventArgs.Empty);
                    Application.DoEvents();
                    Control page = m.pageof(m.pageno());
                    // After each side switch or zoom step, zoom changes included, the page returns
                    // to the top recorded at 250%, and the vertical ruler starts 20 pixels down.
                    Assert.Equal(top, page.Top);
                    Assert.Equal(20, m.hRuler2.Top);
                    // The vertical ruler reaches no further than the page or the work area.
                    Assert.True(m.hRuler2.Bottom <= Math.Max(page.Bottom, m.panel1.ClientSize.Height), handler + ": " + m.hRuler2.Height);
                    // The height is compared only when the zoom is back at 250%, the zoom it was
                    // recorded at.
                    Assert.True(m.tZoom.Text != "250%" || m.hRuler2.Height == height, handler + ": " + m.hRuler2.Height);
                }
            }
            finally
            {
                m.showpage(1);
                Handler(m, "FullPercent_Click", EventArgs.Empty);
            }
        }

        [Fact]
        public void RaisedContrastTakesDarkBackgroundColoursToBlackNotRoundToBright()
        {
            Bitmap b = new Bitmap(2, 1);
            b.SetPixel(0, 0, Color.FromArgb(20, 20, 20));
            b.SetPixel(1, 0, Color.FromArgb(255, 165, 0));
            // Channels are clamped at the ends: the dark grey 20, 20, 20 goes to black, and orange
            // keeps red at 255 and blue at 0, with neither wrapping round to a bright value.
            Bitmap r = MainForm.adjust(b, 1, 0, 1.5f, 0, false, false);
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), r.GetPixel(0, 0).ToArgb());
            Assert.Equal(0, r.GetPixel(1, 0).B);
            Assert.Equal(255, r.GetPixel(1, 0).R);
        }
    }
}
