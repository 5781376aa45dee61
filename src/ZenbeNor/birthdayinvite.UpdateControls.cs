/*
 * Pushes invitation field values into the text labels on panel11 and adds labels for fields that
 * have a value but no label. One pass matches each child named "TextLabel" by its identification
 * to a field and writes the value. It may then size the label to the measured text, wrap it, and
 * apply the chosen font and colour. A label whose field is empty is queued in removelist and
 * removed after the pass. Local tracker strings record which fields found a label, and the add
 * step reads them to place new TextLabel objects through adddetails.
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
        /// <summary>
        /// Refreshes the panel in two phases: first the labels already on it, then new labels for
        /// fields that no label took. bg1 feeds the "groom" and "bride1" labels, and bg2 feeds the
        /// "bride" and "groom1" labels. fm and fm2 are routed between "fmd" and "fms", and gfgm and
        /// gfgm2 between "gfmd" and "gfms". fm, fm2, gfgm and gfgm2 must not be null, because the
        /// add step calls Contains on each of them unconditionally. The other strings are only
        /// compared with "", so a null there counts as a value. txtfont and color are applied only
        /// when their gates below are on.
        /// </summary>
        public void updatecontrols(string title, string msg, string bg1, string fm, string gfgm, string bg2, string fm2, string gfgm2, string venue, string additional, string date, string time,Font txtfont,double d1,double d2,string to,string tableno,Color color)
        {
            // One Graphics from the panel serves every measurement in this call and is handed to
            // filllabel, so all measured sizes are in the panel's own pixel units.
            Graphics gr = panel11.CreateGraphics();
            // Font size handed only to adddetails for labels created in the add step; labels
            // already on the panel keep their own font unless txtfont is applied to them.
            int fonsize = 12;
            // Each tracker starts empty and is set when a label on the panel takes that field's
            // value. A tracker still empty after the loop is what lets the add step create a
            // label. title1 tracks msg, and gtitle1 tracks title.
            String title1 = "";
            String gtitle1 = "";
            // groom is set by both "groom" and "bride1" labels, since both show bg1; bride is set
            // by "bride" and "groom1", which show bg2.
            String groom = "";
            String bride = "";
            String date1 = "";
            String to1 = "";
            String venue1 = "";
            String time1 = "";
            String additional1 = "";
            // fmd and fms track the fm/fm2 line shown by an "fmd" or "fms" label, and gfmd and
            // gfms track the gfgm/gfgm2 line shown by a "gfmd" or "gfms" label.
            String fmd = "";
            String fms = "";
            // Holds the raw tableno even when the label shows it with the "Table No " prefix added
            // below.
            String tableno1 = "";
            String gfmd = "";
            String gfms = "";

            // The foreach casts every child to UserControl2, so a child of any other type makes
            // the loop throw InvalidCastException. Labels are only queued for removal inside the
            // loop, so the collection being enumerated is not changed while it is walked.
            foreach (UserControl2 c in panel11.Controls)
            {
                // Only children named "TextLabel" are matched to fields; any other child reaches
                // just the Invalidate call at the end of the loop body.
                if (c.Name == "TextLabel")
                {
                    // The msg block sets the pattern that each field block below repeats. A
                    // non-empty value is written, then sized, wrapped, re-fonted and recoloured
                    // under four separate gates, while an empty value queues the label for
                    // removal. Every label with this identification is handled, so two "msg"
                    // labels both get the same text, or are both removed.
                    if (c.identification == "msg")
                    {
                        // Only the empty string counts as no value here; whitespace such as " " is
                        // kept and shown.
                        if (msg != "")
                        {
                            // The value is written before any sizing step, and title1 records it
                            // so the add step does not place a second msg label.
                            c.text = msg;
                            title1 = msg;
                            
                            // Plain measurement with no layout limit, using c.textfont as it is
                            // now, before txtfont is assigned to tfont further down.
                            float width = gr.MeasureString(msg, c.textfont).Width;
                            float height = gr.MeasureString(msg, c.textfont).Height;
                            // checkBox1 on brdyinvite decides whether the label is sized to its
                            // text at all; unchecked, the label keeps its current size unless a
                            // later step changes it.
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                // Convert.ToInt32 rounds to nearest with ties to even: a measured
                                // 123.6 by 18.5 gives controlsize(c, 124, 18).
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            // txtautochk is set per label. For wrapping, the text is measured
                            // again from the origin with centred alignment, and that size goes to
                            // wraptext. Each line break in the value adds a line to the measured
                            // height.
                            if (c.txtautochk)
                            {
                                // The StringFormat lives only for this measurement and is disposed
                                // at the end of the block.
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(msg, c.textfont, new PointF(0, 0), sf).Width;
                                // Point converts implicitly to PointF, so the height is measured
                                // from the same origin as the width above.
                                float height1 = gr.MeasureString(msg, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();

                            }
                            // A non-empty Setting.set.textBox1 gates the font step; while it is
                            // empty, txtfont is ignored for existing labels. tfont and duptxtfont
                            // are both set before resizecontrol runs, so it runs with both already
                            // holding the new font.
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont =txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            // When brdyinvite.colorchange is set, fcolor1 and fcolor2 both take
                            // the one colour; otherwise the label's colours are left as they are.
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            // Queued, not removed, because the loop is still enumerating
                            // panel11.Controls; the removal happens after the loop.
                            removelist.Add(c);
                        }
                    }

                    // The "gtitle" label shows title, tracked in gtitle1; the add step would place
                    // a new one at y 10, above msg.
                    if (c.identification == "gtitle")
                    {
                        
                        if (title != "")
                        {
                            
                            c.text = title;
                            gtitle1 = title;
                            
                            // No layout width is given, so this is the one-line width of the
                            // title; a long title is only broken into lines later, by wraptext,
                            // when txtautochk is set.
                            float width = gr.MeasureString(title, c.textfont).Width;
                            float height = gr.MeasureString(title, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(title, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(title, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                                
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }

                    // The "bride" label shows bg2 and records it in bride, the same tracker the
                    // "groom1" label uses.
                    if (c.identification == "bride")
                    {
                       
                        // With bg2 empty the label is queued for removal, and the add step will
                        // not create a new one because it also needs bg2 to be non-empty.
                        if ( bg2 != "")
                        {

                            
                            c.text = bg2;
                            bride = bg2;
                            float width = gr.MeasureString(bg2, c.textfont).Width;
                            float height = gr.MeasureString(bg2, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(bg2, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(bg2, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }
                    // The "groom" label shows bg1 and records it in groom.
                    if (c.identification == "groom")
                    {
                       
                        if (bg1 != "")
                        {


                            c.text = bg1;
                            groom = bg1;
                            float width = gr.MeasureString(bg1, c.textfont).Width;
                            float height = gr.MeasureString(bg1, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {

                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(bg1, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(bg1, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }
                    // The "bride1" label is filled from bg1 and records into groom. A layout with
                    // "bride1" but no "groom" label therefore still stops the add step from
                    // placing a groom label. With bg1 empty the label is removed.
                    if (c.identification == "bride1")
                    {
                       
                        if (bg1 != "")
                        {
                            c.text = bg1;
                            groom = bg1;
                            float width = gr.MeasureString(bg1, c.textfont).Width;
                            float height = gr.MeasureString(bg1, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(bg1, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(bg1, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }
                    // The "groom1" label is filled from bg2 and records into bride, mirroring
                    // "bride1"; a layout holding both "bride" and "groom1" shows bg2 twice.
                    if (c.identification == "groom1")
                    {
                       
                        if (bg2 != "")
                        {


                            c.text = bg2;
                            bride = bg2;
                            float width = gr.MeasureString(bg2, c.textfont).Width;
                            float height = gr.MeasureString(bg2, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(bg2, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(bg2, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }
                   
                    // The "date" label shows date exactly as passed; no date parsing or formatting
                    // happens here.
                    if (c.identification == "date")
                    {
                       
                        if ( date != "")
                        {

                           
                            c.text = date;
                            date1= date;
                            
                            float width = gr.MeasureString(date, c.textfont).Width;
                            float height = gr.MeasureString(date, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(date, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(date, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);

                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }
                    }
                    // The "to" label shows to; when to is empty the label is removed and none is
                    // added later.
                    if (c.identification == "to")
                    {
                       
                        if ( to != "")
                        {


                            c.text = to;
                            to1 = to;
                            
                            float width = gr.MeasureString(to, c.textfont).Width;
                            float height = gr.MeasureString(to, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                                
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(to, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(to, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }
                    // The label identified as "address" carries venue; the add step creates it
                    // under the same identification, so later calls find it here.
                    if (c.identification == "address")
                    {
                       
                        if ( venue != "")
                        {


                           
                            c.text = venue;
                            venue1 = venue;
                            
                            float width = gr.MeasureString(venue, c.textfont).Width;
                            float height = gr.MeasureString(venue, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(venue, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(venue, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();

                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }

                    // The "time" label shows time as given, tracked by time1.
                    if (c.identification == "time")
                    {
                       
                        if ( time != "")
                        {

                            
                            c.text = time;
                            time1 = time;
                            
                            float width = gr.MeasureString(time, c.textfont).Width;
                            float height = gr.MeasureString(time, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                                
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(time, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(time, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }

                    }

                    // The "additional" label shows additional, tracked by additional1.
                    if (c.identification == "additional")
                    {
                        if (additional != "")
                        {
                           
                            c.text = additional;
                            additional1 = additional;
                            float width = gr.MeasureString(additional, c.textfont).Width;
                            float height = gr.MeasureString(additional, c.textfont).Height;
                            if (brdyinvite.checkBox1.Checked)
                            {
                               
                                controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                            }
                            if (c.txtautochk)
                            {
                                StringFormat sf = new StringFormat();
                                sf.Alignment = StringAlignment.Center;
                                float width1 = gr.MeasureString(additional, c.textfont, new PointF(0, 0), sf).Width;
                                float height1 = gr.MeasureString(additional, c.textfont, new Point(0, 0), sf).Height;
                                wraptext(c, width1, height1);
                                sf.Dispose();
                            }
                            if (Setting.set.textBox1.Text != "")
                            {
                                c.tfont = txtfont;
                                c.duptxtfont = txtfont;
                                resizecontrol(c);
                            }
                            if (brdyinvite.colorchange)
                            {
                                c.fcolor1 = color;
                                c.fcolor2 = color;
                            }
                        }
                        else
                        {
                            removelist.Add(c);
                        }
                    }

                    // The "fmd" label takes the first of fm and fm2 that contains "D/o", and fm
                    // wins when both do. Contains compares ordinally and case-sensitively, so
                    // "d/o" does not match, and such a line falls to the fallback below.
                    if (c.identification == "fmd")
                    {
                        if (fm.Contains ("D/o"))
                        {
                            if (fm != "")
                            {
                                
                                c.text = fm;
                                // fmd records which line this label took, so the add step does not
                                // create another "fmd" label for it.
                                fmd = fm;

                                float width = gr.MeasureString(fm, c.textfont).Width;
                                float height = gr.MeasureString(fm, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {
                                    
                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(fm, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(fm, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }
                        else if (fm2.Contains ("D/o"))
                        {
                            if (fm2 != "")
                            {

                                c.text = fm2;
                                // Here fm lacks the marker, so fm2 is shown instead and recorded
                                // in fmd.
                                fmd = fm2;

                                float width = gr.MeasureString(fm2, c.textfont).Width;
                                float height = gr.MeasureString(fm2, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {

                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(fm2, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(fm2, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }

                        // When neither line contains "D/o" the label shows a non-empty line
                        // without "S/o", as the add step below treats it, and is removed otherwise.
                        if (!fm.Contains("D/o") && !fm2.Contains("D/o")) {
                            // fm is tried before fm2; filllabel runs the same size, wrap, font and
                            // colour steps as the inline branches.
                            if (fm != "" && !fm.Contains("S/o"))
                            {
                                filllabel(c, fm, gr, txtfont, color);
                                fmd = fm;
                            }
                            else if (fm2 != "" && !fm2.Contains("S/o"))
                            {
                                filllabel(c, fm2, gr, txtfont, color);
                                fmd = fm2;
                            }
                            else
                            {
                                // Queued when each of fm and fm2 is empty or contains "S/o", lines
                                // that belong to the "fms" label instead.
                                removelist.Add(c);
                            }
                        }
                    }

                    // The "fms" label takes the first of fm and fm2 containing "S/o". When both
                    // contain it, only fm is shown, and fm2 gets no label in the add step either,
                    // because fms is then set. A line holding both "D/o" and "S/o" is shown by
                    // both an "fmd" and an "fms" label.
                    if (c.identification == "fms")
                    {
                        if (fm.Contains ("S/o"))
                        {
                            if (fm != "")
                            {
                                

                                c.text = fm;
                                // fms records fm so the add step does not place another "fms"
                                // label for it.
                                fms = fm;

                                float width = gr.MeasureString(fm, c.textfont).Width;
                                float height = gr.MeasureString(fm, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {
                                    
                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(fm, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(fm, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }
                        else if(fm2.Contains("S/o"))
                        {
                            if (fm2 != "")
                            {

                                c.text = fm2;
                                // fms records fm2 so the add step sees that line as placed.
                                fms = fm2;

                                float width = gr.MeasureString(fm2, c.textfont).Width;
                                float height = gr.MeasureString(fm2, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {

                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(fm2, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(fm2, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }
                        // With no "S/o" in either line the label is removed without a fallback.
                        // The add step sends a non-empty line lacking "S/o" to an "fmd" label
                        // instead, when no "fmd" label took a line.
                        if (!fm.Contains("S/o") && !fm2.Contains("S/o"))
                        {
                            removelist.Add(c);
                        }

                    }

                    // The "tableno" label shows tableno, adding a "Table No " prefix when the
                    // value does not already include that phrase.
                    if (c.identification == "tableno")
                    {
                        if (tableno != "")
                        {
                            // The check is ordinal, ignores case and accepts the phrase anywhere,
                            // so "TABLE NO 5" and "Guest table no 5" are kept as given.
                            if (tableno.IndexOf("table no",System.StringComparison.OrdinalIgnoreCase) != -1)
                            {
                                    c.text = tableno;
                                    tableno1 = tableno;

                                    float width = gr.MeasureString(tableno, c.textfont).Width;
                                    float height = gr.MeasureString(tableno, c.textfont).Height;
                                    if (brdyinvite.checkBox1.Checked)
                                    {
                                      
                                        controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                    }
                                    if (c.txtautochk)
                                    {
                                        StringFormat sf = new StringFormat();
                                        sf.Alignment = StringAlignment.Center;
                                        float width1 = gr.MeasureString(tableno, c.textfont, new PointF(0, 0), sf).Width;
                                        float height1 = gr.MeasureString(tableno, c.textfont, new Point(0, 0), sf).Height;
                                        wraptext(c, width1, height1);
                                        sf.Dispose();
                                    }
                                    if (Setting.set.textBox1.Text != "")
                                    {
                                        c.tfont = txtfont;
                                        c.duptxtfont = txtfont;
                                        resizecontrol(c);
                                    }
                                    if (brdyinvite.colorchange)
                                    {
                                        c.fcolor1 = color;
                                        c.fcolor2 = color;
                                    }
                            }
                            else
                            {
                                // Example: tableno "12" is shown as "Table No 12", while tableno1
                                // keeps "12".
                                c.text = "Table No "+tableno;
                                tableno1 = tableno;

                                // Measured from c.text so the prefix counts toward the label's
                                // size: "Table No 12" rather than "12".
                                float width = gr.MeasureString(c.text, c.textfont).Width;
                                float height = gr.MeasureString(c.text, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {

                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(c.text, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(c.text, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                        }
                        else
                        {
                            // An empty tableno removes the label, and the add step then adds none.
                            removelist.Add(c);
                        }
                    }


                    // The "gfmd" label mirrors "fmd" for gfgm and gfgm2 with the marker "Grand
                    // D/o". The match is ordinal and case-sensitive and needs the whole phrase. A
                    // grand line holding only "D/o" therefore goes to the fallback below.
                    if(c.identification == "gfmd")
                    {
                        if (gfgm.Contains("Grand D/o"))
                        { 
                            if (gfgm != "")
                            {
                               
                                c.text = gfgm;
                                // gfmd records the shown line so the add step does not add another
                                // "gfmd" label.
                                gfmd = gfgm;

                                float width = gr.MeasureString(gfgm, c.textfont).Width;
                                float height = gr.MeasureString(gfgm, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {
                                  
                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(gfgm, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(gfgm, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }
                       else if (gfgm2.Contains("Grand D/o"))
                        {
                            if (gfgm2 != "")
                            {

                                c.text = gfgm2;
                                gfmd = gfgm2;

                                float width = gr.MeasureString(gfgm2, c.textfont).Width;
                                float height = gr.MeasureString(gfgm2, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {

                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(gfgm2, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(gfgm2, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }
                        // With neither line holding "Grand D/o" the label shows a non-empty line
                        // without "Grand S/o", as the add step treats it, and is removed otherwise.
                        if(!gfgm.Contains("Grand D/o") && !gfgm2.Contains("Grand D/o"))
                        {
                            // gfgm is preferred over gfgm2; filllabel fills the label with the
                            // same steps as the branches above.
                            if (gfgm != "" && !gfgm.Contains("Grand S/o"))
                            {
                                filllabel(c, gfgm, gr, txtfont, color);
                                gfmd = gfgm;
                            }
                            else if (gfgm2 != "" && !gfgm2.Contains("Grand S/o"))
                            {
                                filllabel(c, gfgm2, gr, txtfont, color);
                                gfmd = gfgm2;
                            }
                            else
                            {
                                // Removed when each grand line is empty or contains "Grand S/o",
                                // which belongs to the "gfms" label.
                                removelist.Add(c);
                            }
                        }
                    }

                    // The "gfms" label takes the first grand line containing "Grand S/o", checking
                    // gfgm before gfgm2.
                    if (c.identification == "gfms")
                    {
                        if (gfgm.Contains("Grand S/o"))
                        {
                            if (gfgm != "")
                            {
                               
                                c.text = gfgm;
                                gfms = gfgm;

                                float width = gr.MeasureString(gfgm, c.textfont).Width;
                                float height = gr.MeasureString(gfgm, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {
                                  
                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(gfgm, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(gfgm, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }
                        }
                        else if (gfgm2.Contains("Grand S/o"))
                        {
                            if (gfgm2 != "")
                            {

                                c.text = gfgm2;
                                gfms = gfgm2;

                                float width = gr.MeasureString(gfgm2, c.textfont).Width;
                                float height = gr.MeasureString(gfgm2, c.textfont).Height;
                                if (brdyinvite.checkBox1.Checked)
                                {

                                    controlsize(c, Convert.ToInt32(width), Convert.ToInt32(height));
                                }
                                if (c.txtautochk)
                                {
                                    StringFormat sf = new StringFormat();
                                    sf.Alignment = StringAlignment.Center;
                                    float width1 = gr.MeasureString(gfgm2, c.textfont, new PointF(0, 0), sf).Width;
                                    float height1 = gr.MeasureString(gfgm2, c.textfont, new Point(0, 0), sf).Height;
                                    wraptext(c, width1, height1);
                                    sf.Dispose();
                                }
                                if (Setting.set.textBox1.Text != "")
                                {
                                    c.tfont = txtfont;
                                    c.duptxtfont = txtfont;
                                    resizecontrol(c);
                                }
                                if (brdyinvite.colorchange)
                                {
                                    c.fcolor1 = color;
                                    c.fcolor2 = color;
                                }
                            }
                            else
                            {
                                removelist.Add(c);
                            }

                        }
                        // No fallback here: the add step routes a non-empty grand line without
                        // "Grand S/o" to a "gfmd" label when no "gfmd" label took one.
                        if (!gfgm.Contains("Grand S/o") && !gfgm2.Contains("Grand S/o"))
                        {
                            removelist.Add(c);
                        }
                    }

                }
                // Runs for every child, matched or not. Invalidate only marks the parent for
                // repainting, so the repeated calls lead to a later repaint rather than one paint
                // per child.
                c.Parent.Invalidate();

            }

            // Removal happens only now, after enumeration of panel11.Controls has finished.
            foreach (UserControl2 p in removelist)
            {
                panel11.Controls.Remove(p);
            }
            // Called after the labels have left panel11 and before removelist is emptied, so at
            // this point the list still holds them.
            Class1.cls.Remove();
            // removelist outlives the call, so it is emptied here; left full, the next call would
            // try to remove these labels again.
            removelist.Clear();

            // Add step: msg is added only if no "msg" label took it, which an empty title1 shows.
            // New labels are centred horizontally by integer division: a 600-pixel-wide panel
            // gives (300, 20), and a 601-wide one also gives x 300.
            if (title1 == "" && msg != ""  )
            {
                TextLabel ob = new TextLabel();
                ob.identification = "msg";
                ob.Location = new Point((panel11.Width / 2), 20);
                adddetails(ob, msg, fonsize, txtfont, color);
            }
            // A new title goes above msg, at y 10.
            if (gtitle1 == "" && title != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "gtitle";
                ob.Location = new Point((panel11.Width / 2), 10);
                adddetails(ob, title, fonsize, txtfont, color);
            }
            // A groom label is added only if neither a "groom" nor a "bride1" label took bg1.
            if (groom == "" && bg1 !="")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "groom";
                ob.Location = new Point((panel11.Width / 2), 80);
                adddetails(ob, bg1, fonsize, txtfont, color);
            }
            // bride sits 30 pixels left of centre: (270, 140) on a 600-wide panel.
            if (bride == "" && bg2 != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "bride";
                ob.Location = new Point((panel11.Width / 2) - 30, 140);
                adddetails(ob, bg2, fonsize, txtfont, color);
            }
            // From date on, positions are fixed pixel offsets that do not depend on the panel
            // width.
            if (date1 == "" && date != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "date";
                ob.Location = new Point(30, 210);
                adddetails(ob, date, fonsize, txtfont, color);
            }              
            // to is placed at (100, 280), ten pixels above where a new tableno label goes.
            if (to1 == "" && to != "" )
            {
                TextLabel ob = new TextLabel();
                ob.identification = "to";
                ob.Location = new Point(100, 280);
                adddetails(ob, to, fonsize, txtfont, color);
            }           
            // venue is added with identification "address", the name the loop looks for.
            if (venue1 == "" && venue != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "address";
                ob.Location = new Point(10, 240);
                adddetails(ob, venue, fonsize, txtfont, color);
            }
            // time goes at (30, 230), between date at 210 and venue at 240.
            if (time1 == "" && time != "" )
            {
                TextLabel ob = new TextLabel();
                ob.identification = "time";
                ob.Location = new Point(30, 230);
                adddetails(ob, time, fonsize, txtfont, color);
            }
            if (additional1 == "" && additional != "" )
            {
                TextLabel ob = new TextLabel();
                ob.identification = "additional";
                ob.Location = new Point(10, 260);
                adddetails(ob, additional, fonsize, txtfont, color);
            }

            // fm is routed as the loop routes it. A line with "S/o" becomes an "fms" label at y
            // 180. Any other non-empty line, with "D/o" or with no marker, becomes an "fmd" label
            // at y 40. Each needs its tracker still empty, meaning no label on the panel took a
            // line of that kind.
            if (fm.Contains("S/o"))
            {
                if (fms == "" && fm != "")
                {
                    TextLabel ob = new TextLabel();
                    ob.identification = "fms";
                    // x is panel11.Width / 2 - 30; with a 600 width that is 270, the same column
                    // as a new bride label.
                    ob.Location = new Point(panel11.Width / 2-30, 180);
                    adddetails(ob, fm, fonsize, txtfont, color);
                }
            }
            else if( fmd == "" && fm != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "fmd";
                ob.Location = new Point(panel11.Width / 2 - 30, 40);
                adddetails(ob, fm, fonsize, txtfont, color);
            }

            // fm2 follows the same routing against the same trackers.
            if (fm2.Contains("S/o"))
            {
                if (fms == "" && fm2 != "" )
                {
                    TextLabel ob = new TextLabel();
                    ob.identification = "fms";
                    ob.Location = new Point(panel11.Width / 2 - 30, 180);
                    adddetails(ob, fm2, fonsize, txtfont, color);
                }
            }
            else if (fmd == "" && fm2 != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "fmd";
                ob.Location = new Point(panel11.Width / 2 - 30, 40);
                adddetails(ob, fm2, fonsize, txtfont, color);
            }
            // tableno is passed as given; the "Table No " prefix is applied only by the loop when
            // an existing label is updated.
            if (tableno1 == "" && tableno != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "tableno";
                ob.Location = new Point(100, 290);
                adddetails(ob, tableno, fonsize, txtfont, color);
            }
            // Grand lines route like fm: "Grand S/o" gives a "gfms" label at y 220, and any other
            // non-empty line gives a "gfmd" label at y 110.
            if (gfgm.Contains("Grand S/o"))
            {
                if (gfms == "" && gfgm != "" )
                {
                    TextLabel ob = new TextLabel();
                    ob.identification = "gfms";
                    ob.Location = new Point(panel11.Width / 2 - 30, 220);
                    adddetails(ob, gfgm, fonsize, txtfont, color);
                }
            }
            else if( gfmd == "" && gfgm != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "gfmd";
                ob.Location = new Point(panel11.Width / 2 - 30, 110);
                adddetails(ob, gfgm, fonsize, txtfont, color);
            }
            // gfgm2 uses the same routing and trackers as gfgm.
            if (gfgm2.Contains("Grand S/o"))
            {
                if (gfms == "" && gfgm2 != "")
                {
                    TextLabel ob = new TextLabel();
                    ob.identification = "gfms";
                    ob.Location = new Point(panel11.Width / 2 - 30, 220);
                    adddetails(ob, gfgm2, fonsize, txtfont, color);
                    return;
                }
            }
            else if (gfmd == "" && gfgm2 != "")
            {
                TextLabel ob = new TextLabel();
                ob.identification = "gfmd";
                ob.Location = new Point(panel11.Width / 2 - 30, 110);
                adddetails(ob, gfgm2, fonsize, txtfont, color);
            }
        }

        /// <summary>
        /// Runs the per-label steps of the inline branches for one value. It writes the text and
        /// sizes the label to the measured text if checkBox1 is checked. It wraps if txtautochk is
        /// set, applies txtfont when Setting.set.textBox1 is non-empty, and recolours under
        /// colorchange. It neither queues removal nor sets a tracker; the caller records the value.
        /// </summary>
        private void filllabel(UserControl2 c, string value, Graphics gr, Font txtfont, Color color)
        {
            c.text = value;
            // Measured once with c.textfont, and the SizeF serves both dimensions. Example: 98.5
            // by 20.5 gives controlsize(c, 98, 20) under ties-to-even rounding.
            SizeF size = gr.MeasureString(value, c.textfont);
            if (brdyinvite.checkBox1.Checked)
            {
                controlsize(c, Convert.ToInt32(size.Width), Convert.ToInt32(size.Height));
            }
            // Centred measurement from the origin, as in the inline branches, feeds wraptext.
            if (c.txtautochk)
            {
                StringFormat sf = new StringFormat();
                sf.Alignment = StringAlignment.Center;
                SizeF size1 = gr.MeasureString(value, c.textfont, new PointF(0, 0), sf);
                wraptext(c, size1.Width, size1.Height);
                sf.Dispose();
            }
            // The font is set on both tfont and duptxtfont before resizecontrol, which runs only
            // when a font was applied.
            if (Setting.set.textBox1.Text != "")
            {
                c.tfont = txtfont;
                c.duptxtfont = txtfont;
                resizecontrol(c);
            }
            // Both colours take color only under brdyinvite.colorchange; otherwise the label keeps
            // its colours.
            if (brdyinvite.colorchange)
            {
                c.fcolor1 = color;
                c.fcolor2 = color;
            }
        }
    }
}
