using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    public partial class MainForm : Form
    {
        #region Effect functions
        public void textproperty()
        {
            try
            {
                PickBox.picbox.Remove();
                double wr, wc;

                if (panel1.Controls.Contains(Child1.child))
                {
                    if (this.comboBox9.SelectedIndex == 0)
                        Child1.child.selectcontrol.barsource = this.comboBox9.Text;

                    else
                        Child1.child.selectcontrol.barsource = "Batch Processing Series";

                    if (this.comboBox9.SelectedIndex == 1)
                        Child1.child.selectcontrol.bardataset = this.comboBox8.Text;
                    else
                        Child1.child.selectcontrol.bardataset = "";

                    //text
                    Child1.child.selectcontrol.text = this.textBox5.Text;

                    //text align 
                    Child1.child.selectcontrol.stringalign = this.comboBox7.Text;

                    //auto size check
                    Child1.child.selectcontrol.txtautochk = this.checkBox3.Checked;

                    //Shrink to fit check
                    Child1.child.selectcontrol.txtshrink = this.checkBox2.Checked;

                    //font
                    Child1.child.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    Child1.child.selectcontrol._bardata = dataset.datasetfrm.dataTable1;
                    Child1.child.selectcontrol.identification = textBox30.Text;

                    //font effect
                    if (checkBox2.Checked)
                        Child1.child.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);

                    else
                        Child1.child.selectcontrol.tfont = this.fontDialog1.Font;

                    //forcolor options
                    if (radioButton1.Checked == true)
                    {
                        Child1.child.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child1.child.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child1.child.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child1.child.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        Child1.child.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        Child1.child.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);
                        Child1.child.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    //backcolor options
                    if (radioButton3.Checked == true)
                    {
                        Child1.child.selectcontrol.backcolor1 = Color.Transparent;
                        Child1.child.selectcontrol.backcolor2 = Color.Transparent;
                        Child1.child.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked == true)
                    {
                        Child1.child.selectcontrol.backcolor1 = this.textBox12.BackColor;
                        Child1.child.selectcontrol.backcolor2 = this.textBox12.BackColor;
                        Child1.child.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked == true)
                    {
                        Child1.child.selectcontrol.backcolor1 = this.textBox10.BackColor;
                        Child1.child.selectcontrol.backcolor2 = this.textBox11.BackColor;
                        Child1.child.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);
                        Child1.child.selectcontrol.Backcolorstyle = "Gradient";
                    }
                    //rotate angle
                    Child1.child.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);
                    //border option
                    Child1.child.selectcontrol._bordercheck = this.checkBox8.Checked;
                    Child1.child.selectcontrol.borderstyle = dash(comboBox10.Text);
                    Child1.child.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    Child1.child.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    double xnew = Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100;
                    wr = float.Parse(xnew.ToString());

                    Child1.child.selectcontrol.Size = new Size(Convert.ToInt32(Child1.child.selectcontrol.Size.Width * wr), Convert.ToInt32(Child1.child.selectcontrol.Size.Height * wr));
                    Child1.child.selectcontrol.tfont = new Font(Child1.child.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child1.child.selectcontrol.tfont.Size * wr), Child1.child.selectcontrol.tfont.Style);

                    insertintolist(Child1.child.selectcontrol);
                    Child1.child.Invalidate();
                }

                if (panel1.Controls.Contains(Child2.child2))
                {
                    if (this.comboBox9.SelectedIndex == 0)
                        Child2.child2.selectcontrol.barsource = this.comboBox9.Text;

                    else
                        Child2.child2.selectcontrol.barsource = "Batch Processing Series";

                    if (this.comboBox9.SelectedIndex == 1)
                        Child2.child2.selectcontrol.bardataset = this.comboBox8.Text;
                    else
                        Child2.child2.selectcontrol.bardataset = "";

                    //text
                    Child2.child2.selectcontrol.text = this.textBox5.Text;

                    //text align 
                    Child2.child2.selectcontrol.stringalign = this.comboBox7.Text;

                    //auto size check
                    Child2.child2.selectcontrol.txtautochk = this.checkBox3.Checked;

                    //Shrink to fit check
                    Child2.child2.selectcontrol.txtshrink = this.checkBox2.Checked;

                    //font
                    Child2.child2.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    Child2.child2.selectcontrol._bardata = dataset.datasetfrm.dataTable1;
                    Child2.child2.selectcontrol.identification = textBox30.Text;

                    //font effect
                    if (checkBox2.Checked)
                        Child2.child2.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);

                    else
                        Child2.child2.selectcontrol.tfont = this.fontDialog1.Font;

                    //forcolor options
                    if (radioButton1.Checked == true)
                    {
                        Child2.child2.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child2.child2.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child2.child2.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child2.child2.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        Child2.child2.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        Child2.child2.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);
                        Child2.child2.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    //backcolor options
                    if (radioButton3.Checked == true)
                    {
                        Child2.child2.selectcontrol.backcolor1 = Color.Transparent;
                        Child2.child2.selectcontrol.backcolor2 = Color.Transparent;
                        Child2.child2.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked == true)
                    {
                        Child2.child2.selectcontrol.backcolor1 = this.textBox12.BackColor;
                        Child2.child2.selectcontrol.backcolor2 = this.textBox12.BackColor;
                        Child2.child2.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked == true)
                    {
                        Child2.child2.selectcontrol.backcolor1 = this.textBox10.BackColor;
                        Child2.child2.selectcontrol.backcolor2 = this.textBox11.BackColor;
                        Child2.child2.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);
                        Child2.child2.selectcontrol.Backcolorstyle = "Gradient";
                    }
                    //rotate angle
                    Child2.child2.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);
                    //border option
                    Child2.child2.selectcontrol._bordercheck = this.checkBox8.Checked;
                    Child2.child2.selectcontrol.borderstyle = dash(comboBox10.Text);
                    Child2.child2.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    Child2.child2.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    double newx = Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100;
                    wr = float.Parse(newx.ToString());

                    Child2.child2.selectcontrol.Size = new Size(Convert.ToInt32(Child2.child2.selectcontrol.Size.Width * wr), Convert.ToInt32(Child2.child2.selectcontrol.Size.Height * wr));
                    Child2.child2.selectcontrol.tfont = new Font(Child2.child2.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child2.child2.selectcontrol.tfont.Size * wr), Child2.child2.selectcontrol.tfont.Style);

                    insertintolist(Child2.child2.selectcontrol);
                    Child2.child2.Invalidate();
                }

                if (this.panel1.Controls.Contains(Child3.child3))
                {
                    if (this.comboBox9.SelectedIndex == 0)
                        Child3.child3.selectcontrol.barsource = this.comboBox9.Text;

                    else
                        Child3.child3.selectcontrol.barsource = "Batch Processing Series";

                    if (this.comboBox9.SelectedIndex == 1)
                        Child3.child3.selectcontrol.bardataset = this.comboBox8.Text;
                    else
                        Child3.child3.selectcontrol.bardataset = "";

                    //text
                    Child3.child3.selectcontrol.text = this.textBox5.Text;

                    //text align 
                    Child3.child3.selectcontrol.stringalign = this.comboBox7.Text;

                    //auto size check
                    Child3.child3.selectcontrol.txtautochk = this.checkBox3.Checked;

                    //Shrink to fit check
                    Child3.child3.selectcontrol.txtshrink = this.checkBox2.Checked;

                    //font
                    Child3.child3.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    Child3.child3.selectcontrol._bardata = dataset.datasetfrm.dataTable1;
                    Child3.child3.selectcontrol.identification = textBox30.Text;

                    //font effect
                    if (checkBox2.Checked)
                        Child3.child3.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);

                    else
                        Child3.child3.selectcontrol.tfont = this.fontDialog1.Font;

                    //forcolor options
                    if (radioButton1.Checked == true)
                    {
                        Child3.child3.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child3.child3.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child3.child3.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child3.child3.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        Child3.child3.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        Child3.child3.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);
                        Child3.child3.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    //backcolor options
                    if (radioButton3.Checked == true)
                    {
                        Child3.child3.selectcontrol.backcolor1 = Color.Transparent;
                        Child3.child3.selectcontrol.backcolor2 = Color.Transparent;
                        Child3.child3.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked == true)
                    {
                        Child3.child3.selectcontrol.backcolor1 = this.textBox12.BackColor;
                        Child3.child3.selectcontrol.backcolor2 = this.textBox12.BackColor;
                        Child3.child3.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked == true)
                    {
                        Child3.child3.selectcontrol.backcolor1 = this.textBox10.BackColor;
                        Child3.child3.selectcontrol.backcolor2 = this.textBox11.BackColor;
                        Child3.child3.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);
                        Child3.child3.selectcontrol.Backcolorstyle = "Gradient";
                    }
                    //rotate angle
                    Child3.child3.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);
                    //border option
                    Child3.child3.selectcontrol._bordercheck = this.checkBox8.Checked;
                    Child3.child3.selectcontrol.borderstyle = dash(comboBox10.Text);
                    Child3.child3.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    Child3.child3.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    double snew = Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100;
                    wr = float.Parse(snew.ToString());

                    Child3.child3.selectcontrol.Size = new Size(Convert.ToInt32(Child3.child3.selectcontrol.Size.Width * wr), Convert.ToInt32(Child3.child3.selectcontrol.Size.Height * wr));
                    Child3.child3.selectcontrol.tfont = new Font(Child3.child3.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child3.child3.selectcontrol.tfont.Size * wr), Child3.child3.selectcontrol.tfont.Style);

                    insertintolist(Child3.child3.selectcontrol);
                    Child3.child3.Invalidate();
                }

                if (panel1.Controls.Contains(Child4.child4))
                {
                    if (this.comboBox9.SelectedIndex == 0)
                        Child4.child4.selectcontrol.barsource = this.comboBox9.Text;

                    else
                        Child4.child4.selectcontrol.barsource = "Batch Processing Series";

                    if (this.comboBox9.SelectedIndex == 1)
                        Child4.child4.selectcontrol.bardataset = this.comboBox8.Text;
                    else
                        Child4.child4.selectcontrol.bardataset = "";

                    //text
                    Child4.child4.selectcontrol.text = this.textBox5.Text;

                    //text align 
                    Child4.child4.selectcontrol.stringalign = this.comboBox7.Text;

                    //auto size check
                    Child4.child4.selectcontrol.txtautochk = this.checkBox3.Checked;

                    //Shrink to fit check
                    Child4.child4.selectcontrol.txtshrink = this.checkBox2.Checked;

                    //font
                    Child4.child4.selectcontrol.duptxtfont = this.fontDialog1.Font;
                    Child4.child4.selectcontrol._bardata = dataset.datasetfrm.dataTable1;
                    Child4.child4.selectcontrol.identification = textBox30.Text;

                    //font effect
                    if (checkBox2.Checked)
                        Child4.child4.selectcontrol.tfont = new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style);

                    else
                        Child4.child4.selectcontrol.tfont = this.fontDialog1.Font;

                    //forcolor options
                    if (radioButton1.Checked == true)
                    {
                        Child4.child4.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child4.child4.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child4.child4.selectcontrol.Forcolorstyle = "Solid Color";
                    }
                    else
                    {
                        Child4.child4.selectcontrol.forcolor1 = this.textBox7.BackColor;
                        Child4.child4.selectcontrol.forcolor2 = this.textBox8.BackColor;
                        Child4.child4.selectcontrol.forangle = Convert.ToInt32(numericUpDown8.Value);
                        Child4.child4.selectcontrol.Forcolorstyle = "Gradient Color :";
                    }
                    //backcolor options
                    if (radioButton3.Checked == true)
                    {
                        Child4.child4.selectcontrol.backcolor1 = Color.Transparent;
                        Child4.child4.selectcontrol.backcolor2 = Color.Transparent;
                        Child4.child4.selectcontrol.Backcolorstyle = "Set Transparent";
                    }
                    else if (radioButton4.Checked == true)
                    {
                        Child4.child4.selectcontrol.backcolor1 = this.textBox12.BackColor;
                        Child4.child4.selectcontrol.backcolor2 = this.textBox12.BackColor;
                        Child4.child4.selectcontrol.Backcolorstyle = "Solid Brush";
                    }
                    else if (radioButton5.Checked == true)
                    {
                        Child4.child4.selectcontrol.backcolor1 = this.textBox10.BackColor;
                        Child4.child4.selectcontrol.backcolor2 = this.textBox11.BackColor;
                        Child4.child4.selectcontrol.backangle = Convert.ToInt32(numericUpDown9.Value);
                        Child4.child4.selectcontrol.Backcolorstyle = "Gradient";
                    }
                    //rotate angle
                    Child4.child4.selectcontrol.RotationAngle1 = Convert.ToInt32(numericUpDown10.Value);
                    //border option
                    Child4.child4.selectcontrol._bordercheck = this.checkBox8.Checked;
                    Child4.child4.selectcontrol.borderstyle = dash(comboBox10.Text);
                    Child4.child4.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                    Child4.child4.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);

                    wc = float.Parse((Convert.ToDouble(mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());

                    Child4.child4.selectcontrol.Size = new Size(Convert.ToInt32(Child4.child4.selectcontrol.Size.Width * wc), Convert.ToInt32(Child4.child4.selectcontrol.Size.Height * wc));
                    Child4.child4.selectcontrol.tfont = new Font(Child4.child4.selectcontrol.tfont.FontFamily, Convert.ToInt32(Child4.child4.selectcontrol.tfont.Size * wc), Child4.child4.selectcontrol.tfont.Style);

                    insertintolist(Child4.child4.selectcontrol);
                    Child4.child4.Invalidate();
                }
            }
            catch
            {
            }
        }
         public void texteffect()
        {
            if (this.panel1.Controls.Contains(Child1.child))
            {
                txtsize(Child1.child.selectcontrol);
                Child1.child.Invalidate();
            }

            if (panel1.Controls.Contains(Child2.child2))
            {
                txtsize(Child2.child2.selectcontrol);
                Child2.child2.Invalidate();
            }
            if (this.panel1.Controls.Contains(Child3.child3))
            {
                txtsize(Child3.child3.selectcontrol);
                Child3.child3.Invalidate();
            }

            if (this.panel1.Controls.Contains(Child4.child4))
            {
                txtsize(Child4.child4.selectcontrol);
                Child4.child4.Invalidate();
            }


        }
        #endregion

        #region Control Event Calls

        //*************************************Control CheckChanged Event********************//

        #region textProperties
        private void textBox5_TextChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                undo.Enabled = false;
                Redo.Enabled = false;
                CutControl.Enabled = false;
                CopyControl.Enabled = false;
                PasteControl.Enabled = false;
                texteffect();
                textproperty();
            }
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (this.checkBox3.Checked)
                {
                    fontDialog1.MaxSize = 0;
                    fontDialog1.MinSize = 0;
                    checkBox2.Checked = false;
                }

                if (this.checkBox2.Checked)
                {
                    fontDialog1.MaxSize = 8;
                    fontDialog1.MinSize = 8;
                    checkBox3.Checked = false;
                }

                texteffect();
                textproperty();
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (this.checkBox2.Checked)
                {
                    checkBox3.Checked = false;
                    fontDialog1.MaxSize = 8;
                    fontDialog1.MinSize = 8;
                }
                else
                {
                    fontDialog1.MaxSize = 0;
                    fontDialog1.MinSize = 0;
                    checkBox2.Checked = false;
                }
                texteffect();
                textproperty();
            }
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                texteffect();
                textproperty();
            }
        }
        #endregion

        #region Fore Color

        private void button16_Click(object sender, EventArgs e)
        {
            c.AllowFullOpen = true;
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox9.BackColor = c.Color;
                try
                {
                    PickBox.picbox.Remove();
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child1.child.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child1.child.selectcontrol.Forcolorstyle = "Solid Color";
                        insertintolist(Child1.child.selectcontrol);
                        Child1.child.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child2.child2.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child2.child2.selectcontrol.Forcolorstyle = "Solid Color";
                        insertintolist(Child2.child2.selectcontrol);
                        Child2.child2.Invalidate();
                    }

                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child3.child3.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child3.child3.selectcontrol.Forcolorstyle = "Solid Color";
                        insertintolist(Child3.child3.selectcontrol);
                        Child3.child3.Invalidate();
                    }

                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.selectcontrol.forcolor1 = this.textBox9.BackColor;
                        Child4.child4.selectcontrol.forcolor2 = this.textBox9.BackColor;
                        Child4.child4.selectcontrol.Forcolorstyle = "Solid Color";
                        insertintolist(Child4.child4.selectcontrol);
                        Child4.child4.Invalidate();
                    }
                }
                catch
                {
                }

            }
            c.Dispose();
        }

        private void button15_Click(object sender, EventArgs e)
        {
            c.AllowFullOpen = true;
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox7.BackColor = c.Color;
                texteffect();
                textproperty();
            }
            c.Dispose();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            c.AllowFullOpen = true;
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox8.BackColor = c.Color;
                texteffect();
                textproperty();
            }
            c.Dispose();
        }
        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                texteffect();
                textproperty();
            }
        }
        #endregion
        #region BackColor
        private void button19_Click(object sender, EventArgs e)
        {
            c.AllowFullOpen = true;
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox12.BackColor = c.Color;
                texteffect();
                textproperty();
            }
            c.Dispose();
        }

        private void button17_Click(object sender, EventArgs e)
        {
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox10.BackColor = c.Color;
                texteffect();
                textproperty();
            }
            c.Dispose();
        }

        private void button18_Click(object sender, EventArgs e)
        {
            c.AllowFullOpen = true;
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox11.BackColor = c.Color;
                texteffect();
                textproperty();
            }
            c.Dispose();
        }

        private void numericUpDown9_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                texteffect();
                textproperty();
            }
        }
        #endregion
        #region Font
        private void button13_Click(object sender, EventArgs e)
        {
            try{
            DialogResult dr = this.fontDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox6.Clear();   
                this.textBox6.Text = this.fontDialog1.Font.Name.ToString() + "," + this.fontDialog1.Font.Style.ToString() + "," + this.fontDialog1.Font.Size.ToString();
            }
            texteffect();
            textproperty();
            }
            catch 
            {
                MessageBox.Show("Font not supported", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
        #region Border

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                if (checkBox8.Checked == true)
                {
                    try
                    {
                        PickBox.picbox.Remove();
                        if (panel1.Controls.Contains(Child1.child))
                        {
                            Child1.child.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child1.child.selectcontrol);
                            Child1.child.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child2.child2))
                        {
                            Child2.child2.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child2.child2.selectcontrol);
                            Child2.child2.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child3.child3))
                        {
                            Child3.child3.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child3.child3.selectcontrol);
                            Child3.child3.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child4.child4))
                        {
                            Child4.child4.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child4.child4.selectcontrol);
                            Child4.child4.Invalidate();
                        }
                    }
                    catch
                    {
                    }
                    this.comboBox10.Enabled = true;
                    this.button20.Enabled = true;
                    this.numericUpDown11.Enabled = true;
                }
                else
                {
                    try
                    {
                        PickBox.picbox.Remove();
                        if (panel1.Controls.Contains(Child1.child))
                        {
                            Child1.child.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child1.child.selectcontrol);
                            Child1.child.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child2.child2))
                        {
                            Child2.child2.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child2.child2.selectcontrol);
                            Child2.child2.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child3.child3))
                        {
                            Child3.child3.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child3.child3.selectcontrol);
                            Child3.child3.Invalidate();
                        }
                        if (panel1.Controls.Contains(Child4.child4))
                        {
                            Child4.child4.selectcontrol._bordercheck = checkBox8.Checked;
                            insertintolist(Child4.child4.selectcontrol);
                            Child4.child4.Invalidate();
                        }
                    }
                    catch
                    {
                    }
                    this.comboBox10.Enabled = false;
                    this.button20.Enabled = false;
                    this.numericUpDown11.Enabled = false;
                }
            }
        }

        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                try
                {
                    PickBox.picbox.Remove();
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.selectcontrol.borderstyle = dash(comboBox10.Text);
                        insertintolist(Child1.child.selectcontrol);
                        Child1.child.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.selectcontrol.borderstyle = dash(comboBox10.Text);
                        insertintolist(Child2.child2.selectcontrol);
                        Child2.child2.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.selectcontrol.borderstyle = dash(comboBox10.Text);
                        insertintolist(Child3.child3.selectcontrol);
                        Child3.child3.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.selectcontrol.borderstyle = dash(comboBox10.Text);
                        insertintolist(Child4.child4.selectcontrol);
                        Child4.child4.Invalidate();
                    }
                }
                catch
                {
                }
            }
        }

        private void button20_Click(object sender, EventArgs e)
        {
            DialogResult dr = c.ShowDialog();
            if (dr == DialogResult.OK)
            {
                this.textBox13.BackColor = c.Color;
                try
                {
                    PickBox.picbox.Remove();
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                        insertintolist(Child1.child.selectcontrol);
                        Child1.child.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                        insertintolist(Child2.child2.selectcontrol);
                        Child2.child2.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                        insertintolist(Child3.child3.selectcontrol);
                        Child3.child3.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.selectcontrol.Bordercolor1 = this.textBox13.BackColor;
                        insertintolist(Child4.child4.selectcontrol);
                        Child4.child4.Invalidate();
                    }
                }
                catch
                {
                }
            }
            c.Dispose();
        }

        private void numericUpDown11_ValueChanged(object sender, EventArgs e)
        {
            if (effectchngeflag == true)
            {
                try
                {
                    PickBox.picbox.Remove();
                    if (panel1.Controls.Contains(Child1.child))
                    {
                        Child1.child.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);
                        insertintolist(Child1.child.selectcontrol);
                        Child1.child.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        Child2.child2.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);
                        insertintolist(Child2.child2.selectcontrol);
                        Child2.child2.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        Child3.child3.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);
                        insertintolist(Child3.child3.selectcontrol);
                        Child3.child3.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {
                        Child4.child4.selectcontrol.borderwidth = Convert.ToInt32(numericUpDown11.Value);
                        insertintolist(Child4.child4.selectcontrol);
                        Child4.child4.Invalidate();
                    }
                }
                catch
                {
                }
            }
        }
        #endregion


        #endregion
    }
}
