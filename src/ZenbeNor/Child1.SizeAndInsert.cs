/*
 * Zooms the drawing panel to fit and inserts new picture and symbol-font controls into it. The
 * sizing methods turn a page size or a requested size into one whole percentage, ft. They rescale
 * wd1/ht1 from the base wd/ht, recompute the stddisc and mindisc values from ft, and pass the
 * result to ZoomInOutfittowindow or ZoomInOut1. Most of them also write the percentage into
 * MainForm.mainfrm.tZoom and copy it into currentzoom, tempcurrentzoom, currentvalue or
 * removevalue. Every ratio depends on wd and ht, which in this file only blankfrmtsize sets. The
 * insert methods build a control, wire it to PickBox, scale it with resizecontrol at the current
 * zoom, record a Classinputstore snapshot in temp, mark the form dirty and add the control to this
 * panel.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZenbeNor.Controls;
using ZenbeNor.Properties;
using Microsoft.Win32;

namespace ZenbeNor
{
    public partial class Child1 : Panel
    {
        /// <summary>
        /// Sizes the drawing to a requested width d1 and height d2 and shows the resulting
        /// percentage in the zoom box. The percentage is the rounded mean of the width and height
        /// ratios against the base wd and ht, so a non-uniform request still yields one zoom value.
        /// For example, wd 100, ht 50, d1 150 and d2 50 give 150% and 100%, so ft is 125.
        /// </summary>
        public void adjustsize(double d1, double d2)
        {
            // The zoom text is saved before anything changes; it is overwritten again at the end,
            // once the new percentage is shown.
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            // Convert.ToInt32 rounds to the nearest integer, with halves going to even, so the
            // requested size is a whole number before it is stored.
            this.wd1 = Convert.ToInt32(d1);
            this.ht1 = Convert.ToInt32(d2);
            this.Zoom = 1;
            CenterDrawingArea(zoomper);
            // wd is a double, so this is a floating division. If wd or ht is zero, the ratio is
            // infinite or NaN, Convert.ToInt32 below throws, and nothing in this method catches
            // it.
            double r1 = this.wd1 * 100 / this.wd;
            double r2 = this.ht1 * 100 / this.ht;
            this.ft = Convert.ToInt32((r1 + r2) / 2);
            string str_ft = Convert.ToString(ft);
            str_ft = str_ft + '%';
            ZoomInOutfittowindow(current, ft);
            // controlsizeflag is lowered around the programmatic write to tZoom.Text and raised
            // after it; keep the write inside that bracket.
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = str_ft;
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // Strips the trailing percent sign and parses the number, so "125%" gives 125; the
            // sign was appended just above, so LastIndexOf finds it.
            string strcurrentvalue1 = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.removevalue = Convert.ToInt32(strcurrentvalue1);
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.tempcurrentzoom = MainForm.mainfrm.tZoom.Text;
        }

        /// <summary>
        /// Uses the same ratio calculation as adjustsize but leaves the zoom box and the shared
        /// MainForm zoom fields untouched, and also rescales the disc sizes. Any exception,
        /// including the overflow from a zero wd or ht, is swallowed, and fields already assigned
        /// keep their new values.
        /// </summary>
        public void size(double d1, double d2)
        {
            try
            {
                this.wd1 = Convert.ToInt32(d1);
                this.ht1 = Convert.ToInt32(d2);
                this.Zoom = 1;
                CenterDrawingArea(zoomper);
                double r1 = this.wd1 * 100 / this.wd;
                double r2 = this.ht1 * 100 / this.ht;
                this.ft = Convert.ToInt32((r1 + r2) / 2);
                // The disc sizes are the fixed base values 40, 80, 60 and 120 scaled by ft; at ft
                // 125 they become 50, 100, 75 and 150.
                this.stddisc1 = 40 * this.ft / 100;
                this.stddisc2 = 80 * this.ft / 100;
                this.mindisc1 = 60 * this.ft / 100;
                this.mindisc2 = 120 * this.ft / 100;
                string str_ft = Convert.ToString(ft);
                str_ft = str_ft + '%';

                ZoomInOutfittowindow(current, ft);
            }
            catch
            { }


        }


        /// <summary>
        /// Sets the page size and picks a fit zoom from the page height alone. Note the argument
        /// order: d1 is the height and d2 the width.
        /// </summary>
        public void blankfrmtsize(double d1, double d2)
        {
            try
            {
                this.wd = Convert.ToDouble(d2);
                this.ht = Convert.ToDouble(d1);

                // The cast truncates toward zero, while inchwd and inchht below are rounded.
                MainForm.mainfrm.orignlht = (int)this.ht;

                // Math.Round to two places makes the factor exactly 3.78, so every on-screen
                // height here is the page height times 3.78.
                double dotsperinchonscreen = System.Math.Round(3.779527559055118, 2);

                MainForm.mainfrm.orignlwd = (int)this.wd;

                this.width = (Convert.ToDouble(d2) * (dotsperinchonscreen));
                this.height = (Convert.ToDouble(d1) * (dotsperinchonscreen));

                MainForm.mainfrm.inchwd = System.Convert.ToInt32(this.width);
                MainForm.mainfrm.inchht = System.Convert.ToInt32(this.height);

                double actualheight = ht * dotsperinchonscreen;

                int tot = 100;

                // The step is a quarter of the full-size height and never changes, so actualheight
                // always equals the full height times tot/100.
                double stepheight = actualheight * 25 / 100;

                // There are three outcomes. If the panel is shorter than the page, the zoom
                // shrinks in 25% steps. If more than 10 pixels are spare, it grows by one step.
                // Otherwise the check after the loops decides.
                if (MainForm.mainfrm.panel1.Height < this.ht * dotsperinchonscreen)
                {
                    // Shrinks until the page fits with a 10-pixel margin. For ht 100 the page is
                    // 378 pixels and the step 94.5, so a 300-pixel panel stops after one step at
                    // 283.5 pixels and 75%. A panel of 10 pixels or less drives tot to zero or
                    // below.
                    for (; MainForm.mainfrm.panel1.Height - 10 < actualheight; )
                    {
                        actualheight = actualheight - stepheight;
                        tot = tot - 25;
                        if (actualheight <= MainForm.mainfrm.panel1.Height - 10)
                        {
                            break;
                        }

                    }
                }
                else if (MainForm.mainfrm.panel1.Height - 10 > actualheight)
                {
                    // Runs at most once because of the break, so enlarging never goes past 125%;
                    // with ht 100 and a 500-pixel panel it reaches 472.5 pixels at 125%.
                    for (; MainForm.mainfrm.panel1.Height - 10 > actualheight; )
                    {
                        actualheight = actualheight + stepheight;
                        tot = tot + 25;
                        break;
                    }
                }
                // Undoes an enlargement that overflowed the margin. It also catches a page that
                // fits the panel but not its 10-pixel margin, a case neither branch above handles,
                // and drops it to 75%.
                if (MainForm.mainfrm.panel1.Height - 10 < actualheight)
                {
                    actualheight = actualheight - stepheight;
                    tot = tot - 25;
                }


                // wd1 and ht1 are the base size at the chosen percentage, so 75% of 100 gives 75.
                this.wd1 = this.wd * tot / 100;
                this.ht1 = this.ht * tot / 100;
                this.Zoom = 1;
                // This passes Zoom, just set to 1, where the other methods pass zoomper.
                CenterDrawingArea(this.Zoom);

                this.ft = tot;
                string str_ft = Convert.ToString(ft);
                str_ft = str_ft + '%';

                ZoomInOutfittowindow(current, ft);

                MainForm.mainfrm.controlsizeflag = false;

                // discsize is called while controlsizeflag is still lowered, before the new text
                // is shown.
                MainForm.mainfrm.discsize(ft, ft);

                MainForm.mainfrm.tZoom.Text = str_ft;

                MainForm.mainfrm.controlsizeflag = true;

                // Parsed from the text just written, so the percent sign is present.
                string strcurrentvalue1 = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                MainForm.mainfrm.tempcurrentzoom = MainForm.mainfrm.tZoom.Text;
                MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
                MainForm.mainfrm.removevalue = Convert.ToInt32(strcurrentvalue1);
                currentzoom = MainForm.mainfrm.tZoom.Text;
                this.stddisc1 = 40 * this.ft / 100;
                this.stddisc2 = 80 * this.ft / 100;
                this.mindisc1 = 60 * this.ft / 100;
                this.mindisc2 = 120 * this.ft / 100;
            }
            catch
            { }
        }

        /// <summary>
        /// Returns the drawing to 100%. The zoom that was in effect, read from tempcurrentzoom,
        /// becomes current and is passed to ZoomInOut1. The disc sizes are divided back out of that
        /// old percentage rather than recomputed from their base values.
        /// </summary>
        public void fullpercent()
        {
            string strcurrentvalue = "";
            string strcurrentvalue1 = "";

            // tempcurrentzoom must end in a percent sign; without one, LastIndexOf returns -1 and
            // Remove throws.
            strcurrentvalue1 = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            this.current = Convert.ToInt32(strcurrentvalue1);
            // At 100% the working size equals the base size.
            this.wd1 = this.wd;
            this.ht1 = this.ht;
            zoomper = 1;
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = 100.ToString() + '%';
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // Rescales each disc size to 100% from the previous percentage, so 50 at 125% becomes
            // 50 * 100 / 125 = 40. A previous zoom of 0 makes the quotient infinite, and
            // Convert.ToInt32 throws.
            this.stddisc1 = Convert.ToInt32(this.stddisc1 * 100d / Convert.ToInt32(strcurrentvalue1));
            this.stddisc2 = Convert.ToInt32(this.stddisc2 * 100d / Convert.ToInt32(strcurrentvalue1));
            this.mindisc1 = Convert.ToInt32(this.mindisc1 * 100d / Convert.ToInt32(strcurrentvalue1));
            this.mindisc2 = Convert.ToInt32(this.mindisc2 * 100d / Convert.ToInt32(strcurrentvalue1));
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            strcurrentvalue = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(strcurrentvalue);
            MainForm.mainfrm.removevalue = Convert.ToInt32(strcurrentvalue);
            CenterDrawingArea(zoomper);
            // ZoomInOut1 receives the previous percentage, not 100.
            ZoomInOut1(current, true);
        }

        /// <summary>
        /// Recomputes the fit-to-height percentage for the page already set by blankfrmtsize, using
        /// the same 25% stepping and 10-pixel margin, then rescales everything to it. Unlike
        /// blankfrmtsize, it does not call discsize or update tempcurrentzoom, but it does set
        /// currentvalue.
        /// </summary>
        public void fitwindow()
        { 
            double dotsperinchonscreen = System.Math.Round(3.779527559055118, 2);
            string strcurrentvalue = "";
            string strcurrentvalue1 = "";

            // The zoom in effect before fitting is kept in current and passed as the first
            // argument to ZoomInOutfittowindow, alongside the new ft.
            strcurrentvalue1 = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            this.current = Convert.ToInt32(strcurrentvalue1);

            double actualheight = ht * dotsperinchonscreen;

            int tot = 100;

            double stepheight = actualheight * 25 / 100;

            // Uses the same stepping as blankfrmtsize: down a quarter at a time until the page
            // fits with 10 pixels to spare, up by at most one quarter, then one step back if that
            // overflowed.
            if (MainForm.mainfrm.panel1.Height < this.ht * dotsperinchonscreen)
            {
                for (; MainForm.mainfrm.panel1.Height - 10 < actualheight; )
                {
                    actualheight = actualheight - stepheight;
                    tot = tot - 25;
                    if (actualheight <= MainForm.mainfrm.panel1.Height - 10)
                    {
                        break;
                    }

                }
            }
            else if (MainForm.mainfrm.panel1.Height - 10 > actualheight)
            {
                for (; MainForm.mainfrm.panel1.Height - 10 > actualheight; )
                {
                    actualheight = actualheight + stepheight;
                    tot = tot + 25;
                    break;
                }
            }
            if (MainForm.mainfrm.panel1.Height - 10 < actualheight)
            {
                actualheight = actualheight - stepheight;
                tot = tot - 25;
            }


            this.wd1 = this.wd * tot / 100;
            this.ht1 = this.ht * tot / 100;
            this.ft = tot;
            zoomper = 1;
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = this.ft.ToString() + '%';
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // The disc sizes are recomputed from their base values, not rescaled from the old
            // percentage as fullpercent does.
            this.stddisc1 = 40 * this.ft / 100;
            this.stddisc2 = 80 * this.ft / 100;
            this.mindisc1 = 60 * this.ft / 100;
            this.mindisc2 = 120 * this.ft / 100;
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            strcurrentvalue = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(strcurrentvalue);
            MainForm.mainfrm.removevalue = Convert.ToInt32(strcurrentvalue);
            CenterDrawingArea(zoomper);
            ZoomInOutfittowindow(current, ft);
        }

        /// <summary>
        /// Chooses 100% when b is true and fit-to-window when it is false. It then copies
        /// deciheight and deciwidth into the property panel's spinners and repaints the panel.
        /// </summary>
        public void retsizestatus(bool b)
        {
            this.sizestatus = b;
            try
            {
                if (sizestatus == true)
                {
                    fullpercent();
                }
                if (sizestatus == false)
                {
                    fitwindow();
                }

                // Setting NumericUpDown.Value outside its Minimum and Maximum throws. The empty
                // catch then also skips the refresh, as it does for any failure in fullpercent or
                // fitwindow.
                Property.pro.numericUpDown1.Value = labelnamesize.lblsizefrm.deciheight;
                Property.pro.numericUpDown2.Value = labelnamesize.lblsizefrm.deciwidth;
                MainForm.mainfrm.panel1.Refresh();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Stores the shape name and clears graphicstatus; calling Refresh after Invalidate forces
        /// an immediate repaint instead of waiting for the message queue.
        /// </summary>
        public void getshape(string str)
        {
            gtshpe = str;
            this.graphicstatus = false;
            this.Invalidate();
            this.Refresh();
        }

        /// <summary>
        /// Stores the fill colours, fill type, angle, image, filler name, border and shape for the
        /// next paint. Only Invalidate is called, so unlike getshape the repaint is deferred.
        /// </summary>
        public void getcolor(Color c, Color cg, string s, int ang, Image img, string s2, Color borclr, int borwd, DashStyle dsh, string shpe)
        {
            this.clr = c;
            this.clrg = cg;
            this.ctype = s;
            this.anstyle = ang;
            this.dskimg = img;
            // dskimg and dummyimage end up holding the same Image reference.
            this.dummyimage = img;
            this.imgfiller = s2;
            this.graphicstatus = false;
            this.chldbrdrclr = borclr;
            this.chldbrdrwd = borwd;
            this.chlddash = dsh;
            this.gtshpe = shpe;
            this.Invalidate();
        
        }

        /// <summary>
        /// Adds a picture control for image i with path l, placed at a fifth of width1 and height2.
        /// It gets neutral brightness, contrast, hue and gamma and a one-pixel solid black border.
        /// When i is null nothing is added, but chngecolor still runs if dskimg is set.
        /// </summary>
        public void getdesktopimg(Image i, string l)
        {
            pencilflag = false;
            this.getlibimg = i;
            this.getlibpath = l;

            try
            {
                if (getlibimg != null)
                {

                    UserControl_picbox cntl = new UserControl_picbox();
                    // The control's hash code serves as its ID and is also stored in this.id.
                    this.id = cntl.GetHashCode();
                    cntl.ID = this.id;
                    ImageList imageList = new ImageList();
                    imageList.Images.Add(this.getlibimg);
                    cntl._imgpath = this.getlibpath;
                    cntl.img = this.getlibimg;
                    cntl._orignalimage = this.getlibimg;
                    cntl.Location = new Point(this.width1 / 5, this.height2 / 5);
                    cntl.Brightness = 0;
                    cntl.Contrast = 100;
                    cntl.Hue = 0;
                    cntl.Gamma = 100;
                    cntl.Bordercolor1 = Color.Black;
                    cntl.Borderstyle1 = DashStyle.Solid;
                    cntl.Borderwidth1 = 1;
                    cntl.Picturebordercheck = false;
                    PickBox.picbox.WireControl(cntl);
                    // The control is scaled to the current zoom before the snapshot, so the stored
                    // width, height and location are the zoomed ones.
                    resizecontrol(cntl, current, ft);
                    int x = 1;
                    string str = cntl._wingfonttext;
                    string st = cntl._wingfontname;

                    // The snapshot is taken before the control is added and before its TabIndex is
                    // assigned, so it records the TabIndex the control had when created; x is
                    // passed as 1.
                    temp.Add1(new Classinputstore(cntl.BackgroundImage, cntl.Name, cntl.BackColor, cntl.Wordtext, cntl.Width, cntl.Height, cntl.Location, cntl.Font, cntl._wingfonttext, cntl._wingfontname, cntl.Color, cntl.Borderwidth, cntl.Dashstyle, cntl.color1, cntl.color2, cntl.transparency, cntl.rotate, cntl.hatchstyle, cntl.Hatch, cntl.gradientrotate, cntl.forcolor1, cntl.forcolor2, cntl.backcolor1, cntl.backcolor2, cntl.forangle, cntl.backangle, cntl.RotationAngle1, cntl.Text1, cntl.textfont, cntl.Bordercolor1, cntl.Borderwidth1, cntl.Borderstyle1, x, cntl.Forcolorstyle, cntl.Backcolorstyle, cntl.Bordercheck, cntl.Control, cntl.imgpath, cntl.image, cntl.ID, cntl.Brightness, cntl.Gamma, cntl.Contrast, cntl.Hue, cntl.gray, cntl.invert, cntl.flipvertical, cntl.fliphorizontal, cntl.Picturebordercheck, cntl.baralign, cntl.barlblloc, cntl.barsource, cntl.bardataset, cntl.barencode, cntl.barrotate, cntl.enable, cntl.startcap, cntl.endcap, cntl.linedirection, cntl.linepoint1, cntl.linepoint2, cntl.linecolor, cntl.bardata, cntl.barcount, cntl.shadowcheck, cntl.shdwangle1, cntl.shdwangle2, cntl.shdwcolr, cntl.TextOrientation, cntl.toolbordercheck, cntl.stringalign, cntl.txtautochk, cntl.arcstartangle, cntl.arcsweepangle, cntl.toolbordercheck, cntl.stringalign, cntl.txtautochk, cntl.txtshrink, cntl.dupshdw1, cntl.dupshdw2, cntl.barchk, cntl.pencilshape, cntl.duptxtfont, cntl.barsize, cntl.identification, cntl.TabIndex));

                    cntl.MouseClick += new MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(cntl);
                    // Parent is only set by Controls.Add, so this call must stay after it.
                    cntl.Parent.Invalidate();
                    cntl.BringToFront();
                    // TabIndex is assigned from MainForm.tabindx for child, after the snapshot
                    // above.
                    cntl.TabIndex = MainForm.mainfrm.tabindx(child);
                    imageList.Dispose();
                }

                if (dskimg != null)
                {
                    chngecolor();
                }


            }
            catch (Exception E)
            {
                // Any failure is shown to the user rather than rethrown, and steps completed
                // before the failure are not rolled back.
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Works like getdesktopimg, except that each new picture is placed relative to the control
        /// held in selectcontrol, and that control is then replaced by the new one.
        /// </summary>
        public void getdesktopimg2(Image i, string l)
        {
            pencilflag = false;
            this.getlibimg = i;
            this.getlibpath = l;

            try
            {
                if (getlibimg != null)
                {

                    UserControl_picbox cntl = new UserControl_picbox();
                    this.id = cntl.GetHashCode();
                    cntl.ID = this.id;
                    ImageList imageList = new ImageList();
                    imageList.Images.Add(this.getlibimg);
                    cntl._imgpath = this.getlibpath;
                    cntl.img = this.getlibimg;
                    cntl._orignalimage = this.getlibimg;

                    // Consecutive calls cascade: a picture at (100, 100) puts the next one at
                    // (120, 120). When selectcontrol is null, the fifth-of-panel position is used
                    // instead.
                    if (selectcontrol != null)
                    {
                        cntl.Location = new Point(selectcontrol.Location.X + 20, selectcontrol.Location.Y + 20);
                    }
                    else
                        cntl.Location = new Point(this.width1 / 5, this.height2 / 5);

                    cntl.Brightness = 0;
                    cntl.Contrast = 100;
                    cntl.Hue = 0;
                    cntl.Gamma = 100;
                    cntl.Bordercolor1 = Color.Black;
                    cntl.Borderstyle1 = DashStyle.Solid;
                    cntl.Borderwidth1 = 1;
                    cntl.Picturebordercheck = false;
                    PickBox.picbox.WireControl(cntl);
                    resizecontrol(cntl, current, ft);
                    int x = 1;
                    string str = cntl._wingfonttext;
                    string st = cntl._wingfontname;

                    temp.Add1(new Classinputstore(cntl.BackgroundImage, cntl.Name, cntl.BackColor, cntl.Wordtext, cntl.Width, cntl.Height, cntl.Location, cntl.Font, cntl._wingfonttext, cntl._wingfontname, cntl.Color, cntl.Borderwidth, cntl.Dashstyle, cntl.color1, cntl.color2, cntl.transparency, cntl.rotate, cntl.hatchstyle, cntl.Hatch, cntl.gradientrotate, cntl.forcolor1, cntl.forcolor2, cntl.backcolor1, cntl.backcolor2, cntl.forangle, cntl.backangle, cntl.RotationAngle1, cntl.Text1, cntl.textfont, cntl.Bordercolor1, cntl.Borderwidth1, cntl.Borderstyle1, x, cntl.Forcolorstyle, cntl.Backcolorstyle, cntl.Bordercheck, cntl.Control, cntl.imgpath, cntl.image, cntl.ID, cntl.Brightness, cntl.Gamma, cntl.Contrast, cntl.Hue, cntl.gray, cntl.invert, cntl.flipvertical, cntl.fliphorizontal, cntl.Picturebordercheck, cntl.baralign, cntl.barlblloc, cntl.barsource, cntl.bardataset, cntl.barencode, cntl.barrotate, cntl.enable, cntl.startcap, cntl.endcap, cntl.linedirection, cntl.linepoint1, cntl.linepoint2, cntl.linecolor, cntl.bardata, cntl.barcount, cntl.shadowcheck, cntl.shdwangle1, cntl.shdwangle2, cntl.shdwcolr, cntl.TextOrientation, cntl.toolbordercheck, cntl.stringalign, cntl.txtautochk, cntl.arcstartangle, cntl.arcsweepangle, cntl.toolbordercheck, cntl.stringalign, cntl.txtautochk, cntl.txtshrink, cntl.dupshdw1, cntl.dupshdw2, cntl.barchk, cntl.pencilshape, cntl.duptxtfont, cntl.barsize, cntl.identification, cntl.TabIndex));

                    cntl.MouseClick += new MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(cntl);
                    cntl.Parent.Invalidate();
                    cntl.BringToFront();
                    cntl.TabIndex = MainForm.mainfrm.tabindx(child);
                    imageList.Dispose();

                    i.Dispose();

                    // Makes this control the anchor for the next call's 20-pixel offset.
                    selectcontrol = cntl;
                }

                if (dskimg != null)
                {
                    chngecolor();
                }
            }

            catch (Exception E)
            {
                MessageBox.Show(E.Message);
            }
        }

        /// <summary>
        /// Adds a Wingdingsfont control showing text s in font family f, sized to the measured
        /// text, with a SteelBlue fill, full opacity and no border; st becomes its control name.
        /// Unlike the picture inserts, it has no try block, so exceptions reach the caller, and it
        /// does not assign TabIndex.
        /// </summary>
        public void retwingfont(string s, bool b, string f, Font f1, string st)
        {
            pencilflag = false;
            this.wingfonttype = f;
            this.wingfont = s;
            this.wingfont1 = f1;
            this.retshape = st;
            Wingdingsfont wingfont11 = new Wingdingsfont(this.wingfont, this.wingfonttype);
            this.id = wingfont11.GetHashCode();
            wingfont11.ID = this.id;
            wingfont11.Location = new System.Drawing.Point(this.width1 / 5, this.height2 / 5);
            wingfont11.transparency = 255;
            wingfont11.toolbordercheck = false;
            wingfont11.color1 = Color.SteelBlue;
            wingfont11.color2 = Color.SteelBlue;
            wingfont11.hatchstyle = "Fill Color :";
            wingfont11.gradientrotate = 0;
            // CreateGraphics creates the control's handle if needed, so MeasureString can run
            // before the control is on the panel.
            Graphics g = wingfont11.CreateGraphics();
            wingfont11._controlname = retshape;
            wingfont11.Control = false;
            wingfont11._wingfontname = this.wingfonttype;
            wingfont11._wingfonttext = this.wingfont;
            // The font size in points is the smaller side of the control's current size. A zero
            // side skips sizing, because Font rejects a size of 0, so the control keeps its
            // current size.
            int f2 = Math.Min(wingfont11.Width, wingfont11.Height);
            Font font;
            SizeF stringSize;
            if(f2 != 0)
            { 
                font = new Font(this.wingfonttype, Convert.ToSingle(f2));
                stringSize = g.MeasureString(this.wingfont, font);
                // Sizes the control to the measured string, rounded to whole pixels.
                wingfont11.Size = new Size(Convert.ToInt32(stringSize.Width), Convert.ToInt32(stringSize.Height));
            }
            PickBox.picbox.WireControl(wingfont11);
            // Scaling happens after measuring, so the zoom is applied to the text-fitted size, and
            // the snapshot below records the zoomed values.
            resizecontrol(wingfont11, current, ft);
            int x = 1;
            string str2 = wingfont11._wingfonttext;
            string st2 = wingfont11._wingfontname;
            temp.Add1(new Classinputstore(wingfont11.BackgroundImage, wingfont11.Name, wingfont11.BackColor, wingfont11.Wordtext, wingfont11.Width, wingfont11.Height, wingfont11.Location, wingfont11.Font, wingfont11._wingfonttext, wingfont11._wingfontname,wingfont11.Color, wingfont11.Borderwidth, wingfont11.Dashstyle, wingfont11.color1, wingfont11.color2, wingfont11.transparency, wingfont11.rotate, wingfont11.hatchstyle, wingfont11.Hatch, wingfont11.gradientrotate, wingfont11.forcolor1, wingfont11.forcolor2, wingfont11.backcolor1, wingfont11.backcolor2, wingfont11.forangle, wingfont11.backangle, wingfont11.RotationAngle1, wingfont11.Text1, wingfont11.textfont, wingfont11.Bordercolor1, wingfont11.Borderwidth1, wingfont11.Borderstyle1, x, wingfont11.Forcolorstyle, wingfont11.Backcolorstyle, wingfont11.Bordercheck, wingfont11.Control, wingfont11.imgpath, wingfont11.image, wingfont11.ID, wingfont11.Brightness, wingfont11.Gamma, wingfont11.Contrast, wingfont11.Hue, wingfont11.gray, wingfont11.invert, wingfont11.flipvertical, wingfont11.fliphorizontal, wingfont11.Picturebordercheck, wingfont11.baralign, wingfont11.barlblloc, wingfont11.barsource, wingfont11.bardataset, wingfont11.barencode, wingfont11.barrotate, wingfont11.enable, wingfont11.startcap, wingfont11.endcap, wingfont11.linedirection, wingfont11.linepoint1, wingfont11.linepoint2, wingfont11.linecolor,wingfont11.bardata, wingfont11.barcount, wingfont11.shadowcheck, wingfont11.shdwangle1, wingfont11.shdwangle2, wingfont11.shdwcolr,wingfont11.TextOrientation, wingfont11.toolbordercheck, wingfont11.stringalign, wingfont11.txtautochk, wingfont11.arcstartangle, wingfont11.arcsweepangle, wingfont11.toolbordercheck, wingfont11.stringalign, wingfont11.txtautochk, wingfont11.txtshrink, wingfont11.dupshdw1, wingfont11.dupshdw2, wingfont11.barchk, wingfont11.pencilshape, wingfont11.duptxtfont, wingfont11.barsize, wingfont11.identification, wingfont11.TabIndex));
            wingfont11.MouseDown += new MouseEventHandler(this.cntl_MouseDown);
            wingfont11.MouseClick += new MouseEventHandler(this.click);
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            this.Controls.Add(wingfont11);
            wingfont11.Parent.Invalidate();
            wingfont11.BringToFront();
            // chngecolor runs whenever dskimg is set, independently of the new control.
            if (dskimg != null)
            {
                chngecolor();
            }
        }
        private void cntl_MouseDown(object sender, MouseEventArgs e)
        { }

    }
}
