using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Font and colour of the invitation text. A font name in textBox1 makes birthdayinvite use
    /// fontDialog1.Font; the colour is textBox14's BackColor and is used once colorchange is set.
    /// </summary>
    public partial class Setting : Form
    {
        public static Setting set = new Setting();

        private string oldfontname;
        private Font oldfont;
        private Color oldcolor;
        private bool oldchange;

        public Setting()
        {
            Setting.set = this;
            InitializeComponent();
        }

        private void Setting_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                oldfontname = textBox1.Text;
                oldfont = fontDialog1.Font;
                oldcolor = textBox14.BackColor;
                oldchange = birthdayinvite.brdyinvite.colorchange;
            }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (fontDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.Text = fontDialog1.Font.Name + ", " + fontDialog1.Font.Size + "pt";
            }
        }

        private void textBox14_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox14.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox14.BackColor = colorDialog1.Color;
                birthdayinvite.brdyinvite.colorchange = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // From Tools > Settings the open design stays as it is; the font and colour wait for
            // the next invitation.
            if (birthdayinvite.brdyinvite.Visible)
            {
                birthdayinvite.brdyinvite.applydata();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            textBox1.Text = oldfontname;
            fontDialog1.Font = oldfont;
            textBox14.BackColor = oldcolor;
            birthdayinvite.brdyinvite.colorchange = oldchange;
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
