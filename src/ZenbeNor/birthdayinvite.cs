/*
 * A form that collects the details for a birthday or wedding style invitation and writes them onto
 * the design pages Child1.child to Child4.child4, which sit on the main form's panel1. The fields
 * include a date, a time, family relations, names and a table number. button2_Click turns the
 * combo and text box values into strings kept in public fields, then passes them to the pages. The
 * first time weddingflag is false, so the pages are scaled and laid out. After that it is true,
 * and only the page already on panel1 is refilled. The Cancel and Back handlers undo or step back
 * through the same shared instances: MainForm.mainfrm, Templates.temp, brdyinvite and Setting.set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class birthdayinvite : Form
    {
        public string savefile = "";
        public List<UserControl2> mainlist = new List<UserControl2>();
        /// <summary>
        /// constructor
        /// </summary>
        public birthdayinvite()
        {
            InitializeComponent();

        }

        /// <summary>
        /// cancel Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // weddingflag is set true only at the end of the first apply in button2_Click. While
            // it is false nothing has reached the pages yet, so cancelling only closes the form
            // and puts the main form back in its empty state: panel hidden, the four page buttons
            // off and no unsaved change.
            if (weddingflag == false)
            {
                this.Close();
                try
                {
                    MainForm.mainfrm.panel1.Visible = false;
                    MainForm.mainfrm._enable = false;
                    MainForm.mainfrm.toolStripButton64.Enabled = false;
                    MainForm.mainfrm.toolStripButton65.Enabled = false;
                    MainForm.mainfrm.toolStripButton66.Enabled = false;
                    MainForm.mainfrm.toolStripButton67.Enabled = false;
                    MainForm.mainfrm.enableControls();
                    MainForm.mainfrm.dirty = false;

                }
                catch (Exception exp)
                {
                    // Any failure while resetting the main form is shown to the user instead of
                    // being rethrown.
                    MessageBox.Show(this, exp.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            else
            {
                // Details have already been applied, so every page is rebuilt from its saved
                // template data. This discards the filled-in text while the page layout is kept.
                MainForm.mainfrm.removepanel7();

                Child1.child.Controls.Clear();
                Child2.child2.Controls.Clear();
                Child3.child3.Controls.Clear();
                Child4.child4.Controls.Clear();
                Child1.child.tempflag = false;

                // Each page reloads from its own template data set, and Child1.child.tempflag is
                // cleared first. Templates.temp.addcontrols then runs after all four pages are
                // loaded.
                Child1.child.retchildrecord1(Templates.temp.tempdata2,true, "");
                Child2.child2.retchildrecord1(Templates.temp.tempdataC22,true, "");
                Child3.child3.retchildrecord1(Templates.temp.tempdataC32,true, "");
                Child4.child4.retchildrecord1(Templates.temp.tempdataC42,true, "");
                Templates.temp.addcontrols();
                Child1.child.Show();
                Child2.child2.Show();
                Child3.child3.Show();
                Child4.child4.Show();
                // The checks go in page order, and only the first page found on panel1 is added
                // again. Each page is shown both before and after this step.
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
                Child1.child.Show();
                Child2.child2.Show();
                Child3.child3.Show();
                Child4.child4.Show();

                // The input boxes on brdyinvite are enabled again so the next opening of the form
                // starts with them editable.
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
                // The two rulers are added after the page, so they come later in panel1's control
                // collection.
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
                MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
                this.Close();
                MainForm.mainfrm.Refresh();

            }

        }
        /// <summary>
        /// Back Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                // The form closes before the previous step opens, and the choice of step comes
                // from the option picked on newlabel.nwlblfrm.
                this.Close();
                if (newlabel.nwlblfrm.radioButton3.Checked == true)
                {
                    // Going back to the template chooser clears the composed relation and name
                    // strings so a later apply cannot reuse them.
                    txt = "";
                    txt1 = "";
                    txt2 = "";
                    txt3 = "";
                    bride = "";
                    groom = "";
                    Templates.temp.Show();

                }
                else if (newlabel.nwlblfrm.radioButton1.Checked == true)
                {
                    // The other option returns to the background colour form, kept on top of the
                    // main form.
                    backcolor.backfrm.TopMost = true;
                    backcolor.backfrm.Show();
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(this, exp.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        /// <summary>
        /// textchanged event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox9_TextChanged(object sender, EventArgs e)
        {
            TextBox txtbox = (TextBox)sender;

        }
        /// <summary>
        /// key precc event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtbox = (TextBox)sender;
            // Taken together, the tests below let through digits, '+' and backspace. Letters,
            // punctuation, symbols, separators and whitespace are blocked. For example '5' matches
            // none of the tests. Backspace, char 8, is a control character, so none of the second
            // test's character classes match it.
            if ((e.KeyChar >= '9' || e.KeyChar <= '0') == true)
            {
                if (e.KeyChar != (char)8)
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }
            }
            // && binds tighter than ||, so the Handled == false test applies only to the '*', '&'
            // and '^' group. Every other alternative blocks the key on its own.
            if (Char.IsLetter(e.KeyChar) == true || e.KeyChar == ',' || e.KeyChar == '.' || ((e.KeyChar == '*' || (e.KeyChar == '&' || e.KeyChar == '^')))
                  && e.Handled == false || Char.IsLetter(e.KeyChar) || Char.IsPunctuation(e.KeyChar)
                  || Char.IsSeparator(e.KeyChar) || Char.IsSymbol(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar))
            {
                e.Handled = true;
            }
            // '+' is a math symbol, so Char.IsSymbol marked it handled above. This line lets it
            // through again.
            if (e.KeyChar == '+')
            {
                e.Handled = false;
            }
        }
        /// <summary>
        /// To enter the data in birthinvitation form
        /// </summary>
        public void enterdata()
        {
            // Item 0 of each list is its placeholder; cmbMonth and cmbAmPm keep their fixed items.
            if (cmbDay.Items.Count == 0)
            {
                cmbDay.Items.Add("Day");
                // Days run 1 to 31 whatever month is picked.
                for (int i = 1; i <= 31; i++)
                    cmbDay.Items.Add(i.ToString());
            }
            if (cmbYear.Items.Count == 0)
            {
                cmbYear.Items.Add("Year");
                // The year list covers 121 years: the current year, the hundred before it and the
                // twenty after it.
                for (int i = DateTime.Now.Year - 100; i <= DateTime.Now.Year + 20; i++)
                    cmbYear.Items.Add(i.ToString());
            }
            if (cmbHour.Items.Count == 0)
            {
                cmbHour.Items.Add("Hour");
                for (int i = 1; i <= 12; i++)
                    cmbHour.Items.Add(i.ToString());
            }
            if (cmbMinute.Items.Count == 0)
            {
                cmbMinute.Items.Add("Min");
                // The "00" format makes every minute item two digits long, so the padding in
                // button2_Click only ever acts on typed one-character text.
                for (int i = 0; i < 60; i++)
                    cmbMinute.Items.Add(i.ToString("00"));
            }
        }
        /// <summary>
        /// Date text built by button2_Click from the day, month and year combos, or taken from
        /// textBox14.
        /// </summary>
        public string birthdate = "";
        /// <summary>
        /// Time text built by button2_Click from the hour, minute and AM/PM combos, or taken from
        /// textBox15.
        /// </summary>
        public string time = "";
        private Font font = new Font("Microsoft Sans Serif", 8, FontStyle.Regular);
        /// <summary>
        /// txt to txt3 hold the four relation lines, each prefixed with S/o, D/o, Grand S/o or
        /// Grand D/o.
        /// </summary>
        public string txt = "";
        public string txt1 = "";
        public string txt2 = "";
        public string txt3 = "";
        /// <summary>
        /// Names split between groom and bride by radioButton1 to radioButton4 in button2_Click.
        /// </summary>
        public string bride = "";
        public string groom = "";
        public List<UserControl2> removelist = new List<UserControl2>();

        /// <summary>
        /// Table line, always beginning with "Table No" when not empty.
        /// </summary>
        public string table = "";
        /// <summary>
        /// The apply handler rebuilds every composed string from the controls, works out a scale
        /// from the label size and panel height, and then lays the text onto the pages.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // All composed fields are reset first, so a control left at its placeholder or
                // emptied leaves no earlier value behind.
                birthdate = "";
                txt = "";
                txt1 = "";
                txt2 = "";
                txt3 = "";
                bride = "";
                groom = "";
                time = "";
                table = "";
                // Each chosen part is followed by a space. For example day "5", month "March" and
                // the year placeholder give "5 March ".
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
                    birthdate = birthdate + cmbYear.Text + " ";
                }
                // textBox14 is used only when all three date combos still show their placeholders.
                if (birthdate == "" && textBox14.Text != "")
                {
                    birthdate = textBox14.Text;
                }
                // Both branches append the same text, so the hour is added whenever it is not the
                // placeholder, whatever the other two combos show.
                if (cmbHour.Text != "Hour" && cmbMinute.Text != "Min" && cmbAmPm.Text != "AM/PM")
                {
                    time = time + cmbHour.Text + ":";
                }
                else if (cmbHour.Text != "Hour")
                {
                    time = time + cmbHour.Text + ":";
                }
                if (cmbMinute.Text != "Min")
                {
                    // Hour "7", minute "05" and AM/PM "PM" give "7:05:PM". Leaving AM/PM at its
                    // placeholder leaves a trailing colon: "7:05:".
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
                    time = time + cmbAmPm.Text; ;
                }
                // textBox15 is used only when no time part was chosen.
                if (time == "" && textBox15.Text != "")
                {
                    time = textBox15.Text;
                }

                // The prefix is added unless the text already contains it, ignoring case. "Name"
                // becomes "S/o Name", while "s/o Name" is kept as typed. Nothing is set when
                // neither button is checked or textBox1 is empty.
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
                // The same rule applied to textBox5 with the grandchild prefixes, stored in txt1.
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

                // The same S/o or D/o rule for textBox4, stored in txt2.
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
                // The same grandchild rule for textBox9, stored in txt3.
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
                // textBox8 goes to groom or bride by radioButton1, and textBox6 by radioButton3.
                // If both pick the same role, the second assignment overwrites the first.
                if (radioButton1.Checked == true)
                {
                    groom = textBox8.Text;
                }
                else
                {
                    bride = textBox8.Text;
                }
                if (radioButton3.Checked == true)
                {
                    groom = textBox6.Text;
                }
                else
                {
                    bride = textBox6.Text;
                }
                // "5" becomes "Table No 5". Text that already contains "table no", in any case, is
                // kept unchanged.
                if (textBox13.Text != "")
                {
                    if (textBox13.Text.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                    {
                        table = textBox13.Text;
                    }
                    else
                    {
                        table = "Table No " + textBox13.Text;
                    }
                }

                // When both boxes are set to the same role, by radioButton1 with radioButton3 or
                // radioButton2 with radioButton4, the overwrite above is undone: textBox8 is
                // always the groom and textBox6 the bride.
                if (radioButton1.Checked == true && radioButton3.Checked == true)
                {
                    groom = textBox8.Text;
                    bride = textBox6.Text;
                }
                else if (radioButton2.Checked == true && radioButton4.Checked == true)
                {
                    groom = textBox8.Text;
                    bride = textBox6.Text;
                }

                // szewd1 and szeht1 are the page's distance from 80 as a fraction of its size.
                // Width 100 gives diff 20, per1 20.0 and szewd1 0.2. The division is in double, so
                // a width of 0 gives infinity rather than an exception.
                double width = Child1.child.wd;
                double height = Child1.child.ht;
                int diff = Convert.ToInt32(Math.Abs(Convert.ToInt32(width) - 80));
                int diff1 = Convert.ToInt32(Math.Abs(Convert.ToInt32(height) - 80));
                double per1 = (diff * 100) / width;
                double per2 = (diff1 * 100) / height;

                szewd1 = per1 / 100;
                szeht1 = per2 / 100;

                // A width or height of exactly 80 matches neither test, so wdflag or htflag keeps
                // its previous value.
                if (width > 80)
                {
                    wdflag = true;
                }
                if (width < 80)
                {
                    wdflag = false;
                }
                if (height > 80)
                {
                    htflag = true;
                }
                if (height < 80)
                {
                    htflag = false;
                }

                // First apply lays out the pages from scratch. Later applies, with weddingflag
                // true, only refill the page already shown.
                if (weddingflag == false)
                {
                    {
                        // The factor rounds to 3.78, so a label height of 100 in numericUpDown1
                        // gives lnheight1 378 and resizepercent 94.5.
                        double lnUnits = Math.Round(3.7795275590551185, 2);

                        // Lable height to convert in pixles.
                        double lnheight1 = (double)labelnamesize.lblsizefrm.numericUpDown1.Value * lnUnits;
                        int flag = 100;

                        // Resize percentage we want to maintain.
                        double resizepercent = lnheight1 * 25 / 100;

                        // The height shrinks by a quarter of its starting value per step, with
                        // flag dropping 25 each time, until it fits in the panel height less 10.
                        // With lnheight1 378 and a panel 300 high, one step gives 283.5, which is
                        // at most 290, so flag ends at 75.
                        if (MainForm.mainfrm.panel1.Height < lnheight1)
                        {
                            while ((MainForm.mainfrm.panel1.Height - 10) < lnheight1)
                            {
                                lnheight1 = lnheight1 - resizepercent;
                                flag = flag - 25;
                                if (lnheight1 <= (MainForm.mainfrm.panel1.Height - 10))
                                {
                                    break;
                                }
                            }
                        }
                        else if ((MainForm.mainfrm.panel1.Height - 10) > lnheight1)
                        {
                            // This loop always breaks after one pass, so a label that fits grows
                            // by one quarter at most. For example 189 grows to 236.25 and flag
                            // becomes 125.
                            while ((MainForm.mainfrm.panel1.Height - 10) > lnheight1)
                            {

                                lnheight1 = lnheight1 + resizepercent;

                                flag = flag + 25;
                                break;
                            }
                        }

                        // This undoes a growth that no longer fits: with 189 and a 220 panel,
                        // 236.25 exceeds 210, so flag returns to 100. It also catches the gap the
                        // branches above skip, when the panel is under 10 pixels taller than the
                        // label. With 189 and a 195 panel, flag becomes 75.
                        if ((MainForm.mainfrm.panel1.Height - 10) < lnheight1)
                        {
                            lnheight1 = lnheight1 - resizepercent;
                            flag = flag - 25;
                        }

                        // d1 and d2 are the two numericUpDown sizes scaled by flag percent. A size
                        // of 100 with flag 75 gives 75.
                        d1 = (double)labelnamesize.lblsizefrm.numericUpDown2.Value * flag / 100;
                        d2 = (double)labelnamesize.lblsizefrm.numericUpDown1.Value * flag / 100;
                        // With templateflag set, the pages are reloaded from their template data
                        // before the details replace the template text on Child1.child.
                        if (templateflag == true)
                        {
                            Child1.child.Controls.Clear();
                            Child2.child2.Controls.Clear();
                            Child3.child3.Controls.Clear();
                            Child4.child4.Controls.Clear();

                            Child1.child.retchildrecord1(Templates.temp.tempdata2,true, "");
                            Child2.child2.retchildrecord1(Templates.temp.tempdataC22,true, "");
                            Child3.child3.retchildrecord1(Templates.temp.tempdataC32,true, "");
                            Child4.child4.retchildrecord1(Templates.temp.tempdataC42,true, "");
                            Templates.temp.addcontrols();
                            Child1.child.replacetemplate(brdyinvite.textBox16.Text, brdyinvite.textBox2.Text, brdyinvite.groom, brdyinvite.txt, brdyinvite.txt1, brdyinvite.bride, brdyinvite.txt2, brdyinvite.txt3, brdyinvite.textBox7.Text, brdyinvite.textBox3.Text, brdyinvite.birthdate, brdyinvite.time, Setting.set.fontDialog1.Font, brdyinvite.d1, brdyinvite.d2, brdyinvite.textBox12.Text, table, Setting.set.textBox14.BackColor);
                            MainForm.mainfrm.panel1.Controls.Add(Child1.child);
                            Child1.child.Show();
                            MainForm.mainfrm._enable = true;
                            MainForm.mainfrm.enableControls();
                        }
                        else
                        {
                            // Without a template, Child1.child is sized to d1 by d2 and shown with
                            // its page button highlighted. The other pages only get fitsize unless
                            // a visibility case below sizes them too.
                            Child1.child.Controls.Clear();
                            Child2.child2.Controls.Clear();
                            Child3.child3.Controls.Clear();
                            Child4.child4.Controls.Clear();

                            Child1.child.adjustsize(d1, d2);
                            MainForm.mainfrm._enable = true;
                            MainForm.mainfrm.panel1.Visible = true;

                            MainForm.mainfrm.panel1.Refresh();
                            MainForm.mainfrm.panel1.Controls.Add(Child1.child);
                            MainForm.mainfrm.toolStripButton64.BackColor = SystemColors.ActiveCaption;
                            MainForm.mainfrm.toolStripButton65.BackColor = Color.Transparent;
                            MainForm.mainfrm.toolStripButton66.BackColor = Color.Transparent;
                            MainForm.mainfrm.toolStripButton67.BackColor = Color.Transparent;
                            MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
                            MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
                            MainForm.mainfrm.enableControls();
                            Child1.child.Show();
                            Child2.child2.fitsize();
                            Child3.child3.fitsize();
                            Child4.child4.fitsize();
                            // Only two button visibility patterns resize other pages: button 67
                            // alone sizes Child4.child4, and all four visible sizes all three. Any
                            // other pattern leaves them at fitsize.
                            if (MainForm.mainfrm.toolStripButton64.Visible == true &&
                                    MainForm.mainfrm.toolStripButton65.Visible == false &&
                                    MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == false)
                            {
                                Child1.child.CenterDrawingArea(1);
                            }
                            if (MainForm.mainfrm.toolStripButton64.Visible == true &&
                                    MainForm.mainfrm.toolStripButton65.Visible == false &&
                                    MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == true)
                            {
                                Child1.child.CenterDrawingArea(1);
                                Child4.child4.size(d1, d2);

                            }
                            if (MainForm.mainfrm.toolStripButton64.Visible == true &&
                                    MainForm.mainfrm.toolStripButton65.Visible == true &&
                                    MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                            {
                                Child1.child.CenterDrawingArea(1);
                                Child2.child2.size(d1, d2);
                                Child3.child3.size(d1, d2);
                                Child4.child4.size(d1, d2);

                            }
                            Child1.child.replacetemplate(brdyinvite.textBox16.Text, brdyinvite.textBox2.Text, brdyinvite.groom, brdyinvite.txt, brdyinvite.txt1, brdyinvite.bride, brdyinvite.txt2, brdyinvite.txt3, brdyinvite.textBox7.Text, brdyinvite.textBox3.Text, brdyinvite.birthdate, brdyinvite.time, Setting.set.fontDialog1.Font, brdyinvite.d1, brdyinvite.d2, brdyinvite.textBox12.Text, table, Setting.set.textBox14.BackColor);
                        }
                        // The card is laid out: the page repaints and the rulers take its origin, as
                        // a side button does.
                        Child1.child.CenterDrawingArea(Child1.child.Zoom);
                        this.Hide();
                        // From now on this form is in repeat mode: Cancel restores from templates
                        // and Apply refills only the shown page.
                        weddingflag = true;
                    }
                }
                else
                {
                    // In repeat mode the first page found on panel1, checked in order, is cleared
                    // along with the others and refilled. Child1.child gets the scaled d1 and d2,
                    // and the other pages get a fixed 120 by 120.
                    Child1.child.Show();
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child1.child))
                    {

                        Child1.child.Controls.Clear();
                        Child2.child2.Controls.Clear();
                        Child3.child3.Controls.Clear();
                        Child4.child4.Controls.Clear();


                        Templates.temp.addcontrols();
                        Child1.child.replacetemplate(brdyinvite.textBox16.Text, brdyinvite.textBox2.Text, brdyinvite.groom, brdyinvite.txt, brdyinvite.txt1, brdyinvite.bride, brdyinvite.txt2, brdyinvite.txt3, brdyinvite.textBox7.Text, brdyinvite.textBox3.Text, brdyinvite.birthdate, brdyinvite.time, Setting.set.fontDialog1.Font, brdyinvite.d1, brdyinvite.d2, brdyinvite.textBox12.Text, table, Setting.set.textBox14.BackColor);
                        MainForm.mainfrm.panel1.Controls.Add(Child1.child);
                        Child1.child.Show();
                    }
                    else if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
                    {

                        Child1.child.Controls.Clear();
                        Child2.child2.Controls.Clear();
                        Child3.child3.Controls.Clear();
                        Child4.child4.Controls.Clear();


                        Templates.temp.addcontrols();

                        Child2.child2.weddingdetails(brdyinvite.textBox16.Text, textBox2.Text, groom, txt, txt1, bride, txt2, txt3, textBox7.Text, textBox3.Text, birthdate, time, Setting.set.fontDialog1.Font, 120, 120, textBox12.Text, table, Setting.set.textBox14.BackColor);
                        MainForm.mainfrm.panel1.Controls.Add(Child2.child2);
                        Child2.child2.Show();

                    }
                    else if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        Child1.child.Controls.Clear();
                        Child2.child2.Controls.Clear();
                        Child3.child3.Controls.Clear();
                        Child4.child4.Controls.Clear();


                        Templates.temp.addcontrols();

                        Child3.child3.weddingdetails(brdyinvite.textBox16.Text, textBox2.Text, groom, txt, txt1, bride, txt2, txt3, textBox7.Text, textBox3.Text, birthdate, time, Setting.set.fontDialog1.Font, 120, 120, textBox12.Text, table, Setting.set.textBox14.BackColor);
                        MainForm.mainfrm.panel1.Controls.Add(Child3.child3);
                        Child3.child3.Show();
                    }
                    else if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        Child1.child.Controls.Clear();
                        Child2.child2.Controls.Clear();
                        Child3.child3.Controls.Clear();
                        Child4.child4.Controls.Clear();


                        Templates.temp.addcontrols();

                        Child4.child4.weddingdetails(brdyinvite.textBox16.Text, textBox2.Text, groom, txt, txt1, bride, txt2, txt3, textBox7.Text, textBox3.Text, birthdate, time, Setting.set.fontDialog1.Font, 120, 120, textBox12.Text, table, Setting.set.textBox14.BackColor);
                        MainForm.mainfrm.panel1.Controls.Add(Child4.child4);
                        Child4.child4.Show();
                    }
                    MainForm.mainfrm._enable = true;
                    MainForm.mainfrm.panel1.Visible = true;
                    MainForm.mainfrm.panel1.Refresh();
                    MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler1);
                    MainForm.mainfrm.panel1.Controls.Add(MainForm.mainfrm.hRuler2);
                    // panel11 on brdyinvite is emptied before the form hides.
                    brdyinvite.panel11.Controls.Clear();
                    this.Hide();
                }
                // A file named temp in the startup folder is removed after each successful apply.
                if (System.IO.File.Exists(Application.StartupPath + "\\temp"))
                {
                    System.IO.File.Delete(Application.StartupPath + "\\temp");
                }
                // The applied details are a change to the design, whether they filled the template's
                // boxes or added new ones.
                MainForm.mainfrm.Dirty = true;
                // The title shows the product name with Child1.child's file name in brackets,
                // whichever page was filled.
                MainForm.mainfrm.Text = Program.PRODUCT_APP_NAME + "(" + Child1.child.filename + ")";
                // These boxes are enabled again after each apply, as the Cancel handler does.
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
                MainForm.mainfrm.removepanel7();
                MainForm.mainfrm.Refresh();
            }
            catch (Exception exp)
            {
                // Any failure during apply is shown with the product name as the caption, and the
                // form stays as it was at the failure point.
                MessageBox.Show(this, exp.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// HelpButton event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // The help file is looked for next to the executable, and a failure to open it is
                // only reported in a message box.
                Help.ShowHelp(this, Application.StartupPath + "\\Help.chm");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Its signature fits Comparison&lt;UserControl2&gt;. TabIndex 0 comes first and two zeros
        /// compare equal; the rest sort by ascending TabIndex, so TabIndex values 3, 0 and 1 order
        /// as 0, 1, 3.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            if (c1.TabIndex == 0)
            {
                if (c2.TabIndex == 0)
                    return 0;
                return -1;
            }
            else if (c2.TabIndex == 0)
                return 1;

            int comp = c1.TabIndex.CompareTo(c2.TabIndex);
            if (comp != 0)
                return comp;

            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
        /// <summary>
        /// The width is split into bands of 380: the new width is always width + 20, and the height
        /// is multiplied by the band number, plus 2. Width 500 and height 20 give 520 by 42. The
        /// first band uses height + 12 instead. A width exactly on a boundary, such as 380 or 760,
        /// matches no branch and leaves the control's size unchanged.
        /// </summary>
        public void controlsize(UserControl2 con, int width, int height)
        {
            if (width > 380 && width < 760)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 2) + 2));
            }
            else if (width < 380)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height + 10) + 2));

            }
            else if (width > 760 && width < 1140)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 3) + 2));

            }
            else if (width > 1140 && width < 1520)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 4) + 2));

            }
            else if (width > 1520 && width < 1900)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 5) + 2));

            }
            else if (width > 1900 && width < 2280)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 6) + 2));

            }
            else if (width > 2280 && width < 2660)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 7) + 2));

            }
            else if (width > 2660 && width < 3040)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 8) + 2));

            }
            else if (width > 3040 && width < 3420)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 9) + 2));

            }
            else if (width > 3420)
            {
                con.Size = new Size(Convert.ToInt32(width + 20), (Convert.ToInt32(height * 10) + 2));
            }
        }

        /// <summary>
        /// The same 380-wide bands choose the arguments for MainForm.mainfrm.setsize. Width is
        /// capped at 285 up to 1900 and at 380 above, while the height multiplier grows with the
        /// band. Width 1000 and height 16 pass 285, 16 and 48. Under 380 the real width and height
        /// + 30 are passed. Exact boundary widths call nothing.
        /// </summary>
        public void wraptext(UserControl2 con, float width, float height)
        {
            if (width > 380 && width < 760)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 2), con);
            }
            else if (width < 380)
            {
                MainForm.mainfrm.setsize(width, height, Convert.ToInt32(height + 30), con);

            }
            else if (width > 760 && width < 1140)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 3), con);
            }
            else if (width > 1140 && width < 1520)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 4), con);
            }
            else if (width > 1520 && width < 1900)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 5), con);

            }
            else if (width > 1900 && width < 2280)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 6), con);

            }
            else if (width > 2280 && width < 2660)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 7), con);

            }
            else if (width > 2660 && width < 3040)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 8), con);

            }
            else if (width > 3040 && width < 3420)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 9), con);

            }
            else if (width > 3420)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 10), con);
            }
        }
    }
}
