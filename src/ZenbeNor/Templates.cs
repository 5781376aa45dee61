using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    /// <summary>
    /// Template step of File > New: lists the designs shipped in the Templates folder under the
    /// program, by fold type (radioButton1 single, 2 half fold, 3 quarter fold), and keeps the
    /// chosen one's page records (tempdata2, tempdataC22, tempdataC32, tempdataC42) and elements,
    /// which addcontrols puts back on the pages whenever the invitation details rebuild them.
    /// </summary>
    public partial class Templates : Form
    {
        public static Templates temp = new Templates();

        public Template1 tempdata2 = new Template1();
        public Template1 tempdataC22 = new Template1();
        public Template1 tempdataC32 = new Template1();
        public Template1 tempdataC42 = new Template1();

        private Template[] tempitems = { new Template(), new Template(), new Template(), new Template() };

        private List<string> files = new List<string>();

        public Templates()
        {
            Templates.temp = this;
            InitializeComponent();
        }

        private static double mm = Math.Round(3.7795275590551185, 2);

        private void Templates_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                loadlist();
            }
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && this.Visible)
            {
                loadlist();
            }
        }

        /// <summary>
        /// Lists the templates whose fold (the first page record's frmval: 1, 2 or 4) matches the
        /// chosen fold type.
        /// </summary>
        private void loadlist()
        {
            listBox1.Items.Clear();
            files.Clear();
            int frmval = radioButton3.Checked ? 4 : (radioButton2.Checked ? 2 : 1);
            string dir = Application.StartupPath + "\\Templates";
            if (!Directory.Exists(dir))
            {
                return;
            }
            string[] names = Directory.GetFiles(dir, "*.gtm");
            Array.Sort(names);
            foreach (string f in names)
            {
                try
                {
                    Template1[] pages;
                    Template[] items;
                    MainForm.loaddesign(f, out pages, out items);
                    if (pages[0].Count > 0 && pages[0][0].frmval == frmval)
                    {
                        files.Add(f);
                        listBox1.Items.Add(Path.GetFileNameWithoutExtension(f));
                    }
                }
                catch
                {
                }
            }
            if (listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the chosen template's records and elements and shows its name and size.
        /// </summary>
        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0)
            {
                return;
            }
            try
            {
                Template1[] pages;
                MainForm.loaddesign(files[listBox1.SelectedIndex], out pages, out tempitems);
                tempdata2 = pages[0];
                tempdataC22 = pages[1];
                tempdataC32 = pages[2];
                tempdataC42 = pages[3];
                label4.Text = listBox1.SelectedItem.ToString();
                if (tempdata2.Count > 0)
                {
                    textBox2.Text = tempdata2[0].formwidth.ToString();
                    textBox3.Text = tempdata2[0].formheight.ToString();
                }
                panel1.Invalidate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The zoom the template's page n was saved at.
        /// </summary>
        private int savedzoom(int n)
        {
            Template1[] pages = { tempdata2, tempdataC22, tempdataC32, tempdataC42 };
            return pages[n - 1].Count > 0 ? pages[n - 1][0].fitwindwsize : 100;
        }

        /// <summary>
        /// Puts the template's elements on the four pages (after their Controls.Clear()), scaled
        /// from the zoom they were saved at to the zoom shown.
        /// </summary>
        public void addcontrols()
        {
            MainForm m = MainForm.mainfrm;
            int now = Convert.ToInt32(m.tZoom.Text.Remove(m.tZoom.Text.LastIndexOf('%')));
            for (int n = 1; n <= 4; n++)
            {
                foreach (Classinputstore r in tempitems[n - 1])
                {
                    UserControl2 c = m.restorecontrol(r);
                    MainForm.zoomcontrol(c, savedzoom(n), now);
                    m.placecontrol(n, c);
                }
                m.pageof(n).Invalidate();
            }
        }

        /// <summary>
        /// The invitation preview (birthdayinvite.panel11): the front page's elements at the
        /// preview's scale, with the same IDs as on the page; controlwidth and controlheight give
        /// how much larger the page is, which the page uses to place them back.
        /// </summary>
        public void displaydata1()
        {
            birthdayinvite b = birthdayinvite.brdyinvite;
            b.panel11.Paint -= preview_Paint;
            b.panel11.Paint += preview_Paint;
            b.panel11.Controls.Clear();
            if (tempdata2.Count == 0)
            {
                return;
            }
            MainForm m = MainForm.mainfrm;
            double w = tempdata2[0].formwidth * mm, h = tempdata2[0].formheight * mm;
            double percent = Math.Min(b.panel11.Width / w, b.panel11.Height / h) * 100;
            double now = Convert.ToDouble(m.tZoom.Text.Remove(m.tZoom.Text.LastIndexOf('%')));
            b.controlwidth = (now / percent - 1) * 100;
            b.controlheight = b.controlwidth;
            foreach (Classinputstore r in tempitems[0])
            {
                UserControl2 c = m.restorecontrol(r);
                MainForm.zoomcontrol(c, savedzoom(1), percent);
                Class1.cls.WireControl(c);
                b.panel11.Controls.Add(c);
                c.BringToFront();
            }
            b.panel11.Invalidate();
        }

        /// <summary>
        /// The preview's elements paint nothing themselves: their pictures and texts are drawn
        /// here, the backmost first.
        /// </summary>
        private void preview_Paint(object sender, PaintEventArgs e)
        {
            Control panel = (Control)sender;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            for (int i = panel.Controls.Count - 1; i >= 0; i--)
            {
                UserControl2 c = panel.Controls[i] as UserControl2;
                if (c == null || !c.Visible)
                {
                    continue;
                }
                if (c.Name == "TextLabel")
                {
                    using (StringFormat f = new StringFormat())
                    using (Brush br = new SolidBrush(c.fcolor1.A == 0 ? Color.Black : c.fcolor1))
                    {
                        f.Alignment = c.stringalign == "Center" ? StringAlignment.Center : (c.stringalign == "Right" ? StringAlignment.Far : StringAlignment.Near);
                        e.Graphics.DrawString(c.text, c.tfont, br, c.Bounds, f);
                    }
                }
                else if (c.img != null)
                {
                    e.Graphics.DrawImage(c.img, c.Bounds);
                }
            }
        }

        /// <summary>
        /// Shows the template's own text again in the preview (Reset).
        /// </summary>
        public void displaydata()
        {
            displaydata1();
        }

        /// <summary>
        /// Loads the chosen template onto the pages, as a loaded design, with the fold taken from
        /// the radio buttons.
        /// </summary>
        public void loadtemplate()
        {
            MainForm m = MainForm.mainfrm;
            PickBox.picbox.Remove();
            Child1.child.Controls.Clear();
            Child2.child2.Controls.Clear();
            Child3.child3.Controls.Clear();
            Child4.child4.Controls.Clear();
            Child1.child.tempflag = true;
            Child1.child.retchildrecord1(tempdata2, true, "");
            Child2.child2.retchildrecord1(tempdataC22, true, "");
            Child3.child3.retchildrecord1(tempdataC32, true, "");
            Child4.child4.retchildrecord1(tempdataC42, true, "");
            addcontrols();
            // Going back from the invitation details hides panel1; Apply puts the page into it.
            m.panel1.Visible = true;
            decimal h = (decimal)tempdata2[0].formheight, w = (decimal)tempdata2[0].formwidth;
            labelnamesize.lblsizefrm.numericUpDown1.Value = Math.Max(labelnamesize.lblsizefrm.numericUpDown1.Minimum, Math.Min(labelnamesize.lblsizefrm.numericUpDown1.Maximum, h));
            labelnamesize.lblsizefrm.numericUpDown2.Value = Math.Max(labelnamesize.lblsizefrm.numericUpDown2.Minimum, Math.Min(labelnamesize.lblsizefrm.numericUpDown2.Maximum, w));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
            newlabel.nwlblfrm.ShowDialog(MainForm.mainfrm);
        }

        /// <summary>
        /// Next: the template goes on the pages and the invitation details open.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex < 0 || tempdata2.Count == 0)
            {
                MessageBox.Show(this, "Please select a template.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                loadtemplate();
                this.Hide();
                birthdayinvite.brdyinvite.showinvitation();
                // Apply ends the dialog by hiding it. Under Mono a result left from the last showing
                // would then raise the close events (whose handler restores the template). Mono's ShowDialog
                // disables every open form (the main window and the hidden wizard steps too) and enables
                // them again only on close, so after Apply has hidden it they are enabled here.
                birthdayinvite.brdyinvite.DialogResult = DialogResult.None;
                birthdayinvite.brdyinvite.ShowDialog(MainForm.mainfrm);
                foreach (Form f in Application.OpenForms) f.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// A small picture of the chosen template's front: its background colour and outline.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            if (tempdata2.Count == 0)
            {
                return;
            }
            input p = tempdata2[0];
            float w = (float)p.formwidth, h = (float)p.formheight;
            if (w <= 0 || h <= 0)
            {
                return;
            }
            float f = Math.Min((panel1.Width - 10) / w, (panel1.Height - 10) / h);
            RectangleF r = new RectangleF((panel1.Width - w * f) / 2, (panel1.Height - h * f) / 2, w * f, h * f);
            if (p.type == "Image" && p.Image != null)
            {
                e.Graphics.DrawImage(p.Image, r);
            }
            else
            {
                using (Brush b = new SolidBrush(p.color1.A == 0 ? Color.White : p.color1))
                {
                    e.Graphics.FillRectangle(b, r);
                }
            }
            e.Graphics.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
        }

        private void Templates_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
