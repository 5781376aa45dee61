/*
 * Fills an invitation panel's text labels with new wording, then adds labels for any wording that
 * found no matching label. replacetemplate walks the panel's child controls and matches each
 * control whose Name is "TextLabel" to one of the input strings by its identification value. It
 * sets the control's text, then resizes, wraps, refonts and recolours it according to the shared
 * checkBox1, txtautochk, Setting textBox1 and colorchange switches. Controls whose input is empty
 * are queued in removelist and removed once the walk ends. Local flag strings record which inputs
 * were placed, so the unplaced ones get a new TextLabel through adddetails. A final pass calls
 * con_location on every remaining child, including the new labels.
 */
namespace ZenbeNor
{
    using ZenbeNor.Controls;
    using System;
    using System.Collections.Generic;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;
    using System.Media;
    using System.Windows.Forms;

    public partial class Child1 : Panel
    {
        /// <summary>
        /// fm, fm2, gfgm and gfgm2 must not be null, because Contains is called on all four
        /// unconditionally after the walk. The other strings are only compared with "" or passed
        /// on. The method depends on the static instances birthdayinvite.brdyinvite and Setting.set
        /// already existing. It also depends on the current, ft and removelist fields of this
        /// panel.
        /// </summary>
        public void replacetemplate(string title, string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time, Font txtfont, double d1, double d2, string to, string tableno, Color color)
        {
            // This Graphics is used only to measure strings in each control's font, so every width
            // and height below comes from this panel's device context.
            Graphics graphics = base.CreateGraphics();
            // The same value 12 is passed unchanged to every adddetails call in the creation step
            // at the end of the method.
            int num = 12;
            // The str variables are placement flags. Each starts empty and receives its input
            // string once an existing control shows it. After the walk, an empty flag paired with
            // a non-empty input means no slot took that input. Mapping: str title, str2 msg, str3
            // bg2, str4 bg1, str5 date, str6 to, str7 venue, str8 time, str9 gfms text, str10
            // additional, str11 fmd text, str12 fms text, str13 tableno, str14 gfmd text.
            string str = "";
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
            string str12 = "";
            string str13 = "";
            string str14 = "";
            // foreach casts every child to UserControl2, so any child of another type throws
            // InvalidCastException here. Every control sharing an identification is processed, so
            // two "msg" controls both receive msg and are both sized and recoloured.
            foreach (UserControl2 control in base.Controls)
            {
                // Children whose Name is anything other than "TextLabel" are left exactly as they
                // are. They are still positioned by the final con_location pass.
                if (control.Name == "TextLabel")
                {
                    // num2 and num3 hold the plain measured width and height of the text being
                    // placed. They are rounded to integers only when passed to controlsize.
                    float num2;
                    float num3;
                    // This branch shows the step order that every identification branch below
                    // repeats. Set the text and flag, measure, optionally fit the control,
                    // optionally wrap, then apply the font and colour.
                    if (control.identification == "msg")
                    {
                        // An empty msg does not leave the template's old wording in place. The
                        // control is queued for removal instead.
                        if (msg != "")
                        {
                            // The text is assigned before measuring, and the measurement uses
                            // control.textfont. The tfont and duptxtfont assignments come later,
                            // so fitting and wrapping use the font the control had before this
                            // call.
                            control.text = msg;
                            str2 = msg;
                            // Convert.ToInt32 on a float rounds to the nearest integer, with
                            // halves going to the even neighbour. For example, a width of 150.4
                            // becomes 150, 150.5 becomes 150, and 151.5 becomes 152.
                            num2 = graphics.MeasureString(msg, control.textfont).Width;
                            num3 = graphics.MeasureString(msg, control.textfont).Height;
                            // controlsize runs only while checkBox1 on the shared birthdayinvite
                            // form is checked. When it is unchecked, the control keeps its
                            // template bounds whatever the new text length.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            // txtautochk is a per-control switch, so wrapping can differ between
                            // labels in one template. The string is measured again with a centred
                            // StringFormat from origin (0,0) and no layout width. The result is
                            // the unwrapped extent of the text, apart from any line breaks it
                            // already contains, and that extent is what wraptext receives.
                            if (control.txtautochk)
                            {
                                StringFormat format = new StringFormat();
                                format.Alignment = StringAlignment.Center;
                                float num4 = graphics.MeasureString(msg, control.textfont, new PointF(0f, 0f), format).Width;
                                // Point(0, 0) converts implicitly to PointF, so this call reaches
                                // the same overload as the width measurement above.
                                float num5 = graphics.MeasureString(msg, control.textfont, new Point(0, 0), format).Height;
                                this.wraptext(control, num4, num5);
                                // The StringFormat is disposed here because each branch creates
                                // its own instance and holds it only for these two measurements.
                                format.Dispose();
                            }
                            // The double negative means this block runs when Setting's textBox1 is
                            // empty. In that case the control keeps its current font and only the
                            // colour rule applies. When textBox1 has text, the caller's txtfont
                            // replaces the font below.
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                // Nothing follows the identification chain in the loop body, so
                                // this continue just ends the iteration for this control.
                                continue;
                            }
                            // tfont and duptxtfont are both set to txtfont before resizecontrol
                            // runs, so resizecontrol sees the new font. It is called with the
                            // panel's current and ft fields.
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            // Colour is applied last in both the font and no-font paths. It is
                            // applied only while colorchange is set on the shared form. fcolor1
                            // and fcolor2 always receive the same colour.
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            // Removal is deferred to the loop after the walk, so Controls is not
                            // changed while it is being enumerated.
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "gtitle")
                    {
                        // An empty title sends every gtitle control to removelist. Nothing is
                        // created later either, because the creation step also requires title to
                        // be non-empty.
                        if (title != "")
                        {
                            control.text = title;
                            str = title;
                            num2 = graphics.MeasureString(title, control.textfont).Width;
                            num3 = graphics.MeasureString(title, control.textfont).Height;
                            // Fitting uses the title measured in the control's existing font. This
                            // matters when Setting's textBox1 later switches the font to txtfont,
                            // because the bounds come from the old font.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format2 = new StringFormat();
                                format2.Alignment = StringAlignment.Center;
                                float num6 = graphics.MeasureString(title, control.textfont, new PointF(0f, 0f), format2).Width;
                                float num7 = graphics.MeasureString(title, control.textfont, new Point(0, 0), format2).Height;
                                this.wraptext(control, num6, num7);
                                format2.Dispose();
                            }
                            // This test reads Setting's textBox1 again for each control rather
                            // than once, so every slot sees its value at the moment that slot is
                            // processed.
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "bride")
                    {
                        if (bg2 != "")
                        {
                            // Every bride control in the template receives the same bg2 string.
                            // Each is measured separately in its own textfont, so sizes can still
                            // differ.
                            control.text = bg2;
                            str3 = bg2;
                            num2 = graphics.MeasureString(bg2, control.textfont).Width;
                            num3 = graphics.MeasureString(bg2, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                // format3 is local to this branch. Each branch allocates and
                                // disposes its own StringFormat, so no format state carries over
                                // between controls.
                                StringFormat format3 = new StringFormat();
                                format3.Alignment = StringAlignment.Center;
                                float num8 = graphics.MeasureString(bg2, control.textfont, new PointF(0f, 0f), format3).Width;
                                float num9 = graphics.MeasureString(bg2, control.textfont, new Point(0, 0), format3).Height;
                                this.wraptext(control, num8, num9);
                                format3.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "groom")
                    {
                        // Example: bg1 = "" with a groom control present. The control goes to
                        // removelist, str4 stays empty, and the creation step skips bg1 because it
                        // is empty, so the panel ends with no groom text.
                        if (bg1 != "")
                        {
                            control.text = bg1;
                            str4 = bg1;
                            num2 = graphics.MeasureString(bg1, control.textfont).Width;
                            num3 = graphics.MeasureString(bg1, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                // Fitting here uses bg1's extent in this control's own textfont. A
                                // groom label in a large template font grows more than one in a
                                // small font for the same name.
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format4 = new StringFormat();
                                format4.Alignment = StringAlignment.Center;
                                float num10 = graphics.MeasureString(bg1, control.textfont, new PointF(0f, 0f), format4).Width;
                                float num11 = graphics.MeasureString(bg1, control.textfont, new Point(0, 0), format4).Height;
                                this.wraptext(control, num10, num11);
                                format4.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "bride1")
                    {
                        if (bg1 != "")
                        {
                            // If a template has both a groom and a bride1 control, both receive
                            // bg1, and str4 is simply overwritten with the same value.
                            control.text = bg1;
                            str4 = bg1;
                            num2 = graphics.MeasureString(bg1, control.textfont).Width;
                            num3 = graphics.MeasureString(bg1, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format5 = new StringFormat();
                                format5.Alignment = StringAlignment.Center;
                                float num12 = graphics.MeasureString(bg1, control.textfont, new PointF(0f, 0f), format5).Width;
                                float num13 = graphics.MeasureString(bg1, control.textfont, new Point(0, 0), format5).Height;
                                this.wraptext(control, num12, num13);
                                format5.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "groom1")
                    {
                        if (bg2 != "")
                        {
                            // Example: bg2 = "B" and the template has one groom1 control and no
                            // bride control. groom1 shows "B" and str3 becomes "B", so the
                            // creation step adds no "bride" label.
                            control.text = bg2;
                            str3 = bg2;
                            num2 = graphics.MeasureString(bg2, control.textfont).Width;
                            num3 = graphics.MeasureString(bg2, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format6 = new StringFormat();
                                format6.Alignment = StringAlignment.Center;
                                float num14 = graphics.MeasureString(bg2, control.textfont, new PointF(0f, 0f), format6).Width;
                                float num15 = graphics.MeasureString(bg2, control.textfont, new Point(0, 0), format6).Height;
                                this.wraptext(control, num14, num15);
                                format6.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "date")
                    {
                        // A blank date removes the template's date label, and no replacement is
                        // created because the creation step also requires a non-empty date.
                        if (date != "")
                        {
                            control.text = date;
                            str5 = date;
                            num2 = graphics.MeasureString(date, control.textfont).Width;
                            num3 = graphics.MeasureString(date, control.textfont).Height;
                            // controlsize receives the rounded measured size of the date text. The
                            // shared checkBox1 decides for all slots at once whether labels resize
                            // to their text.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format7 = new StringFormat();
                                format7.Alignment = StringAlignment.Center;
                                float num16 = graphics.MeasureString(date, control.textfont, new PointF(0f, 0f), format7).Width;
                                float num17 = graphics.MeasureString(date, control.textfont, new Point(0, 0), format7).Height;
                                this.wraptext(control, num16, num17);
                                format7.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "to")
                    {
                        // Leaving to empty removes every "to" control from the panel.
                        if (to != "")
                        {
                            control.text = to;
                            str6 = to;
                            num2 = graphics.MeasureString(to, control.textfont).Width;
                            num3 = graphics.MeasureString(to, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            // Wrapping decisions come from each control's own txtautochk, so one
                            // "to" label may wrap while another in the same template does not.
                            if (control.txtautochk)
                            {
                                StringFormat format8 = new StringFormat();
                                format8.Alignment = StringAlignment.Center;
                                float num18 = graphics.MeasureString(to, control.textfont, new PointF(0f, 0f), format8).Width;
                                float num19 = graphics.MeasureString(to, control.textfont, new Point(0, 0), format8).Height;
                                this.wraptext(control, num18, num19);
                                format8.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "address")
                    {
                        if (venue != "")
                        {
                            // Venue text can contain line breaks. MeasureString counts them, so
                            // the measured height grows with each line before controlsize and
                            // wraptext use it.
                            control.text = venue;
                            str7 = venue;
                            num2 = graphics.MeasureString(venue, control.textfont).Width;
                            num3 = graphics.MeasureString(venue, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format9 = new StringFormat();
                                format9.Alignment = StringAlignment.Center;
                                float num20 = graphics.MeasureString(venue, control.textfont, new PointF(0f, 0f), format9).Width;
                                float num21 = graphics.MeasureString(venue, control.textfont, new Point(0, 0), format9).Height;
                                this.wraptext(control, num20, num21);
                                format9.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "time")
                    {
                        if (time != "")
                        {
                            control.text = time;
                            str8 = time;
                            // The unformatted MeasureString call uses the default StringFormat.
                            // The centred measurement below can return a slightly different size,
                            // which is why fitting and wrapping each measure separately.
                            num2 = graphics.MeasureString(time, control.textfont).Width;
                            num3 = graphics.MeasureString(time, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format10 = new StringFormat();
                                format10.Alignment = StringAlignment.Center;
                                float num22 = graphics.MeasureString(time, control.textfont, new PointF(0f, 0f), format10).Width;
                                float num23 = graphics.MeasureString(time, control.textfont, new Point(0, 0), format10).Height;
                                this.wraptext(control, num22, num23);
                                format10.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "additional")
                    {
                        // An empty additional string removes the slot, so templates with an
                        // extra-line label lose it when the caller has nothing to add.
                        if (additional != "")
                        {
                            control.text = additional;
                            str10 = additional;
                            num2 = graphics.MeasureString(additional, control.textfont).Width;
                            num3 = graphics.MeasureString(additional, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format11 = new StringFormat();
                                format11.Alignment = StringAlignment.Center;
                                float num24 = graphics.MeasureString(additional, control.textfont, new PointF(0f, 0f), format11).Width;
                                float num25 = graphics.MeasureString(additional, control.textfont, new Point(0, 0), format11).Height;
                                this.wraptext(control, num24, num25);
                                format11.Dispose();
                            }
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "fmd")
                    {
                        if (fm.Contains("D/o"))
                        {
                            if (fm != "")
                            {
                                // A string containing both "D/o" and "S/o" qualifies for fmd and
                                // fms, so it can appear in both slots at once.
                                control.text = fm;
                                str11 = fm;
                                num2 = graphics.MeasureString(fm, control.textfont).Width;
                                num3 = graphics.MeasureString(fm, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format12 = new StringFormat();
                                    format12.Alignment = StringAlignment.Center;
                                    float num26 = graphics.MeasureString(fm, control.textfont, new PointF(0f, 0f), format12).Width;
                                    float num27 = graphics.MeasureString(fm, control.textfont, new Point(0, 0), format12).Height;
                                    this.wraptext(control, num26, num27);
                                    format12.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        else if (fm2.Contains("D/o"))
                        {
                            if (fm2 != "")
                            {
                                control.text = fm2;
                                // str11 records fm2 here, and the creation step reads that flag
                                // too. Once an existing fmd control holds fm2, fm2 cannot produce
                                // a second fmd label later.
                                str11 = fm2;
                                num2 = graphics.MeasureString(fm2, control.textfont).Width;
                                num3 = graphics.MeasureString(fm2, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format13 = new StringFormat();
                                    format13.Alignment = StringAlignment.Center;
                                    float num28 = graphics.MeasureString(fm2, control.textfont, new PointF(0f, 0f), format13).Width;
                                    float num29 = graphics.MeasureString(fm2, control.textfont, new Point(0, 0), format13).Height;
                                    this.wraptext(control, num28, num29);
                                    format13.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        // Neither fm nor fm2 contains "D/o", so no fmd text exists and the control
                        // is queued. Example: fm = "S/o A", fm2 = "" removes every fmd control
                        // while fms keeps fm.
                        if (!(fm.Contains("D/o") || fm2.Contains("D/o")))
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "fms")
                    {
                        if (fm.Contains("S/o"))
                        {
                            if (fm != "")
                            {
                                // Example: fm = "S/o A" with one fms control. The control shows
                                // "S/o A" and str12 becomes "S/o A", so the creation step adds no
                                // fms label for fm.
                                control.text = fm;
                                str12 = fm;
                                num2 = graphics.MeasureString(fm, control.textfont).Width;
                                num3 = graphics.MeasureString(fm, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format14 = new StringFormat();
                                    format14.Alignment = StringAlignment.Center;
                                    float num30 = graphics.MeasureString(fm, control.textfont, new PointF(0f, 0f), format14).Width;
                                    float num31 = graphics.MeasureString(fm, control.textfont, new Point(0, 0), format14).Height;
                                    this.wraptext(control, num30, num31);
                                    format14.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        else if (fm2.Contains("S/o"))
                        {
                            if (fm2 != "")
                            {
                                control.text = fm2;
                                str12 = fm2;
                                num2 = graphics.MeasureString(fm2, control.textfont).Width;
                                num3 = graphics.MeasureString(fm2, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format15 = new StringFormat();
                                    format15.Alignment = StringAlignment.Center;
                                    float num32 = graphics.MeasureString(fm2, control.textfont, new PointF(0f, 0f), format15).Width;
                                    float num33 = graphics.MeasureString(fm2, control.textfont, new Point(0, 0), format15).Height;
                                    this.wraptext(control, num32, num33);
                                    format15.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        // Neither input carries "S/o", so every fms control is queued for removal.
                        if (!(fm.Contains("S/o") || fm2.Contains("S/o")))
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "tableno")
                    {
                        if (tableno != "")
                        {
                            // The search ignores case, so "table no 4", "TABLE NO 4" and "Table No
                            // 4" are all shown unchanged.
                            if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                control.text = tableno;
                                str13 = tableno;
                                num2 = graphics.MeasureString(tableno, control.textfont).Width;
                                num3 = graphics.MeasureString(tableno, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format16 = new StringFormat();
                                    format16.Alignment = StringAlignment.Center;
                                    float num34 = graphics.MeasureString(tableno, control.textfont, new PointF(0f, 0f), format16).Width;
                                    float num35 = graphics.MeasureString(tableno, control.textfont, new Point(0, 0), format16).Height;
                                    this.wraptext(control, num34, num35);
                                    format16.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            // When tableno lacks the phrase, the prefix is added. Example: "4"
                            // becomes "Table No 4".
                            control.text = "Table No " + tableno;
                            // str13 stores the unprefixed input rather than control.text. The flag
                            // only needs to be non-empty to stop the creation step from adding
                            // another tableno label.
                            str13 = tableno;
                            // These measurements include the "Table No " prefix, so checkBox1
                            // fitting and wrapping are sized to the displayed string.
                            num2 = graphics.MeasureString(control.text, control.textfont).Width;
                            num3 = graphics.MeasureString(control.text, control.textfont).Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked)
                            {
                                this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                            }
                            if (control.txtautochk)
                            {
                                StringFormat format17 = new StringFormat();
                                format17.Alignment = StringAlignment.Center;
                                float num36 = graphics.MeasureString(control.text, control.textfont, new PointF(0f, 0f), format17).Width;
                                float num37 = graphics.MeasureString(control.text, control.textfont, new Point(0, 0), format17).Height;
                                this.wraptext(control, num36, num37);
                                format17.Dispose();
                            }
                            // From here the prefixed path repeats the font and colour steps of the
                            // unprefixed path. Both end the iteration without queuing the control.
                            if (!(Setting.set.textBox1.Text != ""))
                            {
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            control.tfont = txtfont;
                            control.duptxtfont = txtfont;
                            this.resizecontrol(control, this.current, this.ft);
                            if (birthdayinvite.brdyinvite.colorchange)
                            {
                                control.fcolor1 = color;
                                control.fcolor2 = color;
                            }
                            continue;
                        }
                        else
                        {
                            // An empty tableno removes the slot. The creation step also skips an
                            // empty tableno, so no table label remains.
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "gfmd")
                    {
                        if (gfgm.Contains("Grand D/o"))
                        {
                            if (gfgm != "")
                            {
                                // Every gfmd control receives gfgm when gfgm carries the marker,
                                // and gfgm2 is then not shown in any gfmd slot.
                                control.text = gfgm;
                                str14 = gfgm;
                                num2 = graphics.MeasureString(gfgm, control.textfont).Width;
                                num3 = graphics.MeasureString(gfgm, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format18 = new StringFormat();
                                    format18.Alignment = StringAlignment.Center;
                                    float num38 = graphics.MeasureString(gfgm, control.textfont, new PointF(0f, 0f), format18).Width;
                                    float num39 = graphics.MeasureString(gfgm, control.textfont, new Point(0, 0), format18).Height;
                                    this.wraptext(control, num38, num39);
                                    format18.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        else if (gfgm2.Contains("Grand D/o"))
                        {
                            if (gfgm2 != "")
                            {
                                control.text = gfgm2;
                                str14 = gfgm2;
                                num2 = graphics.MeasureString(gfgm2, control.textfont).Width;
                                num3 = graphics.MeasureString(gfgm2, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format19 = new StringFormat();
                                    format19.Alignment = StringAlignment.Center;
                                    float num40 = graphics.MeasureString(gfgm2, control.textfont, new PointF(0f, 0f), format19).Width;
                                    float num41 = graphics.MeasureString(gfgm2, control.textfont, new Point(0, 0), format19).Height;
                                    this.wraptext(control, num40, num41);
                                    format19.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        // Neither grand string carries "Grand D/o", so the gfmd control is queued
                        // for removal.
                        if (!(gfgm.Contains("Grand D/o") || gfgm2.Contains("Grand D/o")))
                        {
                            this.removelist.Add(control);
                        }
                    }
                    else if (control.identification == "gfms")
                    {
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                                // A grand string containing both markers can fill gfmd and gfms at
                                // the same time.
                                control.text = gfgm;
                                str9 = gfgm;
                                num2 = graphics.MeasureString(gfgm, control.textfont).Width;
                                num3 = graphics.MeasureString(gfgm, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format20 = new StringFormat();
                                    format20.Alignment = StringAlignment.Center;
                                    float num42 = graphics.MeasureString(gfgm, control.textfont, new PointF(0f, 0f), format20).Width;
                                    float num43 = graphics.MeasureString(gfgm, control.textfont, new Point(0, 0), format20).Height;
                                    this.wraptext(control, num42, num43);
                                    format20.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            if (gfgm2 != "")
                            {
                                control.text = gfgm2;
                                str9 = gfgm2;
                                num2 = graphics.MeasureString(gfgm2, control.textfont).Width;
                                num3 = graphics.MeasureString(gfgm2, control.textfont).Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked)
                                {
                                    this.controlsize(control, Convert.ToInt32(num2), Convert.ToInt32(num3));
                                }
                                if (control.txtautochk)
                                {
                                    StringFormat format21 = new StringFormat();
                                    format21.Alignment = StringAlignment.Center;
                                    float num44 = graphics.MeasureString(gfgm2, control.textfont, new PointF(0f, 0f), format21).Width;
                                    float num45 = graphics.MeasureString(gfgm2, control.textfont, new Point(0, 0), format21).Height;
                                    this.wraptext(control, num44, num45);
                                    format21.Dispose();
                                }
                                if (!(Setting.set.textBox1.Text != ""))
                                {
                                    if (birthdayinvite.brdyinvite.colorchange)
                                    {
                                        control.fcolor1 = color;
                                        control.fcolor2 = color;
                                    }
                                    continue;
                                }
                                control.tfont = txtfont;
                                control.duptxtfont = txtfont;
                                this.resizecontrol(control, this.current, this.ft);
                                if (birthdayinvite.brdyinvite.colorchange)
                                {
                                    control.fcolor1 = color;
                                    control.fcolor2 = color;
                                }
                                continue;
                            }
                            else
                            {
                                this.removelist.Add(control);
                            }
                        }
                        // Neither grand string carries "Grand S/o", so every gfms control is
                        // queued for removal.
                        if (!(gfgm.Contains("Grand S/o") || gfgm2.Contains("Grand S/o")))
                        {
                            this.removelist.Add(control);
                        }
                    }
                }
            }
            // Removal happens only after the walk has finished, so the enumeration above sees a
            // fixed set of children. Each queued control is detached from the panel here.
            foreach (UserControl2 control2 in this.removelist)
            {
                base.Controls.Remove(control2);
            }
            // removelist is a field, so clearing it keeps this call's removed controls from being
            // processed again on the next call.
            this.removelist.Clear();
            // From here on, each input that is non-empty but was not placed during the walk gets a
            // new TextLabel. The flags are not updated as labels are created, so each check only
            // reflects what the walk placed. The order of these blocks sets the order in which the
            // new labels join Controls.
            if ((str2 == "") && (msg != ""))
            {
                // The new label carries the same identification the walk matches on, so a later
                // call to replacetemplate finds it. That holds only if adddetails gives it the
                // Name "TextLabel".
                TextLabel c = new TextLabel
                {
                    identification = "msg"
                };
                // adddetails receives the text, the shared value 12, txtfont and colour. Fallback
                // labels therefore always use txtfont, even when Setting's textBox1 is empty and
                // existing labels keep their template font.
                this.adddetails(c, msg, num, txtfont, color);
            }
            // Example: a template with no gtitle control and title = "T". str is still empty after
            // the walk, so a new gtitle label showing "T" is added.
            if ((str == "") && (title != ""))
            {
                TextLabel label2 = new TextLabel
                {
                    identification = "gtitle"
                };
                this.adddetails(label2, title, num, txtfont, color);
            }
            // bg1 gets a new "groom" label only when neither a groom nor a bride1 control took it,
            // because both of those set str4.
            if ((str4 == "") && (bg1 != ""))
            {
                TextLabel label3 = new TextLabel
                {
                    identification = "groom"
                };
                this.adddetails(label3, bg1, num, txtfont, color);
            }
            // bg2 gets a new "bride" label only when neither a bride nor a groom1 control took it,
            // because both of those set str3.
            if ((str3 == "") && (bg2 != ""))
            {
                TextLabel label4 = new TextLabel
                {
                    identification = "bride"
                };
                this.adddetails(label4, bg2, num, txtfont, color);
            }
            // A date placed in at least one existing date control sets str5, so no extra date
            // label is created even when several slots would be possible.
            if ((str5 == "") && (date != ""))
            {
                TextLabel label5 = new TextLabel
                {
                    identification = "date"
                };
                this.adddetails(label5, date, num, txtfont, color);
            }
            if ((str6 == "") && (to != ""))
            {
                TextLabel label6 = new TextLabel
                {
                    identification = "to"
                };
                this.adddetails(label6, to, num, txtfont, color);
            }
            // The fallback for venue is identified as "address", matching the slot the walk fills
            // from venue.
            if ((str7 == "") && (venue != ""))
            {
                TextLabel label7 = new TextLabel
                {
                    identification = "address"
                };
                this.adddetails(label7, venue, num, txtfont, color);
            }
            if ((str8 == "") && (time != ""))
            {
                TextLabel label8 = new TextLabel
                {
                    identification = "time"
                };
                this.adddetails(label8, time, num, txtfont, color);
            }
            // additional uses flag str10. The gap in numbering between str8 and str10 reflects
            // that str9 tracks the gfms text.
            if ((str10 == "") && (additional != ""))
            {
                TextLabel label9 = new TextLabel
                {
                    identification = "additional"
                };
                this.adddetails(label9, additional, num, txtfont, color);
            }
            // fm is classified by "S/o" alone. With "S/o" it may become an fms label, and
            // otherwise it may become an fmd label. Example: fm = "Son of A" has neither marker,
            // yet it creates an fmd label here when str11 is empty.
            if (fm.Contains("S/o"))
            {
                // str12 is set when the walk placed either fm or fm2 in an fms control. One placed
                // fms string therefore stops a new fms label for fm.
                if ((str12 == "") && (fm != ""))
                {
                    TextLabel label10 = new TextLabel
                    {
                        identification = "fms"
                    };
                    this.adddetails(label10, fm, num, txtfont, color);
                }
            }
            else if ((str11 == "") && (fm != ""))
            {
                TextLabel label11 = new TextLabel
                {
                    identification = "fmd"
                };
                this.adddetails(label11, fm, num, txtfont, color);
            }
            // fm2 goes through the same classification. Because creating a label for fm did not
            // set str12 or str11, fm and fm2 can each produce their own new label. Example: both
            // start with "S/o" and no fms slot exists, so two fms labels are added.
            if (fm2.Contains("S/o"))
            {
                if ((str12 == "") && (fm2 != ""))
                {
                    TextLabel label12 = new TextLabel
                    {
                        identification = "fms"
                    };
                    this.adddetails(label12, fm2, num, txtfont, color);
                }
            }
            else if ((str11 == "") && (fm2 != ""))
            {
                TextLabel label13 = new TextLabel
                {
                    identification = "fmd"
                };
                this.adddetails(label13, fm2, num, txtfont, color);
            }
            // The fallback passes tableno exactly as given. The "Table No " prefix from the walk
            // is applied only when an existing tableno control is filled.
            if ((str13 == "") && (tableno != ""))
            {
                TextLabel label14 = new TextLabel
                {
                    identification = "tableno"
                };
                this.adddetails(label14, tableno, num, txtfont, color);
            }
            // gfgm is classified by "Grand S/o". Anything else that is non-empty, including text
            // with no marker at all, becomes a gfmd label when str14 is empty.
            if (gfgm.Contains("Grand S/o"))
            {
                if ((str9 == "") && (gfgm != ""))
                {
                    TextLabel label15 = new TextLabel
                    {
                        identification = "gfms"
                    };
                    this.adddetails(label15, gfgm, num, txtfont, color);
                }
            }
            else if ((str14 == "") && (gfgm != ""))
            {
                TextLabel label16 = new TextLabel
                {
                    identification = "gfmd"
                };
                this.adddetails(label16, gfgm, num, txtfont, color);
            }
            // gfgm2 is checked against the same flags as gfgm. Like fm and fm2, both grand strings
            // can each create a label when the walk placed neither.
            if (gfgm2.Contains("Grand S/o"))
            {
                if ((str9 == "") && (gfgm2 != ""))
                {
                    TextLabel label17 = new TextLabel
                    {
                        identification = "gfms"
                    };
                    this.adddetails(label17, gfgm2, num, txtfont, color);
                }
            }
            else if ((str14 == "") && (gfgm2 != ""))
            {
                TextLabel label18 = new TextLabel
                {
                    identification = "gfmd"
                };
                this.adddetails(label18, gfgm2, num, txtfont, color);
            }
            // Positioning runs after both the removals and the creations, so removed controls are
            // skipped and every new label is placed. The cast to UserControl2 here applies to new
            // TextLabel instances too.
            foreach (UserControl2 control3 in base.Controls)
            {
                this.con_location(control3);
            }
        }
    }
}
