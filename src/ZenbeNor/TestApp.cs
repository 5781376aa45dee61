/*
 * Edits a barcode element of a page. The controls hold every setting, encode turns them into a
 * bitmap through BarcodeLib, and preview shows that bitmap or the error text whenever a setting
 * changes once the form is visible. A caller first passes the element with retdata, then fills the
 * controls with resettoolproperty for a new barcode or toolproperty for an existing one; each of
 * these ends in a preview. OK encodes again, copies the settings, image and zoomed size onto the
 * element, and marks the main form dirty. The static test field points at the newest instance,
 * whose label checkbox seeds the next one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    /// <summary>
    /// Barcode editor: data, symbology, colours, size in millimetres, alignment, label and its
    /// position, rotation and transparency of a barcode element. OK encodes the barcode and puts
    /// the image and values on the element. chkGenerateLabel of the latest editor (test) also
    /// decides the label of barcodes made per series value when mailing.
    /// </summary>
    public partial class TestApp : Form
    {
        /// <summary>
        /// Each constructor sets this to the newest instance. While this initializer runs the field
        /// is still null, so the first form starts with the label shown.
        /// </summary>
        public static TestApp test = new TestApp();

        /// <summary>
        /// Pixels per millimetre at 96 dots per inch (96 / 25.4). encode multiplies the millimetre
        /// sizes by it, so 80 x 50 mm becomes 302 x 189 pixels.
        /// </summary>
        private const double mm = 3.779527559055118;

        private Image img;
        private MainForm main;
        private UserControl2 control;
        /// <summary>
        /// Place of the element on the page; x and y become its location on OK.
        /// </summary>
        private int x, y, w, h;
        private Font labelfont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);

        public TestApp()
        {
            // This is read before this instance replaces test, so the checkbox carries over from
            // the previous editor. Checked is set after InitializeComponent because the designer
            // sets it to true.
            bool label = test == null || test.chkGenerateLabel.Checked;
            TestApp.test = this;
            InitializeComponent();
            chkGenerateLabel.Checked = label;
        }

        /// <summary>
        /// The element to edit, its image and its place on the page.
        /// </summary>
        public void retdata(Image img, MainForm main, UserControl2 control, int x, int y, int w, int h)
        {
            this.img = img;
            this.main = main;
            this.control = control;
            this.x = x;
            this.y = y;
            this.w = w;
            this.h = h;
            pictureBox1.Image = img;
        }

        /// <summary>
        /// Opens with the default settings of a new barcode.
        /// </summary>
        public void resettoolproperty()
        {
            textBox1.Text = "038000356216";
            comboBox1.Text = "UPC-A";
            textBox2.BackColor = Color.Black;
            textBox3.BackColor = Color.White;
            numericUpDown1.Value = 80;
            numericUpDown2.Value = 50;
            comboBox2.Text = "Center";
            comboBox3.Text = "BottomCenter";
            comboBox4.Text = "RotateNoneFlipNone";
            checkBox1.Checked = false;
            comboBox5.SelectedIndex = 0;
            labelfont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
            preview();
        }

        /// <summary>
        /// Opens with the values of the element.
        /// </summary>
        public void toolproperty(UserControl2 c)
        {
            textBox1.Text = c.text;
            comboBox1.Text = c.barencode;
            textBox2.BackColor = c.color1;
            textBox3.BackColor = c.color2;
            // NumericUpDown throws when Value leaves Minimum..Maximum, so stored sizes are first
            // clamped to 5..500 mm; a stored width of 700 opens as 500.
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, c.barsize.Width));
            numericUpDown2.Value = Math.Max(numericUpDown2.Minimum, Math.Min(numericUpDown2.Maximum, c.barsize.Height));
            // Empty stored values fall back to the same defaults that resettoolproperty uses.
            comboBox2.Text = c.baralign == "" ? "Center" : c.baralign;
            comboBox3.Text = c.barlblloc == "" ? "BottomCenter" : c.barlblloc;
            comboBox4.Text = c.barrotate == "" ? "RotateNoneFlipNone" : c.barrotate;
            checkBox1.Checked = c.barchk;
            // Series are listed before the source is chosen because comboBox6 is a drop-down list,
            // so its Text only takes a name found among its items. A matching name fires
            // comboBox6_SelectedIndexChanged, which replaces the data box with the series' first
            // value.
            loadseries();
            comboBox5.SelectedIndex = c.barsource == "Batch Processing Series" ? 1 : 0;
            comboBox6.Text = c.bardataset;
            if (c.duptxtfont != null)
            {
                labelfont = c.duptxtfont;
            }
            preview();
        }

        private static BarcodeLib.TYPE encoding(string name)
        {
            // Maps the texts of comboBox1 to BarcodeLib types. Any other text gives UNSPECIFIED,
            // which encode rejects.
            switch (name.Trim())
            {
                case "UPC-A": return BarcodeLib.TYPE.UPCA;
                case "UPC-E": return BarcodeLib.TYPE.UPCE;
                case "UPC 2 Digit Ext.": return BarcodeLib.TYPE.UPC_SUPPLEMENTAL_2DIGIT;
                case "UPC 5 Digit Ext.": return BarcodeLib.TYPE.UPC_SUPPLEMENTAL_5DIGIT;
                case "EAN-13": return BarcodeLib.TYPE.EAN13;
                case "JAN-13": return BarcodeLib.TYPE.JAN13;
                case "EAN-8": return BarcodeLib.TYPE.EAN8;
                case "ITF-14": return BarcodeLib.TYPE.ITF14;
                case "Codabar": return BarcodeLib.TYPE.Codabar;
                case "PostNet": return BarcodeLib.TYPE.PostNet;
                case "Bookland/ISBN": return BarcodeLib.TYPE.BOOKLAND;
                case "Code 11": return BarcodeLib.TYPE.CODE11;
                case "Code 39": return BarcodeLib.TYPE.CODE39;
                case "Code 39 Extended": return BarcodeLib.TYPE.CODE39Extended;
                case "Code 93": return BarcodeLib.TYPE.CODE93;
                case "LOGMARS": return BarcodeLib.TYPE.LOGMARS;
                case "MSI": return BarcodeLib.TYPE.MSI_Mod10;
                case "Interleaved 2 of 5": return BarcodeLib.TYPE.Interleaved2of5;
                case "Standard 2 of 5": return BarcodeLib.TYPE.Standard2of5;
                case "Code 128": return BarcodeLib.TYPE.CODE128;
                case "Code 128-A": return BarcodeLib.TYPE.CODE128A;
                case "Code 128-B": return BarcodeLib.TYPE.CODE128B;
                case "Code 128-C": return BarcodeLib.TYPE.CODE128C;
                case "Telepen": return BarcodeLib.TYPE.TELEPEN;
                case "FIM": return BarcodeLib.TYPE.FIM;
            }
            return BarcodeLib.TYPE.UNSPECIFIED;
        }

        /// <summary>
        /// Encodes the data with the chosen settings at 100% (barsize in millimetres); throws
        /// when the symbology cannot hold the data.
        /// </summary>
        private Bitmap encode()
        {
            BarcodeLib.TYPE type = encoding(comboBox1.Text);
            if (type == BarcodeLib.TYPE.UNSPECIFIED)
            {
                throw new ArgumentException("Please specify the encoding type");
            }
            BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
            switch (comboBox2.Text.Trim().ToLower())
            {
                case "left": barcode.Alignment = BarcodeLib.AlignmentPositions.LEFT; break;
                case "right": barcode.Alignment = BarcodeLib.AlignmentPositions.RIGHT; break;
                default: barcode.Alignment = BarcodeLib.AlignmentPositions.CENTER; break;
            }
            barcode.IncludeLabel = chkGenerateLabel.Checked;
            barcode.LabelFont = labelfont;
            // Position names are upper-cased and parsed without ignoring case, so BottomCenter
            // must match BOTTOMCENTER exactly. An empty or unknown text throws, and preview shows
            // that as an error.
            barcode.LabelPosition = (BarcodeLib.LabelPositions)Enum.Parse(typeof(BarcodeLib.LabelPositions), comboBox3.Text.Trim().ToUpper());
            // Rotation names are parsed ignoring case and map directly onto
            // System.Drawing.RotateFlipType.
            barcode.RotateFlipType = (RotateFlipType)Enum.Parse(typeof(RotateFlipType), comboBox4.Text, true);
            string data = checkBox1.Checked ? textBox1.Text.Trim() : textBox1.Text;
            // The colours come from the back colours of the two swatch boxes, and the sizes are
            // rounded to whole pixels.
            Bitmap bitmap = (Bitmap)barcode.Encode(type, data, textBox2.BackColor, textBox3.BackColor, Convert.ToInt32((double)numericUpDown1.Value * mm), Convert.ToInt32((double)numericUpDown2.Value * mm));
            if (checkBox1.Checked)
            {
                // Every pixel that has the top-left pixel's colour becomes transparent.
                bitmap.MakeTransparent(bitmap.GetPixel(0, 0));
            }
            return bitmap;
        }

        private void preview()
        {
            // Any failure, from parsing or from encoding, only changes the red message under the
            // preview; a success clears it.
            try
            {
                pictureBox1.Image = encode();
                label10.Text = "";
            }
            catch (Exception ex)
            {
                label10.Text = ex.Message;
            }
        }

        private void changed(object sender, EventArgs e)
        {
            // Designer and setup code fire these events before the form is shown. Skipping them
            // then avoids encoding half-filled settings, and the setup methods preview once at
            // their end.
            if (this.Visible)
            {
                preview();
            }
        }

        private void colour_Click(object sender, EventArgs e)
        {
            // Both swatches share this handler, and each box's own BackColor is the stored colour.
            TextBox t = (TextBox)sender;
            colorDialog1.Color = t.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                t.BackColor = colorDialog1.Color;
                preview();
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            fontDialog1.Font = labelfont;
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                labelfont = fontDialog1.Font;
                preview();
            }
        }

        /// <summary>
        /// The series saved in the dataset folder.
        /// </summary>
        private void loadseries()
        {
            comboBox6.Items.Clear();
            // Every file in the dataset folder beside the executable is listed by name, with no
            // filter. A missing folder leaves the list empty.
            string dir = Application.StartupPath + "\\dataset";
            if (Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir))
                {
                    comboBox6.Items.Add(Path.GetFileName(f));
                }
            }
        }

        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the second source, Batch Processing Series, enables the series list, which is
            // filled once when it is first needed.
            comboBox6.Enabled = comboBox5.SelectedIndex == 1;
            if (comboBox6.Enabled && comboBox6.Items.Count == 0)
            {
                loadseries();
            }
        }

        /// <summary>
        /// A series value stands for the data in the preview.
        /// </summary>
        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The opened series is read from the shared table dataset.datasetfrm.dataTable1, so
            // the row is still taken after the dataset object is disposed. Only the first column
            // of the first row is used.
            dataset d = new dataset();
            d.openfilename(comboBox6.Text);
            d.Dispose();
            if (dataset.datasetfrm.dataTable1.Rows.Count > 0)
            {
                textBox1.Text = Convert.ToString(dataset.datasetfrm.dataTable1.Rows[0][0]);
            }
        }

        /// <summary>
        /// OK: refuses data the symbology cannot hold, else puts the barcode on the element.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Bitmap bitmap;
            try
            {
                // Encoding runs again before anything is copied, so a failed encode leaves the
                // element untouched and the dialog open.
                bitmap = encode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // With the series source, a series must be chosen; otherwise the dialog stays open.
            if (comboBox5.SelectedIndex == 1 && comboBox6.Text == "")
            {
                MessageBox.Show(this, "Please select Batch Processing Series.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (control != null)
            {
                control.text = textBox1.Text;
                control.barencode = comboBox1.Text;
                control.color1 = textBox2.BackColor;
                control.color2 = textBox3.BackColor;
                // Sizes are stored in millimetres, not pixels; the pixel size exists only in the
                // bitmap.
                control.barsize = new Size((int)numericUpDown1.Value, (int)numericUpDown2.Value);
                control.baralign = comboBox2.Text;
                control.barlblloc = comboBox3.Text;
                control.barrotate = comboBox4.Text;
                control.barchk = checkBox1.Checked;
                control.duptxtfont = labelfont;
                control.barsource = comboBox5.SelectedIndex == 1 ? "Batch Processing Series" : "Manual";
                control.bardataset = comboBox5.SelectedIndex == 1 ? comboBox6.Text : "";
                if (comboBox5.SelectedIndex == 1)
                {
                    dataset d = new dataset();
                    d.openfilename(control.bardataset);
                    // The element keeps a reference to the shared table that openfilename fills.
                    control._bardata = dataset.datasetfrm.dataTable1;
                    d.Dispose();
                }
                control.img = bitmap;
                MainForm m = main ?? MainForm.mainfrm;
                // A zoom text such as 150% becomes 1.5, so a 302 x 189 bitmap gives a control of
                // 453 x 284, since 283.5 rounds to even.
                double zoom = Convert.ToDouble(m.tZoom.Text.Replace("%", "")) / 100;
                Size size = bitmap.Size;
                control.Size = new Size(Convert.ToInt32(size.Width * zoom), Convert.ToInt32(size.Height * zoom));
                control.Location = new Point(x, y);
                control._control = false;
                if (control.Parent != null)
                {
                    // Repaints the page that holds the element so that its new image shows.
                    control.Parent.Invalidate();
                }
                m.Dirty = true;
            }
            // Setting DialogResult closes the modal form; with a null control the form still
            // closes with OK.
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
