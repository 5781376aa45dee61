namespace RalsaLix
{
    partial class CreateList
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
            this.txtPrefix = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericStart = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericIncrement = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericCount = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericDigits = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSuffix = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDigits)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Prefix :";
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(130, 12);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(150, 20);
            this.txtPrefix.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Start Value :";
            // 
            // numericStart
            // 
            this.numericStart.Location = new System.Drawing.Point(130, 39);
            this.numericStart.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.numericStart.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericStart.Name = "numericStart";
            this.numericStart.Size = new System.Drawing.Size(100, 20);
            this.numericStart.TabIndex = 3;
            this.numericStart.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Increment By :";
            // 
            // numericIncrement
            // 
            this.numericIncrement.Location = new System.Drawing.Point(130, 65);
            this.numericIncrement.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericIncrement.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericIncrement.Name = "numericIncrement";
            this.numericIncrement.Size = new System.Drawing.Size(100, 20);
            this.numericIncrement.TabIndex = 5;
            this.numericIncrement.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Number of Values :";
            // 
            // numericCount
            // 
            this.numericCount.Location = new System.Drawing.Point(130, 91);
            this.numericCount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericCount.Name = "numericCount";
            this.numericCount.Size = new System.Drawing.Size(100, 20);
            this.numericCount.TabIndex = 7;
            this.numericCount.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Digits :";
            // 
            // numericDigits
            // 
            this.numericDigits.Location = new System.Drawing.Point(130, 117);
            this.numericDigits.Maximum = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.numericDigits.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDigits.Name = "numericDigits";
            this.numericDigits.Size = new System.Drawing.Size(100, 20);
            this.numericDigits.TabIndex = 9;
            this.numericDigits.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "Suffix :";
            // 
            // txtSuffix
            // 
            this.txtSuffix.Location = new System.Drawing.Point(130, 142);
            this.txtSuffix.Name = "txtSuffix";
            this.txtSuffix.Size = new System.Drawing.Size(150, 20);
            this.txtSuffix.TabIndex = 11;
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOK.Location = new System.Drawing.Point(124, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(205, 176);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // CreateList
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 254, 245);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(294, 213);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtSuffix);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericDigits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericCount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericIncrement);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.numericStart);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrefix);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create List";
            ((System.ComponentModel.ISupportInitialize)(this.numericStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDigits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrefix;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericStart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericIncrement;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericDigits;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSuffix;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
