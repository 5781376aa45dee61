/*
 * Fills a wedding invitation layout made of label children with the caller's text. The loop visits
 * each existing label named "TextLabel" and picks a value by its identification string. An empty
 * value queues the label in removelist. A non-empty value becomes the label's text, is measured
 * with this control's Graphics, and may be resized, wrapped, given a new font and recoloured,
 * depending on shared flags held by birthdayinvite.brdyinvite and Setting.set. After the queued
 * labels are removed, adddetails is called for each non-empty value that no existing label took.
 * Finally every child is copied into mainlist, sorted with sortMyInputs, and passed to
 * con_location in that order.
 */
using ZenbeNor.Controls;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZenbeNor
{
    public partial class Child4 : Control
    {
        /// <summary>
        /// Which parameter fills which label: title goes to "gtitle" and msg to "msg". bg1 goes to
        /// "groom" and "bride1", and bg2 to "bride" and "groom1". fm and fm2 go to "fmd" or "fms"
        /// depending on whether they contain "D/o" or "S/o". gfgm and gfgm2 go the same way to
        /// "gfmd" or "gfms" with a "Grand " prefix on the marker. venue goes to "address", and
        /// date, time, to, additional and tableno go to labels of the same name. fm, fm2, gfgm and
        /// gfgm2 must be non-null, because Contains is called on each of them.
        /// </summary>
        public void weddingdetails(string title, string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time, Font txtfont, double d1, double d2, string to, string tableno, Color color)// wedding
        {
            // Every MeasureString call below uses this one Graphics object, so all measurements
            // come from this control's device context.
            Graphics stringRectangle1 = base.CreateGraphics();
            // num is always 12; it is only passed unchanged to each adddetails call after the
            // loop.
            int num = (int)Convert.ToSingle(12);
            // Each of these strings stays "" until an existing label takes the matching value.
            // After the loop, an empty flag paired with a non-empty value means a new label must
            // be created. The mapping is: str title, str1 msg, str2 bg2, str3 bg1, str4 "gfmd",
            // str5 to, str6 venue, str7 time, str8 additional, str9 "fmd", str10 "fms", str11
            // "gfms", str13 tableno and str14 date.
            string str = "";
            string str1 = "";
            string str2 = "";
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            string str7 = "";
            string str8 = "";
            string str9 = "";
            string str10 = "";
            string str11 = "";
            string str13 = "";
            string str14 = "";
            // The foreach casts every child to UserControl2, so a child of any other type throws
            // InvalidCastException. Inside the loop, labels are only updated or queued for
            // removal; the collection itself changes only after the loop ends.
            foreach (ZenbeNor.Controls.UserControl2 userControl21 in base.Controls)
            {
                // Children whose Name is not "TextLabel" are neither updated nor removed here.
                // They are still copied into mainlist and positioned at the end of the method.
                if (userControl21.Name != "TextLabel")
                {
                    continue;
                }
                else if (userControl21.identification == "msg")
                {
                    // An empty msg only queues the label. Removing it from base.Controls here
                    // would change the collection that this foreach is enumerating.
                    if (msg == "")
                    {
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        // The label's text is set before it is measured, so any resize or wrap
                        // below works on the new wording.
                        userControl21.text = msg;
                        // Recording msg in str1 stops the step after the loop from adding a second
                        // "msg" label.
                        str1 = msg;
                        // Each MeasureString call computes the full size, and only one component
                        // of it is kept. The unformatted width and height are used only when
                        // birthdayinvite.brdyinvite.checkBox1 is checked.
                        float width = (stringRectangle1.MeasureString(msg, userControl21.textfont)).Width;
                        float height = (stringRectangle1.MeasureString(msg, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            // Convert.ToInt32 rounds half to even, so a measured width of 120.5
                            // becomes 120 and 121.5 becomes 122 before controlsize receives them.
                            this.controlsize(userControl21, Convert.ToInt32(width), Convert.ToInt32(height));
                        }
                        // When the label's txtautochk flag is set, the text is measured again with
                        // a centred StringFormat and the result goes to wraptext. The sizing above
                        // and this wrap both use textfont as it was before any font swap below.
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            // new Point(0, 0) converts implicitly to PointF, so the width call and
                            // the height call measure from the same origin with the same overload.
                            float single = (stringRectangle1.MeasureString(msg, userControl21.textfont, new PointF(0f, 0f), stringFormat)).Width;
                            float height1 = (stringRectangle1.MeasureString(msg, userControl21.textfont, new Point(0, 0), stringFormat)).Height;
                            this.wraptext(userControl21, single, height1);
                            // The StringFormat is disposed right after its two measurements; it is
                            // created again in every block that needs one.
                            stringFormat.Dispose();
                        }
                        // Any non-empty text in Setting.set.textBox1 makes the label take txtfont
                        // in both tfont and duptxtfont, then calls resizecontrol with the current
                        // and ft fields. Because this runs after controlsize and wraptext, those
                        // two worked from the label's previous textfont.
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        // When birthdayinvite.brdyinvite.colorchange is set, both colour fields
                        // get the same color. When it is clear, the label keeps the colours it
                        // already had.
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (userControl21.identification == "gtitle")
                {
                    // The "gtitle" label follows the same sequence as "msg": remove on empty,
                    // otherwise set text, size, wrap, apply the font, then the colour.
                    if (title == "")
                    {
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        userControl21.text = title;
                        // str marks the title as placed, so no new "gtitle" label is added for it
                        // later.
                        str = title;
                        float width1 = (stringRectangle1.MeasureString(title, userControl21.textfont)).Width;
                        float height2 = (stringRectangle1.MeasureString(title, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            this.controlsize(userControl21, Convert.ToInt32(width1), Convert.ToInt32(height2));
                        }
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat1 = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            float single1 = (stringRectangle1.MeasureString(title, userControl21.textfont, new PointF(0f, 0f), stringFormat1)).Width;
                            float height3 = (stringRectangle1.MeasureString(title, userControl21.textfont, new Point(0, 0), stringFormat1)).Height;
                            this.wraptext(userControl21, single1, height3);
                            stringFormat1.Dispose();
                        }
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (userControl21.identification == "bride")
                {
                    // A label identified as "bride" shows bg2, and str2 records that bg2 has been
                    // placed.
                    if (bg2 == "")
                    {
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        userControl21.text = bg2;
                        str2 = bg2;
                        float single2 = (stringRectangle1.MeasureString(bg2, userControl21.textfont)).Width;
                        float height4 = (stringRectangle1.MeasureString(bg2, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            // The control is sized from the plain measured width and height of
                            // bg2, using the label's current textfont.
                            this.controlsize(userControl21, Convert.ToInt32(single2), Convert.ToInt32(height4));
                        }
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat2 = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            float single3 = (stringRectangle1.MeasureString(bg2, userControl21.textfont, new PointF(0f, 0f), stringFormat2)).Width;
                            float height5 = (stringRectangle1.MeasureString(bg2, userControl21.textfont, new Point(0, 0), stringFormat2)).Height;
                            this.wraptext(userControl21, single3, height5);
                            stringFormat2.Dispose();
                        }
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (userControl21.identification == "groom")
                {
                    // A label identified as "groom" shows bg1, and str3 records that bg1 has been
                    // placed.
                    if (bg1 == "")
                    {
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        userControl21.text = bg1;
                        str3 = bg1;
                        float single4 = (stringRectangle1.MeasureString(bg1, userControl21.textfont)).Width;
                        float height6 = (stringRectangle1.MeasureString(bg1, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            this.controlsize(userControl21, Convert.ToInt32(single4), Convert.ToInt32(height6));
                        }
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat3 = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            float single5 = (stringRectangle1.MeasureString(bg1, userControl21.textfont, new PointF(0f, 0f), stringFormat3)).Width;
                            float height7 = (stringRectangle1.MeasureString(bg1, userControl21.textfont, new Point(0, 0), stringFormat3)).Height;
                            this.wraptext(userControl21, single5, height7);
                            stringFormat3.Dispose();
                        }
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (userControl21.identification == "bride1")
                {
                    // A "bride1" label also shows bg1 and sets the same str3 flag as "groom". A
                    // layout that holds either label therefore keeps the later step from adding a
                    // "groom" label for bg1.
                    if (bg1 == "")
                    {
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        userControl21.text = bg1;
                        str3 = bg1;
                        // The value named height8 holds the measured width and is passed as the
                        // width argument to controlsize.
                        float height8 = (stringRectangle1.MeasureString(bg1, userControl21.textfont)).Width;
                        float height9 = (stringRectangle1.MeasureString(bg1, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            this.controlsize(userControl21, Convert.ToInt32(height8), Convert.ToInt32(height9));
                        }
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat4 = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            float single6 = (stringRectangle1.MeasureString(bg1, userControl21.textfont, new PointF(0f, 0f), stringFormat4)).Width;
                            float height10 = (stringRectangle1.MeasureString(bg1, userControl21.textfont, new Point(0, 0), stringFormat4)).Height;
                            this.wraptext(userControl21, single6, height10);
                            stringFormat4.Dispose();
                        }
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (userControl21.identification == "groom1")
                {
                    // A "groom1" label shows bg2 and sets str2, just as "bride" does. Either label
                    // stops a new "bride" label from being added after the loop.
                    if (bg2 == "")
                    {
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        userControl21.text = bg2;
                        str2 = bg2;
                        float width2 = (stringRectangle1.MeasureString(bg2, userControl21.textfont)).Width;
                        float height11 = (stringRectangle1.MeasureString(bg2, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            this.controlsize(userControl21, Convert.ToInt32(width2), Convert.ToInt32(height11));
                        }
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat5 = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            float single7 = (stringRectangle1.MeasureString(bg2, userControl21.textfont, new PointF(0f, 0f), stringFormat5)).Width;
                            float height12 = (stringRectangle1.MeasureString(bg2, userControl21.textfont, new Point(0, 0), stringFormat5)).Height;
                            this.wraptext(userControl21, single7, height12);
                            stringFormat5.Dispose();
                        }
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (userControl21.identification != "date")
                {
                    // Every identification other than "date" comes into this branch. "date" labels
                    // fall through to the final else-if of the outer chain, and "address" labels
                    // fall through to the venue branch at the end of this one.
                    if (userControl21.identification == "to")
                    {
                        // An empty recipient string removes the "to" label. Otherwise to becomes
                        // its text and str5 is set.
                        if (to == "")
                        {
                            this.removelist.Add(userControl21);
                        }
                        else
                        {
                            userControl21.text = to;
                            str5 = to;
                            float width3 = (stringRectangle1.MeasureString(to, userControl21.textfont)).Width;
                            float height13 = (stringRectangle1.MeasureString(to, userControl21.textfont)).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(userControl21, Convert.ToInt32(width3), Convert.ToInt32(height13));
                            }
                            if (userControl21.txtautochk)
                            {
                                StringFormat stringFormat6 = new StringFormat()
                                {
                                    Alignment = StringAlignment.Center
                                };
                                // The centred measurement of to is given to wraptext only for
                                // labels that have txtautochk set.
                                float single8 = (stringRectangle1.MeasureString(to, userControl21.textfont, new PointF(0f, 0f), stringFormat6)).Width;
                                float height14 = (stringRectangle1.MeasureString(to, userControl21.textfont, new Point(0, 0), stringFormat6)).Height;
                                this.wraptext(userControl21, single8, height14);
                                stringFormat6.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                userControl21.tfont = txtfont;
                                userControl21.duptxtfont = txtfont;
                                this.resizecontrol(userControl21, this.current, this.ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                userControl21.fcolor1 = color;
                                userControl21.fcolor2 = color;
                            }
                        }
                    }
                    else if (userControl21.identification != "address")
                    {
                        // A "time" label gets the time string and sets str7. An empty time queues
                        // the label for removal.
                        if (userControl21.identification == "time")
                        {
                            if (time == "")
                            {
                                this.removelist.Add(userControl21);
                            }
                            else
                            {
                                userControl21.text = time;
                                str7 = time;
                                float width4 = (stringRectangle1.MeasureString(time, userControl21.textfont)).Width;
                                float height15 = (stringRectangle1.MeasureString(time, userControl21.textfont)).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    // The time label's box is set from the rounded plain
                                    // measurement, and only while checkBox1 is checked.
                                    this.controlsize(userControl21, Convert.ToInt32(width4), Convert.ToInt32(height15));
                                }
                                if (userControl21.txtautochk)
                                {
                                    StringFormat stringFormat7 = new StringFormat()
                                    {
                                        Alignment = StringAlignment.Center
                                    };
                                    float single9 = (stringRectangle1.MeasureString(time, userControl21.textfont, new PointF(0f, 0f), stringFormat7)).Width;
                                    float height16 = (stringRectangle1.MeasureString(time, userControl21.textfont, new Point(0, 0), stringFormat7)).Height;
                                    this.wraptext(userControl21, single9, height16);
                                    stringFormat7.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    userControl21.tfont = txtfont;
                                    userControl21.duptxtfont = txtfont;
                                    this.resizecontrol(userControl21, this.current, this.ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    userControl21.fcolor1 = color;
                                    userControl21.fcolor2 = color;
                                }
                            }
                        }
                        else if (userControl21.identification == "additional")
                        {
                            // An "additional" label shows the additional text and sets str8; an
                            // empty value removes it.
                            if (additional == "")
                            {
                                this.removelist.Add(userControl21);
                            }
                            else
                            {
                                userControl21.text = additional;
                                str8 = additional;
                                // The measurements for additional use the label's own textfont,
                                // not the txtfont parameter.
                                float single10 = (stringRectangle1.MeasureString(additional, userControl21.textfont)).Width;
                                float height17 = (stringRectangle1.MeasureString(additional, userControl21.textfont)).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(userControl21, Convert.ToInt32(single10), Convert.ToInt32(height17));
                                }
                                if (userControl21.txtautochk)
                                {
                                    StringFormat stringFormat8 = new StringFormat()
                                    {
                                        Alignment = StringAlignment.Center
                                    };
                                    float single11 = (stringRectangle1.MeasureString(additional, userControl21.textfont, new PointF(0f, 0f), stringFormat8)).Width;
                                    float height18 = (stringRectangle1.MeasureString(additional, userControl21.textfont, new Point(0, 0), stringFormat8)).Height;
                                    this.wraptext(userControl21, single11, height18);
                                    stringFormat8.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    userControl21.tfont = txtfont;
                                    userControl21.duptxtfont = txtfont;
                                    this.resizecontrol(userControl21, this.current, this.ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    userControl21.fcolor1 = color;
                                    userControl21.fcolor2 = color;
                                }
                            }
                        }
                        else if (userControl21.identification == "fmd")
                        {
                            // The "fmd" label takes whichever of fm or fm2 contains "D/o", with fm
                            // checked first. With fm "D/o A" and fm2 "D/o B", the label shows "D/o
                            // A" and fm2 is not used for it.
                            if (fm.Contains("D/o"))
                            {
                                if (fm == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    userControl21.text = fm;
                                    // str9 records the value shown on the "fmd" label, whether it
                                    // came from fm or from fm2.
                                    str9 = fm;
                                    float width5 = (stringRectangle1.MeasureString(fm, userControl21.textfont)).Width;
                                    float height19 = (stringRectangle1.MeasureString(fm, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(width5), Convert.ToInt32(height19));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat9 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single12 = (stringRectangle1.MeasureString(fm, userControl21.textfont, new PointF(0f, 0f), stringFormat9)).Width;
                                        float height20 = (stringRectangle1.MeasureString(fm, userControl21.textfont, new Point(0, 0), stringFormat9)).Height;
                                        this.wraptext(userControl21, single12, height20);
                                        stringFormat9.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            else if (fm2.Contains("D/o"))
                            {
                                if (fm2 == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    // This branch runs only when fm lacks "D/o" and fm2 contains
                                    // it, so the "fmd" label shows fm2.
                                    userControl21.text = fm2;
                                    str9 = fm2;
                                    float height21 = (stringRectangle1.MeasureString(fm2, userControl21.textfont)).Width;
                                    float height22 = (stringRectangle1.MeasureString(fm2, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(height21), Convert.ToInt32(height22));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat10 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single13 = (stringRectangle1.MeasureString(fm2, userControl21.textfont, new PointF(0f, 0f), stringFormat10)).Width;
                                        float height23 = (stringRectangle1.MeasureString(fm2, userControl21.textfont, new Point(0, 0), stringFormat10)).Height;
                                        this.wraptext(userControl21, single13, height23);
                                        stringFormat10.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            // When neither value contains "D/o", the "fmd" label is queued for
                            // removal and str9 stays "". For example, fm "S/o A" with fm2 ""
                            // removes it.
                            if (!fm.Contains("D/o") && !fm2.Contains("D/o"))
                            {
                                this.removelist.Add(userControl21);
                            }
                        }
                        else if (userControl21.identification == "fms")
                        {
                            // The "fms" label mirrors "fmd" with the marker "S/o": fm wins when
                            // both values contain it, and str10 records the chosen value.
                            if (fm.Contains("S/o"))
                            {
                                if (fm == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    userControl21.text = fm;
                                    str10 = fm;
                                    float single14 = (stringRectangle1.MeasureString(fm, userControl21.textfont)).Width;
                                    float height24 = (stringRectangle1.MeasureString(fm, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(single14), Convert.ToInt32(height24));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat11 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single15 = (stringRectangle1.MeasureString(fm, userControl21.textfont, new PointF(0f, 0f), stringFormat11)).Width;
                                        float height25 = (stringRectangle1.MeasureString(fm, userControl21.textfont, new Point(0, 0), stringFormat11)).Height;
                                        this.wraptext(userControl21, single15, height25);
                                        stringFormat11.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            else if (fm2.Contains("S/o"))
                            {
                                if (fm2 == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    // This is reached only when fm lacks "S/o" and fm2 contains
                                    // it.
                                    userControl21.text = fm2;
                                    str10 = fm2;
                                    float width6 = (stringRectangle1.MeasureString(fm2, userControl21.textfont)).Width;
                                    float height26 = (stringRectangle1.MeasureString(fm2, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(width6), Convert.ToInt32(height26));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat12 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single16 = (stringRectangle1.MeasureString(fm2, userControl21.textfont, new PointF(0f, 0f), stringFormat12)).Width;
                                        float height27 = (stringRectangle1.MeasureString(fm2, userControl21.textfont, new Point(0, 0), stringFormat12)).Height;
                                        this.wraptext(userControl21, single16, height27);
                                        stringFormat12.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            // With no "S/o" in either value, the "fms" label is removed and str10
                            // stays "".
                            if (!fm.Contains("S/o") && !fm2.Contains("S/o"))
                            {
                                this.removelist.Add(userControl21);
                            }
                        }
                        else if (userControl21.identification == "tableno")
                        {
                            // An empty tableno removes the label. Otherwise the text depends on
                            // whether the value already includes the words "table no".
                            if (tableno == "")
                            {
                                this.removelist.Add(userControl21);
                            }
                            else if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                // The match ignores case, so a value such as "TABLE NO 7" or
                                // "table no 7" is shown exactly as passed.
                                userControl21.text = tableno;
                                str13 = tableno;
                                float width7 = (stringRectangle1.MeasureString(tableno, userControl21.textfont)).Width;
                                float height28 = (stringRectangle1.MeasureString(tableno, userControl21.textfont)).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(userControl21, Convert.ToInt32(width7), Convert.ToInt32(height28));
                                }
                                if (userControl21.txtautochk)
                                {
                                    StringFormat stringFormat13 = new StringFormat()
                                    {
                                        Alignment = StringAlignment.Center
                                    };
                                    float single17 = (stringRectangle1.MeasureString(tableno, userControl21.textfont, new PointF(0f, 0f), stringFormat13)).Width;
                                    float height29 = (stringRectangle1.MeasureString(tableno, userControl21.textfont, new Point(0, 0), stringFormat13)).Height;
                                    this.wraptext(userControl21, single17, height29);
                                    stringFormat13.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    userControl21.tfont = txtfont;
                                    userControl21.duptxtfont = txtfont;
                                    this.resizecontrol(userControl21, this.current, this.ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    userControl21.fcolor1 = color;
                                    userControl21.fcolor2 = color;
                                }
                            }
                            else
                            {
                                // Any other value gets the prefix, so "5" is shown as "Table No
                                // 5". str13 still records the raw "5".
                                userControl21.text = string.Concat("Table No ", tableno);
                                str13 = tableno;
                                // Sizing here measures the shown text, including the "Table No "
                                // prefix.
                                float width8 = (stringRectangle1.MeasureString(userControl21.text, userControl21.textfont)).Width;
                                float height30 = (stringRectangle1.MeasureString(userControl21.text, userControl21.textfont)).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    // Unlike the other blocks, the size comes from
                                    // userControl21.text, which is the prefixed string, not from
                                    // the parameter itself.
                                    this.controlsize(userControl21, Convert.ToInt32(width8), Convert.ToInt32(height30));
                                }
                                if (userControl21.txtautochk)
                                {
                                    StringFormat stringFormat14 = new StringFormat()
                                    {
                                        Alignment = StringAlignment.Center
                                    };
                                    // The wrap measurement also uses the prefixed text, so the
                                    // extra "Table No " width is included.
                                    float single18 = (stringRectangle1.MeasureString(userControl21.text, userControl21.textfont, new PointF(0f, 0f), stringFormat14)).Width;
                                    float height31 = (stringRectangle1.MeasureString(userControl21.text, userControl21.textfont, new Point(0, 0), stringFormat14)).Height;
                                    this.wraptext(userControl21, single18, height31);
                                    stringFormat14.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    userControl21.tfont = txtfont;
                                    userControl21.duptxtfont = txtfont;
                                    this.resizecontrol(userControl21, this.current, this.ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    userControl21.fcolor1 = color;
                                    userControl21.fcolor2 = color;
                                }
                            }
                        }
                        else if (userControl21.identification == "gfmd")
                        {
                            // The "gfmd" label takes gfgm or gfgm2, whichever contains "Grand
                            // D/o", with gfgm checked first; str4 records the choice.
                            if (gfgm.Contains("Grand D/o"))
                            {
                                if (gfgm == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    userControl21.text = gfgm;
                                    str4 = gfgm;
                                    float single19 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont)).Width;
                                    float height32 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(single19), Convert.ToInt32(height32));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat15 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single20 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont, new PointF(0f, 0f), stringFormat15)).Width;
                                        float height33 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont, new Point(0, 0), stringFormat15)).Height;
                                        this.wraptext(userControl21, single20, height33);
                                        stringFormat15.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            else if (gfgm2.Contains("Grand D/o"))
                            {
                                if (gfgm2 == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    // This is reached only when gfgm lacks "Grand D/o" and gfgm2
                                    // contains it.
                                    userControl21.text = gfgm2;
                                    str4 = gfgm2;
                                    float single21 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont)).Width;
                                    float height34 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(single21), Convert.ToInt32(height34));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat16 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single22 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont, new PointF(0f, 0f), stringFormat16)).Width;
                                        float height35 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont, new Point(0, 0), stringFormat16)).Height;
                                        this.wraptext(userControl21, single22, height35);
                                        stringFormat16.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            // Neither value contains "Grand D/o", so the "gfmd" label is removed
                            // and str4 stays "".
                            if (!gfgm.Contains("Grand D/o") && !gfgm2.Contains("Grand D/o"))
                            {
                                this.removelist.Add(userControl21);
                            }
                        }
                        else if (userControl21.identification == "gfms")
                        {
                            // The "gfms" label uses the marker "Grand S/o" in the same way, and
                            // str11 records the chosen value.
                            if (gfgm.Contains("Grand S/o"))
                            {
                                if (gfgm == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    userControl21.text = gfgm;
                                    str11 = gfgm;
                                    // The value named height36 holds the measured width of gfgm
                                    // and is passed as the width to controlsize.
                                    float height36 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont)).Width;
                                    float height37 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(height36), Convert.ToInt32(height37));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat17 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single23 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont, new PointF(0f, 0f), stringFormat17)).Width;
                                        float height38 = (stringRectangle1.MeasureString(gfgm, userControl21.textfont, new Point(0, 0), stringFormat17)).Height;
                                        this.wraptext(userControl21, single23, height38);
                                        stringFormat17.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            else if (gfgm2.Contains("Grand S/o"))
                            {
                                if (gfgm2 == "")
                                {
                                    this.removelist.Add(userControl21);
                                }
                                else
                                {
                                    // This is reached only when gfgm lacks "Grand S/o" and gfgm2
                                    // contains it.
                                    userControl21.text = gfgm2;
                                    str11 = gfgm2;
                                    float width9 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont)).Width;
                                    float height39 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont)).Height;
                                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                    {
                                        this.controlsize(userControl21, Convert.ToInt32(width9), Convert.ToInt32(height39));
                                    }
                                    if (userControl21.txtautochk)
                                    {
                                        StringFormat stringFormat18 = new StringFormat()
                                        {
                                            Alignment = StringAlignment.Center
                                        };
                                        float single24 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont, new PointF(0f, 0f), stringFormat18)).Width;
                                        float height40 = (stringRectangle1.MeasureString(gfgm2, userControl21.textfont, new Point(0, 0), stringFormat18)).Height;
                                        this.wraptext(userControl21, single24, height40);
                                        stringFormat18.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        userControl21.tfont = txtfont;
                                        userControl21.duptxtfont = txtfont;
                                        this.resizecontrol(userControl21, this.current, this.ft);
                                    }
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        userControl21.fcolor1 = color;
                                        userControl21.fcolor2 = color;
                                    }
                                }
                            }
                            // If neither value contains "Grand S/o", the "gfms" label is removed
                            // and str11 stays "".
                            if (!gfgm.Contains("Grand S/o") && !gfgm2.Contains("Grand S/o"))
                            {
                                this.removelist.Add(userControl21);
                            }
                        }
                    }
                    else if (venue == "")
                    {
                        // This branch is reached only for labels identified as "address". An empty
                        // venue removes the label.
                        this.removelist.Add(userControl21);
                    }
                    else
                    {
                        // The venue text is shown on the "address" label, and str6 records it.
                        userControl21.text = venue;
                        str6 = venue;
                        float width10 = (stringRectangle1.MeasureString(venue, userControl21.textfont)).Width;
                        float height41 = (stringRectangle1.MeasureString(venue, userControl21.textfont)).Height;
                        if (birthdayinvite.brdyinvite.checkBox1.Checked)
                        {
                            this.controlsize(userControl21, Convert.ToInt32(width10), Convert.ToInt32(height41));
                        }
                        if (userControl21.txtautochk)
                        {
                            StringFormat stringFormat19 = new StringFormat()
                            {
                                Alignment = StringAlignment.Center
                            };
                            float single25 = (stringRectangle1.MeasureString(venue, userControl21.textfont, new PointF(0f, 0f), stringFormat19)).Width;
                            float height42 = (stringRectangle1.MeasureString(venue, userControl21.textfont, new Point(0, 0), stringFormat19)).Height;
                            this.wraptext(userControl21, single25, height42);
                            stringFormat19.Dispose();
                        }
                        if (Setting.set.textBox1.Text != "")
                        {
                            userControl21.tfont = txtfont;
                            userControl21.duptxtfont = txtfont;
                            this.resizecontrol(userControl21, this.current, this.ft);
                        }
                        if (birthdayinvite.brdyinvite.colorchange)
                        {
                            userControl21.fcolor1 = color;
                            userControl21.fcolor2 = color;
                        }
                    }
                }
                else if (date == "")
                {
                    // This branch is reached only for labels identified as "date". An empty date
                    // queues the label for removal.
                    this.removelist.Add(userControl21);
                }
                else
                {
                    // The date string is shown as passed, with no parsing or formatting, and str14
                    // records it.
                    userControl21.text = date;
                    str14 = date;
                    float width11 = (stringRectangle1.MeasureString(date, userControl21.textfont)).Width;
                    float height43 = (stringRectangle1.MeasureString(date, userControl21.textfont)).Height;
                    if (birthdayinvite.brdyinvite.checkBox1.Checked)
                    {
                        this.controlsize(userControl21, Convert.ToInt32(width11), Convert.ToInt32(height43));
                    }
                    if (userControl21.txtautochk)
                    {
                        StringFormat stringFormat20 = new StringFormat()
                        {
                            Alignment = StringAlignment.Center
                        };
                        // This is the same centred measurement as in the other blocks; wraptext
                        // gets the date's width and height with the centred StringFormat.
                        float width12 = (stringRectangle1.MeasureString(date, userControl21.textfont, new PointF(0f, 0f), stringFormat20)).Width;
                        float height44 = (stringRectangle1.MeasureString(date, userControl21.textfont, new Point(0, 0), stringFormat20)).Height;
                        this.wraptext(userControl21, width12, height44);
                        stringFormat20.Dispose();
                    }
                    if (Setting.set.textBox1.Text != "")
                    {
                        userControl21.tfont = txtfont;
                        userControl21.duptxtfont = txtfont;
                        this.resizecontrol(userControl21, this.current, this.ft);
                    }
                    if (birthdayinvite.brdyinvite.colorchange)
                    {
                        userControl21.fcolor1 = color;
                        userControl21.fcolor2 = color;
                    }
                }
            }
            // Queued labels leave base.Controls only now that the enumeration over it has
            // finished.
            foreach (ZenbeNor.Controls.UserControl2 userControl22 in this.removelist)
            {
                base.Controls.Remove(userControl22);
            }
            // removelist is a field that lives across calls, so clearing it makes the next call
            // start with an empty queue.
            this.removelist.Clear();
            // From here on, each value that is non-empty but was not taken by an existing label
            // gets a new TextLabel through adddetails. For example, a layout without a "msg" label
            // and a msg of "Join us" leaves str1 empty, so a "msg" label is created.
            if (str1 == "" && msg != "")
            {
                ZenbeNor.Controls.TextLabel textLabel = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "msg"
                };
                // New labels get num, txtfont and color directly. The checks on checkBox1, on
                // Setting.set.textBox1 and on colorchange that applied to existing labels are not
                // made at this call site.
                this.adddetails(textLabel, msg, num, txtfont, color);
            }
            if (str == "" && title != "")
            {
                ZenbeNor.Controls.TextLabel textLabel1 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "gtitle"
                };
                this.adddetails(textLabel1, title, num, txtfont, color);
            }
            // A new "groom" label for bg1 is added only when neither a "groom" label nor a
            // "bride1" label took bg1 in the loop.
            if (str3 == "" && bg1 != "")
            {
                ZenbeNor.Controls.TextLabel textLabel2 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "groom"
                };
                this.adddetails(textLabel2, bg1, num, txtfont, color);
            }
            // A new "bride" label for bg2 is added only when neither a "bride" label nor a
            // "groom1" label took bg2.
            if (str2 == "" && bg2 != "")
            {
                ZenbeNor.Controls.TextLabel textLabel3 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "bride"
                };
                this.adddetails(textLabel3, bg2, num, txtfont, color);
            }
            // The date label is recreated only when no "date" label existed or the one there was
            // removed.
            if (str14 == "" && date != "")
            {
                ZenbeNor.Controls.TextLabel textLabel4 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "date"
                };
                this.adddetails(textLabel4, date, num, txtfont, color);
            }
            if (str5 == "" && to != "")
            {
                ZenbeNor.Controls.TextLabel textLabel5 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "to"
                };
                this.adddetails(textLabel5, to, num, txtfont, color);
            }
            // A new label for venue is created with identification "address", the same
            // identification the loop uses for venue.
            if (str6 == "" && venue != "")
            {
                ZenbeNor.Controls.TextLabel textLabel6 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "address"
                };
                this.adddetails(textLabel6, venue, num, txtfont, color);
            }
            // time and additional follow the same rule: non-empty, and not already placed.
            if (str7 == "" && time != "")
            {
                ZenbeNor.Controls.TextLabel textLabel7 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "time"
                };
                this.adddetails(textLabel7, time, num, txtfont, color);
            }
            if (str8 == "" && additional != "")
            {
                ZenbeNor.Controls.TextLabel textLabel8 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "additional"
                };
                this.adddetails(textLabel8, additional, num, txtfont, color);
            }
            // The ternary reads as: fm contains "S/o" and str10 is empty. Together with fm being
            // non-empty, that adds an "fms" label for fm.
            if ((!fm.Contains("S/o") ? false : str10 == "") && fm != "")
            {
                ZenbeNor.Controls.TextLabel textLabel9 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "fms"
                };
                this.adddetails(textLabel9, fm, num, txtfont, color);
            }
            // Any non-empty fm without "S/o" goes to a new "fmd" label, even without "D/o". For
            // example, if a layout's "fmd" label was removed because neither value held "D/o",
            // str9 is "" and an fm of "C/o X" creates a new "fmd" label showing it.
            if ((fm.Contains("S/o") ? false : str9 == ""))
            {
                if (fm != "")
                {
                    ZenbeNor.Controls.TextLabel textLabel10 = new ZenbeNor.Controls.TextLabel()
                    {
                        identification = "fmd"
                    };
                    this.adddetails(textLabel10, fm, num, txtfont, color);
                }
            }
            // str10 is not set by the adddetails calls above. So when fm and fm2 both contain
            // "S/o" and no "fms" label existed, this adds a second "fms" label.
            if ((!fm2.Contains("S/o") ? false : str10 == "") && fm2 != "")
            {
                ZenbeNor.Controls.TextLabel textLabel11 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "fms"
                };
                this.adddetails(textLabel11, fm2, num, txtfont, color);
            }
            // Trace with fm "S/o A", fm2 "D/o B" and neither label in the layout: the earlier
            // "S/o" check added "fms" for fm, and this check adds "fmd" for fm2, because fm2 lacks
            // "S/o" and str9 is "".
            if ((fm2.Contains("S/o") ? false : str9 == ""))
            {
                if (fm2 != "")
                {
                    ZenbeNor.Controls.TextLabel textLabel12 = new ZenbeNor.Controls.TextLabel()
                    {
                        identification = "fmd"
                    };
                    this.adddetails(textLabel12, fm2, num, txtfont, color);
                }
            }
            // The new label gets tableno exactly as passed. The "Table No " prefix used for
            // existing labels is not added here.
            if ((str13 != "" ? false : tableno != ""))
            {
                ZenbeNor.Controls.TextLabel textLabel13 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "tableno"
                };
                this.adddetails(textLabel13, tableno, num, txtfont, color);
            }
            // The grandparent values repeat the fm/fm2 rules: "Grand S/o" leads to "gfms", and any
            // other non-empty text leads to "gfmd".
            if ((!gfgm.Contains("Grand S/o") ? false : str11 == "") && gfgm != "")
            {
                ZenbeNor.Controls.TextLabel textLabel14 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "gfms"
                };
                this.adddetails(textLabel14, gfgm, num, txtfont, color);
            }
            // gfgm without "Grand S/o" is given a new "gfmd" label only when str4 shows that no
            // "gfmd" label took a value.
            if ((gfgm.Contains("Grand S/o") ? false : str4 == ""))
            {
                if (gfgm != "")
                {
                    ZenbeNor.Controls.TextLabel textLabel15 = new ZenbeNor.Controls.TextLabel()
                    {
                        identification = "gfmd"
                    };
                    this.adddetails(textLabel15, gfgm, num, txtfont, color);
                }
            }
            // str11 is not updated by the call above, so gfgm2 can also add a "gfms" label when
            // both values contain "Grand S/o".
            if ((!gfgm2.Contains("Grand S/o") ? false : str11 == "") && gfgm2 != "")
            {
                ZenbeNor.Controls.TextLabel textLabel16 = new ZenbeNor.Controls.TextLabel()
                {
                    identification = "gfms"
                };
                this.adddetails(textLabel16, gfgm2, num, txtfont, color);
            }
            // Same test as for gfgm: gfgm2 without "Grand S/o" leads to "gfmd" when str4 is still
            // "".
            if ((gfgm2.Contains("Grand S/o") ? false : str4 == ""))
            {
                if (gfgm2 != "")
                {
                    ZenbeNor.Controls.TextLabel textLabel17 = new ZenbeNor.Controls.TextLabel()
                    {
                        identification = "gfmd"
                    };
                    this.adddetails(textLabel17, gfgm2, num, txtfont, color);
                }
            }
            // mainlist is a shared field, rebuilt from scratch after the removals and the
            // adddetails calls, so it holds the children as they stand now.
            this.mainlist.Clear();
            // This cast is the same as in the first loop: any child that is not a UserControl2
            // throws here.
            foreach (ZenbeNor.Controls.UserControl2 control in base.Controls)
            {
                this.mainlist.Add(control);
            }
            // Children are ordered by the sortMyInputs comparison, and con_location is then called
            // once per child in that sorted order.
            this.mainlist.Sort(new Comparison<ZenbeNor.Controls.UserControl2>(sortMyInputs));
            foreach (ZenbeNor.Controls.UserControl2 userControl23 in this.mainlist)
            {
                this.con_location(userControl23);
            }
        }
    }
}
