using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Document properties: file name, size in millimetres (numericUpDown1 height, numericUpDown2
    /// width) and fold (radioButton1 QuaterSide, 2 QuaterTop, 3 HalfSide, 4 HalfTop, 5 Front).
    /// Export and mail read the fold radios to lay out the pages.
    /// </summary>
    public partial class Property : Form
    {
        public static Property pro = new Property();

        public Property()
        {
            Property.pro = this;
            InitializeComponent();
        }

        /// <summary>
        /// OK: applies a new name, size, fold and view to the open design.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                MainForm m = MainForm.mainfrm;
                if (textBox1.Text.Trim() != "")
                {
                    Child1.child.filename = textBox1.Text.Trim();
                    m.Text = Program.PRODUCT_APP_NAME + "(" + Child1.child.filename + ")";
                }
                if ((double)numericUpDown1.Value != Child1.child.ht || (double)numericUpDown2.Value != Child1.child.wd)
                {
                    labelnamesize.lblsizefrm.applysize(numericUpDown1.Value, numericUpDown2.Value);
                }
                bool quarter = radioButton1.Checked || radioButton2.Checked;
                bool half = radioButton3.Checked || radioButton4.Checked;
                Child1.child.cardside = radioButton1.Checked ? "QuaterSide" : radioButton2.Checked ? "QuaterTop" : radioButton3.Checked ? "HalfSide" : radioButton4.Checked ? "HalfTop" : "Front";
                m.toolStripButton64.Enabled = m.toolStripButton64.Visible = true;
                m.toolStripButton65.Enabled = m.toolStripButton65.Visible = quarter;
                m.toolStripButton66.Enabled = m.toolStripButton66.Visible = quarter;
                m.toolStripButton67.Enabled = m.toolStripButton67.Visible = half || quarter;
                m.frontToolStripMenuItem.Enabled = true;
                m.insideLeftToolStripMenuItem.Enabled = quarter;
                m.insideRightToolStripMenuItem.Enabled = quarter;
                m.backToolStripMenuItem.Enabled = half || quarter;
                // Sides the new fold shows may come from a record with no card shape: all take the front's.
                m.changeshape(Child1.child.gtshpe);
                // A side the new fold no longer has cannot stay on screen: the front is shown.
                if ((!quarter && (m.panel1.Controls.Contains(Child2.child2) || m.panel1.Controls.Contains(Child3.child3)))
                    || (!quarter && !half && m.panel1.Controls.Contains(Child4.child4)))
                {
                    m.toolStripButton64.PerformClick();
                }
                // Every side of the fold takes the view, as the toolbar's 100% and Fit do.
                if (radioButton7.Checked) { m.FullPercent_Click(sender, e); } else { m.FitWindow_Click(sender, e); }
                m.Dirty = true;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
