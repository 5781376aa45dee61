using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Blank-card step: single card, half fold or quarter fold, folded at the top or the side.
    /// Decides which sides (toolStripButton64-67) the design has and Child1's cardside.
    /// </summary>
    public partial class foldtype : Form
    {
        public static foldtype foldtypefrm = new foldtype();

        public foldtype()
        {
            foldtype.foldtypefrm = this;
            InitializeComponent();
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            groupBox1.Enabled = !radioButton1.Checked;
        }

        /// <summary>
        /// Applies the chosen fold: the side buttons and menu items, Child1.cardside and the
        /// fold radios of the document properties.
        /// </summary>
        public void applyfold()
        {
            MainForm m = MainForm.mainfrm;
            bool half = radioButton2.Checked, quarter = radioButton3.Checked;
            string side;
            if (half)
            {
                side = radioButton7.Checked ? "HalfTop" : "HalfSide";
            }
            else if (quarter)
            {
                side = radioButton7.Checked ? "QuaterTop" : "QuaterSide";
            }
            else
            {
                side = "Front";
            }
            Child1.child.cardside = side;
            Property.pro.radioButton1.Checked = side == "QuaterSide";
            Property.pro.radioButton2.Checked = side == "QuaterTop";
            Property.pro.radioButton3.Checked = side == "HalfSide";
            Property.pro.radioButton4.Checked = side == "HalfTop";
            Property.pro.radioButton5.Checked = side == "Front";
            m.toolStripButton64.Enabled = m.toolStripButton64.Visible = true;
            m.toolStripButton65.Enabled = m.toolStripButton65.Visible = quarter;
            m.toolStripButton66.Enabled = m.toolStripButton66.Visible = quarter;
            m.toolStripButton67.Enabled = m.toolStripButton67.Visible = half || quarter;
            m.frontToolStripMenuItem.Enabled = true;
            m.insideLeftToolStripMenuItem.Enabled = quarter;
            m.insideRightToolStripMenuItem.Enabled = quarter;
            m.backToolStripMenuItem.Enabled = half || quarter;
            m.toolStripButton64.BackColor = SystemColors.ActiveCaption;
            m.toolStripButton65.BackColor = Color.Transparent;
            m.toolStripButton66.BackColor = Color.Transparent;
            m.toolStripButton67.BackColor = Color.Transparent;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
            labelnamesize.lblsizefrm.Show(MainForm.mainfrm);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                applyfold();
                this.Hide();
                backcolor.backfrm.TopMost = true;
                backcolor.backfrm.Show(MainForm.mainfrm);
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

        private void foldtype_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
