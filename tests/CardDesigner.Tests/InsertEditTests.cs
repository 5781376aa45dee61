/*
 * Drives the card designer's main window through its own Insert menu, the Styles gallery buttons
 * and the property-tab controls, then checks the UserControl2 elements that end up on each page.
 * Every test starts from TestWindow.Emptied for one page and reaches the pages through static
 * instances such as Child1.child and Child2.child2. Elements looks only at a page's direct
 * UserControl2 children. Find searches a tab at any depth and requires exactly one match.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Insert, select and edit on an open design, through the main window's own menu items,
    /// gallery and property-tab controls.
    /// </summary>
    public class InsertEditTests
    {
        private static MainForm OpenDesign(int page)
        {
            MainForm m = TestWindow.Emptied(page);
            // Handles the window messages queued while the design was emptied before the test
            // begins.
            Application.DoEvents();
            return m;
        }

        private static T Find<T>(Control tab, string name) where T : Control
        {
            // Single throws if the name is missing or occurs twice anywhere under the tab, so a
            // renamed or duplicated control fails here.
            return (T)tab.Controls.Find(name, true).Single();
        }

        private static System.Collections.Generic.IEnumerable<MenuStrip> menus(Control c)
        {
            // Recurses into every child control, so menu strips nested inside panels are found as
            // well as those directly on the window.
            return c.Controls.OfType<MenuStrip>().Concat(c.Controls.Cast<Control>().SelectMany(menus));
        }

        private static UserControl2[] Elements(Control page)
        {
            return page.Controls.OfType<UserControl2>().ToArray();
        }

        [Fact]
        public void StyleGalleryAndMessageMenuInsertOnThePageShown()
        {
            // Page 2 is shown, so both inserts are expected on Child2 and none on Child1. temp1 is
            // cleared first so that its final count of 2 covers only these two inserts.
            MainForm m = OpenDesign(2);
            Child2.child2.temp1.Clear();
            ToolStripMenuItem insert = menus(m).SelectMany(b => b.Items.OfType<ToolStripMenuItem>()).Single(i => i.Text == "&Insert");
            insert.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Styles...").PerformClick();
            Application.DoEvents();
            // The first button that the Styles gallery places in tabPage4 inserts an element.
            // Together with the first Message item, it should give one Wingdingsfont and one
            // TextLabel.
            m.tabPage4.Controls.OfType<Button>().First().PerformClick();
            ToolStripMenuItem message = insert.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Message");
            message.DropDownItems[0].PerformClick();

            UserControl2[] added = Elements(Child2.child2);
            // Sorting the names descending puts "Wingdingsfont" before "TextLabel" whatever the
            // insert order, since W sorts after T.
            Assert.Equal(new[] { "Wingdingsfont", "TextLabel" }, added.Select(c => c.Name).OrderByDescending(s => s).ToArray());
            Assert.Equal(message.DropDownItems[0].Text, added.Single(c => c.Name == "TextLabel").text);
            Assert.Empty(Elements(Child1.child));
            Assert.Equal(2, Child2.child2.temp1.Count);
        }

        [Fact]
        public void ClickingATextOpensTheTextTabWithItsValues()
        {
            MainForm m = OpenDesign(1);
            Child1.child.retmessagetemplate("Best Wishes");
            UserControl2 t = Elements(Child1.child).Single();
            // Calls the page's click handler directly with a left click at (2,2) inside the
            // element. This selects the element and shows the text tab, tabControl4.
            Child1.child.click(t, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));

            Assert.Same(t, Child1.child.selectcontrol);
            Assert.True(m.tabControl4.Visible);
            Assert.False(m.tabControl5.Visible);
            Assert.Equal("Best Wishes", Find<TextBox>(m.tabControl4, "textBox5").Text);
        }

        [Fact]
        public void TextAndFillEditsChangeTheSelectedElement()
        {
            MainForm m = OpenDesign(1);
            Child1.child.retmessagetemplate("Old");
            UserControl2 t = Elements(Child1.child).Single();
            Child1.child.click(t, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            // Each edit on the tab is expected to reach the selected element at once, with no
            // separate apply step.
            Find<TextBox>(m.tabControl4, "textBox5").Text = "New text";
            Find<CheckBox>(m.tabControl4, "checkBox8").Checked = true;
            Assert.Equal("New text", t.text);
            Assert.True(t.Bordercheck);
            Find<NumericUpDown>(m.tabControl4, "numericUpDown10").Value = 30;
            Assert.Equal(30, t.RotationAngle1);

            Child1.child.gettoolshape("Star");
            UserControl2 star = Elements(Child1.child).Single(c => c.Name == "UserControl_star");
            Child1.child.click(star, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Assert.True(m.tabControl5.Visible);
            // Choosing "Fill Color :" should make both gradient colours of the star equal, giving
            // a plain fill.
            Find<ComboBox>(m.tabControl5, "comboBox14").Text = "Fill Color :";
            Assert.Equal("Fill Color :", star.hatchstyle);
            Assert.Equal(star.color1.ToArgb(), star.color2.ToArgb());

        }

        [Fact]
        public void ANewBarcodeStartsWithTheSampleBars()
        {
            MainForm m = OpenDesign(1);
            ToolStripMenuItem insert = menus(m).SelectMany(b => b.Items.OfType<ToolStripMenuItem>()).Single(i => i.Text == "&Insert");
            insert.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Barcode").PerformClick();
            Bitmap img = (Bitmap)Elements(Child1.child).Single(c => c.Name == "barcode").img;
            // The new barcode's image must already contain a black pixel on its middle row, so
            // sample bars are drawn at insert time.
            Assert.Contains(Enumerable.Range(0, img.Width), x => img.GetPixel(x, img.Height / 2).ToArgb() == Color.Black.ToArgb());
        }

        [Fact]
        public void UndoTakesBackTheLastOfTwoBarcodesSignaturesOrSymbolsOnEverySide()
        {
            // Runs for pages 1 to 4, with each page emptied afresh by OpenDesign.
            for (int n = 1; n <= 4; n++)
            {
                MainForm m = OpenDesign(n);
                ToolStripMenuItem insert = menus(m).SelectMany(b => b.Items.OfType<ToolStripMenuItem>()).Single(i => i.Text == "&Insert");
                // Opening the gallery fills tabPage4, so its first button is available as the
                // third insert action.
                insert.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "&Styles...").PerformClick();
                Action[] adds =
                {
                    insert.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Barcode").PerformClick,
                    insert.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text == "Signature").PerformClick,
                    m.tabPage4.Controls.OfType<Button>().First().PerformClick
                };
                foreach (Action add in adds)
                {
                    UserControl2[] before = Elements(m.pageof(n));
                    add();
                    // Except(before).Single checks that each add puts exactly one new element on
                    // the page. After two adds and one undo, the page should hold the earlier
                    // elements plus the first new one. Ordering both sides by hash code makes the
                    // comparison ignore control order.
                    UserControl2 first = Elements(m.pageof(n)).Except(before).Single();
                    add();
                    m.undofunction();
                    Assert.Equal(before.Concat(new[] { first }).OrderBy(c => c.GetHashCode()), Elements(m.pageof(n)).OrderBy(c => c.GetHashCode()));
                }
            }
        }

        [Fact]
        public void FlipsMirrorTheSelectedPicture()
        {
            MainForm m = OpenDesign(1);
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "flip" + System.Guid.NewGuid().ToString("N") + ".png");
            // A 40x20 white picture with a red 20x10 block in its top left quarter. It is saved to
            // a temporary file so getdesktopimg receives a real path.
            using (Bitmap b = new Bitmap(40, 20))
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.White);
                    g.FillRectangle(Brushes.Red, 0, 0, 20, 10);
                }
                b.Save(path);
            }
            try
            {
                Child1.child.getdesktopimg(Image.FromFile(path), path);
                UserControl2 p = Elements(Child1.child).Single();
                Child1.child.click(p, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                // After checkBox7, the red block is expected in the top right: at (30,5) for a
                // 40x20 image.
                Find<CheckBox>(m.tabControl3, "checkBox7").Checked = true;
                // The image is read again after each flip, because the element's img may be
                // replaced.
                Bitmap img = (Bitmap)p.img;
                Assert.Equal(Color.Red.ToArgb(), img.GetPixel(img.Width * 3 / 4, img.Height / 4).ToArgb());
                // checkBox6 then flips the image vertically on top of the first flip. Red should
                // end up at the bottom right, and the top left should become white.
                Find<CheckBox>(m.tabControl3, "checkBox6").Checked = true;
                img = (Bitmap)p.img;
                Assert.Equal(Color.Red.ToArgb(), img.GetPixel(img.Width * 3 / 4, img.Height * 3 / 4).ToArgb());
                Assert.Equal(Color.White.ToArgb(), img.GetPixel(img.Width / 4, img.Height / 4).ToArgb());
            }
            finally
            {
                System.IO.File.Delete(path);
            }
        }

        [Fact]
        public void TheShapeTabEditsAWordArtsText()
        {
            MainForm m = OpenDesign(1);
            Child1.child.gettoolshape("WordArt");
            UserControl2 w = Elements(Child1.child).Single();
            Child1.child.click(w, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            // A new WordArt shows "ABCD" in textBox31 on the shape tab, and typing into that box
            // updates Wordtext.
            TextBox box = Find<TextBox>(m.tabControl5, "textBox31");
            Assert.True(box.Visible);
            Assert.Equal("ABCD", box.Text);
            box.Text = "Happy Day";
            Assert.Equal("Happy Day", w.Wordtext);

            // Clearing the text and clicking the element again is expected to remove it from the
            // page.
            box.Text = "";
            Child1.child.click(w, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Assert.Empty(Elements(Child1.child));
        }
    }
}
