using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Card format for a blank card: a custom size or a standard one, upright or on its side.
    /// numericUpDown1 is the height and numericUpDown2 the width, in millimetres.
    /// </summary>
    public partial class blankformat : Form
    {
        public static blankformat blankfrm = new blankformat();

        public blankformat()
        {
            blankformat.blankfrm = this;
            InitializeComponent();
        }

        private void size_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            if (!r.Checked)
            {
                return;
            }
            numericUpDown1.Enabled = numericUpDown2.Enabled = radioButton1.Checked;
            if (r == radioButton2) { setsize(148m, 105m); }
            if (r == radioButton3) { setsize(210m, 148m); }
            if (r == radioButton4) { setsize(178m, 127m); }
            panel1.Invalidate();
        }

        private void setsize(decimal h, decimal w)
        {
            numericUpDown1.Value = h;
            numericUpDown2.Value = w;
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            panel1.Invalidate();
        }

        /// <summary>
        /// The preview draws the card outline in proportion, turned on its side for Landscape.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            float h = (float)numericUpDown1.Value, w = (float)numericUpDown2.Value;
            if (radioButton6.Checked == (h > w))
            {
                float t = h; h = w; w = t;
            }
            float f = Math.Min((panel1.Width - 10) / w, (panel1.Height - 10) / h);
            RectangleF r = new RectangleF((panel1.Width - w * f) / 2, (panel1.Height - h * f) / 2, w * f, h * f);
            e.Graphics.FillRectangle(Brushes.White, r);
            e.Graphics.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            decimal h = numericUpDown1.Value, w = numericUpDown2.Value;
            // Landscape lays the card on its side: the longer edge becomes the width.
            if (radioButton6.Checked == (h > w))
            {
                setsize(w, h);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
