/*
 * Event handlers for the birthday invite form. They keep pairs of option buttons and the text
 * boxes tied to them in step. Buttons 1 to 4 each switch one option of every pair on, and the
 * other option off and disabled. Every Checked change on buttons 5 to 12 rewrites a text box,
 * deleting the partner button's label text. Edits to textBox16 re-run applydata.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenbeNor
{
    public partial class birthdayinvite : Form
    {
        /// <summary>
        /// Every edit to textBox16, including each keystroke, calls applydata again.
        /// </summary>
        private void textBox16_TextChanged(object sender, EventArgs e)
        {
            applydata();
        }

        /// <summary>
        /// The sender is cast to TextBox, so this handler must only be attached to TextBox
        /// controls. Handled stops Ctrl+A from being processed any further.
        /// </summary>
        private void textBox16_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.Control | Keys.A))
            {
                txt.SelectAll();
                e.Handled = true;
            }

        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void radioButton9_CheckedChanged(object sender, EventArgs e)
        {
            // This fires on both checking and unchecking. It blanks the box, then writes back the
            // old text with every copy of radioButton10's label removed, which raises TextChanged
            // twice. The seven handlers below repeat this with their own box and partner. Replace
            // throws if the partner's label is empty.
            string Message = textBox4.Text;
            textBox4.Text = "";
            textBox4.Text = Message.Replace(radioButton10.Text, "");
        }

        private void radioButton11_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox9.Text;
            textBox9.Text = "";
            textBox9.Text = Message.Replace(radioButton12.Text, "");
        }

        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox1.Text;
            textBox1.Text = "";
            textBox1.Text = Message.Replace(radioButton5.Text, "");
        }

        private void radioButton10_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox4.Text;
            textBox4.Text = "";
            textBox4.Text = Message.Replace(radioButton9.Text, "");
        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox9.Text;
            textBox9.Text = "";
            textBox9.Text = Message.Replace(radioButton11.Text, "");
        }

        private void radioButton5_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox1.Text;
            textBox1.Text = "";
            textBox1.Text = Message.Replace(radioButton6.Text, "");
        }

        private void radioButton7_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox5.Text;
            textBox5.Text = "";
            textBox5.Text = Message.Replace(radioButton8.Text, "");
        }

        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {
            string Message = textBox5.Text;
            textBox5.Text = "";
            textBox5.Text = Message.Replace(radioButton7.Text, "");
        }


        /// <summary>
        /// Each Checked change here raises the pair handlers above. Checking 5 strips
        /// radioButton6's label from textBox1. If 6 was checked, unchecking it also strips
        /// radioButton5's label. Buttons 2, 3 and 4 mirror this for their pairs.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            radioButton5.Enabled = true;
            radioButton7.Enabled = true;
            radioButton5.Checked = true;
            radioButton7.Checked = true;
            radioButton6.Enabled = false;
            radioButton8.Enabled = false;
            radioButton6.Checked = false;
            radioButton8.Checked = false;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            radioButton5.Enabled = false;
            radioButton7.Enabled = false;
            radioButton5.Checked = false;
            radioButton7.Checked = false;
            radioButton6.Enabled = true;
            radioButton8.Enabled = true;
            radioButton6.Checked = true;
            radioButton8.Checked = true;
        }

        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            radioButton9.Enabled = true;
            radioButton11.Enabled = true;
            radioButton9.Checked = true;
            radioButton11.Checked = true;
            radioButton10.Enabled = false;
            radioButton12.Enabled = false;
            radioButton10.Checked = false;
            radioButton12.Checked = false;
        }

        private void radioButton4_CheckedChanged(object sender, EventArgs e)
        {
            radioButton9.Enabled = false;
            radioButton11.Enabled = false;
            radioButton9.Checked = false;
            radioButton11.Checked = false;
            radioButton10.Enabled = true;
            radioButton12.Enabled = true;
            radioButton10.Checked = true;
            radioButton12.Checked = true;
        }

        /// <summary>
        /// One shared form instance is created when the class is first used. Code that goes through
        /// this field always reaches the same window and its control values.
        /// </summary>
        public static birthdayinvite brdyinvite = new birthdayinvite();
    }
}
