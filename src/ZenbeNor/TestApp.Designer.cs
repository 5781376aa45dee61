namespace ZenbeNor
{
    partial class TestApp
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.chkGenerateLabel = new System.Windows.Forms.CheckBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.Text = "Data :";
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            // textBox1
            this.textBox1.Location = new System.Drawing.Point(110, 13);
            this.textBox1.Size = new System.Drawing.Size(200, 20);
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 1;
            this.textBox1.TextChanged += new System.EventHandler(this.changed);
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.Text = "Encoding :";
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            // comboBox1
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] { "UPC-A", "UPC-E", "UPC 2 Digit Ext.", "UPC 5 Digit Ext.", "EAN-13", "JAN-13", "EAN-8", "ITF-14", "Codabar", "PostNet", "Bookland/ISBN", "Code 11", "Code 39", "Code 39 Extended", "Code 93", "LOGMARS", "MSI", "Interleaved 2 of 5", "Standard 2 of 5", "Code 128", "Code 128-A", "Code 128-B", "Code 128-C", "Telepen", "FIM" });
            this.comboBox1.Location = new System.Drawing.Point(110, 41);
            this.comboBox1.Size = new System.Drawing.Size(200, 21);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.changed);
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 72);
            this.label11.Size = new System.Drawing.Size(80, 13);
            this.label11.Text = "Source :";
            this.label11.Name = "label11";
            this.label11.TabIndex = 4;
            // comboBox5
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Items.AddRange(new object[] { "Manual", "Batch Processing Series" });
            this.comboBox5.Location = new System.Drawing.Point(110, 69);
            this.comboBox5.Size = new System.Drawing.Size(95, 21);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.TabIndex = 5;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // comboBox6
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.FormattingEnabled = true;
            this.comboBox6.Items.AddRange(new object[] {  });
            this.comboBox6.Location = new System.Drawing.Point(210, 69);
            this.comboBox6.Size = new System.Drawing.Size(100, 21);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Enabled = false;
            this.comboBox6.TabIndex = 6;
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 102);
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.Text = "Bar colour :";
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            // textBox2
            this.textBox2.BackColor = System.Drawing.Color.Black;
            this.textBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox2.Location = new System.Drawing.Point(110, 99);
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(50, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.TabIndex = 8;
            this.textBox2.Click += new System.EventHandler(this.colour_Click);
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 102);
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.Text = "Back :";
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            // textBox3
            this.textBox3.BackColor = System.Drawing.Color.White;
            this.textBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox3.Location = new System.Drawing.Point(220, 99);
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(50, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.TabIndex = 10;
            this.textBox3.Click += new System.EventHandler(this.colour_Click);
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 130);
            this.label5.Size = new System.Drawing.Size(80, 13);
            this.label5.Text = "Width (mm) :";
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            // numericUpDown1
            this.numericUpDown1.Location = new System.Drawing.Point(110, 128);
            this.numericUpDown1.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.Value = new decimal(new int[] { 80, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.TabIndex = 12;
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.changed);
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(180, 130);
            this.label6.Size = new System.Drawing.Size(45, 13);
            this.label6.Text = "Height :";
            this.label6.Name = "label6";
            this.label6.TabIndex = 13;
            // numericUpDown2
            this.numericUpDown2.Location = new System.Drawing.Point(240, 128);
            this.numericUpDown2.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown2.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown2.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.TabIndex = 14;
            this.numericUpDown2.ValueChanged += new System.EventHandler(this.changed);
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 158);
            this.label7.Size = new System.Drawing.Size(80, 13);
            this.label7.Text = "Alignment :";
            this.label7.Name = "label7";
            this.label7.TabIndex = 15;
            // comboBox2
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { "Center", "Left", "Right" });
            this.comboBox2.Location = new System.Drawing.Point(110, 155);
            this.comboBox2.Size = new System.Drawing.Size(100, 21);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.TabIndex = 16;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.changed);
            // chkGenerateLabel
            this.chkGenerateLabel.AutoSize = true;
            this.chkGenerateLabel.Checked = true;
            this.chkGenerateLabel.Location = new System.Drawing.Point(12, 186);
            this.chkGenerateLabel.Size = new System.Drawing.Size(90, 17);
            this.chkGenerateLabel.Text = "Show label";
            this.chkGenerateLabel.Name = "chkGenerateLabel";
            this.chkGenerateLabel.TabIndex = 17;
            this.chkGenerateLabel.CheckedChanged += new System.EventHandler(this.changed);
            // comboBox3
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Items.AddRange(new object[] { "BottomCenter", "BottomLeft", "BottomRight", "TopCenter", "TopLeft", "TopRight" });
            this.comboBox3.Location = new System.Drawing.Point(110, 183);
            this.comboBox3.Size = new System.Drawing.Size(100, 21);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.TabIndex = 18;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.changed);
            // button3
            this.button3.Location = new System.Drawing.Point(216, 181);
            this.button3.Size = new System.Drawing.Size(94, 26);
            this.button3.Text = "Label font...";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Name = "button3";
            this.button3.TabIndex = 19;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 216);
            this.label8.Size = new System.Drawing.Size(80, 13);
            this.label8.Text = "Rotation :";
            this.label8.Name = "label8";
            this.label8.TabIndex = 20;
            // comboBox4
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Items.AddRange(new object[] { "RotateNoneFlipNone", "Rotate90FlipNone", "Rotate180FlipNone", "Rotate270FlipNone" });
            this.comboBox4.Location = new System.Drawing.Point(110, 213);
            this.comboBox4.Size = new System.Drawing.Size(150, 21);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.TabIndex = 21;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.changed);
            // checkBox1
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 244);
            this.checkBox1.Size = new System.Drawing.Size(150, 17);
            this.checkBox1.Text = "Transparent background";
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 22;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.changed);
            // pictureBox1
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(326, 13);
            this.pictureBox1.Size = new System.Drawing.Size(260, 220);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 23;
            // label10
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(326, 240);
            this.label10.Size = new System.Drawing.Size(260, 28);
            this.label10.Name = "label10";
            this.label10.TabIndex = 24;
            // button1
            this.button1.Location = new System.Drawing.Point(420, 276);
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.TabIndex = 25;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            this.button2.Location = new System.Drawing.Point(506, 276);
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Name = "button2";
            this.button2.TabIndex = 26;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // TestApp
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 254, 245);
            this.ClientSize = new System.Drawing.Size(598, 314);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.comboBox6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericUpDown2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.chkGenerateLabel);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TestApp";
            this.ShowInTaskbar = false;
            this.Text = "Barcode Properties";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox2;
        public System.Windows.Forms.CheckBox chkGenerateLabel;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
    }
}
