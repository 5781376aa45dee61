/*
 * Drives the new-design wizard steps and editing dialogs without showing them. Most tests reset
 * the shared main window through TestWindow.Emptied. They set controls on each dialog's static
 * instance, often through private fields found by reflection. Then they call its apply method or
 * its private Click handler directly and read the results from Child1.child to Child4.child4 and
 * the main window. The barcode, signature and series tests build their own instances instead.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// The new-design wizard's steps and the dialogs that change a design: document properties,
    /// grid, watermark, barcode and signature editors, batch series.
    /// </summary>
    public class WizardDialogTests
    {
        /// <summary>
        /// Looks the field up on the object's runtime type, public or not. It returns an object, so
        /// callers cast it.
        /// </summary>
        private static object F(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // The button's Click handler: PerformClick does nothing on a form that is not shown.
        private static void Click(object form, string button)
        {
            form.GetType().GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static MainForm Main()
        {
            // Clearing all four pages keeps controls from an earlier test from carrying over into
            // this one.
            MainForm m = TestWindow.Emptied(1);
            return m;
        }

        [Fact]
        public void BlankCardStepsSizeFoldAndColourTheFourPages()
        {
            MainForm m = Main();
            // The first argument becomes the height and the second the width: applysize(120, 90)
            // leaves ht 120 and wd 90.
            labelnamesize.lblsizefrm.applysize(120m, 90m);
            Assert.Equal(90d, Child1.child.wd);
            Assert.Equal(120d, Child1.child.ht);

            ((RadioButton)F(foldtype.foldtypefrm, "radioButton2")).Checked = true;
            foldtype.foldtypefrm.radioButton7.Checked = true;
            // The fold is read from the checked radio buttons, so both must be set before
            // applyfold. The asserts check that the fold reaches the properties dialog and the
            // toolbar.
            foldtype.foldtypefrm.applyfold();
            Assert.Equal("HalfTop", Child1.child.cardside);
            Assert.True(Property.pro.radioButton4.Checked);
            Assert.True(m.toolStripButton67.Visible);
            Assert.False(m.toolStripButton65.Visible);

            ((RadioButton)F(backcolor.backfrm, "radioButton3")).Checked = true;
            backcolor.backfrm.comboBox2.Text = "Cross";
            // The style type lands on the first page and the pattern on the fourth, so this step
            // reaches pages other than the one shown.
            backcolor.backfrm.applyback();
            Assert.Equal("Style", F(Child1.child, "ctype"));
            Assert.Equal("Cross", F(Child4.child4, "imgfiller"));
        }

        [Fact]
        public void PropertiesApplyANewSizeAndFold()
        {
            MainForm m = Main();
            // The 100 by 80 size comes first, so the dialog's 160 by 110 is a real change.
            // Afterwards wd is 110, the second value, matching applysize's order.
            labelnamesize.lblsizefrm.applysize(100m, 80m);
            Property.pro.numericUpDown1.Value = 160m;
            Property.pro.numericUpDown2.Value = 110m;
            Property.pro.radioButton2.Checked = true;
            Click(Property.pro, "button1");
            Assert.Equal(110d, Child1.child.wd);
            Assert.Equal("QuaterTop", Child1.child.cardside);
            Assert.True(m.toolStripButton65.Visible && m.toolStripButton66.Visible);
        }

        [Fact]
        public void SidesTheFoldAddsTakeTheCardsShape()
        {
            MainForm m = Main();
            // A front-only design: its record holds no shape for the inside pages.
            Child1.child.tempflag = false;
            m.DeserializeData2(Path.Combine(TestWindow.Templates(), "Birthday Party.gtm"));
            Property.pro.radioButton1.Checked = true;
            Click(Property.pro, "button1");
            Assert.Equal(new[] { "Rectangle", "Rectangle" }, new[] { Child2.child2.gtshpe, Child3.child3.gtshpe });
        }

        [Fact]
        public void GridAndWatermarkGoOnTheShownSideAndAllSides()
        {
            MainForm m = Main();
            // With page 4 shown, the grid goes only to that side: gridview4 is set while gridview
            // stays off.
            m.showpage(4);
            GridProperty.grid.textBox1.BackColor = Color.Red;
            GridProperty.grid.numericUpDown1.Value = 30;
            ((CheckBox)F(GridProperty.grid, "checkBox1")).Checked = true;
            ((ComboBox)F(GridProperty.grid, "comboBox1")).Text = "Checked Grid";
            Click(GridProperty.grid, "button1");
            Assert.True(m.gridview4);
            Assert.Equal("Checked Grid", m.gridtype4);
            Assert.Equal(30, Child4.child4.gridsize);
            Assert.False(m.gridview);

            // The watermark instead goes on every page. Applying an empty text afterwards clears
            // it, checked here on page 2.
            watermarkpro.water.textBox1.Text = "DRAFT";
            Click(watermarkpro.water, "button1");
            Assert.True(Child1.child.watermarkcheck && Child3.child3.watermarkcheck);
            Assert.Equal("DRAFT", Child4.child4.watermarktext);
            watermarkpro.water.textBox1.Text = "";
            Click(watermarkpro.water, "button1");
            Assert.False(Child2.child2.watermarkcheck);
            // Page 1 is shown again because later tests share this window.
            m.showpage(1);
        }

        [Fact]
        public void BarcodeEditorEncodesValidDataAndReportsInvalidData()
        {
            barcode bar = new barcode();
            TestApp editor = new TestApp();
            // retdata binds the editor to this element at 10,20 with size 100 by 50. The signature
            // test uses the same retdata then resettoolproperty order before it sets fields.
            editor.retdata(null, MainForm.mainfrm, bar, 10, 20, 100, 50);
            editor.resettoolproperty();
            ((ComboBox)F(editor, "comboBox1")).Text = "EAN-13";
            ((TextBox)F(editor, "textBox1")).Text = "12345";
            // The private preview runs directly. Five digits under EAN-13 leave a message on
            // label10 that mentions 13 digits.
            typeof(TestApp).GetMethod("preview", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(editor, null);
            Assert.Contains("13 digits", ((Label)F(editor, "label10")).Text);

            ((ComboBox)F(editor, "comboBox1")).Text = "Code 128";
            ((TextBox)F(editor, "textBox1")).Text = "CARD-42";
            // Valid Code 128 text, confirmed through button1, sets the element's encoding and text
            // and gives it an image.
            Click(editor, "button1");
            Assert.Equal("Code 128", bar.barencode);
            Assert.Equal("CARD-42", bar.text);
            Assert.NotNull(bar.img);
        }

        [Fact]
        public void SignatureEditorPutsTheDrawnStrokesOnTheElement()
        {
            sign s = new sign();
            Signature editor = new Signature();
            editor.retdata(null, MainForm.mainfrm, s, 0, 0, 100, 50);
            editor.resettoolproperty();
            // Adding points to the strokes field stands in for mouse drawing. The two points are
            // (10,10) and (60,30).
            Shapes1 strokes = (Shapes1)F(editor, "strokes");
            strokes.AddShape(new Point(10, 10), 2, Color.Blue, 1);
            strokes.AddShape(new Point(60, 30), 2, Color.Blue, 1);
            Click(editor, "button1");
            Assert.Equal(2, s.pencilshape.Count);
            Assert.Equal("Default", s.imgpath);
            // Pixel (35,20) lies between the stroke points and should be drawn. Pixel (35,45) lies
            // below both and stays fully transparent.
            Assert.True(((Bitmap)s.img).GetPixel(35, 20).A > 0);
            Assert.Equal(0, ((Bitmap)s.img).GetPixel(35, 45).A);
            // The height follows the image's aspect in integer arithmetic. For instance, a width
            // of 100 and a 200 by 100 image give 100 * 100 / 200 = 50.
            Assert.Equal(s.Width * s.img.Height / s.img.Width, s.Height);
        }

        [Fact]
        public void SeriesFileLoadsWithoutShowingTheEditor()
        {
            string dir = Path.Combine(Application.StartupPath, "dataset");
            Directory.CreateDirectory(dir);
            // The GUID name keeps runs from reusing a file. openfilename receives only the name,
            // not the path.
            string name = "series" + Guid.NewGuid().ToString("N");
            File.WriteAllLines(Path.Combine(dir, name), new[] { "Ann", "", "Bob" });
            try
            {
                dataset d = new dataset();
                d.openfilename(name);
                // The blank line is dropped, so three lines give two rows. They are read through
                // the static datasetfrm rather than d.
                Assert.Equal(new[] { "Ann", "Bob" }, dataset.datasetfrm.dataTable1.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["Batch Processing Series Value"]).ToArray());
                d.Dispose();
            }
            finally
            {
                // The file is deleted even when an assert fails.
                File.Delete(Path.Combine(dir, name));
            }
        }
    }
}
