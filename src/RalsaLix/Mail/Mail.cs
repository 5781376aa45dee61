/*
 * Sends e-mail from a WinForms dialog. SMTP settings come from a seven-line settings file or the
 * settings dialog, and recipients come from the comma-separated txtTo box, which can be filled
 * from Excel and edited in a grid. Attachments are either user-picked files kept under 10 MB in
 * total, or a card image rendered for each recipient. btnSendMail_Click validates the input,
 * chooses one message to all passing addresses or one message per address with timed pauses, then
 * starts backgroundWorker1 and blocks on a modal AlertForm. The worker recreates _message and
 * _smtpClient on every pass, calls PrepareMailMessage and then PrepareServer before Send, and uses
 * Invoke to read controls and export images on the UI thread. The click handler, worker and
 * progress and completion handlers share state through fields such as chkDeley, the countdown
 * values, progressText, errorFound and showMessage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Net.Mail;
using ZenbeNor;
using ZenbeNor.Controls;
using System.Drawing.Printing;
using System.Data;

namespace RalsaLix.Mail
{
    public partial class Mail : Form
    {
       
        /// <summary>
        /// Pixel scale factors. btnSendMail_Click resets both to DPI / 96, so at the default DPI of
        /// 300 each becomes 3.125.
        /// </summary>
        float S_X = (float)(1.0416666);
        float S_Y = (float)(1.0416666);
        /// <summary>
        /// These SMTP account fields are filled by Get_Email_Settings through the properties below.
        /// They are copied to MainForm.mainfrm after the settings dialog closes with OK.
        /// </summary>
        private string _userName = "";
        private string _emailId = "";
        private string _password = "";
        private string _smptServer = "";
        private string _portno = "";
        /// <summary>
        /// Stays -1 until the seventh line of the settings file or the settings dialog supplies a
        /// value.
        /// </summary>
        private int _typeOfEncrpted = -1;
        /// <summary>
        /// Passed as it stands to CreateFile.ExportImgae each time a card is rendered for a
        /// recipient.
        /// </summary>
        public List<UserControl2> mainlist = new List<UserControl2>();
        /// <summary>
        /// Base name of the temporary JPEG. btnSendMail_Click builds imagePath from it on every
        /// send.
        /// </summary>
        private string _fileNameCard = "GreetingCard";
        /// <summary>
        /// Page-selection flags. They are handed to the Email_DataSet dialog and to ExportImgae.
        /// </summary>
        private bool _leftpage = true, _rightpage = true, _allpage = true;
        /// <summary>
        /// Decides whether chkDiliveryOption is enabled. btnSendMail_Click sets chkDeley whenever
        /// that box is enabled, so this flag in effect turns on per-recipient sending.
        /// </summary>
        private bool _enableindividual = true;
        /// <summary>
        /// Sent to ExportImgae through DPIINDEX. It is separate from the DPI value used for S_X and
        /// S_Y.
        /// </summary>
        int _dpiIndex = 3;
        float _dpi = 300;

        
        /// <summary>
        /// Drives S_X and S_Y in btnSendMail_Click. It is independent of _dpi, which sits behind
        /// DPI2.
        /// </summary>
        public float DPI = 300;
        /// <summary>
        /// Replaced with a fresh MailMessage before each pass of the worker and again when the
        /// worker completes. Recipients and attachments from one pass therefore never carry into
        /// the next.
        /// </summary>
        MailMessage _message = new MailMessage();
        /// <summary>
        /// Default path only. btnSendMail_Click overwrites it with the temp folder plus
        /// _fileNameCard and ".Jpeg".
        /// </summary>
        private string imagePath = Path.GetTempPath() + "\\sampleGreetingCard.Jpeg";
        private string _messageBody = "";
        private string _subject = "";
        /// <summary>
        /// Addresses for the single bulk message. It is cleared on every send click and filled only
        /// in the branch where the delivery option is unchecked.
        /// </summary>
        List<string> collectionMail = new List<string>();
        private string _errormessage = "";
        /// <summary>
        /// The worker writes this text as "i / n", sometimes with the pause countdown appended. The
        /// progress handler and the completion handler read it.
        /// </summary>
        string progressText = "";
        private BarcodeLib.Barcode barcode = new BarcodeLib.Barcode();
        List<string> datasetcount = new List<string>();
        List<string> datasetcount1 = new List<string>();
        List<string> datasetcount2 = new List<string>();
        List<string> datasetcount3 = new List<string>();
        public List<string> identifycontrol = new List<string>();

        public Mail()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Data table handed to ExportImgae together with each recipient address when the card
        /// image is rendered.
        /// </summary>
        public DataTable MainTable
        {
            get
            {
                return _finalTable;
            }
            set
            {
                _finalTable = value;
            }
        }

        public string FileNameCard
        {
            get { return _fileNameCard; }
            set { _fileNameCard = value; }
        }

        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }

        public string EmailId
        {
            get
            {
                return _emailId;
            }
            set
            {
                _emailId = value;
            }
        }

        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }

        public string SmptServer
        {
            get
            {
                return _smptServer;
            }
            set
            {
                _smptServer = value;
            }
        }

        public string PortNo
        {
            get
            {
                return _portno;
            }
            set
            {
                _portno = value;
            }
        }

        public int TypeOfEncrypted
        {
            get
            {
                return _typeOfEncrpted;
            }
            set
            {
                _typeOfEncrpted = value;
            }
        }

        /// <summary>
        /// Kept and passed between the settings dialog and MainForm. PrepareServer turns SSL on
        /// whatever this value holds.
        /// </summary>
        public bool EnableSSL
        {
            get
            {
                return _enableSSl;
            }
            set
            {
                _enableSSl = value;
            }
        }
        /// <summary>
        /// Ignored with a wait message while the worker runs. If PrepareServer has rewritten port
        /// 465 to 587, portchange puts 465 back first, so the dialog shows the stored port rather
        /// than the one used for sending.
        /// </summary>
        private void btnMailSetting_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                Email_Setting congiDetails = new Email_Setting();
                if (portchange)
                {
                    _portno = "465";
                }
                congiDetails.UserName = _userName;
                congiDetails.EmailId = _emailId;
                congiDetails.Password = _password;
                congiDetails.SmptServer = _smptServer;
                congiDetails.PortNo = _portno;
                congiDetails.TypeOfEncrypted = _typeOfEncrpted;
                congiDetails.EnableSSL = _enableSSl;

                if (congiDetails.ShowDialog() == DialogResult.OK)
                {
                    // After OK, the From text is rebuilt and the current fields are copied to
                    // MainForm.mainfrm. portchange is cleared because _portno now holds what the
                    // dialog set.
                    txtFrom.Text = _userName + "<" + _emailId + ">";

                    MainForm.mainfrm.UserName = _userName;
                    MainForm.mainfrm.EmailId = _emailId;
                    MainForm.mainfrm.Password = _password;
                    MainForm.mainfrm.SmptServer = _smptServer;
                    MainForm.mainfrm.PortNo = _portno;
                    MainForm.mainfrm.TypeOfEncrypted = _typeOfEncrpted;
                    MainForm.mainfrm.EnableSSL = _enableSSl;
                    portchange = false;

                }
                // Disposed on every path, whether or not OK was chosen.
                congiDetails.Dispose();
            }
            else
            {
                MessageBox.Show("Please wait...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns bare file names without their folder, in the order Directory.GetFiles gives.
        /// Directory.GetFiles throws if the folder does not exist.
        /// </summary>
        private static string[] GetFileNames(string path, string filter)
        {
            string[] fileNames = Directory.GetFiles(path, filter);
            for (int i = 0; i < fileNames.Length; i++)
            {
                fileNames[i] = Path.GetFileName(fileNames[i]);
            }
            return fileNames;
        }

        /// <summary>
        /// Settings live beside the executable, one value per line.
        /// </summary>
        internal static readonly string SettingsFile = Application.StartupPath + "\\Mail_Settings.eltetix";

        /// <summary>
        /// Reads the settings file line by line in this order: user name, address, password,
        /// server, port, SSL flag, encryption type. Values are written through _mail, so Mail_Load
        /// must set _mail before calling this.
        /// </summary>
        public void Get_Email_Settings()
        {
            try
            {
                string filepath = SettingsFile;

                if (File.Exists(filepath))
                {
                    // Any exception is swallowed, including a short file or a non-boolean or
                    // non-integer value. Fields assigned before the failing line keep their new
                    // values, and the rest stay as they were.
                    string[] strData = File.ReadAllLines(filepath);
                    _mail.UserName = Convert.ToString(strData[0]);
                    _mail.EmailId = Convert.ToString(strData[1]);
                    _mail.Password = Convert.ToString(strData[2]);
                    _mail.SmptServer = Convert.ToString(strData[3]);
                    _mail.PortNo = Convert.ToString(strData[4]);
                    _mail.EnableSSL = Convert.ToBoolean(strData[5]);
                    _mail.TypeOfEncrypted = Convert.ToInt32(strData[6]);

                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Loads the saved settings, shows the sender, and lists the dataset folder in comboBox2.
        /// </summary>
        private void Mail_Load(object sender, EventArgs e)
        {
            try
            {
                // Must come before Get_Email_Settings, which writes into _mail.
                _mail = this;
                Get_Email_Settings();
               // Takes the icon from MainForm's resources, so both windows show the same icon.
               ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
                this.Icon = ((Icon)(resources.GetObject("$this.Icon")));

                groupBox2.Size = new System.Drawing.Size(418, 255);

                // The From box shows the display name followed by the address in angle brackets.
                // It is set only when an address was loaded.
                if (EmailId.Trim().Length > 0)
                {
                    _userName = UserName;
                    _emailId = EmailId;
                    txtFrom.Text = UserName + "<" + EmailId + ">";
                }
            }
            catch { }

            if (_userName.Trim().Length > 0 && _emailId.Trim().Length > 0)
            {
                txtFrom.Text = _userName + "<" + _emailId + ">";
            }
            // This part is outside the try. If the dataset folder is missing, Directory.GetFiles
            // throws out of the Load handler.
            string Folder_path = Application.StartupPath + "\\dataset\\";
            string[] the_file_names = GetFileNames(Folder_path, "*");
            comboBox2.DataSource = the_file_names;
            btnSendingSetting.Focus();
            if (_userName.Length > 0 || _emailId.Length > 0)
            {
                txtFrom.Text = _userName + "<" + _emailId + ">";
            }


        }

        /// <summary>
        /// While checked, the user's attachment list is locked. PrepareMailMessage then attaches
        /// the rendered card image instead of the listed files.
        /// </summary>
        private void chkMailCurrentFile_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMailCurrentFile.Checked)
            {
                btnBrowseAttacment.Enabled = false;
                linklabelRemoveAttacment.Enabled = false;
                listViewAttacment.Enabled = false;

            }
            else
            {
                btnBrowseAttacment.Enabled = true;
                linklabelRemoveAttacment.Enabled = true;
                listViewAttacment.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the user pick an .xls or .xlsx file and opens ListSelectionFromExcel on it in
        /// "Mail" mode. The extension is checked again after the dialog.
        /// </summary>
        private void btnBrowseTo_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Filter = "Excel File (*.xls,*.xlsx)|*.xls;*.xlsx;";
                op.Title = "Select File ";
                // The grid view is hidden while the source file is chosen, so txtTo is the only
                // place recipients are shown.
                groupBox2.Visible = false;
                label4.Visible = true;
                if (op.ShowDialog() == DialogResult.OK)
                {
                    string strExtn = Path.GetExtension(op.FileName);
                    if (strExtn.Equals(".xls", StringComparison.OrdinalIgnoreCase) || strExtn.Equals(".xlsx", StringComparison.OrdinalIgnoreCase))
                    {
                        ListSelectionFromExcel ListSel = new ListSelectionFromExcel();
                        ListSel.Text = "Select Email Id From Excel";
                        ListSel.textBox1.Text = op.FileName;
                        ListSel.textBox3.Text = "Mail";
                        if (ListSel.ShowDialog(this) == DialogResult.OK)
                        {
                            // If txtTo is still empty after OK, the Excel file gave no usable
                            // address. Abort means the reading step was discarded.
                            if (txtTo.Text.Trim().Length == 0)
                            {
                                MessageBox.Show("Selected Excel file doesn't contain any valid Email Id.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                        }
                        if (ListSel.DialogResult == DialogResult.Abort)
                        {
                            MessageBox.Show("File Reading Process Discarded.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        ListSel.Dispose();
                    }
                    else
                    {
                        MessageBox.Show("File is not valid.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }

            }
            else
            {
                MessageBox.Show("Please wait...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Stretches img to exactly iWidth by iHeight without keeping its aspect ratio. The caller
        /// owns the returned bitmap.
        /// </summary>
        private Bitmap Resizes(Bitmap img, int iWidth, int iHeight)
        {

            Bitmap result = new Bitmap(iWidth, iHeight);
            Graphics g = Graphics.FromImage(result);
            g.DrawImage(img, new Rectangle(0, 0, iWidth, iHeight));
            return result;

        }

        /// <summary>
        /// Splits txtTo on commas after removing line breaks and shows each entry in the grid,
        /// numbered from 1. Two comma-separated entries give rows 1 and 2, and a trailing comma
        /// adds an empty row.
        /// </summary>
        private void btView_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                dataGridView1.Rows.Clear();
                if (txtTo.Text.Trim().Length > 0)
                {
                    char[] separator = { ',' };
                    string[] emaiId = txtTo.Text.Replace("\n", "").Replace("\r", "").Split(separator);
                    for (int i = 0; i < emaiId.Length; i++)
                    {
                        dataGridView1.Rows.Add((i + 1), emaiId[i].ToString());
                    }
                }

                groupBox2.Visible = true;
                label4.Visible = false;
            }
            else
            {
                MessageBox.Show("Please wait...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Rebuilds txtTo from column 1 of the grid in row order, so edits and deletions made in
        /// the grid flow back. A null cell throws, and the catch leaves txtTo holding only the
        /// entries before that row.
        /// </summary>
        private void btnCloseView_Click(object sender, EventArgs e)
        {
            try
            {
                groupBox2.Visible = false;
                label4.Visible = true;
                txtTo.Text = "";
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        txtTo.Text += dataGridView1.Rows[i].Cells[1].Value.ToString();
                    }
                    else
                    {
                        txtTo.Text += "," + dataGridView1.Rows[i].Cells[1].Value.ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// CheckSize tests the running total including the new file. The file on its own is then
        /// compared with the same 10 MB limit before it is added.
        /// </summary>
        private void btnBrowseAttacment_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                OpenFileDialog op = new OpenFileDialog();
                op.Title = "Select File ";
                if (op.ShowDialog() == DialogResult.OK)
                {
                    bool result = CheckSize(op.FileName);
                    if (result == true)
                    {
                        System.IO.FileInfo size = new System.IO.FileInfo(op.FileName);
                        decimal sizedecimal = size.Length;
                        // Divides by 1048576 bytes per megabyte. A 5242880-byte file is 5 MB.
                        decimal fileSize = sizedecimal / 1048576;
                        fileSize = CursorTest.RemoveDecimal(fileSize);
                        if (fileSize <= 10)
                        {
                            listViewAttacment.Items.Add(op.FileName);
                        }
                        else
                        {
                            MessageBox.Show("File is too large(maximum size should be 10 mb).", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Exceeding the size of attached files.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }



            }
            else
            {
                MessageBox.Show("Please wait...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds the length of the candidate file to the lengths of every listed path and compares
        /// the total, after CursorTest.RemoveDecimal, with 10 MB. On success it updates the size
        /// labels, even though the caller has not added the file yet. On failure the labels stay
        /// unchanged.
        /// </summary>
        private bool CheckSize(string item)
        {
            double dblMinSize = 0;
            System.IO.FileInfo size = new System.IO.FileInfo(item);
            double sizes = size.Length;
            dblMinSize = dblMinSize + sizes;
            foreach (var view in listViewAttacment.Items)
            {
                size = new System.IO.FileInfo(view.ToString());
                sizes = size.Length;
                dblMinSize = dblMinSize + sizes;
            }
            decimal fileSize = (decimal)(dblMinSize / 1048576);
            fileSize = CursorTest.RemoveDecimal(fileSize);
            if (fileSize <= 10)
            {
                if (fileSize < 1)
                {
                    // Below 1 MB, the unrounded byte total is shown in kilobytes. For example,
                    // 307200 bytes is shown as "300 kb.".
                    fileSize = (decimal)(dblMinSize / 1024);
                    txtSize.Text = fileSize.ToString();
                    lblSize.Text = txtSize.Text + " kb.";
                }
                else
                {
                    txtSize.Text = fileSize.ToString();
                    lblSize.Text = txtSize.Text + " mb.";
                }
                return true;

            }

            return false;

        }
        /// <summary>
        /// Removes the selected attachment, reselects the first remaining one, and recomputes the
        /// total size. Clicks made while the worker is busy do nothing and show no message.
        /// </summary>
        private void linklabelRemoveAttacment_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                if (listViewAttacment.SelectedIndex >= 0)
                {
                    listViewAttacment.Items.RemoveAt(listViewAttacment.SelectedIndex);
                    if (listViewAttacment.Items.Count > 0)
                    {
                        listViewAttacment.SelectedIndex = 0;
                    }
                    double dblMinSize = 0;
                    System.IO.FileInfo size;
                    double sizes = 0;
                    foreach (var view in listViewAttacment.Items)
                    {
                        size = new System.IO.FileInfo(view.ToString());
                        sizes = size.Length;
                        dblMinSize = dblMinSize + sizes;
                    }

                    // Unlike CheckSize, this total is not passed through RemoveDecimal. For
                    // example, 1572864 bytes is shown as "1.5 mb.".
                    float fileSize = (float)(dblMinSize / 1048576);
                    if (fileSize < 1)
                    {
                        fileSize = (float)(dblMinSize / 1024);
                        txtSize.Text = fileSize.ToString();
                        lblSize.Text = txtSize.Text + " kb.";
                    }
                    else
                    {
                        txtSize.Text = fileSize.ToString();
                        lblSize.Text = txtSize.Text + " mb.";
                    }
                }
                else
                {
                    MessageBox.Show("Please select file to Remove Attachments.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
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

        public bool BackPage
        {
            get { return _backPage; }
            set { _backPage = value; }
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

        public bool EnableDataSet
        {
            get { return _enableDataset; }
            set { _enableDataset = value; }
        }
        public bool EnableIndividual
        {
            get { return _enableindividual; }
            set { _enableindividual = value; }

        }

        public int DPIINDEX
        {
            get { return _dpiIndex; }
            set { _dpiIndex = value; }

        }

        public float DPI2
        {
            get { return _dpi; }
            set { _dpi = value; }

        }

        /// <summary>
        /// Opens Email_DataSet seeded with the current page flags, the data-set flag, the card name
        /// and the individual-send flag.
        /// </summary>
        private void btnSendingSetting_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                Email_DataSet emDataSet = new Email_DataSet();
                emDataSet.BackPage = _backPage;
                emDataSet.FrontPage = _frontPage;
                emDataSet.AllPage = _allpage;
                emDataSet.LeftPage = _leftpage;
                emDataSet.RightPage = _rightpage;
                emDataSet.EnableDataSet = _enableDataset;
                emDataSet.FileNameCard = _fileNameCard;
                emDataSet.EnableIndividual = _enableindividual;
                if (emDataSet.ShowDialog() == DialogResult.OK)
                {
                    // After OK, _enableindividual as it then stands enables or disables the
                    // delivery option. Disabling also unchecks it, so no pause schedule is used.
                    if (_enableindividual)
                    {
                        chkDiliveryOption.Enabled = true;
                    }
                    else
                    {
                        chkDiliveryOption.Checked = false;
                        chkDiliveryOption.Enabled = false;
                    }
                }
            }
            else
            {
                MessageBox.Show("Please wait...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public bool Check_Valid_Email_Address(string Mail_Str)
        {
            bool Result = false;
            int At_Pos = Mail_Str.IndexOf("@");
            int Sec_At_Pos = -1;

            // Strings shorter than six characters are rejected before any other check.
            if (Mail_Str.Length < 6)
            {
                Result = true; return Result;
            }

            if (At_Pos > -1)
            {
                Sec_At_Pos = Mail_Str.IndexOf("@", At_Pos + 1);
            }
            else
            {
                Sec_At_Pos = Mail_Str.IndexOf("@", 0);

            }


            if (At_Pos == -1)
            {
                Result = true; return Result;
            }

            // A second @ after the first causes rejection.
            if (Sec_At_Pos > At_Pos)
            {
                Result = true; return Result;
            }

            string String1 = Mail_Str;
            string String2 = "";
            int Dot_Pos = 0;
            int Temp_Pos = Mail_Str.IndexOf("@");
            // A local part longer than 64 characters is rejected. A domain longer than 255
            // characters is rejected below.
            if (Temp_Pos > 64)
            {
                Result = true; return Result;
            }
            int Chr_Pos1 = (Temp_Pos + 1);
            int Len_Str = String1.Length;
            String2 = String1.Substring(Chr_Pos1, (Len_Str - Temp_Pos - 1));

            if (String2.Length > 255)
            {
                Result = true; return Result;
            }


            // Substring keeps the last Dot_Pos + 1 characters of the domain. With no dot, Dot_Pos
            // is -1, the start equals the length, and the empty result causes rejection.
            Dot_Pos = String2.IndexOf(".");
            int Len_Str1 = String2.Length;
            String2 = String2.Substring(Len_Str1 - Dot_Pos - 1);
            if (Dot_Pos < 0 || String2 == "")
            {
                Result = true;
            }

            return Result;

        }

        /// <summary>
        /// Fills _message for one send. In per-recipient mode it adds only emailId; otherwise it
        /// adds every collectionMail entry.
        /// </summary>
        private void PrepareMailMessage(string emailId, string imagePath)
        {
            _message.From = new MailAddress(_emailId, _userName);
            try
            {
                // In per-recipient mode, an address that MailAddress cannot parse sets AllowSmtp
                // to false and returns. That recipient is skipped without setting errorFound. In
                // bulk mode, each unparsable address is skipped on its own.
                if (chkDeley)
                {
                    _message.To.Add(new MailAddress(emailId));
                }
                else
                {
                    foreach (string s in collectionMail)
                    {
                        try
                        {
                            _message.To.Add(new MailAddress(s));
                        }
                        catch { }

                    }
                }

            }
            catch
            {
                AllowSmtp = false;
                return;
            }
            // The imagePath argument is read only when chkMailCurrentFile is checked, so the empty
            // string DoWork passes on its other branch is never attached.
            if (!chkMailCurrentFile.Checked)
            {
                foreach (string s in listViewAttacment.Items)
                {
                    _message.Attachments.Add(new Attachment(s));
                }
            }
            else
            {
                _message.Attachments.Add(new Attachment(imagePath));
            }
            // The message is sent as plain text in UTF-8, with delivery notification requested on
            // failure only.
            _message.Body = _messageBody;
            _message.Subject = _subject;
            _message.IsBodyHtml = false;
            _message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnFailure;
            _message.Priority = MailPriority.Normal;
            _message.SubjectEncoding = Encoding.UTF8;
            _message.BodyEncoding = Encoding.UTF8;

        }

        /// <summary>
        /// Configures _smtpClient from the account fields. Port 465 is switched to 587 and
        /// portchange is set so the settings dialog can restore it. A non-numeric port makes
        /// Convert.ToInt32 throw, and DoWork's outer catch records that as errorFound.
        /// </summary>
        private void PrepareServer()
        {
            _smtpClient.Host = _smptServer;
            if (_portno == "465")
            {
                _portno = "587";
                portchange = true;
            }
            _smtpClient.Port = Convert.ToInt32(_portno);
            _smtpClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            _smtpClient.UseDefaultCredentials = false;
            _smtpClient.Credentials = new NetworkCredential(_emailId, _password);
            // SSL is switched on here whatever EnableSSL holds.
            _smtpClient.EnableSsl = true;
        }

        private void btnSendMail_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                // For example, DPI 300 gives a factor of 3.125 on both axes.
                S_X = (float)(DPI / 96);
                S_Y = (float)(DPI / 96);

                start();
                collectionMail.Clear();
                if (txtFrom.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Please make sure that:\n1.Entered E-mail Settings are correct.\n2.Internet Connectivity to E-mail server is not interrupted and E-mail server is not down.\n3.Your firewall or security software(if any) is not blocking the software to communicate with your E-mail server.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnMailSetting.Focus();
                    return;
                }
                if (txtTo.Text.Trim().Length == 0)
                {
                    MessageBox.Show("Please specify the Recipient E-mail address .", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtTo.Focus();
                    return;
                }

                try
                {
                    count2 = 0;
                    // The card image goes to the temp folder under the card name, so each render
                    // overwrites the one before.
                    imagePath = Path.GetTempPath() + "\\" + _fileNameCard + ".Jpeg";

                    char[] separator = { ',' };
                    string[] emaiId = txtTo.Text.Replace("\n", "").Replace("\r", "").Split(separator);
                    bool bd = false;
                    // bd becomes true as soon as any entry passes the check, so the
                    // invalid-address message appears only when every entry is rejected. With one
                    // rejected and one passing entry, sending goes ahead.
                    for (int k = 0; k < emaiId.Length; k++)
                    {
                        if (Check_Valid_Email_Address(emaiId[k].ToString().Trim()))
                        {
                            bd = false;
                        }
                        else
                        {
                            bd = true;
                            break;
                        }
                    }
                    if (!bd)
                    {
                        MessageBox.Show("Recipient E-mail address is invalid or incomplete.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtTo.Focus();
                        return;
                    }

                    // The pause is converted from hours, minutes and seconds to milliseconds, then
                    // to whole seconds. For example, 1 h 2 m 3 s gives 3723000 ms and Totalsecond
                    // 3723. mailCount is how many mails are sent between pauses.
                    if (chkDiliveryOption.Checked)
                    {
                        chkDeley = true;
                        hour = (int)numericHour.Value;
                        minite = (int)numericMinite.Value;
                        second = (int)numericSecond.Value;
                        mailCount = (int)numericMailNumber.Value;
                        milisecond = hour * 3600000 + minite * 60000 + second * 1000;
                        Totalsecond = Convert.ToInt32(milisecond * 0.001);
                    }
                    else
                    {
                        chkDeley = false;
                        hour = 0;
                        minite = 0;
                        second = 0;
                        mailCount = 0;
                        milisecond = 0;
                        Totalsecond = 0;

                        // Bulk mode keeps only the entries that pass the check.
                        for (int k = 0; k < emaiId.Length; k++)
                        {
                            if (Check_Valid_Email_Address(emaiId[k].ToString().Trim()))
                            {
                                bd = false;
                            }
                            else
                            {
                                collectionMail.Add(emaiId[k].ToString().Trim());
                            }
                        }
                    }
                    // chkDeley is forced true whenever the box is enabled, even if it is
                    // unchecked. In that case each address still gets its own message with the
                    // zeroed pause values, and collectionMail is used only when the box is
                    // disabled.
                    if (chkDiliveryOption.Enabled)
                    {
                        chkDeley = true;
                    }
                    _messageBody = txtMessage.Text;
                    _subject = txtSubject.Text;
                    // The alert's Canceled event goes to buttonCancel_Click. In per-recipient mode
                    // the progress bar runs to the address count. In bulk mode it is a marquee
                    // with no cancel button.
                    alert = new AlertForm();
                    alert.Canceled += new EventHandler<EventArgs>(buttonCancel_Click);
                    if (chkDeley)
                    {
                        alert.progressBar1.Maximum = emaiId.Length;
                    }
                    else
                    {
                        alert.progressBar1.Style = ProgressBarStyle.Marquee;
                        alert.buttonCancel.Visible = false;
                    }
                    alert.Text = "Please wait........";
                    // The worker starts before ShowDialog. ShowDialog blocks until the completion
                    // handler or cancel closes the alert, and only then are showMessage and
                    // errorFound read.
                    backgroundWorker1.RunWorkerAsync();
                    alert.ShowDialog();
                    if (showMessage)
                    {
                        MessageBox.Show("E-Mail Sent Successfully.", "Confirmation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    if (errorFound)
                    {
                        MessageBox.Show("Please make sure that:\n1.Entered E-mail Settings are correct.\n2.Internet Connectivity to E-mail server is not interrupted and E-mail server is not down.\n3.Your firewall or security software(if any) is not blocking the software to communicate with your E-mail server.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnMailSetting.Focus();
                    }

                    alert.Dispose();
                }
                catch (Exception)
                {
                    MessageBox.Show("Please make sure that:\n1.Entered E-mail Settings are correct.\n2.Internet Connectivity to E-mail server is not interrupted and E-mail server is not down.\n3.Your firewall or security software(if any) is not blocking the software to communicate with your E-mail server.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnMailSetting.Focus();
                }
            }
            else
            {
                MessageBox.Show("Please wait...", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sends either one bulk message or one message per address, with optional timed pauses
        /// between batches. Results are reported through errorFound and progressText.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            count = 0;
            _errormessage = "";
            errorFound = false;
            BackgroundWorker worker = (BackgroundWorker)sender;
            try
            {
                string[] split = new string[0];
                // txtTo is read on the UI thread and split the same way as in the click handler,
                // so the indices match what was validated.
                this.Invoke(new MethodInvoker(delegate()
                    {
                        split = new string[0];
                        char[] separator = { ',' };
                        split = txtTo.Text.Replace("\n", "").Replace("\r", "").Split(separator);
                    }));

                // Per-recipient mode makes one pass for each comma-separated entry. Bulk mode
                // makes a single pass that sends to collectionMail.
                if (chkDeley)
                {
                    count = split.Length;
                }
                else
                {
                    count = 1;
                }
                int j = 0;
                for (int i = 0; i < count; i++)
                {

                    if (chkDeley)
                    {

                        // Pauses happen only when there are more addresses than mailCount. j
                        // counts mails since the last pause. With mailCount 2 and five addresses,
                        // pauses come before the third and fifth sends. With mailCount 0, a pause
                        // comes only before the first send.
                        if (split.Length > (mailCount))
                        {

                            if (j == (mailCount))
                            {

                                // Runs Totalsecond one-second sleeps and counts the displayed time
                                // down, borrowing from minutes and hours. For example, 1 minute 0
                                // seconds displays 59 down to 0 seconds over 60 sleeps.
                                for (int k = 0; k < Totalsecond; k++)
                                {

                                    if (second == 0)
                                    {
                                        if (minite == 0 && hour > 0)
                                        {
                                            minite = 60;
                                            hour = hour - 1;
                                        }
                                        if (minite > 0)
                                        {
                                            second = 59;
                                            minite = minite - 1;
                                        }
                                    }


                                    // Stops the countdown once the displayed seconds have gone
                                    // below zero.
                                    if (second < 0)
                                    {
                                        break;
                                    }

                                    System.Threading.Thread.Sleep(1000);
                                    progressText = i.ToString() + " / " + split.Length.ToString() + "\nPausing the process for " + hour + " Hour " + minite + " Minute " + second + " Second.";
                                    worker.ReportProgress(i);

                                    // Cancellation is checked once a second during a pause, so a
                                    // cancel takes effect within about a second.
                                    if (worker.CancellationPending)
                                    {
                                        progressText = i.ToString() + " / " + split.Length.ToString();
                                        e.Cancel = true;
                                        break;
                                    }
                                    second--;
                                }


                                // A one-second setting gets one more sleep here, two seconds in
                                // total.
                                if (Totalsecond == 1)
                                {
                                    System.Threading.Thread.Sleep(1000);
                                }
                                j = 0;

                            }

                            j = j + 1;
                        }





                    }
                    // Reloads the countdown values from the controls on the UI thread, because the
                    // pause loop decremented them.
                    this.Invoke(new MethodInvoker(delegate()
                        {
                            hour = (int)numericHour.Value;
                            minite = (int)numericMinite.Value;
                            second = (int)numericSecond.Value;
                        }));
                    progressText = i.ToString() + " / " + split.Length.ToString();
                    worker.ReportProgress(i);
                    // Each pass disposes the old message and builds a new message and client
                    // before anything is added.
                    _message.Dispose();
                    _smtpClient = null;
                    _message = new MailMessage();
                    _smtpClient = new SmtpClient();
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        break;
                    }
                    AllowSmtp = true;

                    // In card mode, the previous image is deleted, with any delete error ignored.
                    // The card for this address is then exported on the UI thread, because the
                    // export works with the form's data and controls.
                    if (chkMailCurrentFile.Checked)
                    {

                        CreateFile createfile = new CreateFile();
                        if (File.Exists(imagePath))
                        {

                            try
                            {
                                File.Delete(imagePath);
                            }
                            catch (Exception)
                            {
                            }
                        }
                        DialogResult result1 = DialogResult.Cancel;
                        this.Invoke(new MethodInvoker(delegate()
                        {
                            result1 = createfile.ExportImgae(this.MainTable, this.mainlist, split[i].ToString(), this.FileNameCard, this.BackPage, this.FrontPage,
                                this.LeftPage, this.RightPage, this.EnableDataSet, imagePath, this.DPIINDEX);

                        }));


                        if (result1 == DialogResult.OK)
                        {
                            PrepareMailMessage(split[i].ToString(), imagePath);
                            if (AllowSmtp)
                            {
                                PrepareServer();
                                _smtpClient.Send(_message);
                            }
                        }
                        else
                        {
                            // A failed export shows a message from the worker thread, sets
                            // errorFound and ends the loop, so later addresses are not sent.
                            MessageBox.Show("Image Create Faild", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            btnMailSetting.Focus();
                            errorFound = true;
                            return;

                        }

                    }
                    else
                    {
                        // split[i] is passed in bulk mode too, but PrepareMailMessage then ignores
                        // it and uses collectionMail.
                        PrepareMailMessage(split[i].ToString(), "");
                        if (AllowSmtp)
                        {
                            PrepareServer();
                            _smtpClient.Send(_message);
                        }
                    }
                }
                try
                {
                    worker.Dispose();
                }
                catch { }
            }
            catch (Exception)
            {
                // Any exception, including a failed Send or an unparsable port, sets errorFound
                // and skips the remaining recipients. e.Error stays null, so the completion
                // handler takes its errorFound branch.
                errorFound = true;

            }

        }

        /// <summary>
        /// Updates the alert only in per-recipient mode. The value is the loop index i, measured
        /// against a maximum equal to the address count.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            try
            {
                if (chkDeley)
                {
                    alert.Message = "Sending Mail.... " + progressText;
                    alert.ProgressValue = e.ProgressPercentage;
                }

            }
            catch { }
        }

        /// <summary>
        /// On cancel, shows how far sending got using the last progressText. The alert was already
        /// closed by buttonCancel_Click. Otherwise the alert is closed, and showMessage is set true
        /// only when errorFound is false. In every case _message and _smtpClient are recreated for
        /// the next send.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled)
                {
                    showMessage = false;
                    MessageBox.Show("E-Mail Sent Successfully " + progressText + ".", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else if (e.Error != null)
                {
                    showMessage = false;
                    alert.Close();
                    MessageBox.Show(e.Error.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (errorFound)
                    {
                        alert.Close();
                        showMessage = false;

                    }
                    else
                    {
                        alert.Close();
                        showMessage = true;
                    }
                }
                _message.Dispose();
                _smtpClient = null;
                _message = new MailMessage();
                _smtpClient = new SmtpClient();
                end();
            }
            catch { }
        }

        private void SetDefaultValue()
        {
        }

        /// <summary>
        /// Works only if the worker allows cancellation. CancelAsync just sets a flag, which the
        /// worker sees between sends or during a pause second. Closing the alert unblocks the click
        /// handler at once.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (backgroundWorker1.WorkerSupportsCancellation)
            {
                showMessage = false;
                backgroundWorker1.CancelAsync();
                alert.Close();
            }
        }

        /// <summary>
        /// Reads the whole file and turns each non-empty line into a row of a single column named
        /// "First", removing trailing carriage returns. The new DataSet is stored in ds2 and also
        /// returned.
        /// </summary>
        private DataSet BuildDataSet(string File, string TableName, string delimiter)
        {

            string filePath = File;
            string file = System.IO.File.ReadAllText(filePath);
            ds2 = new DataSet();
            DataTable table = new DataTable();
            table.Columns.Add("First");
            string[] s = file.Split(new char[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries);
            foreach (string str in s)
            {
                string st = str.TrimEnd('\r', '\n');
                table.Rows.Add(st);
            }
            ds2.Tables.Add(table);
            return ds2;

        }


    }
}
