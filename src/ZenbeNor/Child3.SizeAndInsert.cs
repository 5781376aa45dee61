/*
 * Inserts new text, picture and glyph items onto the Child3 page, and sets the page's zoom and
 * size. Each inserter builds a control with fixed defaults and gives it a place. It then both
 * scales it to the zoom with resizecontrol(current, ft) and wires it into PickBox, records a
 * snapshot in temp2 and hooks click. After marking MainForm.mainfrm dirty with undo enabled, it
 * adds the control to Controls and brings it to front. Three sizing methods derive ft, a fit
 * percent in steps of 25, from ht and panel1's height; wd1, ht1 and four disc values (40, 80, 60
 * and 120 at 100%) follow from ft. retchildrecord1 loads page settings from a template or from
 * Child1.child and then sizes the page, with state shared through this class's fields, the static
 * MainForm.mainfrm and Child1.child.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using ZenbeNor.Controls;
using ZenbeNor.Printing;

namespace ZenbeNor
{
    public partial class Child3 : Control
    {
        /// <summary>
        /// Adds a new text label showing s to the canvas. It gets fixed defaults: 12-point
        /// Microsoft Sans Serif in all three font fields, a black solid foreground, a transparent
        /// background, border width 2 and no border check. It is placed at (40, 60) before being
        /// scaled, recorded and shown by the same sequence the picture and glyph inserters use.
        /// </summary>
        public void retmessagetemplate(string s)
        {
            // The cursor is reset to the arrow and pencilflag cleared before inserting, as in the
            // other inserters here.
            base.Cursor = Cursors.Arrow;
            MainForm.mainfrm.dynamicflag = true;
            pencilflag = false;
            TextLabel textLabel = new TextLabel();
            // The label's ID, and the class field id, are taken from its hash code; the same value
            // reaches the snapshot below through textLabel.ID.
            id = textLabel.GetHashCode();
            textLabel.ID = id;
            textLabel.text = s;
            textLabel.tfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
            textLabel.txtfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
            textLabel.duptxtfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
            textLabel.barsource = "Manual";
            textLabel.borderwidth = 2;
            textLabel.fcolor1 = Color.Black;
            textLabel.fcolor2 = Color.Black;
            textLabel.bcolor1 = Color.Transparent;
            textLabel.bcolor2 = Color.Transparent;
            textLabel._forclrstyle = "Solid Color";
            textLabel._backclrstyle = "Set Transparent";
            textLabel._bordercheck = false;
            textLabel.Control = false;
            textLabel.Location = new Point(40, 60);
            // For a FontDialog, a MinSize and MaxSize of 0 mean no lower or upper limit on the
            // sizes it offers.
            MainForm.mainfrm.fontDialog1.MinSize = 0;
            MainForm.mainfrm.fontDialog1.MaxSize = 0;
            PickBox.picbox.WireControl(textLabel);
            Graphics graphics = textLabel.CreateGraphics();
            SizeF sizeF = graphics.MeasureString(textLabel.text, textLabel.tfont);
            float width = sizeF.Width;
            float height = graphics.MeasureString(textLabel.text, textLabel.tfont).Height;
            // The size is measured at the unscaled 12-point font: a string measuring 80.4 by 18.6
            // gives a label of 81 by 19 after the extra pixel of width and Convert.ToInt32
            // rounding.
            textLabel.Size = new Size(Convert.ToInt32(width + 1f), Convert.ToInt32(height));
            // Scaling happens before the snapshot is taken, so temp2 receives the zoomed size and
            // location rather than the values set above.
            resizecontrol(textLabel, current, ft);
            int identification = 1;
            string text = textLabel._wingfonttext;
            string text2 = textLabel._wingfontname;
            // Stores a snapshot of the new label's properties in temp2 through Add1;
            // identification is passed as 1 in the slot after Borderstyle1, while the label's own
            // identification field goes near the end.
            temp2.Add1(new Classinputstore(textLabel.BackgroundImage, textLabel.Name, textLabel.BackColor, textLabel.Wordtext, textLabel.Width, textLabel.Height, textLabel.Location, textLabel.Font, textLabel._wingfonttext, textLabel._wingfontname, textLabel.Color, textLabel.Borderwidth, textLabel.Dashstyle, textLabel.color1, textLabel.color2, textLabel.transparency, textLabel.rotate, textLabel.hatchstyle, textLabel.Hatch, textLabel.gradientrotate, textLabel.forcolor1, textLabel.forcolor2, textLabel.backcolor1, textLabel.backcolor2, textLabel.forangle, textLabel.backangle, textLabel.RotationAngle1, textLabel.Text1, textLabel.textfont, textLabel.Bordercolor1, textLabel.Borderwidth1, textLabel.Borderstyle1, identification, textLabel.Forcolorstyle, textLabel.Backcolorstyle, textLabel.Bordercheck, textLabel.Control, textLabel.imgpath, textLabel.image, textLabel.ID, textLabel.Brightness, textLabel.Gamma, textLabel.Contrast, textLabel.Hue, textLabel.gray, textLabel.invert, textLabel.flipvertical, textLabel.fliphorizontal, textLabel.Picturebordercheck, textLabel.baralign, textLabel.barlblloc, textLabel.barsource, textLabel.bardataset, textLabel.barencode, textLabel.barrotate, textLabel.enable, textLabel.startcap, textLabel.endcap, textLabel.linedirection, textLabel.linepoint1, textLabel.linepoint2, textLabel.linecolor, textLabel.bardata, textLabel.barcount, textLabel.shadowcheck, textLabel.shdwangle1, textLabel.shdwangle2, textLabel.shdwcolr, textLabel.TextOrientation, textLabel.toolbordercheck, textLabel.stringalign, textLabel.txtautochk, textLabel.arcstartangle, textLabel.arcsweepangle, textLabel.toolbordercheck, textLabel.stringalign, textLabel.txtautochk, textLabel.txtshrink, textLabel.dupshdw1, textLabel.dupshdw2, textLabel.barchk, textLabel.pencilshape, textLabel.duptxtfont, textLabel.barsize, textLabel.identification, textLabel.TabIndex));
            textLabel.MouseClick += click;
            MainForm.mainfrm.Dirty = true;
            // Any insertion marks the document dirty and turns on both undo menu entries.
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            // The label must be added to Controls before the next line, because Parent is only set
            // by this Add call.
            base.Controls.Add(textLabel);
            textLabel.Parent.Invalidate();
            textLabel.BringToFront();
            MainForm.mainfrm.dynamicflag = true;
            // When the canvas has a background image, chngecolor runs after the insert; the same
            // check closes every inserter in this part.
            if (dskimg != null)
            {
                chngecolor();
            }
        }

        /// <summary>
        /// Stores the given print document in the print field; nothing else changes.
        /// </summary>
        public void retprintid(PrintDocument2 p)
        {
            print = p;
        }

        /// <summary>
        /// Loads page settings from template t, one input item at a time. Fill, border and shape
        /// come from Child1.child when its tempflag is set, otherwise from the item; watermark,
        /// grid and disc values always come from the item. Each item ends with blankfrmtsize(ht,
        /// wd), so with several items the fields keep the last item's values and the page is sized
        /// once per item. An empty template changes only active, the two record fields and
        /// graphicstatus.
        /// </summary>
        public void retchildrecord1(Template1 t, bool b, string f)
        {
            active = f;
            temp2laterecord1 = t;
            temp2laterecordstatus = b;
            graphicstatus = false;
            try
            {
                foreach (input item in temp2laterecord1)
                {
                    MainForm.mainfrm.dynamicflag = false;
                    // The current zoom is read from tZoom by cutting at its last '%': "75%" gives
                    // 75. Text without a '%' makes Remove throw; the catch below then shows the
                    // message and the loop stops.
                    currentzoom = MainForm.mainfrm.tZoom.Text;
                    string text = "";
                    text = currentzoom.Remove(currentzoom.LastIndexOf('%'));
                    current = Convert.ToInt32(text);
                    MainForm.mainfrm.dynamicflag = false;
                    // Watermarking counts as on whenever watertext is not the empty string; a null
                    // watertext also compares unequal to "" and turns it on.
                    if (item.watertext != "")
                    {
                        watermarkcheck = true;
                    }
                    else
                    {
                        watermarkcheck = false;
                    }
                    watermrkclr = item.watercolor;
                    watermarkfont = item.waterfont;
                    waterfont1 = item.waterfont1;
                    watermarktext = item.watertext;
                    watermarkposition = item.waterposition;
                    watermarkopacity = item.wateropacity;
                    MainForm.mainfrm.retshape = item.shape;
                    if (Child1.child.tempflag)
                    {
                        clr = Child1.child.clr;
                        clrg = Child1.child.clrg;
                        ctype = Child1.child.ctype;
                        anstyle = Child1.child.anstyle;
                        borderflag = Child1.child.borderflag;
                        style = Child1.child.style;
                        imgfiller = Child1.child.imgfiller;
                        chldbrdrclr = Child1.child.chldbrdrclr;
                        // Border width has a floor of 4: a stored width of 2 becomes 4, while 6 is
                        // kept. The item branch below applies the same floor.
                        if (Child1.child.chldbrdrwd < 4)
                        {
                            chldbrdrwd = 4;
                        }
                        else
                        {
                            chldbrdrwd = Child1.child.chldbrdrwd;
                        }
                        chlddash = Child1.child.chlddash;
                        gtshpe = Child1.child.gtshpe;
                        wd = Child1.child.wd;
                        ht = Child1.child.ht;
                        wd1 = Child1.child.wd1;
                        ht1 = Child1.child.ht1;
                        dskimg = Child1.child.dskimg;
                        imgfiller = Child1.child.imgfiller;
                        dummyimage = Child1.child.dummyimage;
                        imgtext = Child1.child.imgtext;
                    }
                    else
                    {
                        style = item.hatch;
                        clr = item.color1;
                        clrg = item.color2;
                        ctype = item.type;
                        anstyle = item.colorangle;
                        borderflag = item.borflag;
                        imgfiller = item.imgfiller;
                        chldbrdrclr = item.Borcolor;
                        if (item.Borwidth < 4)
                        {
                            chldbrdrwd = 4;
                        }
                        else
                        {
                            chldbrdrwd = item.Borwidth;
                        }
                        chlddash = item.Bordash;
                        gtshpe = item.shape;
                        wd = item.formwidth;
                        ht = item.formheight;
                        wd1 = item.size.Width;
                        ht1 = item.size.Height;
                        // Only an item whose fill type is exactly "Image" supplies the background
                        // and original images; any other type clears both, so an earlier image
                        // does not carry over.
                        if (ctype == "Image")
                        {
                            dskimg = item.Image;
                            dummyimage = item.orignalimage;
                        }
                        else
                        {
                            dskimg = null;
                            dummyimage = null;
                        }
                        imgtext = item.imgpath;
                    }
                    if (dskimg != null)
                    {
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                    }
                    gridcolor = item.gridcolor;
                    stddisc1 = item.stddisc1;
                    stddisc2 = item.stddisc2;
                    mindisc1 = item.mindisc1;
                    mindisc2 = item.mindisc2;
                    // ft is restored from the item's saved fit percent before blankfrmtsize runs.
                    ft = item.fitwindwsize;
                    MainForm.mainfrm.gridview3 = item.grid;
                    // brightness, hue, gamma and contrast are taken from the item only when a
                    // background image is set, including one copied from Child1.child; otherwise
                    // the earlier values stay.
                    if (dskimg != null)
                    {
                        brightness = item.bright;
                        hue = item.hue;
                        gamma = item.gamma;
                        contrast = item.contrast;
                    }
                    MainForm.mainfrm.gridtype3 = item.Gridtype;
                    gridsize = item.GridSize;
                    // wd1 and ht1 are set from item.size again after either branch, so the
                    // Child1.child values for them do not survive past this point.
                    wd1 = item.size.Width;
                    ht1 = item.size.Height;
                    zoomper = 1.0;
                    // blankfrmtsize receives the height first, then the width.
                    blankfrmtsize(ht, wd);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void retgraphicstatus(bool b)
        {
            graphicstatus = b;
        }

        /// <summary>
        /// Sets the page to d2 wide by d1 high and picks a fit-to-window zoom for it. wd and ht
        /// take the values rounded by Convert.ToInt32, which for decimal rounds halves to the even
        /// neighbour (210.5 gives 210). width and height keep the unrounded values times 3.78.
        /// </summary>
        public void temp2blankfrmtsize(decimal d1, decimal d2)
        {
            try
            {
                // Math.Round to two places makes the factor 3.78; the fit below compares ht times
                // this factor with panel1's height less a 10-pixel margin.
                double num = Math.Round(3.7795275590551185, 2);
                wd = Convert.ToInt32(d2);
                ht = Convert.ToInt32(d1);
                width = Convert.ToDouble(d2) * num;
                height = Convert.ToDouble(d1) * num;
                double num2 = ht * num;
                int num3 = 100;
                // num4 is a quarter of the 100% height and stays fixed, so each step moves num2
                // and num3 by the same amount: the candidates are 100, 75, 50 and 25 going down,
                // and 125 going up.
                double num4 = num2 * 25.0 / 100.0;
                // Shrinking case: with ht 297, num2 is 1122.66 and num4 280.665. Against a
                // 600-high panel the loop compares with 590, drops to 841.995 at 75, then to
                // 561.33 at 50, which fits and breaks.
                if ((double)MainForm.mainfrm.panel1.Height < ht * num)
                {
                    while ((double)MainForm.mainfrm.panel1.Height - 10.0 < num2)
                    {
                        num2 -= num4;
                        num3 -= 25;
                        if (num2 <= (double)MainForm.mainfrm.panel1.Height - 10.0)
                        {
                            break;
                        }
                    }
                }
                else if ((double)MainForm.mainfrm.panel1.Height - 10.0 > num2)
                {
                    // Growing case: the break makes this loop run at most once, so the zoom can
                    // rise only to 125. With ht 100, num2 378 becomes 472.5; a 600-high panel
                    // (limit 590) keeps 125, while for a 450-high panel (limit 440) the check
                    // below undoes it back to 100.
                    while ((double)MainForm.mainfrm.panel1.Height - 10.0 > num2)
                    {
                        num2 += num4;
                        num3 += 25;
                        break;
                    }
                }
                // Final check, also reached when neither branch ran: for a 385-high panel with
                // num2 378, the panel height is not below 378, but its limit 375 is, so this drops
                // the zoom to 75.
                if ((double)MainForm.mainfrm.panel1.Height - 10.0 < num2)
                {
                    num2 -= num4;
                    num3 -= 25;
                }
                // wd1 and ht1 are the page size at the chosen percent: ft 50 turns 210 by 297 into
                // 105 by 148.5.
                wd1 = wd * (double)num3 / 100.0;
                ht1 = ht * (double)num3 / 100.0;
                Zoom = 1.0;
                // Centering uses a zoom of 1.0 before ZoomInOutfittowindow is given the previous
                // percent current and the new percent ft.
                CenterDrawingArea(Zoom);
                ft = num3;
                ZoomInOutfittowindow(current, ft);
                // The four disc values scale with the fit percent: ft 50 gives 20, 40, 30 and 60;
                // ft 100 gives 40, 80, 60 and 120.
                stddisc1 = (40 * ft) / 100;
                stddisc2 = (80 * ft) / 100;
                mindisc1 = (60 * ft) / 100;
                mindisc2 = (120 * ft) / 100;
                string text = Convert.ToString(ft);
                text += "%";
            }
            catch (Exception ex)
            {
                // Errors, such as a decimal too large for Convert.ToInt32, are shown in a message
                // box titled with the product name.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Switches the canvas to 100% zoom. The previous percent is parsed from tempcurrentzoom,
        /// and the full page size wd by ht becomes wd1 by ht1. Each disc value is scaled from that
        /// percent back to 100: stddisc1 20 at 50% becomes 20 × 100 / 50 = 40. A previous percent
        /// of 0 yields an infinity or NaN, which Convert.ToInt32 rejects with an OverflowException.
        /// </summary>
        public void fullpercent()
        {
            string text = "";
            string text2 = "";
            // Cutting at the last '%' turns "50%" into "50"; text with no '%' makes Remove throw.
            text2 = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            current = Convert.ToInt32(text2);
            wd1 = wd;
            ht1 = ht;
            zoomper = 1.0;
            // controlsizeflag is false only while tZoom.Text is rewritten and is set back to true
            // right after; fitwindow does the same.
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = 100.ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            stddisc1 = Convert.ToInt32((double)stddisc1 * 100.0 / Convert.ToInt32(text2));
            stddisc2 = Convert.ToInt32((double)stddisc2 * 100.0 / Convert.ToInt32(text2));
            mindisc1 = Convert.ToInt32((double)mindisc1 * 100.0 / Convert.ToInt32(text2));
            mindisc2 = Convert.ToInt32((double)mindisc2 * 100.0 / Convert.ToInt32(text2));
            // The main form's currentzoom, currentvalue and removevalue are all synced to the new
            // text, so afterwards they read "100%", 100 and 100.
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            text = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(text);
            MainForm.mainfrm.removevalue = Convert.ToInt32(text);
            CenterDrawingArea(zoomper);
            // ZoomInOut1 receives the old percent in current, with b set to true.
            ZoomInOut1(current, b: true);
        }

        /// <summary>
        /// Computes the same fit percent as temp2blankfrmtsize and fitwindow from ht and panel1's
        /// height, but stores only ft, wd1 and ht1; it changes no zoom text, disc values or layout.
        /// </summary>
        public void fitsize()
        {
            double num = Math.Round(3.7795275590551185, 2);
            double num2 = ht * num;
            int num3 = 100;
            double num4 = num2 * 25.0 / 100.0;
            if ((double)MainForm.mainfrm.panel1.Height < ht * num)
            {
                while ((double)MainForm.mainfrm.panel1.Height - 10.0 < num2)
                {
                    num2 -= num4;
                    num3 -= 25;
                    if (num2 <= (double)MainForm.mainfrm.panel1.Height - 10.0)
                    {
                        break;
                    }
                }
            }
            else if ((double)MainForm.mainfrm.panel1.Height - 10.0 > num2)
            {
                while ((double)MainForm.mainfrm.panel1.Height - 10.0 > num2)
                {
                    num2 += num4;
                    num3 += 25;
                    break;
                }
            }
            if ((double)MainForm.mainfrm.panel1.Height - 10.0 < num2)
            {
                num2 -= num4;
                num3 -= 25;
            }
            wd1 = wd * (double)num3 / 100.0;
            ht1 = ht * (double)num3 / 100.0;
            ft = num3;
        }

        /// <summary>
        /// Applies the fit-to-window zoom. The fit percent is computed as in fitsize, written to
        /// tZoom with a '%' sign and used to recompute the disc values. It is then copied into the
        /// main form's zoom fields and passed with the previous percent to ZoomInOutfittowindow.
        /// </summary>
        public void fitwindow()
        {
            double num = Math.Round(3.7795275590551185, 2);
            string text = "";
            string text2 = "";
            // The previous percent comes from tempcurrentzoom, not tZoom, and that text must
            // contain a '%'.
            text2 = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            current = Convert.ToInt32(text2);
            double num2 = ht * num;
            int num3 = 100;
            double num4 = num2 * 25.0 / 100.0;
            if ((double)MainForm.mainfrm.panel1.Height < ht * num)
            {
                while ((double)MainForm.mainfrm.panel1.Height - 10.0 < num2)
                {
                    num2 -= num4;
                    num3 -= 25;
                    if (num2 <= (double)MainForm.mainfrm.panel1.Height - 10.0)
                    {
                        break;
                    }
                }
            }
            else if ((double)MainForm.mainfrm.panel1.Height - 10.0 > num2)
            {
                while ((double)MainForm.mainfrm.panel1.Height - 10.0 > num2)
                {
                    num2 += num4;
                    num3 += 25;
                    break;
                }
            }
            if ((double)MainForm.mainfrm.panel1.Height - 10.0 < num2)
            {
                num2 -= num4;
                num3 -= 25;
            }
            wd1 = wd * (double)num3 / 100.0;
            ht1 = ht * (double)num3 / 100.0;
            ft = num3;
            zoomper = 1.0;
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = ft.ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // Disc values are recomputed here from their 100% bases (ft 75 gives 30, 60, 45 and
            // 90), not rescaled from their current values as fullpercent does.
            stddisc1 = 40 * ft / 100;
            stddisc2 = 80 * ft / 100;
            mindisc1 = 60 * ft / 100;
            mindisc2 = 120 * ft / 100;
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            text = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(text);
            MainForm.mainfrm.removevalue = Convert.ToInt32(text);
            CenterDrawingArea(zoomper);
            ZoomInOutfittowindow(current, ft);
        }

        /// <summary>
        /// true selects 100% zoom through fullpercent, false the fit-to-window zoom through
        /// fitwindow. Any exception, such as a zoom text without '%', is swallowed by the empty
        /// catch and also skips the panel refresh.
        /// </summary>
        public void retsizestatus(bool b)
        {
            sizestatus = b;
            try
            {
                if (sizestatus)
                {
                    fullpercent();
                }
                if (!sizestatus)
                {
                    fitwindow();
                }
                MainForm.mainfrm.panel1.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the static MainForm.mainfrm that most methods here read; those methods need it set
        /// before they are called.
        /// </summary>
        public void retmainid(MainForm main)
        {
            MainForm.mainfrm = main;
        }

        /// <summary>
        /// Changes the shape drawn for the page; graphicstatus is cleared, as in the other
        /// appearance setters, and Invalidate requests a repaint.
        /// </summary>
        public void getshape(string str)
        {
            gtshpe = str;
            graphicstatus = false;
            Invalidate();
        }

        /// <summary>
        /// Replaces the page fill and border settings in one call and repaints. Unlike
        /// retchildrecord1, the border width borwd is stored as given with no floor of 4, and img
        /// is stored whatever the fill type s is.
        /// </summary>
        public void getcolor(Color c, Color cg, string s, int ang, Image img, string s2, Color borclr, int borwd, DashStyle dsh, Image dummy)
        {
            clr = c;
            clrg = cg;
            ctype = s;
            anstyle = ang;
            dskimg = img;
            dummyimage = dummy;
            imgfiller = s2;
            graphicstatus = false;
            chldbrdrclr = borclr;
            chldbrdrwd = borwd;
            chlddash = dsh;
            Invalidate();
        }

        /// <summary>
        /// Sizes con to wd by ht, then to wd by conht plus ht. The first call truncates with casts,
        /// while the second rounds the width with Convert.ToInt32: wd 10.6 gives 10 first and 11
        /// after. The final height adds conht to the truncated ht.
        /// </summary>
        public void setsize(float wd, float ht, int conht, UserControl2 con)
        {
            con.Size = new Size((int)wd, (int)ht);
            int num = Math.Abs(con.Right - Child1.child.Right);
            con.Size = new Size(Convert.ToInt32(wd), conht + (int)ht);
            num -= Width;
        }

        /// <summary>
        /// Inserts image i as a new picture control at one fifth of width1 and height2, e.g. (100,
        /// 80) for 500 by 400, keeping path l with it. Its defaults are brightness 0, contrast 100,
        /// hue 0, gamma 100, and a 1-pixel solid black picture border that starts switched off. A
        /// null image inserts nothing, but chngecolor still runs when a background image is set.
        /// </summary>
        public void getdesktopimg(Image i, string l)
        {
            base.Cursor = Cursors.Arrow;
            pencilflag = false;
            getlibimg = i;
            getlibpath = l;
            try
            {
                if (getlibimg != null)
                {
                    UserControl_picbox userControl_picbox = new UserControl_picbox();
                    id = userControl_picbox.GetHashCode();
                    userControl_picbox.ID = id;
                    ImageList imageList = new ImageList();
                    imageList.Images.Add(getlibimg);
                    userControl_picbox._imgpath = getlibpath;
                    userControl_picbox.img = getlibimg;
                    userControl_picbox._orignalimage = getlibimg;
                    userControl_picbox.Location = new Point(width1 / 5, height2 / 5);
                    userControl_picbox.Brightness = 0;
                    userControl_picbox.Contrast = 100;
                    userControl_picbox.Hue = 0;
                    userControl_picbox.Gamma = 100;
                    userControl_picbox.Bordercolor1 = Color.Black;
                    userControl_picbox.Borderstyle1 = DashStyle.Solid;
                    userControl_picbox.Borderwidth1 = 1;
                    userControl_picbox.Picturebordercheck = false;
                    userControl_picbox.BackgroundImageLayout = ImageLayout.Stretch;
                    // Here resizecontrol runs before WireControl, the reverse of the text label's
                    // order; both come before the snapshot, so temp2 records the scaled size.
                    resizecontrol(userControl_picbox, current, ft);
                    PickBox.picbox.WireControl(userControl_picbox);
                    int identification = 1;
                    string text = userControl_picbox._wingfonttext;
                    string text2 = userControl_picbox._wingfontname;
                    // The snapshot uses the same argument layout as for text labels, with
                    // identification again passed as 1.
                    temp2.Add1(new Classinputstore(userControl_picbox.BackgroundImage, userControl_picbox.Name, userControl_picbox.BackColor, userControl_picbox.Wordtext, userControl_picbox.Width, userControl_picbox.Height, userControl_picbox.Location, userControl_picbox.Font, userControl_picbox._wingfonttext, userControl_picbox._wingfontname, userControl_picbox.Color, userControl_picbox.Borderwidth, userControl_picbox.Dashstyle, userControl_picbox.color1, userControl_picbox.color2, userControl_picbox.transparency, userControl_picbox.rotate, userControl_picbox.hatchstyle, userControl_picbox.Hatch, userControl_picbox.gradientrotate, userControl_picbox.forcolor1, userControl_picbox.forcolor2, userControl_picbox.backcolor1, userControl_picbox.backcolor2, userControl_picbox.forangle, userControl_picbox.backangle, userControl_picbox.RotationAngle1, userControl_picbox.Text1, userControl_picbox.textfont, userControl_picbox.Bordercolor1, userControl_picbox.Borderwidth1, userControl_picbox.Borderstyle1, identification, userControl_picbox.Forcolorstyle, userControl_picbox.Backcolorstyle, userControl_picbox.Bordercheck, userControl_picbox.Control, userControl_picbox.imgpath, userControl_picbox.image, userControl_picbox.ID, userControl_picbox.Brightness, userControl_picbox.Gamma, userControl_picbox.Contrast, userControl_picbox.Hue, userControl_picbox.gray, userControl_picbox.invert, userControl_picbox.flipvertical, userControl_picbox.fliphorizontal, userControl_picbox.Picturebordercheck, userControl_picbox.baralign, userControl_picbox.barlblloc, userControl_picbox.barsource, userControl_picbox.bardataset, userControl_picbox.barencode, userControl_picbox.barrotate, userControl_picbox.enable, userControl_picbox.startcap, userControl_picbox.endcap, userControl_picbox.linedirection, userControl_picbox.linepoint1, userControl_picbox.linepoint2, userControl_picbox.linecolor, userControl_picbox.bardata, userControl_picbox.barcount, userControl_picbox.shadowcheck, userControl_picbox.shdwangle1, userControl_picbox.shdwangle2, userControl_picbox.shdwcolr, userControl_picbox.TextOrientation, userControl_picbox.toolbordercheck, userControl_picbox.stringalign, userControl_picbox.txtautochk, userControl_picbox.arcstartangle, userControl_picbox.arcsweepangle, userControl_picbox.toolbordercheck, userControl_picbox.stringalign, userControl_picbox.txtautochk, userControl_picbox.txtshrink, userControl_picbox.dupshdw1, userControl_picbox.dupshdw2, userControl_picbox.barchk, userControl_picbox.pencilshape, userControl_picbox.duptxtfont, userControl_picbox.barsize, userControl_picbox.identification, userControl_picbox.TabIndex));
                    userControl_picbox.MouseClick += click;
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    base.Controls.Add(userControl_picbox);
                    userControl_picbox.Parent.Invalidate();
                    userControl_picbox.BringToFront();
                    imageList.Dispose();
                }
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same as getdesktopimg except for placement and for disposing i. When a control is
        /// selected, the new picture goes 20 pixels right and down from it and then becomes the
        /// selection itself. Repeated calls therefore cascade: (100, 80), (120, 100), (140, 120).
        /// </summary>
        public void getdesktopimg2(Image i, string l)
        {
            base.Cursor = Cursors.Arrow;
            pencilflag = false;
            getlibimg = i;
            getlibpath = l;
            try
            {
                if (getlibimg != null)
                {
                    UserControl_picbox userControl_picbox = new UserControl_picbox();
                    id = userControl_picbox.GetHashCode();
                    userControl_picbox.ID = id;
                    ImageList imageList = new ImageList();
                    imageList.Images.Add(getlibimg);
                    userControl_picbox._imgpath = getlibpath;
                    userControl_picbox.img = getlibimg;
                    userControl_picbox._orignalimage = getlibimg;
                    if (selectcontrol != null)
                    {
                        userControl_picbox.Location = new Point(selectcontrol.Location.X + 20, selectcontrol.Location.Y + 20);
                    }
                    else
                    {
                        userControl_picbox.Location = new Point(width1 / 5, height2 / 5);
                    }
                    userControl_picbox.Brightness = 0;
                    userControl_picbox.Contrast = 100;
                    userControl_picbox.Hue = 0;
                    userControl_picbox.Gamma = 100;
                    userControl_picbox.Bordercolor1 = Color.Black;
                    userControl_picbox.Borderstyle1 = DashStyle.Solid;
                    userControl_picbox.Borderwidth1 = 1;
                    userControl_picbox.Picturebordercheck = false;
                    userControl_picbox.BackgroundImageLayout = ImageLayout.Stretch;
                    resizecontrol(userControl_picbox, current, ft);
                    PickBox.picbox.WireControl(userControl_picbox);
                    int identification = 1;
                    string text = userControl_picbox._wingfonttext;
                    string text2 = userControl_picbox._wingfontname;
                    temp2.Add1(new Classinputstore(userControl_picbox.BackgroundImage, userControl_picbox.Name, userControl_picbox.BackColor, userControl_picbox.Wordtext, userControl_picbox.Width, userControl_picbox.Height, userControl_picbox.Location, userControl_picbox.Font, userControl_picbox._wingfonttext, userControl_picbox._wingfontname, userControl_picbox.Color, userControl_picbox.Borderwidth, userControl_picbox.Dashstyle, userControl_picbox.color1, userControl_picbox.color2, userControl_picbox.transparency, userControl_picbox.rotate, userControl_picbox.hatchstyle, userControl_picbox.Hatch, userControl_picbox.gradientrotate, userControl_picbox.forcolor1, userControl_picbox.forcolor2, userControl_picbox.backcolor1, userControl_picbox.backcolor2, userControl_picbox.forangle, userControl_picbox.backangle, userControl_picbox.RotationAngle1, userControl_picbox.Text1, userControl_picbox.textfont, userControl_picbox.Bordercolor1, userControl_picbox.Borderwidth1, userControl_picbox.Borderstyle1, identification, userControl_picbox.Forcolorstyle, userControl_picbox.Backcolorstyle, userControl_picbox.Bordercheck, userControl_picbox.Control, userControl_picbox.imgpath, userControl_picbox.image, userControl_picbox.ID, userControl_picbox.Brightness, userControl_picbox.Gamma, userControl_picbox.Contrast, userControl_picbox.Hue, userControl_picbox.gray, userControl_picbox.invert, userControl_picbox.flipvertical, userControl_picbox.fliphorizontal, userControl_picbox.Picturebordercheck, userControl_picbox.baralign, userControl_picbox.barlblloc, userControl_picbox.barsource, userControl_picbox.bardataset, userControl_picbox.barencode, userControl_picbox.barrotate, userControl_picbox.enable, userControl_picbox.startcap, userControl_picbox.endcap, userControl_picbox.linedirection, userControl_picbox.linepoint1, userControl_picbox.linepoint2, userControl_picbox.linecolor, userControl_picbox.bardata, userControl_picbox.barcount, userControl_picbox.shadowcheck, userControl_picbox.shdwangle1, userControl_picbox.shdwangle2, userControl_picbox.shdwcolr, userControl_picbox.TextOrientation, userControl_picbox.toolbordercheck, userControl_picbox.stringalign, userControl_picbox.txtautochk, userControl_picbox.arcstartangle, userControl_picbox.arcsweepangle, userControl_picbox.toolbordercheck, userControl_picbox.stringalign, userControl_picbox.txtautochk, userControl_picbox.txtshrink, userControl_picbox.dupshdw1, userControl_picbox.dupshdw2, userControl_picbox.barchk, userControl_picbox.pencilshape, userControl_picbox.duptxtfont, userControl_picbox.barsize, userControl_picbox.identification, userControl_picbox.TabIndex));
                    userControl_picbox.MouseClick += click;
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    base.Controls.Add(userControl_picbox);
                    userControl_picbox.Parent.Invalidate();
                    userControl_picbox.BringToFront();
                    imageList.Dispose();
                    // The image passed in as i is disposed here; the caller must not use it after
                    // this call.
                    i.Dispose();
                    selectcontrol = userControl_picbox;
                }
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Inserts a glyph control showing text s in font family f; f1 is kept in wingfont1 and st
        /// becomes the control's _controlname. The control starts at one fifth of width1 and
        /// height2, fully opaque, with SteelBlue colours.
        /// </summary>
        public void retwingfont(string s, bool b, string f, Font f1, string st)
        {
            base.Cursor = Cursors.Arrow;
            pencilflag = false;
            wingfonttype = f;
            wingfont = s;
            wingfont1 = f1;
            retshape = st;
            try
            {
                Wingdingsfont wingdingsfont = new Wingdingsfont(wingfont, wingfonttype);
                id = wingdingsfont.GetHashCode();
                wingdingsfont.ID = id;
                wingdingsfont.Location = new Point(width1 / 5, height2 / 5);
                // transparency is set to 255, the largest value a byte holds.
                wingdingsfont.transparency = byte.MaxValue;
                wingdingsfont.toolbordercheck = false;
                wingdingsfont.color1 = Color.SteelBlue;
                wingdingsfont.color2 = Color.SteelBlue;
                wingdingsfont.hatchstyle = "Fill Color :";
                Graphics graphics = wingdingsfont.CreateGraphics();
                wingdingsfont._controlname = retshape;
                wingdingsfont.Control = false;
                wingdingsfont._wingfontname = wingfonttype;
                wingdingsfont._wingfonttext = wingfont;
                // The font size is the smaller side of the control as constructed: 48 by 32 gives
                // a 32-point font, and the control is resized to the string measured at that size.
                // A zero side skips the resize and leaves the constructed size.
                int num = Math.Min(wingdingsfont.Width, wingdingsfont.Height);
                if (num != 0)
                {
                    Font font = new Font(wingfonttype, num);
                    SizeF sizeF = graphics.MeasureString(wingfont, font);
                    wingdingsfont.Size = new Size(Convert.ToInt32(sizeF.Width), Convert.ToInt32(sizeF.Height));
                }
                // WireControl comes before resizecontrol here, as for text labels, and both come
                // before the snapshot.
                PickBox.picbox.WireControl(wingdingsfont);
                resizecontrol(wingdingsfont, current, ft);
                int identification = 1;
                string text = wingdingsfont._wingfonttext;
                string text2 = wingdingsfont._wingfontname;
                temp2.Add1(new Classinputstore(wingdingsfont.BackgroundImage, wingdingsfont.Name, wingdingsfont.BackColor, wingdingsfont.Wordtext, wingdingsfont.Width, wingdingsfont.Height, wingdingsfont.Location, wingdingsfont.Font, wingdingsfont._wingfonttext, wingdingsfont._wingfontname, wingdingsfont.Color, wingdingsfont.Borderwidth, wingdingsfont.Dashstyle, wingdingsfont.color1, wingdingsfont.color2, wingdingsfont.transparency, wingdingsfont.rotate, wingdingsfont.hatchstyle, wingdingsfont.Hatch, wingdingsfont.gradientrotate, wingdingsfont.forcolor1, wingdingsfont.forcolor2, wingdingsfont.backcolor1, wingdingsfont.backcolor2, wingdingsfont.forangle, wingdingsfont.backangle, wingdingsfont.RotationAngle1, wingdingsfont.Text1, wingdingsfont.textfont, wingdingsfont.Bordercolor1, wingdingsfont.Borderwidth1, wingdingsfont.Borderstyle1, identification, wingdingsfont.Forcolorstyle, wingdingsfont.Backcolorstyle, wingdingsfont.Bordercheck, wingdingsfont.Control, wingdingsfont.imgpath, wingdingsfont.image, wingdingsfont.ID, wingdingsfont.Brightness, wingdingsfont.Gamma, wingdingsfont.Contrast, wingdingsfont.Hue, wingdingsfont.gray, wingdingsfont.invert, wingdingsfont.flipvertical, wingdingsfont.fliphorizontal, wingdingsfont.Picturebordercheck, wingdingsfont.baralign, wingdingsfont.barlblloc, wingdingsfont.barsource, wingdingsfont.bardataset, wingdingsfont.barencode, wingdingsfont.barrotate, wingdingsfont.enable, wingdingsfont.startcap, wingdingsfont.endcap, wingdingsfont.linedirection, wingdingsfont.linepoint1, wingdingsfont.linepoint2, wingdingsfont.linecolor, wingdingsfont.bardata, wingdingsfont.barcount, wingdingsfont.shadowcheck, wingdingsfont.shdwangle1, wingdingsfont.shdwangle2, wingdingsfont.shdwcolr, wingdingsfont.TextOrientation, wingdingsfont.toolbordercheck, wingdingsfont.stringalign, wingdingsfont.txtautochk, wingdingsfont.arcstartangle, wingdingsfont.arcsweepangle, wingdingsfont.toolbordercheck, wingdingsfont.stringalign, wingdingsfont.txtautochk, wingdingsfont.txtshrink, wingdingsfont.dupshdw1, wingdingsfont.dupshdw2, wingdingsfont.barchk, wingdingsfont.pencilshape, wingdingsfont.duptxtfont, wingdingsfont.barsize, wingdingsfont.identification, wingdingsfont.TabIndex));
                wingdingsfont.MouseClick += click;
                MainForm.mainfrm.Dirty = true;
                MainForm.mainfrm.un.Enabled = true;
                MainForm.mainfrm.undo.Enabled = true;
                base.Controls.Add(wingdingsfont);
                wingdingsfont.Parent.Invalidate();
                wingdingsfont.BringToFront();
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
