using ZenbeNor.Controls;

namespace ZenbeNor
{
    partial class birthdayinvite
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButton11 = new System.Windows.Forms.RadioButton();
            this.radioButton12 = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbDay = new System.Windows.Forms.ComboBox();
            this.cmbMonth = new System.Windows.Forms.ComboBox();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbHour = new System.Windows.Forms.ComboBox();
            this.cmbMinute = new System.Windows.Forms.ComboBox();
            this.cmbAmPm = new System.Windows.Forms.ComboBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel11.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Size = new System.Drawing.Size(470, 500);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Invitation Details";
            this.groupBox1.Name = "groupBox1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Text = "Title :";
            this.label1.Name = "label1";
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(130, 22);
            this.textBox16.Size = new System.Drawing.Size(320, 20);
            this.textBox16.TabIndex = 2;
            this.textBox16.Name = "textBox16";
            this.textBox16.TextChanged += new System.EventHandler(this.textBox16_TextChanged);
            this.textBox16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox16_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 51);
            this.label2.Text = "Message :";
            this.label2.Name = "label2";
            // 
            // textBox2
            // 
            this.textBox2.Multiline = true;
            this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox2.Location = new System.Drawing.Point(130, 48);
            this.textBox2.Size = new System.Drawing.Size(320, 40);
            this.textBox2.TabIndex = 3;
            this.textBox2.Name = "textBox2";
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            this.textBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox2_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 97);
            this.label3.Text = "Name 1 :";
            this.label3.Name = "label3";
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(130, 94);
            this.textBox8.Size = new System.Drawing.Size(140, 20);
            this.textBox8.TabIndex = 4;
            this.textBox8.Name = "textBox8";
            this.textBox8.TextChanged += new System.EventHandler(this.textBox8_TextChanged);
            this.textBox8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox8_KeyDown);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(275, 92);
            this.panel1.Size = new System.Drawing.Size(185, 24);
            this.panel1.Name = "panel1";
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(0, 2);
            this.radioButton1.Size = new System.Drawing.Size(92, 20);
            this.radioButton1.TabIndex = 5;
            this.radioButton1.Text = "Groom";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(95, 2);
            this.radioButton2.Size = new System.Drawing.Size(92, 20);
            this.radioButton2.TabIndex = 6;
            this.radioButton2.Text = "Bride";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 123);
            this.label4.Text = "Parent of name 1 :";
            this.label4.Name = "label4";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(130, 120);
            this.textBox1.Size = new System.Drawing.Size(140, 20);
            this.textBox1.TabIndex = 7;
            this.textBox1.Name = "textBox1";
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(275, 118);
            this.panel2.Size = new System.Drawing.Size(185, 24);
            this.panel2.Name = "panel2";
            // 
            // radioButton5
            // 
            this.radioButton5.Location = new System.Drawing.Point(0, 2);
            this.radioButton5.Size = new System.Drawing.Size(92, 20);
            this.radioButton5.TabIndex = 8;
            this.radioButton5.Text = "S/o";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Checked = true;
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);
            // 
            // radioButton6
            // 
            this.radioButton6.Location = new System.Drawing.Point(95, 2);
            this.radioButton6.Size = new System.Drawing.Size(92, 20);
            this.radioButton6.TabIndex = 9;
            this.radioButton6.Text = "D/o";
            this.radioButton6.UseVisualStyleBackColor = true;
            this.radioButton6.Enabled = false;
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 149);
            this.label5.Text = "Grandparent :";
            this.label5.Name = "label5";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(130, 146);
            this.textBox5.Size = new System.Drawing.Size(140, 20);
            this.textBox5.TabIndex = 10;
            this.textBox5.Name = "textBox5";
            this.textBox5.TextChanged += new System.EventHandler(this.textBox5_TextChanged);
            this.textBox5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox5_KeyDown);
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(275, 144);
            this.panel3.Size = new System.Drawing.Size(185, 24);
            this.panel3.Name = "panel3";
            // 
            // radioButton7
            // 
            this.radioButton7.Location = new System.Drawing.Point(0, 2);
            this.radioButton7.Size = new System.Drawing.Size(92, 20);
            this.radioButton7.TabIndex = 11;
            this.radioButton7.Text = "Grand S/o";
            this.radioButton7.UseVisualStyleBackColor = true;
            this.radioButton7.Checked = true;
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);
            // 
            // radioButton8
            // 
            this.radioButton8.Location = new System.Drawing.Point(95, 2);
            this.radioButton8.Size = new System.Drawing.Size(92, 20);
            this.radioButton8.TabIndex = 12;
            this.radioButton8.Text = "Grand D/o";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.Enabled = false;
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 179);
            this.label6.Text = "Name 2 :";
            this.label6.Name = "label6";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(130, 176);
            this.textBox6.Size = new System.Drawing.Size(140, 20);
            this.textBox6.TabIndex = 13;
            this.textBox6.Name = "textBox6";
            this.textBox6.TextChanged += new System.EventHandler(this.textBox6_TextChanged);
            this.textBox6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox6_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Location = new System.Drawing.Point(275, 174);
            this.panel4.Size = new System.Drawing.Size(185, 24);
            this.panel4.Name = "panel4";
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(0, 2);
            this.radioButton3.Size = new System.Drawing.Size(92, 20);
            this.radioButton3.TabIndex = 14;
            this.radioButton3.Text = "Groom";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.Location = new System.Drawing.Point(95, 2);
            this.radioButton4.Size = new System.Drawing.Size(92, 20);
            this.radioButton4.TabIndex = 15;
            this.radioButton4.Text = "Bride";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Checked = true;
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 205);
            this.label7.Text = "Parent of name 2 :";
            this.label7.Name = "label7";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(130, 202);
            this.textBox4.Size = new System.Drawing.Size(140, 20);
            this.textBox4.TabIndex = 16;
            this.textBox4.Name = "textBox4";
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            this.textBox4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox4_KeyDown);
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(275, 200);
            this.panel5.Size = new System.Drawing.Size(185, 24);
            this.panel5.Name = "panel5";
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(0, 2);
            this.radioButton9.Size = new System.Drawing.Size(92, 20);
            this.radioButton9.TabIndex = 17;
            this.radioButton9.Text = "S/o";
            this.radioButton9.UseVisualStyleBackColor = true;
            this.radioButton9.Enabled = false;
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.CheckedChanged += new System.EventHandler(this.radioButton9_CheckedChanged);
            // 
            // radioButton10
            // 
            this.radioButton10.Location = new System.Drawing.Point(95, 2);
            this.radioButton10.Size = new System.Drawing.Size(92, 20);
            this.radioButton10.TabIndex = 18;
            this.radioButton10.Text = "D/o";
            this.radioButton10.UseVisualStyleBackColor = true;
            this.radioButton10.Checked = true;
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.CheckedChanged += new System.EventHandler(this.radioButton10_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 231);
            this.label8.Text = "Grandparent :";
            this.label8.Name = "label8";
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(130, 228);
            this.textBox9.Size = new System.Drawing.Size(140, 20);
            this.textBox9.TabIndex = 19;
            this.textBox9.Name = "textBox9";
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged_1);
            this.textBox9.TextChanged += new System.EventHandler(this.textBox9_TextChanged);
            this.textBox9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox9_KeyDown);
            // 
            // panel6
            // 
            this.panel6.Location = new System.Drawing.Point(275, 226);
            this.panel6.Size = new System.Drawing.Size(185, 24);
            this.panel6.Name = "panel6";
            // 
            // radioButton11
            // 
            this.radioButton11.Location = new System.Drawing.Point(0, 2);
            this.radioButton11.Size = new System.Drawing.Size(92, 20);
            this.radioButton11.TabIndex = 20;
            this.radioButton11.Text = "Grand S/o";
            this.radioButton11.UseVisualStyleBackColor = true;
            this.radioButton11.Enabled = false;
            this.radioButton11.Name = "radioButton11";
            this.radioButton11.CheckedChanged += new System.EventHandler(this.radioButton11_CheckedChanged);
            // 
            // radioButton12
            // 
            this.radioButton12.Location = new System.Drawing.Point(95, 2);
            this.radioButton12.Size = new System.Drawing.Size(92, 20);
            this.radioButton12.TabIndex = 21;
            this.radioButton12.Text = "Grand D/o";
            this.radioButton12.UseVisualStyleBackColor = true;
            this.radioButton12.Checked = true;
            this.radioButton12.Name = "radioButton12";
            this.radioButton12.CheckedChanged += new System.EventHandler(this.radioButton12_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 261);
            this.label9.Text = "Date :";
            this.label9.Name = "label9";
            // 
            // cmbDay
            // 
            this.cmbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDay.FormattingEnabled = true;
            this.cmbDay.Location = new System.Drawing.Point(130, 258);
            this.cmbDay.Size = new System.Drawing.Size(60, 21);
            this.cmbDay.TabIndex = 22;
            this.cmbDay.Name = "cmbDay";
            this.cmbDay.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // cmbMonth
            // 
            this.cmbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMonth.FormattingEnabled = true;
            this.cmbMonth.Items.AddRange(new object[] {
            "Month",
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.cmbMonth.Location = new System.Drawing.Point(195, 258);
            this.cmbMonth.Size = new System.Drawing.Size(90, 21);
            this.cmbMonth.TabIndex = 23;
            this.cmbMonth.Name = "cmbMonth";
            this.cmbMonth.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // cmbYear
            // 
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(290, 258);
            this.cmbYear.Size = new System.Drawing.Size(65, 21);
            this.cmbYear.TabIndex = 24;
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(360, 258);
            this.textBox14.Size = new System.Drawing.Size(90, 20);
            this.textBox14.TabIndex = 25;
            this.textBox14.Name = "textBox14";
            this.textBox14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 287);
            this.label10.Text = "Time :";
            this.label10.Name = "label10";
            // 
            // cmbHour
            // 
            this.cmbHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHour.FormattingEnabled = true;
            this.cmbHour.Location = new System.Drawing.Point(130, 284);
            this.cmbHour.Size = new System.Drawing.Size(60, 21);
            this.cmbHour.TabIndex = 26;
            this.cmbHour.Name = "cmbHour";
            this.cmbHour.SelectedIndexChanged += new System.EventHandler(this.comboBox8_SelectedIndexChanged);
            // 
            // cmbMinute
            // 
            this.cmbMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinute.FormattingEnabled = true;
            this.cmbMinute.Location = new System.Drawing.Point(195, 284);
            this.cmbMinute.Size = new System.Drawing.Size(60, 21);
            this.cmbMinute.TabIndex = 27;
            this.cmbMinute.Name = "cmbMinute";
            this.cmbMinute.SelectedIndexChanged += new System.EventHandler(this.comboBox9_SelectedIndexChanged);
            // 
            // cmbAmPm
            // 
            this.cmbAmPm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAmPm.FormattingEnabled = true;
            this.cmbAmPm.Items.AddRange(new object[] {
            "AM/PM",
            "AM",
            "PM"});
            this.cmbAmPm.Location = new System.Drawing.Point(260, 284);
            this.cmbAmPm.Size = new System.Drawing.Size(65, 21);
            this.cmbAmPm.TabIndex = 28;
            this.cmbAmPm.Name = "cmbAmPm";
            this.cmbAmPm.SelectedIndexChanged += new System.EventHandler(this.comboBox10_SelectedIndexChanged);
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(360, 284);
            this.textBox15.Size = new System.Drawing.Size(90, 20);
            this.textBox15.TabIndex = 29;
            this.textBox15.Name = "textBox15";
            this.textBox15.TextChanged += new System.EventHandler(this.textBox15_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 313);
            this.label11.Text = "Venue :";
            this.label11.Name = "label11";
            // 
            // textBox7
            // 
            this.textBox7.Multiline = true;
            this.textBox7.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox7.Location = new System.Drawing.Point(130, 310);
            this.textBox7.Size = new System.Drawing.Size(320, 40);
            this.textBox7.TabIndex = 30;
            this.textBox7.Name = "textBox7";
            this.textBox7.TextChanged += new System.EventHandler(this.textBox7_TextChanged);
            this.textBox7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox7_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 359);
            this.label12.Text = "To :";
            this.label12.Name = "label12";
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(130, 356);
            this.textBox12.Size = new System.Drawing.Size(320, 20);
            this.textBox12.TabIndex = 31;
            this.textBox12.Name = "textBox12";
            this.textBox12.TextChanged += new System.EventHandler(this.textBox12_TextChanged);
            this.textBox12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox12_KeyDown);
            this.textBox12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox12_MouseClick);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 385);
            this.label13.Text = "Table No :";
            this.label13.Name = "label13";
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(130, 382);
            this.textBox13.Size = new System.Drawing.Size(320, 20);
            this.textBox13.TabIndex = 32;
            this.textBox13.Name = "textBox13";
            this.textBox13.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            this.textBox13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox13_KeyDown);
            this.textBox13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBox13_MouseClick);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 411);
            this.label14.Text = "Additional :";
            this.label14.Name = "label14";
            // 
            // textBox3
            // 
            this.textBox3.Multiline = true;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Location = new System.Drawing.Point(130, 408);
            this.textBox3.Size = new System.Drawing.Size(320, 40);
            this.textBox3.TabIndex = 33;
            this.textBox3.Name = "textBox3";
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            this.textBox3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox3_KeyDown);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(130, 454);
            this.checkBox1.TabIndex = 34;
            this.checkBox1.Text = "Auto size text";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel11
            // 
            this.panel11.AutoScroll = true;
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.ContextMenuStrip = this.contextMenuStrip1;
            this.panel11.Location = new System.Drawing.Point(494, 16);
            // The preview is an 80 x 80 mm card at 100% (302 px): the frame updatecontrols places
            // the details in (the centre at Width / 2) and the pages' location1 scales from.
            this.panel11.Size = new System.Drawing.Size(302, 302);
            this.panel11.TabIndex = 35;
            this.panel11.Name = "panel11";
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(12, 520);
            this.button5.Size = new System.Drawing.Size(75, 25);
            this.button5.TabIndex = 36;
            this.button5.Text = "Help";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Name = "button5";
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(12, 520);
            this.button4.Size = new System.Drawing.Size(75, 25);
            this.button4.TabIndex = 37;
            this.button4.Text = "< Back";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Name = "button4";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(93, 520);
            this.button6.Size = new System.Drawing.Size(75, 25);
            this.button6.TabIndex = 38;
            this.button6.Text = "Reset";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Name = "button6";
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(174, 520);
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 39;
            this.button1.Text = "Settings";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Name = "button1";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(677, 520);
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 40;
            this.button2.Text = "Apply";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Name = "button2";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(758, 520);
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.TabIndex = 41;
            this.button3.Text = "Cancel";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Name = "button3";
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox1 children
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.textBox16);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBox2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.textBox8);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBox5);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox6);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBox4);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.textBox9);
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.cmbDay);
            this.groupBox1.Controls.Add(this.cmbMonth);
            this.groupBox1.Controls.Add(this.cmbYear);
            this.groupBox1.Controls.Add(this.textBox14);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.cmbHour);
            this.groupBox1.Controls.Add(this.cmbMinute);
            this.groupBox1.Controls.Add(this.cmbAmPm);
            this.groupBox1.Controls.Add(this.textBox15);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.textBox7);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.textBox12);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.textBox13);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.textBox3);
            this.groupBox1.Controls.Add(this.checkBox1);
            // 
            // panel1 children
            // 
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.radioButton2);
            // 
            // panel2 children
            // 
            this.panel2.Controls.Add(this.radioButton5);
            this.panel2.Controls.Add(this.radioButton6);
            // 
            // panel3 children
            // 
            this.panel3.Controls.Add(this.radioButton7);
            this.panel3.Controls.Add(this.radioButton8);
            // 
            // panel4 children
            // 
            this.panel4.Controls.Add(this.radioButton3);
            this.panel4.Controls.Add(this.radioButton4);
            // 
            // panel5 children
            // 
            this.panel5.Controls.Add(this.radioButton9);
            this.panel5.Controls.Add(this.radioButton10);
            // 
            // panel6 children
            // 
            this.panel6.Controls.Add(this.radioButton11);
            this.panel6.Controls.Add(this.radioButton12);
            // 
            // panel11 children
            // 
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(108, 26);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // birthdayinvite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 556);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.panel11);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "birthdayinvite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invitation Details";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.birthdayinvite_FormClosed);
            this.Load += new System.EventHandler(this.birthdayinvite_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.groupBox1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            // Font scaling (Mono's default font is larger) must not change the preview's frame.
            this.panel11.Size = new System.Drawing.Size(302, 302);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox16;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.RadioButton radioButton1;
        public System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.RadioButton radioButton5;
        public System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Panel panel3;
        public System.Windows.Forms.RadioButton radioButton7;
        public System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.RadioButton radioButton3;
        public System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.RadioButton radioButton9;
        public System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.RadioButton radioButton11;
        public System.Windows.Forms.RadioButton radioButton12;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.ComboBox cmbDay;
        public System.Windows.Forms.ComboBox cmbMonth;
        public System.Windows.Forms.ComboBox cmbYear;
        public System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.ComboBox cmbHour;
        public System.Windows.Forms.ComboBox cmbMinute;
        public System.Windows.Forms.ComboBox cmbAmPm;
        public System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox textBox3;
        public System.Windows.Forms.CheckBox checkBox1;
        public System.Windows.Forms.Panel panel11;
        public System.Windows.Forms.Button button5;
        public System.Windows.Forms.Button button4;
        public System.Windows.Forms.Button button6;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;

        // Flags and sizes shared with the pages while an invitation is applied.
        public bool weddingflag = false;
        public bool templateflag = false;
        public bool cleartext = false;
        public bool colorchange = false;
        public bool wdflag = false;
        public bool htflag = false;
        public double d1, d2;
        public double szewd1, szeht1;
        public double controlwidth, controlheight;
        public UserControl2 selectedcontrol;
    }
}
