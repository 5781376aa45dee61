namespace RalsaLix
{
    partial class Email_DataSet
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioAllPage = new System.Windows.Forms.RadioButton();
            this.radioFront = new System.Windows.Forms.RadioButton();
            this.radioLeft = new System.Windows.Forms.RadioButton();
            this.radioRight = new System.Windows.Forms.RadioButton();
            this.radioBack = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFileNameCard = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDPI = new System.Windows.Forms.ComboBox();
            this.chkEnableIndividual = new System.Windows.Forms.CheckBox();
            this.chkEnableDataSet = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioAllPage);
            this.groupBox1.Controls.Add(this.radioFront);
            this.groupBox1.Controls.Add(this.radioLeft);
            this.groupBox1.Controls.Add(this.radioRight);
            this.groupBox1.Controls.Add(this.radioBack);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Send";
            // 
            // radioAllPage
            // 
            this.radioAllPage.AutoSize = true;
            this.radioAllPage.Checked = true;
            this.radioAllPage.Location = new System.Drawing.Point(10, 20);
            this.radioAllPage.Name = "radioAllPage";
            this.radioAllPage.Size = new System.Drawing.Size(70, 17);
            this.radioAllPage.TabIndex = 0;
            this.radioAllPage.TabStop = true;
            this.radioAllPage.Text = "All Pages";
            // 
            // radioFront
            // 
            this.radioFront.AutoSize = true;
            this.radioFront.Location = new System.Drawing.Point(100, 20);
            this.radioFront.Name = "radioFront";
            this.radioFront.Size = new System.Drawing.Size(49, 17);
            this.radioFront.TabIndex = 1;
            this.radioFront.Text = "Front";
            // 
            // radioLeft
            // 
            this.radioLeft.AutoSize = true;
            this.radioLeft.Location = new System.Drawing.Point(10, 45);
            this.radioLeft.Name = "radioLeft";
            this.radioLeft.Size = new System.Drawing.Size(80, 17);
            this.radioLeft.TabIndex = 2;
            this.radioLeft.Text = "Inside Left";
            // 
            // radioRight
            // 
            this.radioRight.AutoSize = true;
            this.radioRight.Location = new System.Drawing.Point(100, 45);
            this.radioRight.Name = "radioRight";
            this.radioRight.Size = new System.Drawing.Size(87, 17);
            this.radioRight.TabIndex = 3;
            this.radioRight.Text = "Inside Right";
            // 
            // radioBack
            // 
            this.radioBack.AutoSize = true;
            this.radioBack.Location = new System.Drawing.Point(200, 20);
            this.radioBack.Name = "radioBack";
            this.radioBack.Size = new System.Drawing.Size(50, 17);
            this.radioBack.TabIndex = 4;
            this.radioBack.Text = "Back";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "File Name of the Card :";
            // 
            // txtFileNameCard
            // 
            this.txtFileNameCard.Location = new System.Drawing.Point(150, 93);
            this.txtFileNameCard.MaxLength = 100;
            this.txtFileNameCard.Name = "txtFileNameCard";
            this.txtFileNameCard.Size = new System.Drawing.Size(222, 20);
            this.txtFileNameCard.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Resolution :";
            // 
            // cmbDPI
            // 
            this.cmbDPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDPI.FormattingEnabled = true;
            this.cmbDPI.Items.AddRange(new object[] {
            "72 DPI",
            "96 DPI",
            "150 DPI",
            "300 DPI"});
            this.cmbDPI.Location = new System.Drawing.Point(150, 119);
            this.cmbDPI.Name = "cmbDPI";
            this.cmbDPI.Size = new System.Drawing.Size(100, 21);
            this.cmbDPI.TabIndex = 4;
            // 
            // chkEnableIndividual
            // 
            this.chkEnableIndividual.AutoSize = true;
            this.chkEnableIndividual.Checked = true;
            this.chkEnableIndividual.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEnableIndividual.Location = new System.Drawing.Point(15, 150);
            this.chkEnableIndividual.Name = "chkEnableIndividual";
            this.chkEnableIndividual.Size = new System.Drawing.Size(250, 17);
            this.chkEnableIndividual.TabIndex = 5;
            this.chkEnableIndividual.Text = "Send a separate E-mail to each recipient";
            // 
            // chkEnableDataSet
            // 
            this.chkEnableDataSet.AutoSize = true;
            this.chkEnableDataSet.Location = new System.Drawing.Point(15, 173);
            this.chkEnableDataSet.Name = "chkEnableDataSet";
            this.chkEnableDataSet.Size = new System.Drawing.Size(350, 17);
            this.chkEnableDataSet.TabIndex = 6;
            this.chkEnableDataSet.Text = "Fill Batch Processing Series values (one card per recipient)";
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(216, 202);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(297, 202);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Email_DataSet
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 254, 245);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 239);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkEnableDataSet);
            this.Controls.Add(this.chkEnableIndividual);
            this.Controls.Add(this.cmbDPI);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFileNameCard);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Email_DataSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sending Options";
            this.Load += new System.EventHandler(this.Email_DataSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioAllPage;
        public System.Windows.Forms.RadioButton radioFront;
        public System.Windows.Forms.RadioButton radioLeft;
        public System.Windows.Forms.RadioButton radioRight;
        public System.Windows.Forms.RadioButton radioBack;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtFileNameCard;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox cmbDPI;
        public System.Windows.Forms.CheckBox chkEnableIndividual;
        public System.Windows.Forms.CheckBox chkEnableDataSet;
        public System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
