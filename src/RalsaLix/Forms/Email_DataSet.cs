using System;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix
{
    /// <summary>
    /// The mail window's sending options: which side of the card is sent, the card's file name,
    /// the resolution, one mail per recipient, and filling the batch-series elements with the
    /// recipient's row. OK writes them into the open mail window.
    /// </summary>
    public partial class Email_DataSet : Form
    {
        /// <summary>
        /// The resolutions offered, by DPIINDEX; index 3 is the mail window's default of 300.
        /// </summary>
        public static readonly float[] DpiValues = { 72, 96, 150, 300 };

        // The mail window may hand over several sides as true; the first of all, front, left,
        // right and back wins, in the order its CreateImage checks them.
        private bool _allpage = true, _frontPage, _leftpage, _rightpage, _backPage;

        public Email_DataSet()
        {
            InitializeComponent();
        }

        public bool AllPage
        {
            get { return _allpage; }
            set { _allpage = value; }
        }

        public bool FrontPage
        {
            get { return _frontPage; }
            set { _frontPage = value; }
        }

        public bool LeftPage
        {
            get { return _leftpage; }
            set { _leftpage = value; }
        }

        public bool RightPage
        {
            get { return _rightpage; }
            set { _rightpage = value; }
        }

        public bool BackPage
        {
            get { return _backPage; }
            set { _backPage = value; }
        }

        public bool EnableDataSet
        {
            get { return chkEnableDataSet.Checked; }
            set { chkEnableDataSet.Checked = value; }
        }

        public bool EnableIndividual
        {
            get { return chkEnableIndividual.Checked; }
            set { chkEnableIndividual.Checked = value; }
        }

        public string FileNameCard
        {
            get { return txtFileNameCard.Text; }
            set { txtFileNameCard.Text = value; }
        }

        /// <summary>
        /// Only the sides the card has can be chosen: the front alone, front and back, or all
        /// four pages, after the visible page buttons of the main window.
        /// </summary>
        private void Email_DataSet_Load(object sender, EventArgs e)
        {
            int index = RalsaLix.Mail.Mail._mail != null ? RalsaLix.Mail.Mail._mail.DPIINDEX : 3;
            cmbDPI.SelectedIndex = (index >= 0 && index < cmbDPI.Items.Count) ? index : 3;
            try
            {
                RadioButton[] pages = { radioAllPage, radioFront, radioLeft, radioRight, radioBack };
                bool[] chosen = { _allpage, _frontPage, _leftpage, _rightpage, _backPage };
                for (int i = 0; i < pages.Length; i++)
                {
                    if (chosen[i])
                    {
                        pages[i].Checked = true;
                        break;
                    }
                }
                ZenbeNor.MainForm m = ZenbeNor.MainForm.mainfrm;
                radioLeft.Enabled = m.toolStripButton65.Visible;
                radioRight.Enabled = m.toolStripButton66.Visible;
                radioBack.Enabled = m.toolStripButton67.Visible;
                if (!GetCheckedPage().Enabled)
                {
                    radioAllPage.Checked = true;
                }
            }
            catch { }
        }

        private RadioButton GetCheckedPage()
        {
            foreach (RadioButton r in new RadioButton[] { radioFront, radioLeft, radioRight, radioBack })
            {
                if (r.Checked)
                {
                    return r;
                }
            }
            return radioAllPage;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtFileNameCard.Text.Trim();
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.IndexOf('\\') >= 0)
            {
                MessageBox.Show("File name of the card is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtFileNameCard.Focus();
                return;
            }
            _allpage = radioAllPage.Checked;
            _frontPage = radioFront.Checked;
            _leftpage = radioLeft.Checked;
            _rightpage = radioRight.Checked;
            _backPage = radioBack.Checked;
            RalsaLix.Mail.Mail mail = RalsaLix.Mail.Mail._mail;
            if (mail != null)
            {
                mail.AllPage = AllPage;
                mail.FrontPage = FrontPage;
                mail.LeftPage = LeftPage;
                mail.RightPage = RightPage;
                mail.BackPage = BackPage;
                mail.EnableDataSet = EnableDataSet;
                mail.EnableIndividual = EnableIndividual;
                mail.FileNameCard = name;
                if (cmbDPI.SelectedIndex >= 0)
                {
                    mail.DPIINDEX = cmbDPI.SelectedIndex;
                    mail.DPI2 = DpiValues[cmbDPI.SelectedIndex];
                }
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
