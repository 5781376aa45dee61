/*
 * Refills an invitation template already laid out on this panel with new field values.
 * replacetemplate walks the panel's child labels. When a label's field has text, it writes that
 * text into the label and then sizes, wraps, refonts and recolours it; when the field is empty, it
 * queues the label in the shared removelist. Queued labels are removed only after the walk. Then
 * each field that matched no existing label becomes a new TextLabel through adddetails, and
 * con_location finally runs over every child. The members removelist, current and ft are Child2
 * state used here, and flags on birthdayinvite.brdyinvite and Setting.set switch the optional
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.Linq;
using ZenbeNor.Controls;


namespace ZenbeNor
{
    public partial class Child2 : Panel
    {



     /// <summary>
     /// One string comes in per invitation field, and the empty string means the field is absent.
     /// msg fills msg labels, title fills gtitle, bg1 fills groom and bride1, bg2 fills bride and
     /// groom1, venue fills address, and date, to, time, additional and tableno fill labels of the
     /// same name. fm and fm2 go to fmd or fms, and gfgm and gfgm2 go to gfmd or gfms. The work
     /// runs in four stages: update matching labels, drop the queued ones, create the missing ones,
     /// then relocate every child.
     /// </summary>
     public void replacetemplate(string title, string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time,Font txtfont,double d1,double d2,string to,string tableno,Color color)
        {
            // This Graphics comes from the panel itself, so every MeasureString call below
            // measures text for this control's device context.
            Graphics g = this.CreateGraphics();
            // ind goes unchanged to every adddetails call. Each other local records the text
            // written into an existing label of one kind: a is msg, b is gtitle, d is groom or
            // bride1, c is bride or groom1, e is date, st1 is to, h is address, st8 is time, st7
            // is additional, f is fmd, st2 is fms, st3 is tableno, st5 is gfmd and st6 is gfms. A
            // tracker still empty after the walk means no label took that field, which is what the
            // creation stage tests.
            int ind = 12; string a = ""; string b = ""; string c = ""; string d = ""; string e = ""; string f = ""; string h = ""; string st1 = ""; string st2 = ""; string st3 = ""; string st5 = ""; string st6 = ""; string st7 = ""; string st8 = "";

            // w and v receive the plain width and height of whichever text a branch is placing,
            // and they are reused by every branch as the input to controlsize.
            float w, v;
            // The foreach casts each child to UserControl2, so a child of any other type throws
            // InvalidCastException here. Labels to drop are only queued during this walk, so the
            // collection being enumerated keeps its members until the loop ends.
            foreach (UserControl2 l in this.Controls)
            {
                // Only children whose Name is TextLabel are matched against fields. Any other
                // child is left alone here and is touched again only by the final con_location
                // pass.
                if (l.Name == "TextLabel")
                {


                    // The identification string picks exactly one branch of this else-if chain, so
                    // each label takes at most one field. A TextLabel whose identification matches
                    // none of the branches keeps its old text and is neither removed nor resized.
                    if (l.identification == "msg")
                    {
                        // Only the empty string counts as absent. A null msg passes this test and
                        // is written into the label.
                        if (msg != "")
                        {
                            // The text is written before any measuring so that the later size,
                            // wrap and font steps all act on the new content. Storing msg in a
                            // also marks the msg field as placed, so no second msg label is
                            // created later.
                            l.text = msg;
                            a = msg;
                            // The size is measured in the label's textfont with no StringFormat.
                            // For example, a text measuring 120.4 by 18.6 gives w 120.4 and v
                            // 18.6, which Convert.ToInt32 turns into 120 and 19 for controlsize.
                            SizeF s = g.MeasureString(msg, l.textfont);
                             w = s.Width;
                            // The height comes from a second call with the same arguments, so it
                            // belongs to the same measurement as the width above.
                            s = g.MeasureString(msg, l.textfont);
                            v = s.Height;
                            // Sizing the label to its text happens only while checkBox1 on
                            // birthdayinvite.brdyinvite is ticked. Otherwise the label keeps its
                            // template size, and only the optional wrap and font steps can change
                            // it.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                             
                                
                            
                                // Convert.ToInt32 on a float rounds to the nearest integer and
                                // sends halves to the even one, so 40.5 becomes 40 and 41.5
                                // becomes 42. These are the pixel sizes controlsize receives.
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            // For labels with txtautochk set, the text is measured a second time
                            // with centre alignment from the origin (0,0), and that size is handed
                            // to wraptext.
                            if (l.txtautochk)
                            {
                                // This StringFormat only shapes the measurement. It is a local
                                // object and is not assigned to the label, so the label's own
                                // drawing settings are not changed by it.
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(msg, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                // A Point origin converts implicitly to PointF, so this height
                                // comes from the same layout as the width read just above.
                                ss = g.MeasureString(msg, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                // The StringFormat holds an unmanaged GDI+ handle, which Dispose
                                // releases as soon as measuring is done.
                                st.Dispose();

                            }
                      

                           
                            // The font override runs only when Setting.set.textBox1 holds text.
                            // txtfont is then written to both tfont and duptxtfont, and
                            // resizecontrol is called with the current and ft fields. The
                            // measurements above were all taken before this assignment.
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                // resizecontrol always receives the current and ft members of
                                // Child2 rather than values computed in this method, so its result
                                // depends on whatever state they hold at the time of this call.
                                resizecontrol(l, current, ft);
                            }
                            // When colorchange is set on birthdayinvite.brdyinvite, fcolor1 and
                            // fcolor2 both take the same color, so the label's two colour
                            // properties end up equal. Otherwise both keep their template values.
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            // An empty field only queues the label here. Removing it at this point
                            // would change this.Controls while the loop is walking it, so the
                            // actual removal waits until after the loop.
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "gtitle")
                    {
                        // The gtitle branch takes the same steps with title and records it in b.
                        // Any existing title label therefore stops a new gtitle label from being
                        // created later.
                        if (title!= "")
                        {
                            l.text = title;
                            b = title;
                            SizeF s = g.MeasureString(title, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(title, l.textfont);
                            v = s.Height;
                            // As in every branch, the checkBox1 sizing comes before wrapping, so
                            // when both are active, wraptext works on a label already sized to its
                            // unwrapped text.
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                             
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(title, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(title, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                         

                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "bride")
                    {
                        // A bride label is filled from bg2, not bg1, and records it in c. groom1
                        // uses the same tracker, so either label being present keeps bg2 from
                        // producing a new bride label.
                        if (bg2!= "")
                        {
                            l.text = bg2;
                            c = bg2;
                            SizeF s = g.MeasureString(bg2, l.textfont);
                           w = s.Width;
                            s = g.MeasureString(bg2, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                             
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(bg2, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(bg2, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                         

                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "groom")
                    {
                        // groom takes bg1 and records it in d, which bride1 also sets. A template
                        // with either label therefore keeps bg1 from being added again as a new
                        // groom label.
                        if (bg1!= "")
                        {
                            l.text = bg1;
                            d = bg1;
                            SizeF s = g.MeasureString(bg1, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(bg1, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(bg1, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(bg1, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                           

                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "bride1")
                    {
                        // bride1 shows bg1, the same value as groom, so this pair is crossed
                        // relative to bride and groom. With bg1 "A" and bg2 "B", groom and bride1
                        // show A while bride and groom1 show B.
                        if (bg1!= "")
                        {
                            l.text = bg1;
                            d = bg1;
                            SizeF s = g.MeasureString(bg1, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(bg1, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                             
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(bg1, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(bg1, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                          

                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "groom1")
                    {
                        // groom1 mirrors bride: it shows bg2 and sets c. A template holding only
                        // bride1 and groom1 still counts both names as placed.
                        if (bg2!= "")
                        {
                            l.text = bg2;
                            c = bg2;
                            SizeF s = g.MeasureString(bg2, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(bg2, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                             
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(bg2, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(bg2, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                          
                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "date")
                    {
                        // date is copied as given, with no parsing or formatting, and tracked in
                        // e. An empty date queues its label just like the other plain fields.
                        if (date!= "")
                        {
                            l.text = date;
                            e = date;
                            SizeF s = g.MeasureString(date, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(date, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                             
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(date, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(date, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                          
                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "to")
                    {
                        // to is tracked in st1, and its label follows the same measure, size,
                        // wrap, font and colour order as msg.
                        if (to!= "")
                        {
                            l.text = to;
                            st1 = to;
                            SizeF s = g.MeasureString(to, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(to, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                              
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(to, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(to, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                          
                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "address")
                    {
                        // The address label takes venue and records it in h, and h decides later
                        // whether a new address label has to be made.
                        if (venue!= "")
                        {
                            l.text = venue;
                            h = venue;
                            SizeF s = g.MeasureString(venue, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(venue, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                              
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(venue, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(venue, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                          
                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "time")
                    {
                        // time is tracked in st8, which is tested independently of date's e, so a
                        // template can keep one of them and drop the other.
                        if (time!= "")
                        {
                            l.text = time;
                            st8 = time;
                            SizeF s = g.MeasureString(time, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(time, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                              
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(time, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(time, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                           
                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "additional")
                    {
                        // additional is tracked in st7, and its label is measured unwrapped first
                        // like every other field, so a long line gives a large w for controlsize.
                        if (additional != "")
                        {
                            l.text = additional;
                            st7 = additional;
                            SizeF s = g.MeasureString(additional, l.textfont);
                            w = s.Width;
                            s = g.MeasureString(additional, l.textfont);
                            v = s.Height;
                            if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                            {
                              
                                
                            
                                controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                            }
                            if (l.txtautochk)
                            {
                                StringFormat st = new StringFormat();
                                st.Alignment = StringAlignment.Center;

                                SizeF ss = g.MeasureString(additional, l.textfont, new PointF(0, 0), st);
                                float w2 = ss.Width;
                                ss = g.MeasureString(additional, l.textfont, new Point(0, 0), st);
                                float h2 = ss.Height;
                                wraptext(l, w2, h2);

                                st.Dispose();

                            }
                          

                           
                            if (Setting.set.textBox1.Text != "")
                            {
                                l.tfont = txtfont;
                                l.duptxtfont = txtfont;

                                resizecontrol(l, current, ft);
                            }
                            if (birthdayinvite.brdyinvite.colorchange == true)
                            {
                                l.fcolor1 = color;
                                l.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "fmd")
                    {
                        // An fmd label takes whichever of fm and fm2 contains "D/o", testing fm
                        // first. Contains here is ordinal and case-sensitive, so "d/o" does not
                        // match, while "Grand D/o X" does because it contains "D/o". A null fm or
                        // fm2 throws NullReferenceException at this point.
                        if (fm.Contains("D/o"))
                        {
                            if (fm != "")
                            {
                                l.text = fm;
                                // f records the daughter line placed in an fmd label. Both the fm
                                // and the fm2 paths write it, so placing either one counts for
                                // both in the creation stage.
                                f = fm;
                                SizeF s = g.MeasureString(fm, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(fm, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(fm, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(fm, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        else if (fm2.Contains("D/o"))
                        {
                            if (fm2 != "")
                            {
                                l.text = fm2;
                                f = fm2;
                                SizeF s = g.MeasureString(fm2, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(fm2, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                  
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(fm2, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(fm2, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                               

                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        // This test stands apart from the if/else-if above. It queues the fmd
                        // label when neither value contains "D/o", so fm "S/o X" and an empty fm2
                        // leave no daughter line on the template.
                        if (fm.Contains("D/o") != true && fm2.Contains("D/o") != true)
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "fms")
                    {
                        // fms repeats the fmd selection keyed on "S/o" and tracked in st2, again
                        // preferring fm over fm2. Text such as "Grand S/o X" also matches because
                        // "S/o" occurs inside it.
                        if (fm.Contains("S/o"))
                        {
                            if (fm != "")
                            {
                                l.text = fm;
                                // st2 is shared by both fms paths, so one placed son line marks
                                // the fms field as filled for both fm and fm2 in the creation
                                // stage.
                                st2 = fm;
                                SizeF s = g.MeasureString(fm, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(fm, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(fm, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(fm, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                               
                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        else if (fm2.Contains("S/o"))
                        {
                            if (fm2 != "")
                            {
                                l.text = fm2;
                                st2 = fm2;
                                SizeF s = g.MeasureString(fm2, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(fm2, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(fm2, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(fm2, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                               
                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        // Queues the fms label when neither fm nor fm2 carries "S/o". For example,
                        // fm "D/o X" with fm2 "D/o Y" removes the son line entirely.
                        if (fm.Contains("S/o") != true && fm2.Contains("S/o") != true)
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "tableno")
                    {
                        // An empty tableno queues the label. Otherwise, what is shown depends on
                        // whether the value already contains the words table no.
                        if (tableno != "")
                        {
                            // IndexOf with OrdinalIgnoreCase finds "table no" in any letter case.
                            // So "TABLE NO 7", "table no 7" or "Table No 7" is shown exactly as
                            // given, and "Table number 7" is not matched because "table n" is
                            // followed by "u".
                            if (tableno.IndexOf("table no", StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                l.text = tableno;
                                st3 = tableno;
                                SizeF s = g.MeasureString(tableno, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(tableno, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(tableno, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(tableno, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                               

                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                // Without those words, the label gets a "Table No " prefix:
                                // tableno "7" is shown as "Table No 7", while st3 keeps the raw
                                // "7". st3 is only checked for being empty, so either form stops a
                                // second tableno label.
                                l.text = "Table No " + tableno;
                                st3 = tableno;
                                // This measures the prefixed text shown in the box.
                                SizeF s = g.MeasureString(l.text, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(l.text, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    // Wrapping is measured on the prefixed text too, so a narrow
                                    // label must fit "Table No " plus the number.
                                    SizeF ss = g.MeasureString(l.text, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(l.text, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                              

                              
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                        }
                        else
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "gfmd")
                    {
                        // gfmd follows the fmd pattern but needs the full phrase "Grand D/o",
                        // tracked in st5. gfgm is tested before gfgm2, and a null in either throws
                        // NullReferenceException at this Contains.
                        if (gfgm.Contains("Grand D/o"))
                        {
                            if (gfgm != "")
                            {
                                l.text = gfgm;
                                st5 = gfgm;
                                SizeF s = g.MeasureString(gfgm, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(gfgm, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                  
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(gfgm, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(gfgm, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                              

                                
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        else if (gfgm2.Contains("Grand D/o"))
                        {
                            if (gfgm2 != "")
                            {
                                l.text = gfgm2;
                                st5 = gfgm2;
                                SizeF s = g.MeasureString(gfgm2, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(gfgm2, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(gfgm2, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(gfgm2, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                              

                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        // Queues the gfmd label when neither grandparent value contains "Grand
                        // D/o". A bare "D/o X" in gfgm does not count, because the whole phrase is
                        // required.
                        if (gfgm.Contains("Grand D/o") != true && gfgm2.Contains("Grand D/o") != true)
                        {
                            removelist.Add(l);
                        }
                    }
                    else if (l.identification == "gfms")
                    {
                        // gfms needs "Grand S/o" and records the chosen text in st6. Apart from
                        // that it takes the same measure, size, wrap, font and colour steps as the
                        // other branches.
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                                l.text = gfgm;
                                st6 = gfgm;
                                SizeF s = g.MeasureString(gfgm, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(gfgm, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(gfgm, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(gfgm, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                               

                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            if (gfgm2 != "")
                            {
                                l.text = gfgm2;
                                st6 = gfgm2;
                                SizeF s = g.MeasureString(gfgm2, l.textfont);
                                w = s.Width;
                                s = g.MeasureString(gfgm2, l.textfont);
                                v = s.Height;
                                if (birthdayinvite.brdyinvite.checkBox1.Checked == true)
                                {
                                 
                                
                            
                                    controlsize(l, Convert.ToInt32(w), Convert.ToInt32(v));

                                }
                                if (l.txtautochk)
                                {
                                    StringFormat st = new StringFormat();
                                    st.Alignment = StringAlignment.Center;

                                    SizeF ss = g.MeasureString(gfgm2, l.textfont, new PointF(0, 0), st);
                                    float w2 = ss.Width;
                                    ss = g.MeasureString(gfgm2, l.textfont, new Point(0, 0), st);
                                    float h2 = ss.Height;
                                    wraptext(l, w2, h2);

                                    st.Dispose();

                                }
                               
                               
                                if (Setting.set.textBox1.Text != "")
                                {
                                    l.tfont = txtfont;
                                    l.duptxtfont = txtfont;

                                    resizecontrol(l, current, ft);
                                }
                                if (birthdayinvite.brdyinvite.colorchange == true)
                                {
                                    l.fcolor1 = color;
                                    l.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(l);
                            }
                        }
                        // Queues the gfms label when neither gfgm nor gfgm2 contains "Grand S/o",
                        // just as the gfmd check does for daughters.
                        if (gfgm.Contains("Grand S/o") != true && gfgm2.Contains("Grand S/o") != true)
                        {
                            removelist.Add(l);
                        }
                    }
                }
            }
            // Every label queued during the walk is taken off the panel here, now that enumeration
            // of this.Controls has finished.
            foreach (UserControl2 u2 in removelist)
            {
                this.Controls.Remove(u2);

            }
            // Clearing removelist stops labels queued in this call from being carried into the
            // next call, since the list is a member of Child2 rather than a local.
            removelist.Clear();




            // In the creation stage, a field with text but an empty tracker had no matching label,
            // so a new TextLabel with that identification is built and passed to adddetails with
            // the text, ind, txtfont and color. For example, a template lacking a msg label, given
            // msg "Join us", gains one here.
            if (a == "" && msg!= "")
            {
                TextLabel t6 = new TextLabel();
                t6.identification = "msg";
                adddetails(t6, msg, ind, txtfont,color);


            }
            // A new gtitle label is created only when no existing gtitle label took title, which
            // is what an empty b shows.
            if (b == "" && title!= "")
            {
                TextLabel t6 = new TextLabel();
                t6.identification = "gtitle";
                adddetails(t6, title, ind, txtfont,color);


            }
            // bg1 becomes a new groom label only when neither groom nor bride1 placed it, since
            // both of those set d.
            if (d == "" && bg1!= "")
            {
                TextLabel t6 = new TextLabel();
                t6.identification = "groom";
                adddetails(t6, bg1, ind, txtfont,color);


            }
            // bg2 becomes a new bride label only when neither bride nor groom1 placed it, since
            // both of those set c.
            if (c == "" && bg2!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "bride";
                adddetails(t6, bg2, ind, txtfont,color);


            }
            // date, to, venue, time and additional each follow the same rule: create a label when
            // the field has text and its tracker stayed empty.
            if (e == "" && date!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "date";
                adddetails(t6, date, ind, txtfont,color);

            }
            if (st1 == "" && to!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "to";
                adddetails(t6, to, ind, txtfont,color);


            }
            if (h == "" && venue!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "address";
                adddetails(t6, venue, ind, txtfont,color);

            }
            if (st8 == "" && time!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "time";
                adddetails(t6, time, ind, txtfont,color);


            }
            if (st7 == "" && additional!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "additional";
                adddetails(t6, additional, ind, txtfont,color);


            }
            // When fm contains "S/o", it becomes an fms label gated on st2. Any other fm,
            // including text carrying neither marker, goes to an fmd label gated on f.
            if (fm.Contains("S/o"))
            {
                if (st2 == "" && fm!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "fms";
                    adddetails(t6, fm, ind, txtfont,color);


                }


            }
            else
            {
                if (f == "" && fm!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "fmd";
                    adddetails(t6, fm, ind, txtfont,color);


                }


            }


            // fm2 is tested against the same trackers, and the additions just above do not update
            // them. With fm "S/o X", fm2 "S/o Y" and no fms label on the template, both values
            // produce new fms labels.
            if (fm2.Contains("S/o"))
            {
                if (st2 == "" && fm2!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "fms";
                    adddetails(t6, fm2, ind, txtfont,color);


                }


            }
            else
            {
                if (f == "" && fm2!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "fmd";
                    adddetails(t6, fm2, ind, txtfont,color);


                }


            }

            // tableno goes to adddetails exactly as given. The "Table No " prefix is added only on
            // the update path in the loop above.
            if (st3 == "" && tableno!= "")
            {

                TextLabel t6 = new TextLabel();
                t6.identification = "tableno";
                adddetails(t6, tableno, ind, txtfont,color);


            }
            // gfgm is split on "Grand S/o": a match becomes gfms gated on st6, and anything else
            // becomes gfmd gated on st5.
            if (gfgm.Contains("Grand S/o"))
            {
                if (st6 == "" && gfgm!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "gfms";
                    adddetails(t6, gfgm, ind, txtfont,color);


                }


            }
            else
            {

                if (st5 == "" && gfgm!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "gfmd";
                    adddetails(t6, gfgm, ind, txtfont,color);


                }


            }


            // gfgm2 uses the same trackers as gfgm, and they are not changed by the addition
            // above, so both grandparent values can each add a label in one call.
            if (gfgm2.Contains("Grand S/o"))
            {
                if (st6 == "" && gfgm2!= "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "gfms";
                    adddetails(t6, gfgm2, ind, txtfont,color);


                }


            }
            else
            {

                if (st5 == "" && gfgm2 != "")
                {

                    TextLabel t6 = new TextLabel();
                    t6.identification = "gfmd";
                    adddetails(t6, gfgm2, ind, txtfont,color);


                }


            }

            // Every child is passed to con_location, including labels just created and labels that
            // matched no field. Running it last means positions are set from the final set of
            // controls and their final sizes. As in the first loop, each child is cast to
            // UserControl2.
            foreach (UserControl2 currentcontrol in this.Controls)
            {
                con_location(currentcontrol);
            }

        }



    }
}
