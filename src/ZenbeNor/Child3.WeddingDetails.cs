/*
 * Fills the wedding-card text labels hosted on this control from a set of field strings, then lays
 * them out again. One pass over the child controls writes each field into the TextLabel child
 * whose identification key matches it. Each written text is measured with a Graphics from this
 * control, and the auto-size, wrapping, font and colour options read from the shared
 * birthdayinvite.brdyinvite and Setting.set instances are applied. Labels whose field is empty, or
 * whose relationship marker is absent, are queued in the shared removelist. After the pass those
 * labels are removed, adddetails creates a label for each non-empty field that had no existing
 * label, and the shared mainlist is rebuilt, sorted with sortMyInputs and fed to con_location one
 * control at a time. Locals such as ms, tl and bg1t record which fields were written into an
 * existing label, and that record decides whether a new label is created.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using ZenbeNor.Controls;
namespace ZenbeNor
{
    public partial class Child3 : Control
    {
		#region WeddingCard

        /// <summary>
        /// Each string parameter feeds one or more identification keys: title goes to "gtitle", msg
        /// to "msg", bg1 to "groom" and "bride1", bg2 to "bride" and "groom1", and venue to
        /// "address". The keys "date", "to", "time", "additional" and "tableno" take the matching
        /// parameters. fm and fm2 are split between "fmd" and "fms" by the markers D/o and S/o, and
        /// gfgm and gfgm2 between "gfmd" and "gfms" by Grand D/o and Grand S/o. fm, fm2, gfgm and
        /// gfgm2 must not be null, because Contains is called on them unconditionally. txtfont and
        /// color are applied only when the global settings described below ask for them. d1 and d2
        /// are not read in this method.
        /// </summary>
        public void weddingdetails(string title, string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time, Font txtfont, double d1, double d2, string to, string tableno, Color color)
        {
            // This Graphics is used only for MeasureString, so every measured size reflects this
            // control's device resolution. It is created once and shared by all branches of the
            // loop below.
            Graphics gr = this.CreateGraphics();
            // wgap is passed unchanged to every adddetails call in the creation phase. The loop
            // over existing labels never reads it.
            int wgap = 12;
            // tl, ms, bg1t, bg2t and the other tracking strings start empty and are set only when
            // an existing label receives a non-empty value. An empty string after the loop
            // therefore means that no existing label took that field. The creation phase near the
            // end relies on exactly this test.
            string tl = "";
            string ms = "";
            string bg1t = "";
            string bg2t = "";
            string datet = "";
            string tot = "";
            string adt = "";
            string vent = "";
            string timet = "";
            string fmdt = "";
            string fmst = "";
            string tnot = "";
            string gfmst = "";
            string gfmdt = "";

            // The foreach with an explicit UserControl2 type casts each child. A child of any
            // other type would throw InvalidCastException here, so every child of this control is
            // expected to derive from UserControl2.
            foreach (UserControl2 u in this.Controls)
            {
                // Only children whose Name is "TextLabel" are considered. Any other child is
                // neither filled nor removed by this loop, although it still takes part in the
                // sort and layout at the end. A TextLabel whose identification matches none of the
                // keys below is left untouched.
                if (u.Name == "TextLabel")
                {
                    // The "msg" branch shows the pattern every branch repeats. If the field is
                    // non-empty, the text is assigned and the tracking local is set. The text is
                    // then measured and, in order, controlsize, wraptext, the font override with
                    // resizecontrol, and the colour override are applied, each behind its own
                    // switch. An empty field sends the label to removelist instead. When several
                    // labels carry the same key, each is filled with the same value.
                    if (u.identification == "msg")
                    {
                        // The value is compared only against the empty string. Whitespace such as
                        // " " counts as content, so the label is kept and filled with it.
                        if (msg != "")
                        {
                            u.text = msg;
                            ms = msg;
                            // s1 and s come from the same MeasureString call with no layout
                            // options, so fi2 and fi3 are the unconstrained single-call width and
                            // height of the text in the label's current textfont. The measurement
                            // happens before the font override further down, so it uses the font
                            // the label already had, not txtfont.
                            SizeF s1 = gr.MeasureString(msg, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(msg, u.textfont);
                            float fi3 = s.Height;
                            // The checkbox is read from the static birthdayinvite.brdyinvite
                            // instance, so that form must exist whenever this runs. When it is
                            // checked, controlsize receives the measured size converted with
                            // Convert.ToInt32. That conversion rounds to the nearest integer with
                            // ties to even, so a width of 120.5 becomes 120 and 121.5 becomes 122.
                            // A value outside the Int32 range would throw OverflowException.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            // txtautochk is a per-label switch. Only labels with it set are
                            // measured a second time with centred alignment and passed to
                            // wraptext.
                            if (u.txtautochk == true)
                            {
                                // The measurement uses a centred StringFormat anchored at the
                                // origin point. Because no layout width is given, the size is
                                // still that of the unwrapped text. The format object is disposed
                                // right after wraptext returns, since it is needed only for these
                                // two measurements.
                                StringFormat sf3 = new StringFormat();
                                sf3.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(msg, u.textfont, new PointF(0, 0), sf3);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(msg, u.textfont, new Point(0, 0), sf3);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf3.Dispose();
                            }
                            // A non-empty text in the global Setting.set.textBox1 turns on the
                            // font override. The content of that text box is not read here, only
                            // whether it is empty. When it is on, txtfont is written to the label
                            // and resizecontrol runs with the class fields current and ft.
                            if (Setting.set.textBox1.Text != "")
                            {
                                // tfont and duptxtfont both receive the same txtfont, so the two
                                // properties agree after this block. Both assignments happen
                                // before resizecontrol is called.
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            // When the global colorchange flag is set, both fcolor1 and fcolor2
                            // receive the single color parameter. With the flag off, the label
                            // keeps whatever colours it already had.
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            // The label is only queued here. Removal from this.Controls happens
                            // after the foreach ends, so the collection being walked is not
                            // changed mid-loop. The tracking local stays empty, but the creation
                            // phase also requires a non-empty value, so no replacement label is
                            // made.
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "gtitle")
                    {
                        // The "gtitle" label follows the same steps with title. It sets tl so that
                        // the creation phase skips adding a second title label.
                        if (title != "")
                        {
                            u.text = title;
                            tl = title;
                            SizeF s1 = gr.MeasureString(title, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(title, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf4 = new StringFormat();
                                sf4.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(title, u.textfont, new PointF(0, 0), sf4);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(title, u.textfont, new Point(0, 0), sf4);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf4.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "bride")
                    {
                        // Note the pairing: the "bride" key is filled from bg2, and a filled label
                        // sets bg2t. The creation phase also uses bg2 for a new "bride" label, so
                        // both paths agree on this pairing.
                        if (bg2 != "")
                        {
                            u.text = bg2;
                            bg2t = bg2;
                            SizeF s1 = gr.MeasureString(bg2, u.textfont);
                            float fi2 = s1.Width;
                            // As in every branch, this second MeasureString call repeats the one
                            // just above with identical arguments. Its Height feeds controlsize
                            // together with the Width of the first call.
                            SizeF s = gr.MeasureString(bg2, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(bg2, u.textfont, new PointF(0, 0), sf);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(bg2, u.textfont, new Point(0, 0), sf);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "groom")
                    {
                        // The "groom" key is filled from bg1 and sets bg1t. A card with both a
                        // "groom" and a "bride1" label shows bg1 in both, since each branch copies
                        // the same value.
                        if (bg1 != "")
                        {
                            u.text = bg1;
                            bg1t = bg1;
                            SizeF s1 = gr.MeasureString(bg1, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(bg1, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf1 = new StringFormat();
                                sf1.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(bg1, u.textfont, new PointF(0, 0), sf1);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(bg1, u.textfont, new Point(0, 0), sf1);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf1.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "bride1")
                    {
                        // "bride1" takes bg1, the reverse of the "bride" key. It shares the bg1t
                        // tracking local with "groom", so either label being filled is enough to
                        // stop a new "groom" label from being created.
                        if (bg1 != "")
                        {
                            u.text = bg1;
                            bg1t = bg1;
                            SizeF s1 = gr.MeasureString(bg1, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(bg1, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf1 = new StringFormat();
                                sf1.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(bg1, u.textfont, new PointF(0, 0), sf1);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(bg1, u.textfont, new Point(0, 0), sf1);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf1.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "groom1")
                    {
                        // "groom1" takes bg2 and shares bg2t with "bride". The creation phase
                        // never makes "bride1" or "groom1" labels, so they only appear if they
                        // were already present among the children.
                        if (bg2 != "")
                        {
                            u.text = bg2;
                            bg2t = bg2;
                            SizeF s1 = gr.MeasureString(bg2, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(bg2, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(bg2, u.textfont, new PointF(0, 0), sf);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(bg2, u.textfont, new Point(0, 0), sf);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "date")
                    {
                        // The date is treated as plain text. It is not parsed or reformatted, so
                        // any non-empty string is shown exactly as passed.
                        if (date != "")
                        {
                            u.text = date;
                            datet = date;
                            SizeF s1 = gr.MeasureString(date, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(date, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf2 = new StringFormat();
                                sf2.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(date, u.textfont, new PointF(0, 0), sf2);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(date, u.textfont, new Point(0, 0), sf2);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf2.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "to")
                    {
                        // The "to" field is copied verbatim into its label. An empty to removes
                        // every "to" label present.
                        if (to != "")
                        {
                            u.text = to;
                            tot = to;
                            SizeF s1 = gr.MeasureString(to, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(to, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(to, u.textfont, new PointF(0, 0), sf);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(to, u.textfont, new Point(0, 0), sf);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "address")
                    {
                        // The label keyed "address" is filled from the venue parameter, and the
                        // result is recorded in vent.
                        if (venue != "")
                        {
                            u.text = venue;
                            vent = venue;
                            SizeF s1 = gr.MeasureString(venue, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(venue, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(venue, u.textfont, new PointF(0, 0), sf);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(venue, u.textfont, new Point(0, 0), sf);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "time")
                    {
                        // The time string is shown exactly as passed, the same way as date, with
                        // no time parsing.
                        if (time != "")
                        {
                            u.text = time;
                            timet = time;
                            SizeF s1 = gr.MeasureString(time, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(time, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(time, u.textfont, new PointF(0, 0), sf);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(time, u.textfont, new Point(0, 0), sf);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "additional")
                    {
                        // The "additional" field is the last plain-text key. After it come the
                        // keys whose value is chosen by a marker inside the text rather than by
                        // emptiness alone.
                        if (additional != "")
                        {
                            u.text = additional;
                            adt = additional;
                            SizeF s1 = gr.MeasureString(additional, u.textfont);
                            float fi2 = s1.Width;
                            SizeF s = gr.MeasureString(additional, u.textfont);
                            float fi3 = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                            }
                            if (u.txtautochk == true)
                            {
                                StringFormat sf2 = new StringFormat();
                                sf2.Alignment = StringAlignment.Center;
                                SizeF s4 = gr.MeasureString(additional, u.textfont, new PointF(0, 0), sf2);
                                float fi3f = s4.Width;
                                SizeF s2 = gr.MeasureString(additional, u.textfont, new Point(0, 0), sf2);
                                float fio2 = s2.Height;
                                wraptext(u, fi3f, fio2);
                                sf2.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                u.tfont = txtfont;
                                u.duptxtfont = txtfont;
                                resizecontrol(u, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                u.fcolor1 = color;
                                u.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "fmd")
                    {
                        // "fmd" is filled from fm when fm contains the case-sensitive marker D/o.
                        // Otherwise it is filled from fm2 when fm2 contains it. If both contain
                        // D/o, fm wins and fm2 is not shown in this label. For example, fm = "D/o
                        // Mr A" and fm2 = "D/o Mr B" gives the label the text "D/o Mr A".
                        if (fm.Contains("D/o"))
                        {
                            // Any fm that contains D/o is already non-empty, so in practice this
                            // inner test only passes. It mirrors the shape of the other branches.
                            if (fm != "")
                            {
                                u.text = fm;
                                fmdt = fm;
                                SizeF s1 = gr.MeasureString(fm, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(fm, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf3 = new StringFormat();
                                    sf3.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(fm, u.textfont, new PointF(0, 0), sf3);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(fm, u.textfont, new Point(0, 0), sf3);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf3.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }

                        else if (fm2.Contains("D/o"))
                        {
                            // fm2 is reached only when fm lacks D/o. A lowercase "d/o" does not
                            // match, because Contains here compares ordinally and is
                            // case-sensitive.
                            if (fm2 != "")
                            {
                                u.text = fm2;
                                fmdt = fm2;
                                SizeF s1 = gr.MeasureString(fm2, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(fm2, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf3 = new StringFormat();
                                    sf3.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(fm2, u.textfont, new PointF(0, 0), sf3);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(fm2, u.textfont, new Point(0, 0), sf3);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf3.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }
                        // This separate test removes the label when neither string carries D/o.
                        // For fm = "S/o Mr A" and fm2 = "", neither matches, so the "fmd" label is
                        // queued and fmdt stays empty.
                        if (fm.Contains("D/o") == false && fm2.Contains("D/o") == false)
                        {
                            removelist.Add(u);
                        }


                    }
                    else if (u.identification == "fms")
                    {
                        // "fms" mirrors "fmd" with the marker S/o. fm is preferred over fm2, and a
                        // match sets fmst. A single fm containing both markers would fill both an
                        // "fmd" and an "fms" label with the same text.
                        if (fm.Contains("S/o"))
                        {
                            if (fm != "")
                            {
                                u.text = fm;
                                fmst = fm;
                                SizeF s1 = gr.MeasureString(fm, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(fm, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf4 = new StringFormat();
                                    sf4.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(fm, u.textfont, new PointF(0, 0), sf4);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(fm, u.textfont, new Point(0, 0), sf4);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf4.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }
                        else if (fm2.Contains("S/o"))
                        {
                            // fm2 fills "fms" only when fm has no S/o.
                            if (fm2 != "")
                            {
                                u.text = fm2;
                                fmst = fm2;
                                SizeF s1 = gr.MeasureString(fm2, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(fm2, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(fm2, u.textfont, new PointF(0, 0), sf);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(fm2, u.textfont, new Point(0, 0), sf);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }

                        // When neither fm nor fm2 contains S/o, the "fms" label is queued for
                        // removal. For fm = "D/o Mr A" and fm2 = "S/o Mr B", this test is false
                        // and the label has already been filled from fm2.
                        if (fm.Contains("S/o") == false && fm2.Contains("S/o") == false)
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "tableno")
                    {
                        // For a non-empty tableno, the text shown depends on whether the value
                        // already contains the words "table no". An empty tableno queues the label
                        // for removal.
                        if (tableno != "")
                        {
                            // IndexOf with OrdinalIgnoreCase finds "table no" in any letter case
                            // anywhere in the string. "Table No 5" or "TABLE NO 5" is therefore
                            // shown unchanged, and the measurements use tableno itself.
                            if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                u.text = tableno;
                                tnot = tableno;
                                SizeF s1 = gr.MeasureString(tableno, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(tableno, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf2 = new StringFormat();
                                    sf2.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(tableno, u.textfont, new PointF(0, 0), sf2);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(tableno, u.textfont, new Point(0, 0), sf2);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf2.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                // A value without the words gets the prefix "Table No ", so "5" is
                                // shown as "Table No 5". tnot still records the raw value, which
                                // is enough for the emptiness test in the creation phase.
                                u.text = "Table No " + tableno;
                                tnot = tableno;
                                // Sizing and wrapping here measure the prefixed text shown in
                                // the box.
                                SizeF s1 = gr.MeasureString(u.text, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(u.text, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf5 = new StringFormat();
                                    sf5.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(u.text, u.textfont, new PointF(0, 0), sf5);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(u.text, u.textfont, new Point(0, 0), sf5);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf5.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }

                            }
                        }
                        else
                        {
                            removelist.Add(u);
                        }
                    }
                    else if (u.identification == "gfmd")
                    {
                        // "gfmd" is selected by the longer marker Grand D/o. A plain "D/o Mr A" in
                        // gfgm therefore does not match, and without a match in gfgm2 either, the
                        // label is removed.
                        if (gfgm.Contains("Grand D/o"))
                        {
                            if (gfgm != "")
                            {
                                u.text = gfgm;
                                gfmdt = gfgm;
                                SizeF s1 = gr.MeasureString(gfgm, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(gfgm, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf5 = new StringFormat();
                                    sf5.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(gfgm, u.textfont, new PointF(0, 0), sf5);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(gfgm, u.textfont, new Point(0, 0), sf5);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf5.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }
                        else if (gfgm2.Contains("Grand D/o"))
                        {
                            // gfgm2 is used only when gfgm lacks Grand D/o. The result goes to
                            // gfmdt, which the creation phase reads for both grand-parent strings.
                            if (gfgm2 != "")
                            {
                                u.text = gfgm2;
                                gfmdt = gfgm2;
                                SizeF s1 = gr.MeasureString(gfgm2, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(gfgm2, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf5 = new StringFormat();
                                    sf5.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(gfgm2, u.textfont, new PointF(0, 0), sf5);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(gfgm2, u.textfont, new Point(0, 0), sf5);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf5.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }

                        // Both grand-parent strings lacking Grand D/o queues the label. Because
                        // the test is independent of the branches above it, it is reached even
                        // when one of them ran.
                        if (gfgm.Contains("Grand D/o") == false && gfgm2.Contains("Grand D/o") == false)
                        {
                            removelist.Add(u);
                        }

                    }
                    else if (u.identification == "gfms")
                    {
                        // "gfms" uses Grand S/o with the same preference for gfgm over gfgm2. A
                        // filled label sets gfmst.
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                                u.text = gfgm;
                                gfmst = gfgm;
                                SizeF s1 = gr.MeasureString(gfgm, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(gfgm, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf5 = new StringFormat();
                                    sf5.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(gfgm, u.textfont, new PointF(0, 0), sf5);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(gfgm, u.textfont, new Point(0, 0), sf5);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf5.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            // gfgm2 fills "gfms" only when gfgm lacks Grand S/o.
                            if (gfgm2 != "")
                            {
                                u.text = gfgm2;
                                gfmst = gfgm2;
                                SizeF s1 = gr.MeasureString(gfgm2, u.textfont);
                                float fi2 = s1.Width;
                                SizeF s = gr.MeasureString(gfgm2, u.textfont);
                                float fi3 = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                    controlsize(u, Convert.ToInt32(fi2), Convert.ToInt32(fi3));
                                }
                                if (u.txtautochk == true)
                                {
                                    StringFormat sf5 = new StringFormat();
                                    sf5.Alignment = StringAlignment.Center;
                                    SizeF s4 = gr.MeasureString(gfgm2, u.textfont, new PointF(0, 0), sf5);
                                    float fi3f = s4.Width;
                                    SizeF s2 = gr.MeasureString(gfgm2, u.textfont, new Point(0, 0), sf5);
                                    float fio2 = s2.Height;
                                    wraptext(u, fi3f, fio2);
                                    sf5.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    u.tfont = txtfont;
                                    u.duptxtfont = txtfont;
                                    resizecontrol(u, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    u.fcolor1 = color;
                                    u.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(u);
                            }
                        }

                        // Neither grand-parent string containing Grand S/o sends the label to
                        // removelist. This is the last key handled in the loop.
                        if (gfgm.Contains("Grand S/o") == false && gfgm2.Contains("Grand S/o") == false)
                        {
                            removelist.Add(u);
                        }
                    }
                }
            }
            // The queued labels are removed now that the walk over this.Controls is finished. A
            // label queued twice would simply be asked to be removed twice.
            foreach (UserControl2 xy in removelist)
            {
                this.Controls.Remove(xy);
            }
            // removelist is a class field, so it is cleared here to leave it empty for the next
            // call.
            removelist.Clear();

            // The creation phase begins here. A field gets a new TextLabel only when no existing
            // label took it and the value itself is non-empty, so clearing a field never creates a
            // label. Each new label carries the identification key used by the loop above, so the
            // next call will find and update it instead of adding another.
            if (ms == "" && msg != "")
            {
                UserControl2 u14 = new TextLabel();
                u14.identification = "msg";
                adddetails(u14, msg, wgap, txtfont, color);
            }
            // A new title label is made only when tl is still empty, which means no "gtitle" child
            // existed to receive the value.
            if (tl == "" && title != "")
            {
                UserControl2 u18 = new TextLabel();
                u18.identification = "gtitle";
                adddetails(u18, title, wgap, txtfont, color);
            }
            // A new label for bg1 is always keyed "groom". Because "bride1" also sets bg1t, an
            // existing "bride1" label is enough to suppress it.
            if (bg1t == "" && bg1 != "")
            {
                UserControl2 u19 = new TextLabel();
                u19.identification = "groom";
                adddetails(u19, bg1, wgap, txtfont, color);
            }
            // bg2 gets a new "bride" label when neither a "bride" nor a "groom1" label took it.
            if (bg2t == "" && bg2 != "")
            {
                UserControl2 u28 = new TextLabel();
                u28.identification = "bride";
                adddetails(u28, bg2, wgap, txtfont, color);
            }
            // The date, to, venue, time and additional fields that follow are each created in the
            // same way, with their raw strings passed to adddetails.
            if (datet == "" && date != "")
            {
                UserControl2 u26 = new TextLabel();
                u26.identification = "date";
                adddetails(u26, date, wgap, txtfont, color);
            }
            if (tot == "" && to != "")
            {
                UserControl2 u8 = new TextLabel();
                u8.identification = "to";
                adddetails(u8, to, wgap, txtfont, color);
            }
            // A new label for venue is keyed "address" to match the branch that fills existing
            // labels.
            if (vent == "" && venue != "")
            {
                UserControl2 u4 = new TextLabel();
                u4.identification = "address";
                adddetails(u4, venue, wgap, txtfont, color);
            }
            if (timet == "" && time != "")
            {
                UserControl2 u9 = new TextLabel();
                u9.identification = "time";
                adddetails(u9, time, wgap, txtfont, color);
            }
            if (adt == "" && additional != "")
            {
                UserControl2 u5 = new TextLabel();
                u5.identification = "additional";
                adddetails(u5, additional, wgap, txtfont, color);
            }

            // fm is classified only by S/o. If it contains S/o, an "fms" label is added when fmst
            // is still empty. Otherwise the else branch handles it as a daughter line.
            if (fm.Contains("S/o"))
            {
                if (fmst == "" && fm != "")
                {
                    UserControl2 u24 = new TextLabel();
                    u24.identification = "fms";
                    adddetails(u24, fm, wgap, txtfont, color);
                }
            }
            else if(fmdt=="" && fm!="")
            {
                // This path does not test for D/o, so any non-empty fm without S/o becomes a new
                // "fmd" label when fmdt is empty. For fm = "Mr A", the loop removed the "fmd"
                // label and left fmdt empty, so a new "fmd" label showing "Mr A" is created here.
                UserControl2 u25 = new TextLabel();
                u25.identification = "fmd";
                adddetails(u25, fm, wgap, txtfont, color);
            }
            // fm2 is checked with the same rules after fm. fmst and fmdt are not updated by these
            // creation blocks, so when fm and fm2 both contain S/o and no "fms" label existed,
            // each of them gets its own new "fms" label.
            if (fm2.Contains("S/o"))
            {
                if (fmst == "" && fm2 != "")
                {
                    UserControl2 u22 = new TextLabel();
                    u22.identification = "fms";
                    adddetails(u22, fm2, wgap, txtfont, color);
                }
            }
            else if (fmdt == "" && fm2 != "")
            {
                // As with fm, any non-empty fm2 without S/o is created as an "fmd" label when fmdt
                // is empty.
                UserControl2 u23 = new TextLabel();
                u23.identification = "fmd";
                adddetails(u23, fm2, wgap, txtfont, color);
            }
            // A new table label receives tableno as passed. The "Table No " prefix from the update
            // branch is not applied on this path.
            if (tnot == "" && tableno != "")
            {
                UserControl2 u27 = new TextLabel();
                u27.identification = "tableno";
                adddetails(u27, tableno, wgap, txtfont, color);
            }
            // gfgm is split on Grand S/o alone. A string containing S/o without the word Grand
            // falls through to the "gfmd" path below.
            if (gfgm.Contains("Grand S/o"))
            {
                if (gfmst == "" && gfgm != "")
                {
                    UserControl2 u6 = new TextLabel();
                    u6.identification = "gfms";
                    adddetails(u6, gfgm, wgap, txtfont, color);
                }
            }
            else if(gfmdt=="" && gfgm!="")
            {
                // Any non-empty gfgm without Grand S/o becomes a new "gfmd" label when no existing
                // "gfmd" label was filled.
                UserControl2 u7 = new TextLabel();
                u7.identification = "gfmd";
                adddetails(u7, gfgm, wgap, txtfont, color);
            }
            // gfgm2 follows the same rules, checked against the same gfmst and gfmdt, which these
            // blocks leave unchanged.
            if (gfgm2.Contains("Grand S/o"))
            {
                if (gfmst == "" && gfgm2 != "")
                {
                    UserControl2 u11 = new TextLabel();
                    u11.identification = "gfms";
                    adddetails(u11, gfgm2, wgap, txtfont, color);
                }
            }
            else if (gfmdt == "" && gfgm2 != "")
            {
                // This is the last creation case. After it, every field handled by this method
                // either sits in a label among the children or has no label at all.
                UserControl2 u12 = new TextLabel();
                u12.identification = "gfmd";
                adddetails(u12, gfgm2, wgap, txtfont, color);
            }


            // mainlist is a shared field, so it is cleared and refilled from this.Controls as it
            // stands after the removals and additions. Every child is included, not just TextLabel
            // ones, and each again goes through the UserControl2 cast.
            mainlist.Clear();
            foreach (UserControl2 u1 in this.Controls)
            {
                mainlist.Add(u1);
            }
            // The list is sorted with the sortMyInputs comparison before any positioning. This
            // fixes the order in which con_location sees the controls.
            mainlist.Sort(sortMyInputs);
            foreach (UserControl2 u1 in mainlist)
            {
                // con_location runs once per control, in the sorted order. Each call happens after
                // all text, size, font and colour changes above, so it works on the final contents
                // of every label.
                con_location(u1);
            }
        }


        #endregion //end of Wedding card
		}
}
