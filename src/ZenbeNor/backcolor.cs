using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Last blank-card step: the card's background (solid colour, gradient, pattern or picture),
    /// shape and border, applied to the four pages through ChildN.getcolor; Next goes on to the
    /// invitation details.
    /// </summary>
    public partial class backcolor : Form
    {
        public static backcolor backfrm = new backcolor();

        private Image backimage;

        public backcolor()
        {
            backcolor.backfrm = this;
            InitializeComponent();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            panel3.Enabled = radioButton1.Checked;
            panel4.Enabled = radioButton2.Checked;
            panel5.Enabled = radioButton3.Checked;
            panel6.Enabled = radioButton4.Checked;
        }

        private void colour_Click(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            colorDialog1.Color = t.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                t.BackColor = colorDialog1.Color;
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Image Files|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff|All Files|*.*";
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    backimage = Image.FromFile(openFileDialog1.FileName);
                    textBox6.Text = openFileDialog1.FileName;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Clears the invitation details typed in birthdayinvite (its boxes, lists and check box).
        /// </summary>
        public void erasedata()
        {
            erase(birthdayinvite.brdyinvite);
        }

        private void erase(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).Clear();
                }
                else if (c is ComboBox)
                {
                    if (((ComboBox)c).Items.Count > 0)
                    {
                        ((ComboBox)c).SelectedIndex = 0;
                    }
                }
                else if (c is CheckBox)
                {
                    ((CheckBox)c).Checked = false;
                }
                else if (c is GroupBox)
                {
                    erase(c);
                }
            }
        }

        /// <summary>
        /// Applies the chosen background, shape and border to the four pages.
        /// </summary>
        public void applyback()
        {
            string type = "Solid Color", filler = "";
            Color c1 = textBox1.BackColor, c2 = Color.White;
            Image img = null;
            if (radioButton2.Checked)
            {
                type = "Gradient";
                c1 = textBox2.BackColor;
                c2 = textBox3.BackColor;
            }
            else if (radioButton3.Checked)
            {
                type = "Style";
                c1 = textBox4.BackColor;
                c2 = textBox5.BackColor;
                filler = comboBox2.Text;
            }
            else if (radioButton4.Checked)
            {
                type = "Image";
                img = backimage;
                filler = comboBox1.Text;
            }
            int angle = (int)numericUpDown1.Value;
            int borwd = (int)numericUpDown2.Value;
            Color borclr = textBox7.BackColor;
            DashStyle dash = (DashStyle)Enum.Parse(typeof(DashStyle), comboBox4.Text == "" ? "Solid" : comboBox4.Text);
            string shape = comboBox3.Text == "" ? "Rectangle" : comboBox3.Text;
            Child1.child.getcolor(c1, c2, type, angle, img, filler, borclr, borwd, dash, shape);
            Child2.child2.getcolor(c1, c2, type, angle, img, filler, borclr, borwd, dash, img);
            Child3.child3.getcolor(c1, c2, type, angle, img, filler, borclr, borwd, dash, img);
            Child4.child4.getcolor(c1, c2, type, angle, img, filler, borclr, borwd, dash, img);
            Child2.child2.getshape(shape);
            Child3.child3.getshape(shape);
            Child4.child4.getshape(shape);
            MainForm.mainfrm.retshape = shape;
            bool border = borwd > 0;
            Child1.child.borderflag = border;
            Child2.child2.borderflag = border;
            Child3.child3.borderflag = border;
            Child4.child4.borderflag = border;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
            foldtype.foldtypefrm.Show(MainForm.mainfrm);
        }

        /// <summary>
        /// Next: the background goes on the pages and the invitation details open for a card
        /// without a template.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                applyback();
                this.Hide();
                birthdayinvite b = birthdayinvite.brdyinvite;
                b.showinvitation();
                b.templateflag = false;
                b.panel11.Controls.Clear();
                // Apply ends the dialog by hiding it. Under Mono a result left from the last showing
                // would then raise the close events (whose handler restores the template). Mono's ShowDialog
                // disables every open form (the main window and the hidden wizard steps too) and enables
                // them again only on close, so after Apply has hidden it they are enabled here.
                b.DialogResult = DialogResult.None;
                b.ShowDialog(MainForm.mainfrm);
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

        private void backcolor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
