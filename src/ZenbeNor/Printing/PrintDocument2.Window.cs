/*
 * Runs a print dialog where the user picks a printer, a copy count, fit-to-frame and saved page
 * formats, then prints or previews the card. During a job, BeginPrint builds an Export that
 * supplies the card size. PrintPage then chooses a sheet layout from MainForm's toolbar buttons
 * and Property's radio buttons. It writes that layout into the public fields and calls the
 * ChildN_Paint renderers, which read those fields. EndPrint closes the Export. PaintPage lets
 * other windows set the same fields and draw one page, so whichever instance printfrm points to
 * holds the layout state they all share.
 */
using ZenbeNor.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenbeNor.Printing
{
    partial class PrintDocument2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose; the finalizer path
            // passes false and skips them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One shared print window; Export and Mail draw their pages through it as well.
        /// </summary>
        public static PrintDocument2 printfrm = new PrintDocument2();

        /// <summary>
        /// Every construction points printfrm at the new instance, so callers of printfrm reach the
        /// window built last, including the one made by the static initializer.
        /// </summary>
        public PrintDocument2()
        {
            InitializeComponent();
            printfrm = this;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(800, 600);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "Printer :";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(100, 14);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(306, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.TabIndex = 2;
            this.button1.Text = "Page &Setup";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 50);
            this.label2.Name = "label2";
            this.label2.Text = "Copies :";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(100, 47);
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 3;
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(180, 48);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 4;
            this.checkBox1.Text = "Fit to frame";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 83);
            this.label3.Name = "label3";
            this.label3.Text = "Print format :";
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(100, 80);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 5;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(306, 78);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 25);
            this.button5.TabIndex = 6;
            this.button5.Text = "Save &Format";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(144, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(80, 25);
            this.button2.TabIndex = 7;
            this.button2.Text = "Pre&view";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(230, 120);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(80, 25);
            this.button3.TabIndex = 8;
            this.button3.Text = "&Print";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button4.Location = new System.Drawing.Point(316, 120);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 25);
            this.button4.TabIndex = 9;
            this.button4.Text = "&Close";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // PrintDocument2
            // 
            this.AcceptButton = this.button3;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button4;
            this.ClientSize = new System.Drawing.Size(408, 157);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrintDocument2";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Print";
            this.Load += new System.EventHandler(this.PrintDocument2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// The range 1 to 999 is set in InitializeComponent; PrintPage compares count against Value
        /// to decide whether another copy follows.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown1;
        public System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;

        // Layout read by the page renderers Child1_Paint..Child4_Paint.
        public float S_X = 1.0416666f, S_Y = 1.0416666f;
        /// <summary>
        /// Translations are in unscaled card units, because the renderers multiply them by S_X and
        /// S_Y. In the shown code flip180Image is only ever 0 or 180.
        /// </summary>
        public float xTranslation, yTranslation, flip180Image;
        public float MainPanelwidth, MainPanelheight;
        public int panelWidth, panelHeight;
        /// <summary>
        /// Reset to 1 at BeginPrint and raised after each page, so the number of pages equals the
        /// number of copies.
        /// </summary>
        public int count = 1;
        public bool FitToFrame = false;
        private Rectangle nwrec;
        private Bitmap mybmp1, mybmp2, mybmp3, mybmp4;
        private List<UserControl2> mainlist = new List<UserControl2>();
        private StringFormat strformatDemo = new StringFormat();
        private Font fontDemo = new Font("Arial", 20, FontStyle.Bold);
        private Brush myBrushDemo = new SolidBrush(Color.FromArgb(90, Color.Gray));
        private string textDemo = Program.PRODUCT_APP_NAME + " Demo";
        // Copies the pages into the hidden panels 26-29 at 100% while a job runs.
        private Export pages;

        /// <summary>
        /// Passes this window to Child3 first, then lists the installed printers. Selecting the
        /// document's current printer raises SelectedIndexChanged, which writes the same name back.
        /// If the name is not in the list, nothing is selected.
        /// </summary>
        private void PrintDocument2_Load(object sender, EventArgs e)
        {
            Child3.child3.retprintid(this);
            comboBox1.Items.Clear();
            foreach (string printer in PrinterSettings.InstalledPrinters)
            {
                comboBox1.Items.Add(printer);
            }
            comboBox1.SelectedItem = printDocument1.PrinterSettings.PrinterName;
            comboBox2.Items.Clear();
            try
            {
                // A failure partway through keeps the formats read so far in the list and reports
                // only the message.
                foreach (PrintFormat f in PrintFormat.GetFormats())
                {
                    comboBox2.Items.Add(f.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing matched at load time, and then the printer name is
            // left alone.
            if (comboBox1.SelectedItem != null)
            {
                printDocument1.PrinterSettings.PrinterName = comboBox1.SelectedItem.ToString();
            }
        }

        // Page setup
        private void button1_Click(object sender, EventArgs e)
        {
            // The dialog takes the document's page settings when its Document is set; a loaded print
            // format replaces them.
            pageSetupDialog1.Document = printDocument1;
            pageSetupDialog1.ShowDialog(this);
        }

        // A saved print format brings back its page settings.
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The path is the formats folder plus the typed name plus ".gtd". If the file is
                // missing, Load throws, the message is shown, and the current page settings stay.
                PrintFormat f = PrintFormat.Load(PrintFormat.GetFormatsPath() + "\\" + comboBox2.Text + ".gtd");
                printDocument1.DefaultPageSettings = f.PageSettings;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // Save format: the current page settings under the name typed in the format box.
        private void button5_Click(object sender, EventArgs e)
        {
            // An empty or whitespace-only name returns silently, without saving.
            if (comboBox2.Text.Trim() == "")
            {
                return;
            }
            PrintFormat f = new PrintFormat();
            f.Name = comboBox2.Text.Trim();
            f.PageSettings = printDocument1.DefaultPageSettings;
            PrintFormat.Save(f);
            // Overwriting an existing format, such as "A4 " trimmed to "A4", adds no duplicate
            // entry.
            if (!comboBox2.Items.Contains(f.Name))
            {
                comboBox2.Items.Add(f.Name);
            }
        }

        // Preview
        private void button2_Click(object sender, EventArgs e)
        {
            // The preview runs the same BeginPrint, PrintPage and EndPrint cycle, so each preview
            // gets a fresh Export and count.
            printPreviewDialog1.ShowDialog(this);
        }

        // Print
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                // A preview leaves its own controller on the document: print through the printer again.
                printDocument1.PrintController = new StandardPrintController();
                // Raises BeginPrint, then PrintPage for each page, then EndPrint; exceptions from
                // those handlers surface here as a message box.
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second print or preview would start past the last copy and
            // print only one page.
            count = 1;
            pages = new Export();
            pages.start();
            // PrintPage's fit scaling and panel offsets are taken from this card size.
            panelWidth = pages.panelWidth;
            panelHeight = pages.panelHeight;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            // The pages are ended before Export is disposed.
            pages.end();
            pages.Dispose();
        }

        /// <summary>
        /// Prints one copy of the card on one sheet: the sides the fold shows, placed and turned
        /// as Export places them (front alone; front and back stacked or side by side; the four
        /// sides in a 2x2 grid). Each further copy is one more page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            MainForm m = MainForm.mainfrm;
            // Two sides means buttons 64 and 67 are visible while 65 and 66 are hidden. Four sides
            // means all four are visible. Any other combination prints the front alone.
            bool twoSides = m.toolStripButton64.Visible && !m.toolStripButton65.Visible && !m.toolStripButton66.Visible && m.toolStripButton67.Visible;
            bool fourSides = m.toolStripButton64.Visible && m.toolStripButton65.Visible && m.toolStripButton66.Visible && m.toolStripButton67.Visible;
            // With four sides the grid is 2x2. With two sides, radioButton3 gives 2 columns and 1
            // row (side by side), and radioButton4 gives 1 column and 2 rows (stacked).
            int columns = fourSides || (twoSides && Property.pro.radioButton3.Checked) ? 2 : 1;
            int rows = fourSides || (twoSides && Property.pro.radioButton4.Checked) ? 2 : 1;
            // For example, a 700x1000 margin with a 300x400 panel in a 2x2 grid gives
            // min(700/2/300, 1000/2/400) = min(1.1667, 1.25) = 1.1667.
            if (checkBox1.Checked)
            {
                // One scale for both axes keeps the card's proportions and its text readable.
                S_X = S_Y = Math.Min((float)e.MarginBounds.Width / columns / panelWidth, (float)e.MarginBounds.Height / rows / panelHeight);
            }
            else
            {
                S_X = 1.0416666f;
                S_Y = 1.0416666f;
            }
            // The margin is divided by the scale because the renderers multiply by it again. For
            // example, a left margin of 100 at S_X 1.25 gives 80; after tripling, 80 * 3.75 = 300
            // image pixels, which is 100 on the page.
            float left = e.MarginBounds.Left / S_X, top = e.MarginBounds.Top / S_Y;
            // The sheet is drawn on a 300 DPI image that is then printed, as Export draws on its
            // bitmap: Mono's printer graphics leave out text drawn in a layout rectangle.
            Bitmap image = new Bitmap(e.PageBounds.Width * 3, e.PageBounds.Height * 3);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.White);
            // The renderers receive the bitmap's Graphics with the real page bounds, so they draw
            // on the image instead of the printer.
            PrintPageEventArgs sheet = new PrintPageEventArgs(g, e.MarginBounds, e.PageBounds, e.PageSettings);
            // Tripling the scale matches the bitmap being three times the page size in each
            // direction.
            S_X = S_X * 3;
            S_Y = S_Y * 3;
            FitToFrame = true;
            // Text labels take their positions times 1.0416666 and MainPanelwidth / panelWidth as
            // their scale, so this ratio puts them where the other elements are.
            MainPanelwidth = panelWidth * S_X / 1.0416666f;
            MainPanelheight = panelHeight * S_Y / 1.0416666f;
            // Offsets are one card width or height in card units; the renderers scale them like
            // every other position.
            int x = panelWidth, y = panelHeight;
            xTranslation = left;
            yTranslation = top;
            flip180Image = 0;
            // Child1 goes bottom-right and Child3 top-left, turned 180. With radioButton2, Child4
            // is turned at top-right and Child2 goes bottom-left with flip180Image still 180.
            // Otherwise Child4 is upright at bottom-left and Child2 turned at top-right.
            if (fourSides)
            {
                xTranslation = left + x;
                yTranslation = top + y;
                Child1_Paint(Child1.child, sheet);
                if (Property.pro.radioButton2.Checked)
                {
                    flip180Image = 180;
                    yTranslation = top;
                    Child4_Paint(Child4.child4, sheet);
                    xTranslation = left;
                    yTranslation = top + y;
                    Child2_Paint(Child2.child2, sheet);
                }
                else
                {
                    xTranslation = left;
                    Child4_Paint(Child4.child4, sheet);
                    flip180Image = 180;
                    xTranslation = left + x;
                    yTranslation = top;
                    Child2_Paint(Child2.child2, sheet);
                }
                flip180Image = 180;
                xTranslation = left;
                yTranslation = top;
                Child3_Paint(Child3.child3, sheet);
            }
            else if (twoSides)
            {
                // Stacked: Child1 goes below and Child4 above, turned 180. Side by side: Child1
                // goes right and Child4 left, both upright. With neither button checked the sheet
                // stays white.
                if (Property.pro.radioButton4.Checked)
                {
                    yTranslation = top + y;
                    Child1_Paint(Child1.child, sheet);
                    yTranslation = top;
                    flip180Image = 180;
                    Child4_Paint(Child4.child4, sheet);
                }
                if (Property.pro.radioButton3.Checked)
                {
                    xTranslation = left + x;
                    Child1_Paint(Child1.child, sheet);
                    xTranslation = left;
                    Child4_Paint(Child4.child4, sheet);
                }
            }
            else
            {
                Child1_Paint(Child1.child, sheet);
            }
            // The image is shrunk back onto the page bounds, which gives three image pixels per
            // page unit.
            e.Graphics.DrawImage(image, 0, 0, e.PageBounds.Width, e.PageBounds.Height);
            g.Dispose();
            image.Dispose();
            count++;
            // With 3 copies, count becomes 2, 3 and 4 after each page, so HasMorePages is true,
            // true, false and three pages print.
            e.HasMorePages = count <= numericUpDown1.Value;
        }

        /// <summary>
        /// Draws one card page for another window (Export, Mail) with that window's layout: its
        /// scale, translation, rotation and card size. The page is drawn through the same
        /// renderer as a printed page, fitted to the scaled card.
        /// </summary>
        public void PaintPage(object page, float S_X, float S_Y, float xTranslation, float yTranslation, float flip180Image, int panelWidth, int panelHeight, PrintPageEventArgs e)
        {
            // These shared fields are overwritten, so any later drawing through this instance must
            // set them all again.
            this.S_X = S_X;
            this.S_Y = S_Y;
            this.xTranslation = xTranslation;
            this.yTranslation = yTranslation;
            this.flip180Image = flip180Image;
            this.panelWidth = panelWidth;
            this.panelHeight = panelHeight;
            MainPanelwidth = panelWidth * S_X / 1.0416666f;
            MainPanelheight = panelHeight * S_Y / 1.0416666f;
            FitToFrame = true;
            count = 1;
            // A page of any other type draws nothing.
            if (page is Child1)
                Child1_Paint((Child1)page, e);
            else if (page is Child2)
                Child2_Paint((Child2)page, e);
            else if (page is Child3)
                Child3_Paint((Child3)page, e);
            else if (page is Child4)
                Child4_Paint((Child4)page, e);
        }

        /// <summary>
        /// Drawing order of the elements: TabIndex 0 first, then rising TabIndex.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            // Elements with TabIndex 0 sort first and count as equal to each other. For example,
            // TabIndex 3, 0, 1 sorts to 0, 1, 3.
            if (c1.TabIndex == 0)
            {
                return c2.TabIndex == 0 ? 0 : -1;
            }
            if (c2.TabIndex == 0)
            {
                return 1;
            }
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }

        /// <summary>
        /// The font of f's family and style, sized between minFontSize and maxFontSize, that
        /// lets s fill layoutSize as far as it fits; extent is the size s then takes. It is measured
        /// from maxFontSize, not from f's size (the last page's result), so every page gets the same.
        /// </summary>
        private Font AppropriateFont(Graphics g, float minFontSize, float maxFontSize, SizeF layoutSize, string s, Font f, out SizeF extent)
        {
            // Example: at maxFontSize 40 the text measures 400 wide against a 200-wide layout, so
            // the ratio is 0.5 and the size is 20. A ratio above 1 is clamped to maxFontSize, and
            // a very small one is clamped to minFontSize.
            extent = g.MeasureString(s, new Font(f.FontFamily, maxFontSize, f.Style));
            float ratio = Math.Min(layoutSize.Width / extent.Width, layoutSize.Height / extent.Height);
            float size = Math.Max(minFontSize, Math.Min(maxFontSize, maxFontSize * ratio));
            Font font = new Font(f.FontFamily, size, f.Style);
            extent = g.MeasureString(s, font);
            return font;
        }
    }
}
