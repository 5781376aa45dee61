namespace RalsaLix.Mail
{
    partial class Mail
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtFrom = new System.Windows.Forms.TextBox();
            this.btnMailSetting = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.btnBrowseTo = new System.Windows.Forms.Button();
            this.btView = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SerialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmailIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCloseView = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.chkMailCurrentFile = new System.Windows.Forms.CheckBox();
            this.listViewAttacment = new System.Windows.Forms.ListBox();
            this.btnBrowseAttacment = new System.Windows.Forms.Button();
            this.linklabelRemoveAttacment = new System.Windows.Forms.LinkLabel();
            this.lblSize = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.chkDiliveryOption = new System.Windows.Forms.CheckBox();
            this.numericMailNumber = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericHour = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericMinite = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.numericSecond = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.btnSendingSetting = new System.Windows.Forms.Button();
            this.btnSendMail = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMailNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecond)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "From :";
            // 
            // txtFrom
            // 
            this.txtFrom.BackColor = System.Drawing.SystemColors.Window;
            this.txtFrom.Location = new System.Drawing.Point(90, 14);
            this.txtFrom.Name = "txtFrom";
            this.txtFrom.ReadOnly = true;
            this.txtFrom.Size = new System.Drawing.Size(418, 20);
            this.txtFrom.TabIndex = 1;
            // 
            // btnMailSetting
            // 
            this.btnMailSetting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMailSetting.Location = new System.Drawing.Point(514, 12);
            this.btnMailSetting.Name = "btnMailSetting";
            this.btnMailSetting.Size = new System.Drawing.Size(110, 24);
            this.btnMailSetting.TabIndex = 2;
            this.btnMailSetting.Text = "E-mail &Settings";
            this.btnMailSetting.Click += new System.EventHandler(this.btnMailSetting_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "To :";
            // 
            // txtTo
            // 
            this.txtTo.Location = new System.Drawing.Point(90, 42);
            this.txtTo.Multiline = true;
            this.txtTo.Name = "txtTo";
            this.txtTo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTo.Size = new System.Drawing.Size(418, 50);
            this.txtTo.TabIndex = 4;
            // 
            // btnBrowseTo
            // 
            this.btnBrowseTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBrowseTo.Location = new System.Drawing.Point(514, 40);
            this.btnBrowseTo.Name = "btnBrowseTo";
            this.btnBrowseTo.Size = new System.Drawing.Size(110, 24);
            this.btnBrowseTo.TabIndex = 5;
            this.btnBrowseTo.Text = "From &Excel...";
            this.btnBrowseTo.Click += new System.EventHandler(this.btnBrowseTo_Click);
            // 
            // btView
            // 
            this.btView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btView.Location = new System.Drawing.Point(514, 68);
            this.btView.Name = "btView";
            this.btView.Size = new System.Drawing.Size(110, 24);
            this.btView.TabIndex = 6;
            this.btView.Text = "&View List";
            this.btView.Click += new System.EventHandler(this.btView_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(90, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(260, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Separate several E-mail Ids with a comma ( , ).";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dataGridView1);
            this.groupBox2.Controls.Add(this.btnCloseView);
            this.groupBox2.Location = new System.Drawing.Point(90, 95);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(418, 255);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Recipients";
            this.groupBox2.Visible = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SerialNumber,
            this.EmailIdColumn});
            this.dataGridView1.Location = new System.Drawing.Point(6, 19);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new System.Drawing.Size(406, 200);
            this.dataGridView1.TabIndex = 0;
            // 
            // SerialNumber
            // 
            this.SerialNumber.HeaderText = "S.No.";
            this.SerialNumber.Name = "SerialNumber";
            this.SerialNumber.ReadOnly = true;
            this.SerialNumber.Width = 60;
            // 
            // EmailIdColumn
            // 
            this.EmailIdColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.EmailIdColumn.HeaderText = "E-mail Id";
            this.EmailIdColumn.Name = "EmailIdColumn";
            // 
            // btnCloseView
            // 
            this.btnCloseView.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCloseView.Location = new System.Drawing.Point(337, 224);
            this.btnCloseView.Name = "btnCloseView";
            this.btnCloseView.Size = new System.Drawing.Size(75, 24);
            this.btnCloseView.TabIndex = 1;
            this.btnCloseView.Text = "&OK";
            this.btnCloseView.Click += new System.EventHandler(this.btnCloseView_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Subject :";
            // 
            // txtSubject
            // 
            this.txtSubject.Location = new System.Drawing.Point(90, 116);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(418, 20);
            this.txtSubject.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Message :";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(90, 142);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(418, 110);
            this.txtMessage.TabIndex = 12;
            // 
            // chkMailCurrentFile
            // 
            this.chkMailCurrentFile.AutoSize = true;
            this.chkMailCurrentFile.Checked = true;
            this.chkMailCurrentFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkMailCurrentFile.Location = new System.Drawing.Point(90, 262);
            this.chkMailCurrentFile.Name = "chkMailCurrentFile";
            this.chkMailCurrentFile.Size = new System.Drawing.Size(170, 17);
            this.chkMailCurrentFile.TabIndex = 13;
            this.chkMailCurrentFile.Text = "Attach the current card (JPEG)";
            this.chkMailCurrentFile.CheckedChanged += new System.EventHandler(this.chkMailCurrentFile_CheckedChanged);
            // 
            // listViewAttacment
            // 
            this.listViewAttacment.Enabled = false;
            this.listViewAttacment.HorizontalScrollbar = true;
            this.listViewAttacment.Location = new System.Drawing.Point(90, 285);
            this.listViewAttacment.Name = "listViewAttacment";
            this.listViewAttacment.Size = new System.Drawing.Size(418, 69);
            this.listViewAttacment.TabIndex = 14;
            // 
            // btnBrowseAttacment
            // 
            this.btnBrowseAttacment.Enabled = false;
            this.btnBrowseAttacment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBrowseAttacment.Location = new System.Drawing.Point(514, 285);
            this.btnBrowseAttacment.Name = "btnBrowseAttacment";
            this.btnBrowseAttacment.Size = new System.Drawing.Size(110, 24);
            this.btnBrowseAttacment.TabIndex = 15;
            this.btnBrowseAttacment.Text = "&Attach File...";
            this.btnBrowseAttacment.Click += new System.EventHandler(this.btnBrowseAttacment_Click);
            // 
            // linklabelRemoveAttacment
            // 
            this.linklabelRemoveAttacment.AutoSize = true;
            this.linklabelRemoveAttacment.Enabled = false;
            this.linklabelRemoveAttacment.Location = new System.Drawing.Point(514, 315);
            this.linklabelRemoveAttacment.Name = "linklabelRemoveAttacment";
            this.linklabelRemoveAttacment.Size = new System.Drawing.Size(105, 13);
            this.linklabelRemoveAttacment.TabIndex = 16;
            this.linklabelRemoveAttacment.TabStop = true;
            this.linklabelRemoveAttacment.Text = "Remove Attachment";
            this.linklabelRemoveAttacment.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linklabelRemoveAttacment_LinkClicked);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(514, 337);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(0, 13);
            this.lblSize.TabIndex = 17;
            // 
            // txtSize
            // 
            this.txtSize.Location = new System.Drawing.Point(514, 360);
            this.txtSize.Name = "txtSize";
            this.txtSize.Size = new System.Drawing.Size(50, 20);
            this.txtSize.TabIndex = 18;
            this.txtSize.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 367);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(160, 13);
            this.label6.TabIndex = 19;
            this.label6.Text = "Batch Processing Series :";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(178, 364);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(200, 21);
            this.comboBox2.TabIndex = 20;
            // 
            // chkDiliveryOption
            // 
            this.chkDiliveryOption.AutoSize = true;
            this.chkDiliveryOption.Location = new System.Drawing.Point(15, 397);
            this.chkDiliveryOption.Name = "chkDiliveryOption";
            this.chkDiliveryOption.Size = new System.Drawing.Size(106, 17);
            this.chkDiliveryOption.TabIndex = 21;
            this.chkDiliveryOption.Text = "After every";
            // 
            // numericMailNumber
            // 
            this.numericMailNumber.Location = new System.Drawing.Point(127, 396);
            this.numericMailNumber.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericMailNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericMailNumber.Name = "numericMailNumber";
            this.numericMailNumber.Size = new System.Drawing.Size(55, 20);
            this.numericMailNumber.TabIndex = 22;
            this.numericMailNumber.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(186, 399);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 23;
            this.label7.Text = "mails, pause for";
            // 
            // numericHour
            // 
            this.numericHour.Location = new System.Drawing.Point(282, 396);
            this.numericHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numericHour.Name = "numericHour";
            this.numericHour.Size = new System.Drawing.Size(45, 20);
            this.numericHour.TabIndex = 24;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(329, 399);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(15, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "h";
            // 
            // numericMinite
            // 
            this.numericMinite.Location = new System.Drawing.Point(350, 396);
            this.numericMinite.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericMinite.Name = "numericMinite";
            this.numericMinite.Size = new System.Drawing.Size(45, 20);
            this.numericMinite.TabIndex = 26;
            this.numericMinite.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(397, 399);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(15, 13);
            this.label9.TabIndex = 27;
            this.label9.Text = "m";
            // 
            // numericSecond
            // 
            this.numericSecond.Location = new System.Drawing.Point(418, 396);
            this.numericSecond.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericSecond.Name = "numericSecond";
            this.numericSecond.Size = new System.Drawing.Size(45, 20);
            this.numericSecond.TabIndex = 28;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(465, 399);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(12, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "s";
            // 
            // btnSendingSetting
            // 
            this.btnSendingSetting.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSendingSetting.Location = new System.Drawing.Point(398, 430);
            this.btnSendingSetting.Name = "btnSendingSetting";
            this.btnSendingSetting.Size = new System.Drawing.Size(110, 26);
            this.btnSendingSetting.TabIndex = 30;
            this.btnSendingSetting.Text = "Sending &Options";
            this.btnSendingSetting.Click += new System.EventHandler(this.btnSendingSetting_Click);
            // 
            // btnSendMail
            // 
            this.btnSendMail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSendMail.Location = new System.Drawing.Point(514, 430);
            this.btnSendMail.Name = "btnSendMail";
            this.btnSendMail.Size = new System.Drawing.Size(110, 26);
            this.btnSendMail.TabIndex = 31;
            this.btnSendMail.Text = "Se&nd";
            this.btnSendMail.Click += new System.EventHandler(this.btnSendMail_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Mail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 254, 245);
            this.ClientSize = new System.Drawing.Size(636, 468);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnSendMail);
            this.Controls.Add(this.btnSendingSetting);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.numericSecond);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.numericMinite);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.numericHour);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericMailNumber);
            this.Controls.Add(this.chkDiliveryOption);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSize);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.linklabelRemoveAttacment);
            this.Controls.Add(this.btnBrowseAttacment);
            this.Controls.Add(this.listViewAttacment);
            this.Controls.Add(this.chkMailCurrentFile);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtSubject);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btView);
            this.Controls.Add(this.btnBrowseTo);
            this.Controls.Add(this.txtTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnMailSetting);
            this.Controls.Add(this.txtFrom);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mail";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Send E-Mail";
            this.Load += new System.EventHandler(this.Mail_Load);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMailNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSecond)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.Button btnMailSetting;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.Button btnBrowseTo;
        private System.Windows.Forms.Button btView;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SerialNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmailIdColumn;
        private System.Windows.Forms.Button btnCloseView;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtMessage;
        public System.Windows.Forms.CheckBox chkMailCurrentFile;
        public System.Windows.Forms.ListBox listViewAttacment;
        private System.Windows.Forms.Button btnBrowseAttacment;
        private System.Windows.Forms.LinkLabel linklabelRemoveAttacment;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.TextBox txtSize;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox2;
        public System.Windows.Forms.CheckBox chkDiliveryOption;
        public System.Windows.Forms.NumericUpDown numericMailNumber;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.NumericUpDown numericHour;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.NumericUpDown numericMinite;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown numericSecond;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnSendingSetting;
        public System.Windows.Forms.Button btnSendMail;
        public System.ComponentModel.BackgroundWorker backgroundWorker1;

        // The open mail window; Mail_Load sets it, and the settings and sending-option dialogs
        // write their values back through it.
        public static Mail _mail;
        private System.Net.Mail.SmtpClient _smtpClient = new System.Net.Mail.SmtpClient();
        private AlertForm alert;
        private bool chkDeley, showMessage, errorFound, AllowSmtp, portchange;
        private bool _enableSSl = true, _enableDataset = false, _frontPage = false, _backPage = false;
        private int hour, minite, second, mailCount, milisecond, Totalsecond, count, count2;
        private System.Data.DataSet ds2;
        private System.Data.DataTable _finalTable;
        private int panelWidth, panelHeight, x, y;
        private float xTranslation, yTranslation, flip180Image;
        private System.Drawing.Bitmap mybmp1, mybmp2, mybmp3, mybmp4;

        /// <summary>
        /// CreateFile.ExportImgae renders through this: the sides, series option, path and
        /// resolution it was handed are set, then CreateImage draws row i of the series.
        /// </summary>
        internal System.Windows.Forms.DialogResult CreateImage(int i, bool back, bool front, bool left, bool right, bool enableDataSet, string path, float dpi)
        {
            _backPage = back;
            _frontPage = front;
            _leftpage = left;
            _rightpage = right;
            _enableDataset = enableDataSet;
            // Bitmap.Save goes to GDI+ directly, which MONO_IOMAP does not reach, so the path's
            // backslashes are made this system's separators before it is written and attached.
            imagePath = path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            DPI = dpi;
            S_X = DPI / 96;
            S_Y = DPI / 96;
            return CreateImage(i);
        }

        // The pages are drawn by the print window's renderers, with this window's scale,
        // translation, rotation and card size.
        private void Child1_Paint(ZenbeNor.Child1 child, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ZenbeNor.Printing.PrintDocument2.printfrm.PaintPage(child, S_X, S_Y, xTranslation, yTranslation, flip180Image, panelWidth, panelHeight, e);
        }

        private void Child2_Paint(ZenbeNor.Child2 child, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ZenbeNor.Printing.PrintDocument2.printfrm.PaintPage(child, S_X, S_Y, xTranslation, yTranslation, flip180Image, panelWidth, panelHeight, e);
        }

        private void Child3_Paint(ZenbeNor.Child3 child, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ZenbeNor.Printing.PrintDocument2.printfrm.PaintPage(child, S_X, S_Y, xTranslation, yTranslation, flip180Image, panelWidth, panelHeight, e);
        }

        private void Child4_Paint(ZenbeNor.Child4 child, System.Drawing.Printing.PrintPageEventArgs e)
        {
            ZenbeNor.Printing.PrintDocument2.printfrm.PaintPage(child, S_X, S_Y, xTranslation, yTranslation, flip180Image, panelWidth, panelHeight, e);
        }
    }
}
