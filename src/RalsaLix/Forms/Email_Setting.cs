/*
 * Lets the user enter SMTP account details, check them and keep them. A caller can fill the
 * controls through the public properties before showing the dialog and read them afterwards. Save
 * checks the fields in a fixed order and stops at the first failure with a message. Only after
 * every check passes does it write the file and copy the values into the open mail window. Setting
 * DialogResult closes the dialog with OK or Cancel.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace RalsaLix
{
    /// <summary>
    /// Edits the SMTP server settings of the mail window. Save writes them to the settings file
    /// that Mail.Get_Email_Settings reads (seven lines: name, address, password, server, port, SSL
    /// flag, encryption type) and into the open mail window.
    /// </summary>
    public partial class Email_Setting : Form
    {
        public Email_Setting()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return txtUserName.Text; }
            set { txtUserName.Text = value; }
        }

        public string EmailId
        {
            get { return txtEmailId.Text; }
            set { txtEmailId.Text = value; }
        }

        public string Password
        {
            get { return txtPassword.Text; }
            set { txtPassword.Text = value; }
        }

        public string SmptServer
        {
            get { return txtSmptServer.Text; }
            set { txtSmptServer.Text = value; }
        }

        public string PortNo
        {
            get { return txtPortNo.Text; }
            set { txtPortNo.Text = value; }
        }

        /// <summary>
        /// Index into the None/SSL/TLS list. Any value outside 0..2, such as 3 or -5, clears the
        /// selection, so the getter then returns -1, which Save stores as it is.
        /// </summary>
        public int TypeOfEncrypted
        {
            get { return cmbEncrypted.SelectedIndex; }
            set { cmbEncrypted.SelectedIndex = (value >= 0 && value < cmbEncrypted.Items.Count) ? value : -1; }
        }

        public bool EnableSSL
        {
            get { return chkEnableSSL.Checked; }
            set { chkEnableSSL.Checked = value; }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            int port;
            // The password is checked without trimming, so a password of spaces counts as entered
            // and is saved with its spaces.
            if (txtUserName.Text.Trim().Length == 0 || txtEmailId.Text.Trim().Length == 0 || txtPassword.Text.Length == 0 || txtSmptServer.Text.Trim().Length == 0)
            {
                MessageBox.Show("Please enter all E-mail Settings.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The address check runs only when a mail window exists; with none open, any non-blank
            // address is accepted.
            if (RalsaLix.Mail.Mail._mail != null && RalsaLix.Mail.Mail._mail.Check_Valid_Email_Address(txtEmailId.Text.Trim()))
            {
                MessageBox.Show("E-mail address is invalid or incomplete.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtEmailId.Focus();
                return;
            }
            // Accepts 1 to 65535: "0" and "70000" are rejected, and so is text that isn't a whole
            // number.
            if (!int.TryParse(txtPortNo.Text.Trim(), out port) || port <= 0 || port > 65535)
            {
                MessageBox.Show("Port number is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtPortNo.Focus();
                return;
            }
            // The file is written before the mail window is touched, so a write failure shows its
            // message and leaves the mail window's values and this dialog as they were.
            try
            {
                File.WriteAllLines(RalsaLix.Mail.Mail.SettingsFile, new string[] {
                    txtUserName.Text.Trim(), txtEmailId.Text.Trim(), txtPassword.Text, txtSmptServer.Text.Trim(),
                    port.ToString(), chkEnableSSL.Checked.ToString(), TypeOfEncrypted.ToString() });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The window gets the same trimmed values as the file, with the port in its parsed
            // form, so " 025" becomes "25".
            RalsaLix.Mail.Mail mail = RalsaLix.Mail.Mail._mail;
            if (mail != null)
            {
                mail.UserName = txtUserName.Text.Trim();
                mail.EmailId = txtEmailId.Text.Trim();
                mail.Password = txtPassword.Text;
                mail.SmptServer = txtSmptServer.Text.Trim();
                mail.PortNo = port.ToString();
                mail.EnableSSL = chkEnableSSL.Checked;
                mail.TypeOfEncrypted = TypeOfEncrypted;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
