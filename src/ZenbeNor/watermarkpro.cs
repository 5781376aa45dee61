/*
 * Edits the card watermark in a dialog. Each time the dialog becomes visible, it loads the current
 * settings from Child1's fields. The colour and font pickers change only the dialog's own controls
 * and its waterfont field. OK copies the same values to the four page singletons Child1 to Child4
 * and repaints them. Cancel copies nothing, so the pages keep their previous settings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Watermark of the card: text, colour, font, position and opacity (0-100), set on all four
    /// pages, which draw it in OnPaint and when printing.
    /// </summary>
    public partial class watermarkpro : Form
    {
        /// <summary>
        /// Each constructor call replaces this with the newest instance, so callers reach whichever
        /// one was built last.
        /// </summary>
        public static watermarkpro water = new watermarkpro();

        private Font waterfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);

        public watermarkpro()
        {
            watermarkpro.water = this;
            InitializeComponent();
        }

        private void watermarkpro_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding also raises VisibleChanged; returning here keeps a closing dialog from
            // reloading its fields.
            if (!this.Visible)
            {
                return;
            }
            Child1 c = Child1.child;
            // A null or empty page text leaves textBox1 as it was, so text typed on an earlier
            // showing stays.
            if (c.watermarktext != null && c.watermarktext != "")
            {
                textBox1.Text = c.watermarktext;
            }
            textBox2.BackColor = c.watermrkclr;
            waterfont = c.waterfont1;
            label5.Text = waterfont.Name + ", " + waterfont.Size + "pt";
            comboBox1.Text = c.watermarkposition == null || c.watermarkposition == "" ? "Center" : c.watermarkposition;
            // NumericUpDown throws for a Value outside its range, which here is the default 0 to
            // 100. The clamp turns a stored 150 into 100 and -5 into 0.
            numericUpDown1.Value = Math.Max(0, Math.Min(100, c.watermarkopacity));
        }

        private void textBox2_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox2.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox2.BackColor = colorDialog1.Color;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // The picker opens on the font in use, which came from Child1 when the dialog was
            // shown.
            fontDialog1.Font = waterfont;
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                waterfont = fontDialog1.Font;
                label5.Text = waterfont.Name + ", " + waterfont.Size + "pt";
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // An empty text turns the watermark off, as a loaded design does.
            bool check = textBox1.Text != "";
            string text = textBox1.Text;
            Color clr = textBox2.BackColor;
            string pos = comboBox1.Text;
            int opacity = (int)numericUpDown1.Value;
            Child1 c1 = Child1.child;
            // watermarkfont and waterfont1 both get the same Font; waterfont1 is the one read back
            // when the dialog opens again.
            c1.watermarkcheck = check; c1.watermarktext = text; c1.watermrkclr = clr; c1.watermarkfont = waterfont; c1.waterfont1 = waterfont; c1.watermarkposition = pos; c1.watermarkopacity = opacity;
            Child2 c2 = Child2.child2;
            c2.watermarkcheck = check; c2.watermarktext = text; c2.watermrkclr = clr; c2.watermarkfont = waterfont; c2.waterfont1 = waterfont; c2.watermarkposition = pos; c2.watermarkopacity = opacity;
            Child3 c3 = Child3.child3;
            c3.watermarkcheck = check; c3.watermarktext = text; c3.watermrkclr = clr; c3.watermarkfont = waterfont; c3.waterfont1 = waterfont; c3.watermarkposition = pos; c3.watermarkopacity = opacity;
            Child4 c4 = Child4.child4;
            c4.watermarkcheck = check; c4.watermarktext = text; c4.watermrkclr = clr; c4.watermarkfont = waterfont; c4.waterfont1 = waterfont; c4.watermarkposition = pos; c4.watermarkopacity = opacity;
            c1.Invalidate(); c2.Invalidate(); c3.Invalidate(); c4.Invalidate();
            MainForm.mainfrm.Dirty = true;
            // For a dialog shown with ShowDialog, setting DialogResult closes it; this handler
            // does not hide the form itself.
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
