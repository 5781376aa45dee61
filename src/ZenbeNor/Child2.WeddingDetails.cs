/*
 * Refreshes the text labels on this panel from a set of wedding-invitation field values, then lays
 * out every child control again. The method walks Controls once and matches each control named
 * "TextLabel" to a field by its identification key. A matched label is filled, measured, sized,
 * wrapped, given a new font and recoloured, or queued in removelist when its field is empty.
 * Tracking strings record which fields found a label. After the queued labels are removed,
 * adddetails creates a label for each non-empty field that found none, and mainlist is rebuilt,
 * sorted with sortMyInputs and passed control by control to con_location.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.OleDb;
using System.Drawing.Imaging;
using System.Drawing;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class Child2 : Panel
    {
        /// <summary>
        /// fm, fm2, gfgm, gfgm2 and tableno have Contains or IndexOf called on them, so a null in
        /// any of these throws NullReferenceException; the other strings are only compared with ""
        /// before use. bg1 fills the "groom" and "bride1" labels, and bg2 fills the "bride" and
        /// "groom1" labels. txtfont and color are applied only when the settings and colour
        /// switches read below ask for them.
        /// </summary>
        public void weddingdetails(string title, string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time, Font txtfont, double d1, double d2, string to, string tableno,Color color)
        {
            // This Graphics comes from the panel and is used only to measure strings, so every
            // width and height follows the panel's device context. One instance is shared by every
            // label in the loop.
            Graphics grp = CreateGraphics();
            // m is passed unchanged to every adddetails call in the fallback section after the
            // loop.
            int m = 12;
            // Each of these strings stays "" until a matching label is filled in the loop.
            // Afterwards, a field whose string is still "" but whose parameter is non-empty gets a
            // new label. For example, with title "Our Day" and no "gtitle" label on the panel, t
            // stays "" and a new gtitle label is created. If a gtitle label does exist, t becomes
            // "Our Day" and nothing is added.
            string t = "";
            string mssg = "";
            string bg1tr = "";
            string bg2tr = "";
            string tr = "";
            string venuetr = "";
            string additr = "";

            string datetr = "";
            string timetr = "";

            // fmdtr and fmstr track the "fmd" and "fms" labels, which both draw from fm and fm2.
            // gfmdtr and gfmstr do the same for the grand labels with gfgm and gfgm2. tablenotr
            // always keeps the raw tableno, not the prefixed text a tableno label may show.
            string fmdtr = "";
            string fmstr = "";
            string tablenotr = "";
            string gfmdtr = "";
            string gfmstr = "";

            // sw1 and sh1 hold the plain measurement that is handed to controlsize. The centered
            // measurement for wraptext is taken separately, as sw and sh, inside each branch.
            float sw1, sh1;
            // foreach casts each child to UserControl2, so every control on this panel must be a
            // UserControl2 or the cast throws InvalidCastException. Controls is not changed inside
            // this loop; labels to drop are collected in removelist and taken off the panel after
            // enumeration ends.
            foreach (UserControl2 uc2 in Controls)
            {
                // Only controls named "TextLabel" are matched against fields. Other controls are
                // neither filled nor removed here, but they still go into mainlist and through
                // con_location at the end. Two labels with the same identification both receive
                // the same text, and both are queued for removal when that field is empty.
                if (uc2.Name == ("TextLabel"))
                {

                    #region "msg"
                    // Every field branch below runs the same steps in the same order. It sets the
                    // text and tracking string and measures it. It calls controlsize when
                    // checkBox1 on the birthdayinvite form is checked and wraptext when the
                    // label's txtautochk is set. It swaps in txtfont and calls resizecontrol when
                    // the settings text box is non-empty, then recolours when colorchange is set.
                    if (uc2.identification == ("msg"))
                    {
                        // An empty msg sends every msg label to removelist and leaves mssg as "".
                        // No replacement is created later, because the fallback also needs msg to
                        // be non-empty, so the panel ends with no message label.
                        if (msg != (""))
                        {
                            uc2.text = msg;
                            mssg = msg;
                            // Width and height come from the label's current textfont, before any
                            // txtfont swap further down in this branch.
                            sw1 = grp.MeasureString(msg, uc2.textfont).Width;
                            sh1 = grp.MeasureString(msg, uc2.textfont).Height;
                            #region "change_resize"

                            // checkBox1 is read from the shared birthdayinvite.brdyinvite form at
                            // call time, so its state when this method runs decides whether each
                            // label is sized to its measured text.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                // Convert.ToInt32 on a float rounds to the nearest integer and
                                // sends exact halves to the even neighbour. A measured width of
                                // 120.5 becomes 120 and 121.5 becomes 122 before controlsize sees
                                // it.
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            // txtautochk is read from the label itself, so wrapping is decided
                            // label by label. The sizing, font and colour switches are global and
                            // apply to every matched label alike.
                            if (uc2.txtautochk == true)
                            {

                                // With a point origin there is no layout width, so the string is
                                // not wrapped while it is measured. Only explicit line breaks in
                                // the text add lines to sh.
                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment =System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(msg, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(msg, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                // wraptext gets the centered measurement rather than the plain
                                // one, and in every branch it is called after the controlsize
                                // step.
                                wraptext(uc2, sw, sh);
                                // The StringFormat is released as soon as both measurements are
                                // taken. A fresh one is built for each label that needs wrapping.
                                stringFormat.Dispose();

                            }
                            // Any non-empty text in Setting.set.textBox1 acts as a switch. The
                            // label then takes txtfont as both tfont and duptxtfont, and
                            // resizecontrol runs with current and ft. The measurements above were
                            // taken with the font the label had before this swap.
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                // current and ft are read here but not changed anywhere in this
                                // method, so every label in one call gets the same pair.
                                resizecontrol(uc2, current, ft);
                            }
                            // fcolor1 and fcolor2 receive the same colour, so a label that had two
                            // colours before ends up in one.
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }
                        }
                        else
                        {
                            // The label is only queued here, because the surrounding foreach is
                            // still enumerating Controls. It leaves the panel in the removal loop
                            // after enumeration.
                            removelist.Add(uc2);
                        }
                    }
                    #endregion
                    #region "title"
                    else if (uc2.identification == ("gtitle"))
                    {
                        // The gtitle label follows the msg steps with title. Setting t records
                        // that a title label was filled, so the fallback after the loop adds no
                        // second one.
                        if (title != (""))
                        {
                            uc2.text = title;
                            t = title;
                            sw1 = grp.MeasureString(title, uc2.textfont).Width;
                            sh1 = grp.MeasureString(title, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();           
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(title, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(title, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();


                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }

                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }
                        }
                        else
                        {
                            // An empty title removes every gtitle label. The fallback also
                            // requires a non-empty title, so the panel is left with no title
                            // label.
                            removelist.Add(uc2);

                        }

                    }
                    #endregion

                    #region "bridegroom_details"
                    else if (uc2.identification == ("bride"))
                    {
                        // The "bride" label takes bg2 and "groom" takes bg1. The numbered keys
                        // reverse this: "bride1" takes bg1 and "groom1" takes bg2.
                        if (bg2 != (""))
                        {
                            uc2.text = bg2;
                            // bg2tr is set by both the "bride" and "groom1" branches, so either
                            // label on its own prevents a new "bride" label from being created for
                            // bg2 after the loop.
                            bg2tr = bg2;
                            sw1 = grp.MeasureString(bg2, uc2.textfont).Width;
                            sh1 = grp.MeasureString(bg2, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                              
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(bg2, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(bg2, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();

                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2= color;

                            }
                        }
                        else
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion

                    #region "bridegroom_details"
                    else if (uc2.identification == ("groom"))
                    {

                        // groom takes bg1. bg1tr is shared with the bride1 branch below, so either
                        // label counts as having placed bg1.
                        if (bg1 != (""))
                        {
                            uc2.text = bg1;
                            bg1tr = bg1;
                            sw1 = grp.MeasureString(bg1, uc2.textfont).Width;
                            sh1 = grp.MeasureString(bg1, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                                
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(bg1, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(bg1, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();

                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }


                        }
                        else
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion

                    #region "bridegroom_details"
                    else if (uc2.identification == ("bride1"))
                    {

                        // bride1 is filled from bg1, the same value as groom. A panel holding both
                        // a groom and a bride1 label shows bg1 on both.
                        if (bg1 != (""))
                        {
                            uc2.text = bg1;
                            bg1tr = bg1;
                            sw1 = grp.MeasureString(bg1, uc2.textfont).Width;
                            sh1 = grp.MeasureString(bg1, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();

                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(bg1, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(bg1, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();

                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }

                        }
                        else
                        {
                            // An empty bg1 removes bride1 as well as any groom label, since both
                            // depend on the same value.
                            removelist.Add(uc2);
                        }

                    }
                    #endregion

                    #region "bridegroom_details"
                    else if (uc2.identification == ("groom1"))
                    {
                        // groom1 is filled from bg2. An empty bg2 removes it along with any bride
                        // label.
                        if (bg2 != (""))
                        {
                            uc2.text = bg2;
                            bg2tr = bg2;
                            sw1 = grp.MeasureString(bg2, uc2.textfont).Width;
                            sh1 = grp.MeasureString(bg2, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(bg2, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(bg2, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();

                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }

                        }
                        else
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion




                    #region "date"
                    else if (uc2.identification == "date")
                    {
                        // The date string is placed exactly as the caller passes it; no parsing or
                        // formatting happens in this method.
                        if (date != "")
                        {
                            uc2.text = date;
                            datetr = date;
                            sw1 = grp.MeasureString(date, uc2.textfont).Width;
                            sh1 = grp.MeasureString(date, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(date, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(date, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();


                            }

                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }
                        }
                        else
                        {
                            removelist.Add(uc2);
                        }
                    }
                    #endregion


                    #region "to"
                    else if (uc2.identification == ("to"))
                    {
                        // The to parameter fills labels keyed "to", and tr is its tracking string.
                        if (to != (""))
                        {
                            uc2.text = to;
                            tr = to;
                            sw1 = grp.MeasureString(to, uc2.textfont).Width;
                            sh1 = grp.MeasureString(to, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(to, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(to, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();

                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }
                        }
                        else
                        {
                            removelist.Add(uc2);
                        }
                    }
                    #endregion



                    #region "address"
                    else if (uc2.identification == "address")
                    {
                        // venue fills labels keyed "address". The fallback after the loop creates
                        // its new label under that same key.
                        if (venue != (""))
                        {
                            uc2.text = venue;
                            venuetr = venue;
                            sw1 = grp.MeasureString(venue, uc2.textfont).Width;
                            sh1 = grp.MeasureString(venue, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(venue, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(venue, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();


                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }
                        }
                        else
                        {
                            removelist.Add(uc2);
                        }
                    }
                    #endregion


                    #region "time"
                    else if (uc2.identification == "time")
                    {
                        // time is handled like date. The text is placed as given, and the label is
                        // queued for removal when time is empty.
                        if (time != "")
                        {
                            uc2.text = time;
                            timetr = time;
                            sw1 = grp.MeasureString(time, uc2.textfont).Width;
                            sh1 = grp.MeasureString(time, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(time, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(time, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();


                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }
                        }
                        else
                        {
                            removelist.Add(uc2);
                        }
                    }
                    #endregion


                    #region "additional"
                    else if (uc2.identification == "additional")
                    {
                        // additional fills labels keyed "additional" and is dropped the same way
                        // when empty.
                        if (additional != "")
                        {
                            uc2.text = additional;
                            additr = additional;
                            sw1 = grp.MeasureString(additional, uc2.textfont).Width;
                            sh1 = grp.MeasureString(additional, uc2.textfont).Height;
                            #region "change_resize"

                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                            }
                            #endregion
                            if (uc2.txtautochk == true)
                            {

                                StringFormat stringFormat = new StringFormat();
                              
                                stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                float sw = grp.MeasureString(additional, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                float sh = grp.MeasureString(additional, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                wraptext(uc2, sw, sh);
                                stringFormat.Dispose();


                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                uc2.tfont = txtfont;
                                uc2.duptxtfont = txtfont;
                                resizecontrol(uc2, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                uc2.fcolor1 = color;
                                uc2.fcolor2 = color;

                            }

                        }
                        else
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion

                    #region "fathermother"
                    else if (uc2.identification == "fmd")
                    {
                        // The fmd label takes whichever of fm and fm2 first contains "D/o", trying
                        // fm before fm2. For example, fm "S/o A" with fm2 "D/o B" puts fm2 on this
                        // label. The match is case-sensitive and looks anywhere in the string, so
                        // a value containing "Grand D/o" also matches here.
                        if (fm.Contains("D/o"))
                        {
                            if (fm != "")
                            {
                                uc2.text = fm;
                                // Once fmdtr holds the chosen text, the fallback after the loop
                                // adds no fmd label for either fm or fm2.
                                fmdtr = fm;
                                sw1 = grp.MeasureString(fm, uc2.textfont).Width;
                                sh1 = grp.MeasureString(fm, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();

                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(fm, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(fm, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }

                            }
                            else
                            {
                                removelist.Add(uc2);
                            }
                        }
                        else if (fm2.Contains("D/o"))
                        {
                            // This branch is reached only when fm lacks "D/o". fm2 then supplies
                            // the text for the same label.
                            if (fm2 != "")
                            {
                                uc2.text = fm2;
                                fmdtr = fm2;
                                sw1 = grp.MeasureString(fm2, uc2.textfont).Width;
                                sh1 = grp.MeasureString(fm2, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();

                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(fm2, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(fm2, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();

                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }

                            }
                            else
                            {
                                removelist.Add(uc2);
                            }
                        }

                        // When neither value contains "D/o", the label is dropped. This check runs
                        // after the branches above, and in this case neither of them filled the
                        // label.
                        if (!fm.Contains("D/o") && !fm2.Contains("D/o"))
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion



                    #region "father_son"
                    else if (uc2.identification == "fms")
                    {
                        // This branch mirrors fmd using "S/o". fm is preferred, fm2 is used only
                        // when fm lacks the marker, and the label is dropped when neither has it.
                        // With fm "S/o A" and fm2 "S/o B", only fm is shown.
                        if (fm.Contains("S/o"))
                        {
                            if (fm != "")
                            {
                                uc2.text = fm;
                                fmstr = fm;
                                sw1 = grp.MeasureString(fm, uc2.textfont).Width;
                                sh1 = grp.MeasureString(fm, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(fm, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(fm, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                            else
                            {
                                removelist.Add(uc2);
                            }
                        }
                        else if (fm2.Contains("S/o"))
                        {
                            if (fm2 != "")
                            {
                                uc2.text = fm2;
                                fmstr = fm2;
                                sw1 = grp.MeasureString(fm2, uc2.textfont).Width;
                                sh1 = grp.MeasureString(fm2, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(fm2, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(fm2, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }

                            }
                            else
                            {
                                removelist.Add(uc2);
                            }

                        }


                        if (!fm.Contains("S/o") && !fm2.Contains("S/o"))
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion

                    #region "tableno"
                    else if (uc2.identification == "tableno")
                    {
                        // An empty tableno drops the label. Otherwise the text is shown unchanged
                        // when it already contains "table no" in any letter case, and it gets a
                        // "Table No " prefix when it does not. For example, "TABLE NO 5" stays as
                        // it is, while "5" becomes "Table No 5".
                        if (tableno != "")
                        {
                            if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                uc2.text = tableno;
                                // tablenotr stores the raw tableno in both branches; after the
                                // loop only whether it is empty matters.
                                tablenotr = tableno;
                                sw1 = grp.MeasureString(tableno, uc2.textfont).Width;
                                sh1 = grp.MeasureString(tableno, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(tableno, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(tableno, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                            else
                            {
                                uc2.text = "Table No " + tableno;
                                tablenotr = tableno;
                                // The measurement uses the displayed text, with the "Table No "
                                // prefix.
                                sw1 = grp.MeasureString(uc2.text, uc2.textfont).Width;
                                sh1 = grp.MeasureString(uc2.text, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();

                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(uc2.text, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(uc2.text, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                        }
                        else
                        {
                            removelist.Add(uc2);
                        }
                    }
                    #endregion

             
                    #region "grand_fathermother"
                    else if (uc2.identification == "gfmd")
                    {
                        // The grand labels match the longer markers "Grand D/o" and "Grand S/o"
                        // and follow the fmd and fms pattern, taking gfgm before gfgm2. For
                        // example, gfgm "Grand S/o A" with gfgm2 "Grand D/o B" puts gfgm2 here and
                        // gfgm on any gfms label.
                        if (gfgm.Contains("Grand D/o"))
                        {
                            if (gfgm != "")
                            {
                                uc2.text = gfgm;
                                gfmdtr = gfgm;
                                sw1 = grp.MeasureString(gfgm, uc2.textfont).Width;
                                sh1 = grp.MeasureString(gfgm, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();

                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(gfgm, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(gfgm, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                            else
                            {
                                removelist.Add(uc2);
                            }
                        }
                        else if (gfgm2.Contains("Grand D/o"))
                        {
                            if (gfgm2 != "")
                            {
                                uc2.text = gfgm2;
                                gfmdtr = gfgm2;
                                sw1 = grp.MeasureString(gfgm2, uc2.textfont).Width;
                                sh1 = grp.MeasureString(gfgm2, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(gfgm2, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(gfgm2, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                            else
                            {
                                removelist.Add(uc2);
                            }
                        }

                        // If neither gfgm nor gfgm2 contains "Grand D/o", the label is removed.
                        if (!gfgm.Contains("Grand D/o") && !gfgm2.Contains("Grand D/o"))
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion



                    #region "grandfather_son"
                    else if (uc2.identification == "gfms")
                    {
                        // The gfms label takes gfgm when it contains "Grand S/o", and otherwise
                        // gfgm2 when that does. gfmstr then blocks a fallback gfms label.
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                                uc2.text = gfgm;
                                gfmstr = gfgm;
                                sw1 = grp.MeasureString(gfgm, uc2.textfont).Width;
                                sh1 = grp.MeasureString(gfgm, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(gfgm, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(gfgm, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                            else
                            {
                                removelist.Add(uc2);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            if (gfgm2 != "")
                            {
                                uc2.text = gfgm2;
                                gfmstr = gfgm2;
                                sw1 = grp.MeasureString(gfgm2, uc2.textfont).Width;
                                sh1 = grp.MeasureString(gfgm2, uc2.textfont).Height;
                                #region "change_resize"

                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    controlsize(uc2, Convert.ToInt32(sw1), Convert.ToInt32(sh1));
                                }
                                #endregion
                                if (uc2.txtautochk == true)
                                {

                                    StringFormat stringFormat = new StringFormat();
                                    stringFormat.Alignment = System.Drawing.StringAlignment.Center;
                                    float sw = grp.MeasureString(gfgm2, uc2.textfont, new System.Drawing.PointF(0, 0), stringFormat).Width;
                                    float sh = grp.MeasureString(gfgm2, uc2.textfont, new System.Drawing.Point(0, 0), stringFormat).Height;
                                    wraptext(uc2, sw, sh);
                                    stringFormat.Dispose();


                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    uc2.tfont = txtfont;
                                    uc2.duptxtfont = txtfont;
                                    resizecontrol(uc2, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    uc2.fcolor1 = color;
                                    uc2.fcolor2 = color;

                                }
                            }
                            else
                            {
                                removelist.Add(uc2);
                            }

                        }

                        // If neither value contains "Grand S/o", the label is removed.
                        if (!gfgm.Contains("Grand S/o") && !gfgm2.Contains("Grand S/o"))
                        {
                            removelist.Add(uc2);
                        }

                    }
                    #endregion

                }
            }

            // Enumeration of Controls has finished, so the queued labels can now leave the panel.
            // Controls.Remove detaches each one and does not dispose it.
            foreach (UserControl2 uc2 in removelist)
            {
                Controls.Remove(uc2);
            }
            // removelist outlives this call, so it is emptied here to keep labels from one call
            // out of the next.
            removelist.Clear();



      

            // Fallback creation starts here. A field gets a new TextLabel only when no existing
            // label took it in the loop and its value is non-empty. Each new label gets its
            // identification first, then adddetails receives it with the text, m, txtfont and
            // color.
            if (mssg == "" && msg != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "msg";
                adddetails(t1, msg, m, txtfont, color);
            }
            if (t == "" && title != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "gtitle";
                adddetails(t1, title, m, txtfont, color);
            }

            // bg1 falls back to a "groom" label and bg2 to a "bride" label. The numbered keys
            // bride1 and groom1 are never created here.
            if (bg1tr == "" && bg1 != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "groom";
                adddetails(t1, bg1, m, txtfont, color);
            }
            if (bg2tr == "" && bg2 != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "bride";
                adddetails(t1, bg2, m, txtfont, color);
            }

            // The date, to, address, time and additional fallbacks all use the same key that the
            // loop matches for that field.
            if (datetr == "" && date != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "date";
                adddetails(t1, date, m, txtfont, color);
            }

            if (tr == "" && to != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "to";
                adddetails(t1, to, m, txtfont, color);
            }
            if (venuetr == "" && venue != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "address";
                adddetails(t1, venue, m, txtfont, color);
            }
            if (timetr == "" && time != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "time";
                adddetails(t1, time, m, txtfont, color);
            }
            if (additr == "" && additional != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "additional";
                adddetails(t1, additional, m, txtfont, color);
            }


            // In the parent fallback, an fm that contains "S/o" becomes an fms label, and any
            // other non-empty fm becomes an fmd label, even without "D/o". For example, with fm
            // "S/o A", fm2 "D/o B" and no parent labels on the panel, fm yields an fms label and
            // fm2 an fmd label.
            if (fm.Contains("S/o"))
            {
                if (fmstr == "" && fm != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "fms";
                    adddetails(t1, fm, m, txtfont, color);
                }
            }
            else
            {
                // Only emptiness is checked here, unlike the loop, which needed "D/o". Text such
                // as "Child of A" is therefore placed under fmd.
                if (fmdtr == "" && fm != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "fmd";
                    adddetails(t1, fm, m, txtfont, color);
                }
            }
            // fm2 is tested the same way. fmstr and fmdtr are read as the loop left them, since
            // the fm branches above do not update them.
            if (fm2.Contains("S/o"))
            {
                if (fmstr == "" && fm2 != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "fms";
                    adddetails(t1, fm2, m, txtfont, color);
                }
            }
            else
            {
                if (fmdtr == "" && fm2 != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "fmd";
                    adddetails(t1, fm2, m, txtfont, color);
                }
            }




            // The fallback passes the raw tableno, so this method does not add the "Table No "
            // prefix to a newly created label.
            if (tablenotr == "" && tableno != "")
            {
                TextLabel t1 = new TextLabel();
                t1.identification = "tableno";
                adddetails(t1, tableno, m, txtfont, color);
            }
          
            // gfgm containing "Grand S/o" becomes a gfms label; any other non-empty gfgm becomes
            // gfmd. gfgm2 follows the same rule, and both read gfmstr and gfmdtr as the loop left
            // them. The test is for "Grand S/o", so a plain "S/o" value here goes to gfmd.
            if (gfgm.Contains("Grand S/o"))
            {
                if (gfmstr == "" && gfgm != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "gfms";
                    adddetails(t1, gfgm, m, txtfont, color);
                }
            }
            else
            {
                if (gfmdtr == "" && gfgm != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "gfmd";
                    adddetails(t1, gfgm, m, txtfont, color);
                }
            }

            if (gfgm2.Contains("Grand S/o"))
            {
                if (gfmstr == "" && gfgm2 != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "gfms";
                    adddetails(t1, gfgm2, m, txtfont, color);
                }
            }
            else
            {
                if (gfmdtr == "" && gfgm2 != "")
                {
                    TextLabel t1 = new TextLabel();
                    t1.identification = "gfmd";
                    adddetails(t1, gfgm2, m, txtfont, color);
                }
            }

            // mainlist is rebuilt from scratch after the removals and adddetails calls. It then
            // holds the panel's current children, including controls not named "TextLabel".
            mainlist.Clear();

            // Every child is cast to UserControl2 again here, so the same type rule as the first
            // loop applies.
            foreach (UserControl2 uc in Controls)
            {
                mainlist.Add(uc);
            }
            // List.Sort with sortMyInputs sets the order in which con_location runs. List.Sort is
            // not stable, so controls that compare equal may be placed in either order.
            mainlist.Sort(sortMyInputs);
            foreach (UserControl2 uc in mainlist)
            {
                // con_location is called once per control, in the sorted order.
                con_location(uc);
            }
        }

    }
}
