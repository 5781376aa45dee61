namespace ZenbeNor
{
    partial class Export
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

        public Export()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.png = new System.Windows.Forms.RadioButton();
            this.jpg = new System.Windows.Forms.RadioButton();
            this.icon = new System.Windows.Forms.RadioButton();
            this.tiff = new System.Windows.Forms.RadioButton();
            this.gif = new System.Windows.Forms.RadioButton();
            this.bmp5 = new System.Windows.Forms.RadioButton();
            this.emf = new System.Windows.Forms.RadioButton();
            this.wmf = new System.Windows.Forms.RadioButton();
            this.pdf = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioAllPage = new System.Windows.Forms.RadioButton();
            this.radioFront = new System.Windows.Forms.RadioButton();
            this.radioLeft = new System.Windows.Forms.RadioButton();
            this.radioRight = new System.Windows.Forms.RadioButton();
            this.radioBack = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Size = new System.Drawing.Size(250, 130);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Format";
            this.groupBox1.Name = "groupBox1";
            // 
            // png
            // 
            this.png.Location = new System.Drawing.Point(15, 24);
            this.png.Size = new System.Drawing.Size(75, 20);
            this.png.TabIndex = 2;
            this.png.Text = "PNG";
            this.png.UseVisualStyleBackColor = true;
            this.png.Checked = true;
            this.png.Name = "png";
            this.png.CheckedChanged += new System.EventHandler(this.png_CheckedChanged);
            // 
            // jpg
            // 
            this.jpg.Location = new System.Drawing.Point(93, 24);
            this.jpg.Size = new System.Drawing.Size(75, 20);
            this.jpg.TabIndex = 3;
            this.jpg.Text = "JPG";
            this.jpg.UseVisualStyleBackColor = true;
            this.jpg.Name = "jpg";
            this.jpg.CheckedChanged += new System.EventHandler(this.jpg_CheckedChanged);
            // 
            // icon
            // 
            this.icon.Location = new System.Drawing.Point(171, 24);
            this.icon.Size = new System.Drawing.Size(75, 20);
            this.icon.TabIndex = 4;
            this.icon.Text = "ICO";
            this.icon.UseVisualStyleBackColor = true;
            this.icon.Name = "icon";
            this.icon.CheckedChanged += new System.EventHandler(this.icon_CheckedChanged);
            // 
            // tiff
            // 
            this.tiff.Location = new System.Drawing.Point(15, 56);
            this.tiff.Size = new System.Drawing.Size(75, 20);
            this.tiff.TabIndex = 5;
            this.tiff.Text = "TIFF";
            this.tiff.UseVisualStyleBackColor = true;
            this.tiff.Name = "tiff";
            this.tiff.CheckedChanged += new System.EventHandler(this.tiff_CheckedChanged);
            // 
            // gif
            // 
            this.gif.Location = new System.Drawing.Point(93, 56);
            this.gif.Size = new System.Drawing.Size(75, 20);
            this.gif.TabIndex = 6;
            this.gif.Text = "GIF";
            this.gif.UseVisualStyleBackColor = true;
            this.gif.Name = "gif";
            this.gif.CheckedChanged += new System.EventHandler(this.gif_CheckedChanged);
            // 
            // bmp5
            // 
            this.bmp5.Location = new System.Drawing.Point(171, 56);
            this.bmp5.Size = new System.Drawing.Size(75, 20);
            this.bmp5.TabIndex = 7;
            this.bmp5.Text = "BMP";
            this.bmp5.UseVisualStyleBackColor = true;
            this.bmp5.Name = "bmp5";
            this.bmp5.CheckedChanged += new System.EventHandler(this.bmp5_CheckedChanged);
            // 
            // emf
            // 
            this.emf.Location = new System.Drawing.Point(15, 88);
            this.emf.Size = new System.Drawing.Size(75, 20);
            this.emf.TabIndex = 8;
            this.emf.Text = "EMF";
            this.emf.UseVisualStyleBackColor = true;
            this.emf.Name = "emf";
            this.emf.CheckedChanged += new System.EventHandler(this.emf_CheckedChanged);
            // 
            // wmf
            // 
            this.wmf.Location = new System.Drawing.Point(93, 88);
            this.wmf.Size = new System.Drawing.Size(75, 20);
            this.wmf.TabIndex = 9;
            this.wmf.Text = "WMF";
            this.wmf.UseVisualStyleBackColor = true;
            this.wmf.Name = "wmf";
            this.wmf.CheckedChanged += new System.EventHandler(this.wmf_CheckedChanged_1);
            // 
            // pdf
            // 
            this.pdf.Location = new System.Drawing.Point(171, 88);
            this.pdf.Size = new System.Drawing.Size(75, 20);
            this.pdf.TabIndex = 10;
            this.pdf.Text = "PDF";
            this.pdf.UseVisualStyleBackColor = true;
            this.pdf.Name = "pdf";
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(274, 12);
            this.groupBox2.Size = new System.Drawing.Size(170, 130);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pages";
            this.groupBox2.Name = "groupBox2";
            // 
            // radioAllPage
            // 
            this.radioAllPage.Location = new System.Drawing.Point(15, 20);
            this.radioAllPage.Size = new System.Drawing.Size(140, 20);
            this.radioAllPage.TabIndex = 12;
            this.radioAllPage.Text = "All pages";
            this.radioAllPage.UseVisualStyleBackColor = true;
            this.radioAllPage.Checked = true;
            this.radioAllPage.Name = "radioAllPage";
            // 
            // radioFront
            // 
            this.radioFront.Location = new System.Drawing.Point(15, 41);
            this.radioFront.Size = new System.Drawing.Size(140, 20);
            this.radioFront.TabIndex = 13;
            this.radioFront.Text = "Front";
            this.radioFront.UseVisualStyleBackColor = true;
            this.radioFront.Name = "radioFront";
            // 
            // radioLeft
            // 
            this.radioLeft.Location = new System.Drawing.Point(15, 62);
            this.radioLeft.Size = new System.Drawing.Size(140, 20);
            this.radioLeft.TabIndex = 14;
            this.radioLeft.Text = "Inside left";
            this.radioLeft.UseVisualStyleBackColor = true;
            this.radioLeft.Name = "radioLeft";
            // 
            // radioRight
            // 
            this.radioRight.Location = new System.Drawing.Point(15, 83);
            this.radioRight.Size = new System.Drawing.Size(140, 20);
            this.radioRight.TabIndex = 15;
            this.radioRight.Text = "Inside right";
            this.radioRight.UseVisualStyleBackColor = true;
            this.radioRight.Name = "radioRight";
            // 
            // radioBack
            // 
            this.radioBack.Location = new System.Drawing.Point(15, 104);
            this.radioBack.Size = new System.Drawing.Size(140, 20);
            this.radioBack.TabIndex = 16;
            this.radioBack.Text = "Back";
            this.radioBack.UseVisualStyleBackColor = true;
            this.radioBack.Name = "radioBack";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 157);
            this.label1.Text = "Resolution (DPI) :";
            this.label1.Name = "label1";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "72",
            "96",
            "150",
            "200",
            "300"});
            this.comboBox1.Location = new System.Drawing.Point(120, 154);
            this.comboBox1.Size = new System.Drawing.Size(80, 21);
            this.comboBox1.TabIndex = 17;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(288, 188);
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 18;
            this.button1.Text = "&Export";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(369, 188);
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 19;
            this.button2.Text = "&Close";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            this.groupBox1.Controls.Add(this.png);
            this.groupBox1.Controls.Add(this.jpg);
            this.groupBox1.Controls.Add(this.icon);
            this.groupBox1.Controls.Add(this.tiff);
            this.groupBox1.Controls.Add(this.gif);
            this.groupBox1.Controls.Add(this.bmp5);
            this.groupBox1.Controls.Add(this.emf);
            this.groupBox1.Controls.Add(this.wmf);
            this.groupBox1.Controls.Add(this.pdf);
            this.groupBox2.Controls.Add(this.radioAllPage);
            this.groupBox2.Controls.Add(this.radioFront);
            this.groupBox2.Controls.Add(this.radioLeft);
            this.groupBox2.Controls.Add(this.radioRight);
            this.groupBox2.Controls.Add(this.radioBack);
            // 
            // Export
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(456, 225);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Export";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.Export_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton png;
        public System.Windows.Forms.RadioButton jpg;
        public System.Windows.Forms.RadioButton icon;
        public System.Windows.Forms.RadioButton tiff;
        public System.Windows.Forms.RadioButton gif;
        public System.Windows.Forms.RadioButton bmp5;
        public System.Windows.Forms.RadioButton emf;
        public System.Windows.Forms.RadioButton wmf;
        public System.Windows.Forms.RadioButton pdf;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioAllPage;
        public System.Windows.Forms.RadioButton radioFront;
        public System.Windows.Forms.RadioButton radioLeft;
        public System.Windows.Forms.RadioButton radioRight;
        public System.Windows.Forms.RadioButton radioBack;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox comboBox1;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;

        public float DPI = 96;
        public int format = 1;
        public float S_X = 1, S_Y = 1;
        public float xTranslation, yTranslation, flip180Image;
        public int x, y;
        public int panelWidth, panelHeight;
    }
}
