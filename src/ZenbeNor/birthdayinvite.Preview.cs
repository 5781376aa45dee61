/*
 * Collects birthday invitation details from the form's text boxes, combo boxes and radio buttons,
 * turns them into labelled strings and passes them to updatecontrols, then shows or hides the date
 * and time blocks in panel11. Nearly every edit handler funnels into applydata, which does nothing
 * while cleartext is set and otherwise rebuilds the child panels according to weddingflag and
 * templateflag before calling weddingdetails. adddetails sizes a new UserControl2 from its
 * measured text, styles it and adds it to panel11, with resizecontrol settling its font. On load
 * the combos are reset to their first item and then refilled from date and time blocks already in
 * panel11, parsing formats matching those weddingdetails builds. Closing the form either resets
 * the main window or restores the child panels from template data.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    /// <summary>
    /// Form class to show the controls for those invitation which has birthday as a prefix.
    /// </summary>
    public partial class birthdayinvite : System.Windows.Forms.Form
    {
        /// <summary>
        /// Method used to get the text from different controls(text boxes and combo boxes) to build the invitation text.
        /// </summary>
        public void weddingdetails()
        {
            // Every output field is reset first, so a value from an earlier call never survives
            // once its control is blank or back at its placeholder.
            birthdate = "";
            time = "";
            txt = "";
            txt1 = "";
            txt2 = "";
            txt3 = "";
            bride = "";
            groom = "";
            table = "";

            // Each part is skipped while its combo still shows its placeholder text, and parts are
            // joined with trailing spaces, so with Day and Month chosen but Year at its
            // placeholder the result ends in a space.
            if (cmbDay.Text != "Day")
            {
                birthdate = birthdate + cmbDay.Text + " ";
            }

            if (cmbMonth.Text != "Month")
            {
                birthdate = birthdate + cmbMonth.Text + " ";
            }

            if (cmbYear.Text != "Year")
            {
                birthdate = birthdate + cmbYear.Text;
            }

            // The free-text box is used only when no combo supplied any part, so even a partial
            // combo date wins over textBox14.
            if (birthdate == "" && textBox14.Text != "")
            {
                birthdate = textBox14.Text;
            }


            // A chosen hour gets a trailing colon; the else branch is reached only when the hour
            // text is empty, and then appends nothing.
            if (cmbHour.Text != "Hour" && cmbHour.Text != "")
            {
                time = time + cmbHour.Text + ":";
            }
            else if (cmbHour.Text != "Hour")
            {
                time = time + cmbHour.Text;
            }

            // Minutes are padded to two digits and also end with a colon, so hour 7, minute 5 and
            // PM give "7:05:PM", while the same inputs with the minute at its placeholder give
            // "7:PM".
            if (cmbMinute.Text != "Min")
            {
                if (cmbMinute.Text.Length == 1)
                {
                    time = time + "0" + cmbMinute.Text + ":";
                }
                else
                {
                    time = time + cmbMinute.Text + ":";
                }
            }

            if (cmbAmPm.Text != "AM/PM")
            {
                time = time + cmbAmPm.Text;
            }

            // As with the date, textBox15 is a fallback used only when the time combos added
            // nothing.
            if (time == "" && textBox15.Text != "")
            {
                time = textBox15.Text;
            }


            // The S/o or D/o prefix follows whichever radio button is checked and is skipped when
            // the text already contains it anywhere, ignoring case: "d/o X" is kept as typed,
            // while "X" becomes "D/o X". An empty box or neither button checked leaves txt empty.
            if (radioButton5.Checked == true || radioButton6.Checked == true)
            {
                if (textBox1.Text != "")
                {


                    if (radioButton5.Checked == true)
                    {
                        if (textBox1.Text.IndexOf("S/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {

                            txt = textBox1.Text;
                        }
                        else
                        {
                            txt = "S/o " + textBox1.Text;
                        }
                    }
                    else if (radioButton6.Checked == true)
                    {
                        if (textBox1.Text.IndexOf("D/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt = textBox1.Text;
                        }
                        else
                        {
                            txt = "D/o " + textBox1.Text;
                        }
                    }
                }
            }
            // Same rule with the longer "Grand S/o" or "Grand D/o" prefix, reading textBox5 into
            // txt1.
            if (radioButton7.Checked == true || radioButton8.Checked == true)
            {
                if (textBox5.Text != "")
                {
                    if (radioButton7.Checked == true)
                    {
                        if (textBox5.Text.IndexOf("Grand S/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt1 = textBox5.Text;
                        }
                        else
                        {
                            txt1 = "Grand S/o " + textBox5.Text;
                        }
                    }
                    else if (radioButton8.Checked == true)
                    {
                        if (textBox5.Text.IndexOf("Grand D/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt1 = textBox5.Text;
                        }
                        else
                        {
                            txt1 = "Grand D/o " + textBox5.Text;
                        }
                    }
                }
            }
            // Same S/o or D/o rule, reading textBox4 into txt2.
            if (radioButton9.Checked == true || radioButton10.Checked == true)
            {
                if (textBox4.Text != "")
                {
                    if (radioButton9.Checked == true)
                    {
                        if (textBox4.Text.IndexOf("S/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt2 = textBox4.Text;
                        }
                        else
                        {
                            txt2 = "S/o " + textBox4.Text;
                        }
                    }
                    else if (radioButton10.Checked == true)
                    {
                        if (textBox4.Text.IndexOf("D/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt2 = textBox4.Text;
                        }
                        else
                        {
                            txt2 = "D/o " + textBox4.Text;
                        }
                    }
                }
            }

            // Same grand prefix rule, reading textBox9 into txt3.
            if (radioButton11.Checked == true || radioButton12.Checked == true)
            {
                if (textBox9.Text != "")
                {
                    if (radioButton11.Checked == true)
                    {
                        if (textBox9.Text.IndexOf("Grand S/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt3 = textBox9.Text;
                        }
                        else
                        {
                            txt3 = "Grand S/o " + textBox9.Text;
                        }
                    }
                    else if (radioButton12.Checked == true)
                    {
                        if (textBox9.Text.IndexOf("Grand D/o", StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            txt3 = textBox9.Text;
                        }
                        else
                        {
                            txt3 = "Grand D/o " + textBox9.Text;
                        }
                    }
                }
            }
            // textBox8 goes to groom when radioButton1 is checked and to bride otherwise, then
            // textBox6 does the same with radioButton3; whichever assignment runs last wins, so
            // with neither button checked bride ends as textBox6 and groom stays empty.
            if (radioButton1.Checked)
            {
                groom = textBox8.Text;
            }
            else
            {
                bride = textBox8.Text;
            }
            if (radioButton3.Checked)
            {
                groom = textBox6.Text;
            }
            else
            {
                bride = textBox6.Text;
            }
            // A table entry gets a "Table No " prefix unless "table no" already appears in it,
            // ignoring case, so "12" becomes "Table No 12".
            if (textBox13.Text != "")
            {
                if (textBox13.Text.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                {
                    table = textBox13.Text;
                }
                else
                {
                    table = "" + "Table No " + textBox13.Text;
                }
            }

            // With radioButton1 and radioButton3 both checked, the steps above leave groom holding
            // textBox6 and bride empty; this branch, and its twin for radioButton2 and
            // radioButton4, sets groom from textBox8 and bride from textBox6 instead.
            if (radioButton1.Checked && radioButton3.Checked)
            {
                groom = textBox8.Text;
                bride = textBox6.Text;
            }
            else if (radioButton2.Checked && radioButton4.Checked)
            {
                groom = textBox8.Text;
                bride = textBox6.Text;
            }
            // Most arguments are read through brdyinvite rather than this instance, while table is
            // this instance's field; the font and colour come from the Setting form, whose
            // textBox14 back colour is set to black in birthdayinvite_Load.
            updatecontrols(brdyinvite.textBox16.Text, brdyinvite.textBox2.Text, brdyinvite.groom, brdyinvite.txt, brdyinvite.txt1, brdyinvite.bride, brdyinvite.txt2, brdyinvite.txt3, brdyinvite.textBox7.Text, brdyinvite.textBox3.Text, brdyinvite.birthdate, brdyinvite.time, Setting.set.fontDialog1.Font, brdyinvite.d1, brdyinvite.d2, brdyinvite.textBox12.Text, table, Setting.set.textBox14.BackColor);

            // The date block is hidden only while all three combos stay at index 0 and textBox14
            // is empty. Every control in panel11 must be a UserControl2, or the foreach cast throws.
            if (cmbDay.SelectedIndex == 0 && cmbMonth.SelectedIndex == 0 && cmbYear.SelectedIndex == 0 && textBox14.Text == "")
            {
                foreach (UserControl2 uc in panel11.Controls)
                {
                    if (uc.identification == "date")
                    {
                        uc.Visible = false;
                    }
                }
            }
            else
            {
                foreach (UserControl2 uc in panel11.Controls)
                {
                    if (uc.identification == "date")
                    {
                        uc.Visible = true;
                    }
                }
            }
            // The time block is hidden only when all three time combos are at their placeholder
            // and textBox15 is empty.
            if (cmbHour.SelectedIndex == 0 && cmbMinute.SelectedIndex == 0 && cmbAmPm.SelectedIndex == 0 && textBox15.Text == "")
            {
                foreach (UserControl2 uc in panel11.Controls)
                {
                    if (uc.identification == "time")
                    {
                        uc.Visible = false;
                    }
                }
            }
            else
            {
                foreach (UserControl2 uc in panel11.Controls)
                {
                    if (uc.identification == "time")
                    {
                        uc.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// event handler for clicking of a particular control to know its properties.
        /// </summary>
        /// <param name="sender">source object of the event</param>
        /// <param name="e">MouseEventArgs object containing the event data</param>
        public void mouseclick(object sender, MouseEventArgs e)
        {
            // Records the clicked block in selectedcontrol; the cast throws InvalidCastException
            // if the handler is attached to anything other than a UserControl2.
            selectedcontrol = (UserControl2)sender;

        }

        public void click(object sender, KeyEventArgs e)
        { }

        /// <summary>
        /// adding controls to the frame by keeping there respective properties.
        /// </summary>
        /// <param name="con">User control cotaining different controls.</param>
        /// <param name="host">Invitation text.</param>
        /// <param name="fontsze">Font Size.</param>
        /// <param name="font">Invitation font.</param>
        /// <param name="color">color of the font.</param>
        public void adddetails(UserControl2 con, string host, int fontsze, Font font, Color color)
        {
            // The Graphics object from this form is used only to measure the string.
            Graphics graph = this.CreateGraphics();
            con.text = host;
            con.tfont = font;
            con.duptxtfont = font;

            StringFormat sformat = new StringFormat();
            sformat.Alignment = StringAlignment.Center;
            float j;
            float height;

            // Width and height are measured for the whole string laid out as one line; the height
            // is later multiplied by the number of lines that width calls for.
            j = graph.MeasureString(host, font, new PointF(0.0F, 0.0F), sformat).Width;
            height = graph.MeasureString(host, font, new PointF(0.0F, 0.0F), sformat).Height;
            con.stringalign = "Left";
            // The width is split into bands of 380 pixels and each band adds one line of height: a
            // 500-pixel string falls in the second band and gets twice the line height plus 2,
            // while one under 380 gets the line height plus 12. In every branch the width is the
            // text width plus 20, and the last branch stops at ten lines however long the text.
            if (j > 380 && j < 760)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 2) + 2));
            }
            else if (j < 380)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height + 10) + 2));
            }
            else if (j > 760 && j < 1140)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 3) + 2));
            }
            else if (j > 1140 && j < 1520)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 4) + 2));
            }
            else if (j > 1520 && j < 1900)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 5) + 2));
            }
            else if (j > 1900 && j < 2280)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 6) + 2));
            }
            else if (j > 2280 && j < 2660)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 7) + 2));
            }
            else if (j > 2660 && j < 3040)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 8) + 2));
            }
            else if (j > 3040 && j < 3420)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 9) + 2));
            }
            else if (j > 3420)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(j + 20), (Convert.ToInt32(height * 10) + 2));
            }
     

                sformat.Dispose();


            // Both foreground colours take the chosen colour and both backgrounds are transparent,
            // with the border off, giving a plain solid-colour text block.
            con.fcolor1 = color;
            con.fcolor2 = color;
            con.bcolor1 = Color.Transparent;
            con.bcolor2 = Color.Transparent;
            con._forclrstyle = "Solid Color";
            con._backclrstyle = "Set Transparent";
            con._bordercheck = false;
            con.Control = false;
            con.barsource = "Manual";
            con.borderwidth = 2;
            // The ID is the object's default hash code, which stays fixed for the lifetime of this
            // instance.
            con.ID = con.GetHashCode();
            // resizecontrol runs before the control is wired and added, so the control enters
            // panel11 with its final size and a whole-number font size.
            resizecontrol(con);
            Class1.cls.WireControl(con);

                // Once in panel11 the block is among the controls weddingdetails iterates to
                // toggle visibility; BringToFront then places it above blocks added earlier.
                panel11.Controls.Add(con);

            con.BringToFront();
        }



        /// <summary>
        /// Scales the control and its font by r, which is parsed from "1" and so equals 1: the size
        /// stays the same and the font is rebuilt with its size rounded to a whole number, so 10.5
        /// becomes 10 and 11.5 becomes 12, since Convert.ToInt32 rounds halves to even. A size that
        /// rounds to zero or less is replaced by 3.
        /// </summary>
        public void resizecontrol(UserControl2 c)
        {
            double r = (float.Parse(Convert.ToDouble(1).ToString()));
            int fontsz = Convert.ToInt32(c.tfont.Size * r);
            c.Size = new Size(Convert.ToInt32(c.Size.Width * r), Convert.ToInt32(c.Size.Height * r));
            if (fontsz <= 0)
            {
                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
            }
            else
            {
                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * r), c.tfont.Style);
            }
        }

        /// <summary>
        /// Ctrl+A selects the whole box and marks the key handled; the comparison is exact, so
        /// Ctrl+Shift+A or other added modifiers do not match. The sender must be a TextBox or the
        /// cast throws.
        /// </summary>
        private void textBox2_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox8_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox5_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox6_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox4_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox9_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox7_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox3_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        #region Textchanged-event
        /// <summary>
        /// These combo handlers all go through applydata, which returns at once while cleartext is
        /// set.
        /// </summary>
        private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
        {
            applydata();
        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
            applydata();
        }

        private void comboBox6_SelectedIndexChanged(object sender, EventArgs e)
        {
            applydata();
        }


        private void comboBox8_SelectedIndexChanged(object sender, EventArgs e)
        {

            applydata();
        }

        private void comboBox9_SelectedIndexChanged(object sender, EventArgs e)
        {

            applydata();
        }
        private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
        {

            applydata();
        }
        /// <summary>
        /// When weddingflag is false, closing resets the main window's panel and state, and any
        /// exception from that is shown in a message box; otherwise the four child panels are
        /// rebuilt from template data and the main panel is restored.
        /// </summary>
        private void birthdayinvite_FormClosed(object sender, FormClosedEventArgs e)
        {


            if (!weddingflag)
            {
                Close();
                try
                {
                    MainForm.mainfrm.panel1.Visible = false;
                    MainForm.mainfrm._enable = false;
                    MainForm.mainfrm.enableControls();
                    MainForm.mainfrm.dirty = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            else
            {
                // The child panels are emptied before retchildrecord1 reloads each from its own
                // template data, and addcontrols runs only after all four are loaded.
                MainForm.mainfrm.removepanel7();
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                Child1.child.tempflag = false;
                Child1.child.retchildrecord1(Templates.temp.tempdata2, true, "");
                Child2.child2.retchildrecord1(Templates.temp.tempdataC22, true, "");
                Child3.child3.retchildrecord1(Templates.temp.tempdataC32, true, "");
                Child4.child4.retchildrecord1(Templates.temp.tempdataC42, true, "");
                Templates.temp.addcontrols();
                Child1.child.Show();
                Child2.child2.Show();
                Child3.child3.Show();
                Child4.child4.Show();

                // Only the first child found in panel1, checked in the order Child1 to Child4, is
                // passed to Add again.
                if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                {
                    MainForm.mainfrm.panel1.Controls.Add(Child1.child);
                }
                else if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                {
                    MainForm.mainfrm.panel1.Controls.Add(Child2.child2);
                }
                else if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                {
                    MainForm.mainfrm.panel1.Controls.Add(Child3.child3);
                }
                else if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                {
                    MainForm.mainfrm.panel1.Controls.Add(Child4.child4);
                }

                // Every entry box on brdyinvite is enabled again, and the two rulers are added
                // back to panel1 last.
                brdyinvite.textBox2.Enabled = true;
                brdyinvite.textBox16.Enabled = true;
                brdyinvite.textBox12.Enabled = true;
                brdyinvite.textBox7.Enabled = true;
                brdyinvite.textBox8.Enabled = true;
                brdyinvite.textBox6.Enabled = true;
                brdyinvite.textBox3.Enabled = true;
                brdyinvite.textBox4.Enabled = true;
                brdyinvite.textBox1.Enabled = true;
                brdyinvite.textBox13.Enabled = true;
                brdyinvite.textBox9.Enabled = true;
                brdyinvite.textBox5.Enabled = true;
                brdyinvite.textBox14.Enabled = true;
                brdyinvite.textBox15.Enabled = true;

                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);

            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox12_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same Ctrl+A handling as textBox2_KeyDown.
        /// </summary>
        private void textBox13_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyData == (Keys.A | Keys.Control))
            {
                txt.SelectAll();
                e.Handled = true;
            }
        }


        /// <summary>
        /// Clicking textBox12 or textBox13 calls weddingdetails directly, skipping the cleartext
        /// check and the panel rebuilding that applydata performs.
        /// </summary>
        private void textBox12_MouseClick(object sender, MouseEventArgs e)
        {
            weddingdetails();
        }



        private void textBox13_MouseClick(object sender, MouseEventArgs e)
        {
            weddingdetails();
        }

        /// <summary>
        /// Common path for edits: while cleartext is true it returns at once, which lets
        /// showinvitation and button6_Click reset many controls without every change event
        /// rebuilding the preview. Otherwise the child panels are rebuilt according to the mode
        /// flags, weddingflag taking precedence over templateflag, and weddingdetails then
        /// refreshes the text.
        /// </summary>
        public void applydata()
        {
            if (cleartext == false)
            {
                if (weddingflag)
                {
                    Child1.child.Controls.Clear();
                    Child2.child2.Controls.Clear();
                    Child3.child3.Controls.Clear();
                    Child4.child4.Controls.Clear();
                    Templates.temp.addcontrols();
                }
                else if (templateflag)
                {
                    // In template mode the records are reloaded before the panels are cleared, and
                    // addcontrols then repopulates them.
                    Child1.child.tempflag = false;
                    Child1.child.retchildrecord1(Templates.temp.tempdata2, true, "");
                    Child2.child2.retchildrecord1(Templates.temp.tempdataC22, true, "");
                    Child3.child3.retchildrecord1(Templates.temp.tempdataC32, true, "");
                    Child4.child4.retchildrecord1(Templates.temp.tempdataC42, true, "");
                    Child1.child.Controls.Clear();
                    Child2.child2.Controls.Clear();
                    Child3.child3.Controls.Clear();
                    Child4.child4.Controls.Clear();
                    Templates.temp.addcontrols();
                }
                else if ((!weddingflag) && (!templateflag))
                {
                    // With neither flag set, only Child1 is cleared before weddingdetails runs.
                    Child1.child.Controls.Clear();
                }
                weddingdetails();

            }
        }


        /// <summary>
        /// Every text box change below takes the same applydata path.
        /// </summary>
        public void textBox2_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox8_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox1_TextChanged(object sender, EventArgs e)
        {
            applydata();
        }

        public void textBox5_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox6_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox4_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox9_TextChanged_1(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox7_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox12_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox13_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox3_TextChanged(object sender, EventArgs e)
        {

            applydata();
        }

        public void textBox14_TextChanged(object sender, EventArgs e)
        {
            applydata();
        }

        public void textBox15_TextChanged(object sender, EventArgs e)
        {
            applydata();
        }
        #endregion


        /// <summary>
        /// Opens the Setting form modally; its font dialog and textBox14 colour are read when
        /// weddingdetails next runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Setting.set.ShowDialog();
        }

        /// <summary>
        /// Puts the form into template mode and blanks its inputs. cleartext stays true for the
        /// whole reset so change events raised by clearing do not rebuild the preview, and it is
        /// reset only after displaydata1.
        /// </summary>
        public void showinvitation()
        {
            brdyinvite.cleartext = true;
            // Only the day, year, hour and minute lists are emptied, while month and AM/PM keep
            // their items; enterdata runs before the group boxes are reset.
            brdyinvite.cmbDay.Items.Clear();
            brdyinvite.cmbYear.Items.Clear();
            brdyinvite.cmbHour.Items.Clear();
            brdyinvite.cmbMinute.Items.Clear();
            brdyinvite.weddingflag = false;
            brdyinvite.templateflag = true;
            brdyinvite.enterdata();
            brdyinvite.button4.Visible = true;
            brdyinvite.button5.Visible = false;
            // Only direct children of group boxes sitting directly on the form are reset; setting
            // SelectedIndex to 0 throws if a combo has no items at that point, so each such combo
            // must be filled by then.
            foreach (Control ca in brdyinvite.Controls)
            {
                if (ca is GroupBox)
                {
                    foreach (Control c in ca.Controls)
                    {
                        if (c is TextBox)
                        {
                            ((TextBox)c).Clear();
                        }
                        if (c is ComboBox)
                        {
                            ((ComboBox)c).SelectedIndex = 0;
                        }
                        if (c is CheckBox)
                        {
                            ((CheckBox)c).Checked = false;
                        }
                    }
                }
            }
            Templates.temp.displaydata1();
            brdyinvite.cleartext = false;
        }


        /// <summary>
        /// Clears the Setting form's textBox1 and colorchange, then erases data through
        /// backcolor.backfrm. In wedding or template mode erasedata runs with cleartext set, so any
        /// applydata call reached during it returns at once, and the panels are then rebuilt and
        /// the text refreshed; otherwise only the erase and a clear of Child1 happen.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Setting.set.textBox1.Text = "";
            brdyinvite.colorchange = false;
            if (brdyinvite.weddingflag || brdyinvite.templateflag)
            {
                cleartext = true;
                backcolor.backfrm.erasedata();
                cleartext = false;
                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                Templates.temp.addcontrols();
                Templates.temp.displaydata();
                this.weddingdetails();
            }
            else if (brdyinvite.templateflag == false)
            {
                backcolor.backfrm.erasedata();
                Child1.child.Controls.Clear();

            }
        }

        /// <summary>
        /// Checkbox changes also go through applydata.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            this.applydata();
        }



        /// <summary>
        /// enterdata runs before the combos are set to index 0, and each combo needs at least one
        /// item by then or setting SelectedIndex throws. The black back colour given to Setting's
        /// textBox14 is the colour weddingdetails passes to updatecontrols.
        /// </summary>
        private void birthdayinvite_Load(object sender, EventArgs e)
        {
            this.enterdata();
            cmbMonth.SelectedIndex = 0;
            cmbDay.SelectedIndex = 0;
            cmbYear.SelectedIndex = 0;
            cmbHour.SelectedIndex = 0;
            cmbMinute.SelectedIndex = 0;
            cmbAmPm.SelectedIndex = 0;

            Setting.set.textBox14.BackColor = Color.Black;
            string[] sBackupBirthdate;
            string[] sBackupBirthTime;
            // Blocks already in panel11 are read back into the combos; the foreach casts every
            // control in the panel to UserControl2.
            foreach (UserControl2 user in panel11.Controls)
            {
                
                
                    if (user.identification == "date")
                    {
                        // Each space-separated part of the saved date is offered to every combo
                        // that is still unset and lists it (Mono clears a combo given an unknown
                        // item). For example, "5 June 2020" is tried on Day, Month and Year in turn.
                        sBackupBirthdate = user.text.Split(' ');
                        foreach (string s in sBackupBirthdate)
                        {
                            if (cmbDay.SelectedIndex < 1 && cmbDay.Items.Contains(s))
                            {
                                cmbDay.SelectedItem = s;
                            }

                            if (cmbMonth.SelectedIndex < 1 && cmbMonth.Items.Contains(s))
                            {
                                cmbMonth.SelectedItem = s;
                            }

                            if (cmbYear.SelectedIndex < 1 && cmbYear.Items.Contains(s))
                            {
                                cmbYear.SelectedItem = s;
                            }
                        }
                    }
                    if (user.identification == "time")
                    {
                        // Time text is split on colons. Three or more parts, as in "7:05:PM", set
                        // hour, minute and AM/PM from parts 0, 1 and 2; FindString matches by
                        // case-insensitive prefix and returns -1 when nothing matches, which
                        // clears that selection.
                        sBackupBirthTime = user.text.Split(':');
                        if (sBackupBirthTime.Length > 2)
                        {
                            cmbHour.SelectedIndex = cmbHour.FindString(sBackupBirthTime[0]);
                            cmbMinute.SelectedIndex = cmbMinute.FindString(sBackupBirthTime[1]);
                            cmbAmPm.SelectedItem = sBackupBirthTime[2];
                        }
                        else if (sBackupBirthTime.Length > 1 && sBackupBirthTime.Length <= 2)
                        {
                            // With exactly two parts, a one-character first part is taken as the
                            // hour, as in "7:PM", and a longer one as the minute, as in "05:PM";
                            // the second part is always the AM/PM value.
                            if (sBackupBirthTime[0].Length == 1)
                            {
                                cmbHour.SelectedIndex = cmbHour.FindString(sBackupBirthTime[0]);
                            }
                            else
                            {
                                cmbMinute.SelectedIndex = cmbMinute.FindString(sBackupBirthTime[0]);
                            }
                            cmbAmPm.SelectedItem = sBackupBirthTime[1];

                        }
                    }
                
            }
        }
    }
}
