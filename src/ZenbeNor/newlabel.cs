using System;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// First step of File > New: a blank card, an existing design or a card from a template.
    /// It is shown modally; its buttons set DialogResult before hiding, since under Mono a dialog
    /// that only hides leaves its owner disabled.
    /// </summary>
    public partial class newlabel : Form
    {
        public static newlabel nwlblfrm = new newlabel();

        public newlabel()
        {
            newlabel.nwlblfrm = this;
            InitializeComponent();
        }

        /// <summary>
        /// Shows or hides the Back button; the first step of a new design has nothing to go back to.
        /// </summary>
        public bool buttonvisible
        {
            get { return this.button1.Visible; }
            set { this.button1.Visible = value; }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Next: the blank card goes on to its name and size, a template to the template chooser.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioButton1.Checked)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                    labelnamesize.lblsizefrm.Show(MainForm.mainfrm);
                }
                else if (radioButton3.Checked)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                    Templates.temp.Show(MainForm.mainfrm);
                }
                else if (radioButton2.Checked)
                {
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                    MainForm.mainfrm.openformfile();
                }
                else
                {
                    MessageBox.Show(this, "Please select an option.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
