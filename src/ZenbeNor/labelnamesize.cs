using System;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Blank-card step: the card's name and its size in millimetres (height numericUpDown1, width
    /// numericUpDown2). birthdayinvite sizes the card from these boxes on Apply.
    /// </summary>
    public partial class labelnamesize : Form
    {
        public static labelnamesize lblsizefrm = new labelnamesize();

        /// <summary>
        /// Height and width in millimetres of the design last sized or loaded; the page
        /// properties show them.
        /// </summary>
        public decimal deciheight = 100m;
        public decimal deciwidth = 80m;

        public labelnamesize()
        {
            labelnamesize.lblsizefrm = this;
            InitializeComponent();
        }

        /// <summary>
        /// Sets the size of all four pages, height first, as a loaded design does.
        /// </summary>
        public void applysize(decimal h, decimal w)
        {
            this.deciheight = h;
            this.deciwidth = w;
            MainForm.mainfrm.size1(h, w);
            // The hidden render panels of export and mail take the card's size, as opening a design does.
            foreach (Panel p in new Panel[] { MainForm.mainfrm.panel26, MainForm.mainfrm.panel27, MainForm.mainfrm.panel28, MainForm.mainfrm.panel29 })
            {
                p.Size = new System.Drawing.Size(MainForm.mainfrm.width1, MainForm.mainfrm.height2);
            }
            // Every page rescales its elements from the zoom shown to its new fit.
            Child1.child.current = Child2.child2.current = Child3.child3.current = Child4.child4.current = Convert.ToInt32(MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%')));
            Child1.child.blankfrmtsize((double)h, (double)w);
            Child2.child2.temp1blankfrmtsize(h, w);
            Child3.child3.temp2blankfrmtsize(h, w);
            Child4.child4.temp3blankfrmtsize(h, w);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.Hide();
            newlabel.nwlblfrm.ShowDialog(MainForm.mainfrm);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                string name = textBox1.Text.Trim();
                Child1.child.filename = name != "" ? name : "Document1";
                Property.pro.textBox1.Text = name;
                Child1.child.tempflag = false;
                applysize(numericUpDown1.Value, numericUpDown2.Value);
                this.Hide();
                foldtype.foldtypefrm.Show(MainForm.mainfrm);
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
        /// Standard sizes: blankformat returns the chosen height and width.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            blankformat.blankfrm.numericUpDown1.Value = numericUpDown1.Value;
            blankformat.blankfrm.numericUpDown2.Value = numericUpDown2.Value;
            if (blankformat.blankfrm.ShowDialog(this) == DialogResult.OK)
            {
                numericUpDown1.Value = blankformat.blankfrm.numericUpDown1.Value;
                numericUpDown2.Value = blankformat.blankfrm.numericUpDown2.Value;
            }
        }

        private void labelnamesize_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
