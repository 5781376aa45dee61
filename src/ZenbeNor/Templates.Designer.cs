namespace ZenbeNor
{
    partial class Templates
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
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // groupBox1
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Location = new System.Drawing.Point(12, 10);
            this.groupBox1.Size = new System.Drawing.Size(440, 46);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Fold type";
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            // radioButton1
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.TabStop = true;
            this.radioButton1.Location = new System.Drawing.Point(14, 19);
            this.radioButton1.Size = new System.Drawing.Size(120, 17);
            this.radioButton1.Text = "Single card";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 0;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // radioButton2
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(150, 19);
            this.radioButton2.Size = new System.Drawing.Size(120, 17);
            this.radioButton2.Text = "Half fold";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 1;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // radioButton3
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(290, 19);
            this.radioButton3.Size = new System.Drawing.Size(120, 17);
            this.radioButton3.Text = "Quarter fold";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabIndex = 2;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // listBox1
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 66);
            this.listBox1.Size = new System.Drawing.Size(200, 238);
            this.listBox1.Name = "listBox1";
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // panel1
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Location = new System.Drawing.Point(224, 66);
            this.panel1.Size = new System.Drawing.Size(228, 180);
            this.panel1.Name = "panel1";
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.TabIndex = 2;
            // label4
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(224, 254);
            this.label4.Size = new System.Drawing.Size(228, 16);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(224, 282);
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.Text = "Width (mm) :";
            this.label1.Name = "label1";
            this.label1.TabIndex = 4;
            // textBox2
            this.textBox2.ReadOnly = true;
            this.textBox2.Location = new System.Drawing.Point(300, 279);
            this.textBox2.Size = new System.Drawing.Size(50, 20);
            this.textBox2.Name = "textBox2";
            this.textBox2.TabIndex = 5;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(360, 282);
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.Text = "Height :";
            this.label2.Name = "label2";
            this.label2.TabIndex = 6;
            // textBox3
            this.textBox3.ReadOnly = true;
            this.textBox3.Location = new System.Drawing.Point(402, 279);
            this.textBox3.Size = new System.Drawing.Size(50, 20);
            this.textBox3.Name = "textBox3";
            this.textBox3.TabIndex = 7;
            // button1
            this.button1.Location = new System.Drawing.Point(200, 318);
            this.button1.Size = new System.Drawing.Size(80, 26);
            this.button1.Text = "< Back";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.TabIndex = 8;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            this.button2.Location = new System.Drawing.Point(286, 318);
            this.button2.Size = new System.Drawing.Size(80, 26);
            this.button2.Text = "Next >";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Name = "button2";
            this.button2.TabIndex = 9;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // button3
            this.button3.Location = new System.Drawing.Point(372, 318);
            this.button3.Size = new System.Drawing.Size(80, 26);
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Name = "button3";
            this.button3.TabIndex = 10;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // Templates
            this.AcceptButton = this.button2;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.VisibleChanged += new System.EventHandler(this.Templates_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Templates_FormClosing);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 254, 245);
            this.ClientSize = new System.Drawing.Size(464, 356);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Templates";
            this.ShowInTaskbar = false;
            this.Text = "Card Templates";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        public System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
    }
}
