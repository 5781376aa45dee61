/*
 * Inserts new elements onto the Child2 drawing panel and sets the panel's page size and zoom. Each
 * of the three insert paths (text label, library image, font glyph) follows the same steps. It
 * builds a control with default styling and hooks it to PickBox. It passes it to resizecontrol
 * with the current zoom (current) and fit percent (ft), snapshots its properties into temp1
 * through Add1, subscribes the shared click handler, marks MainForm dirty with undo enabled, and
 * adds the control on top of the panel. The sizing methods share ht, wd, ht1, wd1, ft, current and
 * the stddisc/mindisc values: a search in 25% steps against panel1's height picks ft, and the disc
 * values are scaled from it. Most methods go through MainForm.mainfrm, which retmainid assigns.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZenbeNor.Controls;
using System.Resources;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Xml.Serialization;
using System.Linq;
using System.Drawing.Imaging;

namespace ZenbeNor
{
    public partial class Child2 : Panel
    {
        /// <summary>
        /// Creates a text label that shows s, with a 12-point regular font, a black solid
        /// foreground, a transparent background and no border, placed at (40, 60). Its size is
        /// measured from the text, and it is registered in temp1 and on the panel like the other
        /// insert paths.
        /// </summary>
        public void retmessagetemplate(string s)
        {
            this.Cursor = Cursors.Arrow;
            MainForm.mainfrm.dynamicflag = true;
            pencilflag = false;
            TextLabel t = new TextLabel();
            id = t.GetHashCode();
            t.ID = id;
            t.text = s;
            t.tfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            t.txtfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            t.duptxtfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
            t.barsource = "Manual";
            t.borderwidth = 2;
            t.fcolor1 = Color.Black;
            t.fcolor2 = Color.Black;
            t.bcolor1 = Color.Transparent;
            t.bcolor2 = Color.Transparent;
            t._forclrstyle = "Solid Color";
            t._backclrstyle = "Set Transparent";
            t._bordercheck = false;
            t.Control = false;            
            t.Location = new Point(40, 60);
            // A value of 0 for both FontDialog limits means the shared font dialog places no lower
            // or upper bound on the chosen size.
            MainForm.mainfrm.fontDialog1.MinSize = 0;
            MainForm.mainfrm.fontDialog1.MaxSize = 0;
            PickBox.picbox.WireControl(t);
            Graphics g = t.CreateGraphics();
            float width, ht;
            int num;
            // The label needs a Graphics object to measure its own text in its font; the measured
            // size becomes the label's size before resizecontrol adjusts it.
            SizeF sizeF = g.MeasureString(t.text, t.tfont);
            width = sizeF.Width;
            ht = g.MeasureString(t.text, t.tfont).Height;
            // One pixel is added to the width, and Convert.ToInt32 rounds to the nearest whole
            // number: a measured 57.4 by 18.2 gives a Size of 58 by 18.
            t.Size = new Size(Convert.ToInt32(width + 1), Convert.ToInt32(ht));
            resizecontrol(t, current, ft);
            num = 1;
            string str = t._wingfonttext; 
            string str1 = t._wingfontname;
            // The snapshot is taken after resizecontrol but before the label joins Controls, so it
            // holds the resized bounds and the label's ID; num is passed as 1 for a fresh insert.
            temp1.Add1(new Classinputstore(t.BackgroundImage, t.Name, t.BackColor, t.Wordtext, t.Width, t.Height, t.Location,
                     t.Font, t._wingfonttext, t._wingfontname, t.Color, t.Borderwidth, t.Dashstyle, t.color1, t.color2,
                     t.transparency, t.rotate, t.hatchstyle, t.Hatch, t.gradientrotate, t.forcolor1, t.forcolor2, t.backcolor1,
                     t.backcolor2, t.forangle, t.backangle, t.RotationAngle1, t.Text1, t.textfont, t.Bordercolor1,
                     t.Borderwidth1, t.Borderstyle1, num, t.Forcolorstyle, t.Backcolorstyle, t.Bordercheck, t.Control, t.imgpath, t.image, t.ID,
                     t.Brightness, t.Gamma, t.Contrast, t.Hue, t.gray, t.invert, t.flipvertical, t.fliphorizontal, t.Picturebordercheck, t.baralign
                     ,t.barlblloc , t.barsource, t.bardataset,t.barencode, t.barrotate,t.enable,t.startcap,t.endcap,t.linedirection,t.linepoint1,t.linepoint2,
                     t.linecolor ,t.bardata ,t.barcount, t.shadowcheck, t.shdwangle1, t.shdwangle2, t.shdwcolr, t.TextOrientation, t.toolbordercheck, t.stringalign,
                     t.txtautochk, t.arcstartangle, t.arcsweepangle, t.toolbordercheck, t.stringalign, t.txtautochk,t.txtshrink,t.dupshdw1,t.dupshdw2, t.barchk,t.pencilshape, t.duptxtfont
                    ,t.barsize , t.identification ,t.TabIndex));
            t.MouseClick += new MouseEventHandler(click);
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            // The label must be in Controls before Parent.Invalidate, because Parent stays null
            // until Add attaches it.
            this.Controls.Add(t);
            t.Parent.Invalidate();
            MainForm.mainfrm.dynamicflag = true;
            t.BringToFront();
            // When the page carries a desktop image, chngecolor runs after the insert as well.
            if (dskimg != null)
            {
                chngecolor();
            }
        }
        /// <summary>
        /// Stores the template as temp1laterecord1 and f as active, then copies each input record's
        /// page settings into this panel's fields and calls blankfrmtsize for it. With several
        /// records, every field ends up holding the last record's values. Any exception ends the
        /// loop and is shown in a message box.
        /// </summary>
        public void retchildrecord1(Template1 t, bool b, string f)
        {


            active = f;
            temp1laterecord1 = t;
            graphicstatus = false;
            try
            {
                foreach (input inp in temp1laterecord1)
                {

                    MainForm.mainfrm.dynamicflag = false;
                    currentzoom = MainForm.mainfrm.tZoom.Text;
                    string n = "";
                    // The zoom text is cut at its last '%', so "150%" gives current = 150; text
                    // without '%' makes Remove(-1) throw, which the catch below reports.
                    n = currentzoom.Remove(currentzoom.LastIndexOf('%'));
                    current = Convert.ToInt32(n);
                    MainForm.mainfrm.dynamicflag = false;
                    // watermarkcheck follows whether the record's watermark text differs from the
                    // empty string; the other watermark fields are copied either way.
                    if (inp.watertext != "")
                    {
                        watermarkcheck = true;
                    }
                    else
                        watermarkcheck = false;
                    watermrkclr = inp.watercolor;
                    watermarkfont = inp.waterfont;
                    waterfont1 = inp.waterfont1;
                    watermarktext = inp.watertext;
                    watermarkposition = inp.waterposition;
                    watermarkopacity = inp.wateropacity;
                    
                    MainForm.mainfrm.retshape = inp.shape;
                    // With Child1.child.tempflag set, the page appearance comes from Child1.child
                    // instead of the record; the grid, disc, fit and zoom values further down
                    // still come from inp in both cases.
                    if (Child1.child.tempflag == true)
                    {
                        clr = Child1.child.clr;
                        clrg = Child1.child.clrg;
                        ctype = Child1.child.ctype;
                        anstyle = Child1.child.anstyle;
                        borderflag = Child1.child.borderflag;
                        style = Child1.child.style;
                        imgfiller = Child1.child.imgfiller;
                        chldbrdrclr = Child1.child.chldbrdrclr;
                        // Border width has a floor of 4: a stored width of 2 becomes 4, while 6
                        // stays 6.
                        if (Child1.child.chldbrdrwd < 4)
                        {
                            chldbrdrwd = 4;

                        }
                        else
                            chldbrdrwd = Child1.child.chldbrdrwd;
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
                        clr = inp.color1;
                        clrg = inp.color2;
                        anstyle = inp.colorangle;
                        borderflag = inp.borflag;
                        style = inp.hatch;
                        imgfiller = inp.imgfiller;
                        chldbrdrclr = inp.Borcolor;
                        if (inp.Borwidth < 4)
                        {
                            chldbrdrwd = 4;

                        }
                        else
                            chldbrdrwd = inp.Borwidth;
                        chlddash = inp.Bordash;
                        gtshpe = inp.shape;
                        wd = inp.formwidth;
                        ht = inp.formheight;
                        wd1 = inp.size.Width;
                        ht1 = inp.size.Height;                        
                        ctype = inp.type;
                        // Only an "Image" type keeps its pictures; any other type clears both
                        // images so a previous page image does not stay attached.
                        if (ctype == "Image")
                        {
                            dskimg = inp.Image;
                            dummyimage = inp.orignalimage;
                        }
                        else
                        {
                            dskimg = null;
                            dummyimage = null;
                        }
                        imgtext = inp.imgpath;
                       
                    }
                    // The page image is shown as pictureBox5's background; when there is none,
                    // pictureBox5 is left as it was.
                    if (dskimg != null)
                    {
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                    }
                    
                    gridcolor = inp.gridcolor;
                    stddisc1 = inp.stddisc1;
                    stddisc2 = inp.stddisc2;
                    mindisc1 = inp.mindisc1;
                    mindisc2 = inp.mindisc2;
                    ft = inp.fitwindwsize;
                    MainForm.mainfrm.gridview2 = inp.grid;
                    // Image adjustments are read only when the page has an image; otherwise
                    // brightness, hue, gamma and contrast keep their previous values.
                    if (dskimg != null)
                    {
                        brightness = inp.bright;
                        hue = inp.hue;
                        gamma = inp.gamma;
                        contrast = inp.contrast;
                    }
                    MainForm.mainfrm.gridtype2 = inp.Gridtype;
                    gridsize = inp.GridSize;
                    zoomper = 1;
                    // Arguments go height first, then width, after zoomper has been reset to 1.
                    blankfrmtsize(ht, wd);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Sets the page size from a decimal height and width, picks a fit percent against panel1's
        /// height, and applies it. Convert.ToInt32 on a decimal rounds to the nearest integer with
        /// ties to even (210.5 gives 210), while width and height keep the unrounded values times
        /// the factor.
        /// </summary>
        public void temp1blankfrmtsize(decimal htvalue, decimal wdvalue)
        {
            try
            {
                // Math.Round to two places turns the constant into 3.78, the multiplier used for
                // every fit comparison in this method.
                double myFloatValue = System.Math.Round(3.7795275590551180, 2);

                wd = System.Convert.ToInt32(wdvalue);
                ht = System.Convert.ToInt32(htvalue);

                width = Convert.ToDouble(wdvalue) * myFloatValue;
                height = Convert.ToDouble(htvalue) * myFloatValue;
                // factor is the full page height scaled by 3.78, and variable is 25% of it: ht =
                // 100 gives factor 378 and variable 94.5.
                double factor = ht * myFloatValue;
                int percent = 100;
                double variable = (factor * 25) / 100;

                // Shrinks in 25% steps until the scaled height fits within panel1's height minus
                // 10. With ht = 100 and a panel 300 high: 290 < 378, so factor drops to 283.5 and
                // percent to 75, which fits, and the loop stops.
                if (MainForm.mainfrm.panel1.Height < (ht * myFloatValue))
                {
                    while ((MainForm.mainfrm.panel1.Height - 10) < factor)
                    {
                        factor = factor - variable;
                        percent = percent - 25;
                        if (factor <= (MainForm.mainfrm.panel1.Height - 10))
                            break;
                    }
                }
                else if ((MainForm.mainfrm.panel1.Height - 10) > factor)
                {
                    while ((MainForm.mainfrm.panel1.Height - 10) > factor)
                    {
                        factor = factor + variable;
                        percent = percent + 25;
                        break;
                    }
                }

                // Undoes one step when the result is still too tall. A panel 450 high first grows
                // to 472.5, exceeds 440 and returns to 100. A panel 380 high hits neither branch
                // above (380 is not below 378, and 370 is not above it), so this check alone
                // yields 75.
                if ((MainForm.mainfrm.panel1.Height - 10) < factor)
                {
                    factor = factor - variable;
                    percent = percent - 25;
                }

                // Zoom is reset to 1 and the drawing area centered before the fit zoom is applied
                // from current to ft.
                Zoom = 1.0f;
                CenterDrawingArea(Zoom);
                wd1 = wd * percent / 100;
                ht1 = ht * percent / 100;
                ft = percent;
                ZoomInOutfittowindow(current, ft);

                // Disc values scale linearly with ft: at 75 they become 30, 60, 45 and 90.
                stddisc1 = (40 * ft) / 100;
                stddisc2 = (80 * ft) / 100;
                mindisc1 = (60 * ft) / 100;
                mindisc2 = (120 * ft) / 100;
                string cprcnt = Convert.ToString(ft);
                cprcnt = cprcnt + "%";
            }
            catch (Exception ex)
            {
                // Errors are shown with the application's product name as the caption.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Lets callers set graphicstatus directly; getshape, getcolor and retchildrecord1 clear it
        /// themselves.
        /// </summary>
        public void retgraphicstatus(bool b)
        {
            graphicstatus = b;
           
        }
        /// <summary>
        /// Returns to 100% zoom. It reads the previous zoom from tempcurrentzoom into current,
        /// restores wd1 and ht1 to the unscaled wd and ht, and rescales the disc values back to
        /// their 100% size. It then centers the drawing area and zooms from the old value.
        /// </summary>
        public void fullpercent()
        {
            string n = "";
            string n1 = "";
            // tempcurrentzoom such as "75%" gives n1 = "75" and current = 75.
            n1 = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            current = Convert.ToInt32(n1);
            wd1 = wd;
            ht1 = ht;           
            zoomper = 1;
            // controlsizeflag is false only while tZoom.Text is replaced with "100%" and is set
            // back to true right after.
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = (100).ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            // Each disc value is divided back by the old zoom: stddisc1 = 30 at 75% becomes 30 *
            // 100 / 75 = 40.
            stddisc1 = Convert.ToInt32((stddisc1 * 100d) / Convert.ToInt32(n1));
            stddisc2 = Convert.ToInt32((stddisc2 * 100d) / Convert.ToInt32(n1));
            mindisc1 = Convert.ToInt32((mindisc1 * 100d) / Convert.ToInt32(n1));
            mindisc2 = Convert.ToInt32((mindisc2 * 100d) / Convert.ToInt32(n1));

            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            n = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            // Both currentvalue and removevalue become 100, parsed from the text just set.
            MainForm.mainfrm.currentvalue = Convert.ToInt32(n);
            MainForm.mainfrm.removevalue = Convert.ToInt32(n);

            CenterDrawingArea(zoomper);
            // ZoomInOut1 receives the previous zoom in current, so it can scale from that value to
            // 100%.
            ZoomInOut1(current,true);
        }
        /// <summary>
        /// Runs the same 25% step search as temp1blankfrmtsize but only stores the results in wd1,
        /// ht1 and ft. It applies no zoom and leaves tZoom and the disc values unchanged.
        /// </summary>
        public void fitsize()
        {
            double myFloatValue = System.Math.Round(3.7795275590551180, 2);
            double factor = ht * myFloatValue;
            int percent = 100;
            double variable = (factor * 25) / 100;
            if (MainForm.mainfrm.panel1.Height < (ht * myFloatValue))
            {
                while ((MainForm.mainfrm.panel1.Height - 10) < factor)
                {
                    factor = factor - variable;
                    percent = percent - 25;
                    if (factor <= (MainForm.mainfrm.panel1.Height - 10))
                        break;
                }
            }
            else if ((MainForm.mainfrm.panel1.Height - 10) > factor)
            {
                while ((MainForm.mainfrm.panel1.Height - 10) > factor)
                {
                    factor = factor + variable;
                    percent = percent + 25;
                    break;
                }
            }

            if ((MainForm.mainfrm.panel1.Height - 10) < factor)
            {
                factor = factor - variable;
                percent = percent - 25;
            }
            wd1 = wd * percent / 100;
            ht1 = ht * percent / 100;
            ft = percent;
        }

        /// <summary>
        /// Fits the page to panel1's height. It records the previous zoom in current, picks ft with
        /// the 25% step search, shows ft in tZoom, derives the disc values from it, centers the
        /// drawing area and applies the zoom from current to ft.
        /// </summary>
        public void fitwindow()
        {
            string n = "";
            string n1 = "";
            n1 = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            current = Convert.ToInt32(n1);

            // This search is repeated in temp1blankfrmtsize and fitsize; a change to the step size
            // or margin has to be made in all three to keep them in agreement.
            double myFloatValue = System.Math.Round(3.7795275590551180, 2);
            double factor = ht * myFloatValue;
            int percent = 100;
            double variable = (factor * 25) / 100;
            if (MainForm.mainfrm.panel1.Height < (ht * myFloatValue))
            {
                while ((MainForm.mainfrm.panel1.Height - 10) < factor)
                {
                    factor = factor - variable;
                    percent = percent - 25;                   
                    if (factor <= (MainForm.mainfrm.panel1.Height - 10))
                        break;
                }
            }
            else if ((MainForm.mainfrm.panel1.Height - 10) > factor)
            {
                while ((MainForm.mainfrm.panel1.Height - 10) > factor)
                {
                    factor = factor + variable;
                    percent = percent + 25;                 
                    break;
                }
            }

            if ((MainForm.mainfrm.panel1.Height - 10) < factor)
            {
                factor = factor - variable;
                percent = percent - 25;                
            }
            wd1 = wd * percent / 100;
            ht1 = ht * percent / 100;
            ft = percent;

            zoomper = 1;
            MainForm.mainfrm.controlsizeflag = false;
            // The percent is shown as text, for example "75%", and is parsed back below into
            // currentvalue and removevalue.
            MainForm.mainfrm.tZoom.Text = (ft).ToString() + "%";
                       
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;
            stddisc1 = (40 * ft) / 100;
            stddisc2 = (80 * ft) / 100;
            mindisc1 = (60 * ft) / 100;
            mindisc2 = (120 * ft) / 100;
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;

           n = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(n);
            MainForm.mainfrm.removevalue  = Convert.ToInt32(n);

            CenterDrawingArea(zoomper);
            ZoomInOutfittowindow(current, ft);
        }

        /// <summary>
        /// true switches to 100% zoom and false to fit-to-window. The empty catch discards any
        /// exception from either path, and panel1.Refresh is then skipped.
        /// </summary>
        public void retsizestatus(bool b)
        {
            sizestatus = b;
            try
            {
                if (sizestatus == true)
                    fullpercent();
                if (sizestatus == false)
                    fitwindow();
                MainForm.mainfrm.panel1.Refresh();
            }
            catch 
            {
            }
        }
        /// <summary>
        /// Most methods here read the static MainForm.mainfrm, so it needs a value before they run;
        /// this call assigns it.
        /// </summary>
        public void retmainid(MainForm main)
        {
            MainForm.mainfrm = main;
        }
        /// <summary>
        /// Clearing graphicstatus before Invalidate makes the next paint use the new shape.
        /// </summary>
        public void getshape(string str)
        {
            gtshpe = str;
            graphicstatus = false;
            this.Invalidate();
        }
        /// <summary>
        /// Replaces the page fill, gradient, angle, image and border settings in one call, then
        /// repaints. Unlike record loading, the border width is taken as given, with no floor of 4.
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
            this.Invalidate();
        }
        /// <summary>
        /// The first resize truncates both values; the final one rounds the width and adds conht to
        /// the height. For wd 120.6, ht 40.7 and conht 20 the control ends up 121 by 60.
        /// </summary>
        public void setsize(float wd, float ht, int conht, UserControl2 con)
        {
            con.Size = new Size((int)(wd), (int)(ht));
            int val = System.Math.Abs(con.Right - Child1.child.Right);
            con.Size = new Size(Convert.ToInt32(wd), conht + (int)(ht));
            val -= this.Width;
        }
        /// <summary>
        /// Inserts library image i from path l as a picture control. A null image inserts nothing,
        /// although the dskimg check still runs. Any exception is shown in a message box.
        /// </summary>
        public void getdesktopimg(Image i, string l)
        {
            this.Cursor = Cursors.Arrow;
            pencilflag = false;
            getlibimg = i;
            getlibpath = l;
            try
            {
                if (getlibimg != null)
                {
                    UserControl_picbox pbox = new UserControl_picbox();
                    id = pbox.GetHashCode();
                    pbox.ID = id;
                    ImageList imglst = new ImageList();
                    imglst.Images.Add(getlibimg);
                    pbox._imgpath = getlibpath;
                    pbox.img = getlibimg;
                    pbox._orignalimage = getlibimg;
                    // New pictures start at one fifth of width1 and height2: 500 by 400 gives
                    // (100, 80).
                    pbox.Location = new Point(width1 / 5, height2 / 5);
                    // Neutral adjustment values: 0 brightness and hue, 100 contrast and gamma, and
                    // a 1-pixel solid black border that stays hidden while Picturebordercheck is
                    // false.
                    pbox.Brightness = 0;
                    pbox.Contrast = 100;
                    pbox.Hue = 0;
                    pbox.Gamma = 100;
                    pbox.Bordercolor1 = Color.Black;
                    pbox.Borderstyle1 = DashStyle.Solid;
                    pbox.Borderwidth1 = 1;
                    pbox.Picturebordercheck = false;
                    PickBox.picbox.WireControl(pbox);
                    resizecontrol(pbox, current, ft);
                    int num = 1;
                    string str = pbox._wingfonttext;
                    string str1 = pbox._wingfontname;
                    temp1.Add1(new Classinputstore(pbox.BackgroundImage, pbox.Name, pbox.BackColor, pbox.Wordtext, pbox.Width, pbox.Height, pbox.Location,
                      pbox.Font, pbox._wingfonttext, pbox._wingfontname, pbox.Color, pbox.Borderwidth, pbox.Dashstyle, pbox.color1, pbox.color2,
                      pbox.transparency, pbox.rotate, pbox.hatchstyle, pbox.Hatch, pbox.gradientrotate, pbox.forcolor1, pbox.forcolor2, pbox.backcolor1,
                      pbox.backcolor2, pbox.forangle, pbox.backangle, pbox.RotationAngle1, pbox.Text1, pbox.textfont, pbox.Bordercolor1,
                      pbox.Borderwidth1, pbox.Borderstyle1, num, pbox.Forcolorstyle, pbox.Backcolorstyle, pbox.Bordercheck, pbox.Control, pbox.imgpath, pbox.image, pbox.ID
                    , pbox.Brightness, pbox.Gamma, pbox.Contrast, pbox.Hue, pbox.gray, pbox.invert, pbox.flipvertical, pbox.fliphorizontal, pbox.Picturebordercheck, pbox.baralign
                    , pbox.barlblloc, pbox.barsource, pbox.bardataset, pbox.barencode, pbox.barrotate, pbox.enable, pbox.startcap, pbox.endcap, pbox.linedirection, pbox.linepoint1, pbox.linepoint2,
                         pbox.linecolor, pbox.bardata, pbox.barcount, pbox.shadowcheck, pbox.shdwangle1, pbox.shdwangle2, pbox.shdwcolr, pbox.TextOrientation, pbox.toolbordercheck, pbox.stringalign,
                            pbox.txtautochk, pbox.arcstartangle, pbox.arcsweepangle, pbox.toolbordercheck, pbox.stringalign, pbox.txtautochk, pbox.txtshrink, pbox.dupshdw1, pbox.dupshdw2, pbox.barchk,
                            pbox.pencilshape, pbox.duptxtfont, pbox.barsize, pbox.identification, pbox.TabIndex));
                    pbox.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(pbox);
                    pbox.Parent.Invalidate();
                    pbox.BringToFront();
                    imglst.Dispose();
                }
                if (dskimg != null)
                {
                    chngecolor();
                } 
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message);
            }
        }
        /// <summary>
        /// Works like getdesktopimg, but places each new picture relative to the last one inserted
        /// and records it as selectcontrol.
        /// </summary>
        public void getdesktopimg2(Image i, string l)
        {
            this.Cursor = Cursors.Arrow;
            pencilflag = false;
            getlibimg = i;
            getlibpath = l;
            try
            {
                if (getlibimg != null)
                {                   
                    UserControl_picbox pbox = new UserControl_picbox();
                    id = pbox.GetHashCode();
                    pbox.ID = id;
                    ImageList imglst = new ImageList();
                    imglst.Images.Add(getlibimg);
                    pbox._imgpath = getlibpath;
                    pbox.img = getlibimg;
                    pbox._orignalimage = getlibimg;
                    if (selectcontrol != null)
                    {
                        pbox.Location = new Point(selectcontrol.Location.X + 20, selectcontrol.Location.Y + 20);
                    }
                    else
                    {
                        pbox.Location = new Point(width1 / 5, height2 / 5);
                    }
                    pbox.Brightness = 0;
                    pbox.Contrast = 100;
                    pbox.Hue = 0;
                    pbox.Gamma = 100;
                    pbox.Bordercolor1 = Color.Black;
                    pbox.Borderstyle1 = DashStyle.Solid;
                    pbox.Borderwidth1 = 1;
                    pbox.Picturebordercheck = false;
                    
                    PickBox.picbox.WireControl(pbox);
                    resizecontrol(pbox, current, ft);
                    int num = 1;
                    string str = pbox._wingfonttext;
                    string str1 = pbox._wingfontname;
                    temp1.Add1(new Classinputstore(pbox.BackgroundImage, pbox.Name, pbox.BackColor, pbox.Wordtext, pbox.Width, pbox.Height, pbox.Location,
                      pbox.Font, pbox._wingfonttext, pbox._wingfontname, pbox.Color, pbox.Borderwidth, pbox.Dashstyle, pbox.color1, pbox.color2,
                      pbox.transparency, pbox.rotate, pbox.hatchstyle, pbox.Hatch, pbox.gradientrotate, pbox.forcolor1, pbox.forcolor2, pbox.backcolor1,
                      pbox.backcolor2, pbox.forangle, pbox.backangle, pbox.RotationAngle1, pbox.Text1, pbox.textfont, pbox.Bordercolor1,
                      pbox.Borderwidth1, pbox.Borderstyle1, num, pbox.Forcolorstyle, pbox.Backcolorstyle, pbox.Bordercheck, pbox.Control, pbox.imgpath, pbox.image, pbox.ID
                    , pbox.Brightness, pbox.Gamma, pbox.Contrast, pbox.Hue, pbox.gray, pbox.invert, pbox.flipvertical, pbox.fliphorizontal, pbox.Picturebordercheck, pbox.baralign
                    , pbox.barlblloc, pbox.barsource, pbox.bardataset, pbox.barencode, pbox.barrotate, pbox.enable, pbox.startcap, pbox.endcap, pbox.linedirection, pbox.linepoint1, pbox.linepoint2,
                         pbox.linecolor, pbox.bardata, pbox.barcount, pbox.shadowcheck, pbox.shdwangle1, pbox.shdwangle2, pbox.shdwcolr, pbox.TextOrientation, pbox.toolbordercheck, pbox.stringalign,
                            pbox.txtautochk, pbox.arcstartangle, pbox.arcsweepangle, pbox.toolbordercheck, pbox.stringalign, pbox.txtautochk, pbox.txtshrink, pbox.dupshdw1, pbox.dupshdw2, pbox.barchk,
                            pbox.pencilshape, pbox.duptxtfont, pbox.barsize, pbox.identification, pbox.TabIndex));
                    pbox.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(pbox);
                    pbox.Parent.Invalidate();
                    pbox.BringToFront();
                    // The caller's image i is disposed here, so callers must not use it after this
                    // call returns.
                    i.Dispose();
                    imglst.Dispose();
                    selectcontrol = pbox;
                }
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message);
            }
        }

        /// <summary>
        /// Inserts a glyph control that renders text s in font f. It also stores f1 in wingfont1
        /// and uses st as the control name. Any exception is shown in a message box.
        /// </summary>
        public void retwingfont(string s, bool b, string f, Font f1, string st)
        {
            try
            {
                this.Cursor = Cursors.Arrow;
                pencilflag = false;
                wingfonttype = f;
                wingfont = s;
                wingfont1 = f1;
                retshape = st;
                Wingdingsfont wing = new Wingdingsfont(wingfont, wingfonttype);
                // The ID is the glyph control's hash code, which the undo record uses to find this
                // control again.
                id = wing.GetHashCode();
                wing.ID = id;
                // Placed at one fifth of width1 and height2, like a library picture without a
                // selection.
                wing.Location = new Point(width1 / 5, height2 / 5);              
                wing.transparency = 255;
                wing.toolbordercheck = false;
                wing.color1 = Color.SteelBlue;
                wing.color2 = Color.SteelBlue;
                wing.hatchstyle = "Fill Color :";
                Graphics g = wing.CreateGraphics();
                wing._controlname = retshape;
                wing.Control = false;
                wing._wingfontname = wingfonttype;
                wing._wingfonttext = wingfont;
                // The smaller of the control's initial width and height is used as the font size
                // in points. A 100 by 50 control gets a 50-point font, and the measured glyph size
                // replaces the control's size. When either side is 0, the initial size is kept.
                int min = Math.Min(wing.Width, wing.Height);                
                if (min != 0)
                {
                    Font fn = new Font(wingfonttype, min);
                    SizeF szefnt = g.MeasureString(wingfont, fn);
                    wing.Size = new Size(Convert.ToInt32(szefnt.Width), Convert.ToInt32(szefnt.Height));
                }
                PickBox.picbox.WireControl(wing);
                resizecontrol(wing, current, ft);
                int num = 1;
                string str = wing._wingfonttext;
                string str1 = wing._wingfontname;
                // The snapshot is taken after resizecontrol and carries the glyph text and font
                // name, so the record holds what the control renders.
                temp1.Add1(new Classinputstore(wing.BackgroundImage, wing.Name, wing.BackColor, wing.Wordtext, wing.Width, wing.Height, wing.Location,
                     wing.Font, wing._wingfonttext, wing._wingfontname, wing.Color, wing.Borderwidth, wing.Dashstyle, wing.color1, wing.color2,
                     wing.transparency, wing.rotate, wing.hatchstyle, wing.Hatch, wing.gradientrotate, wing.forcolor1, wing.forcolor2, wing.backcolor1,
                     wing.backcolor2, wing.forangle, wing.backangle, wing.RotationAngle1, wing.Text1, wing.textfont, wing.Bordercolor1,
                     wing.Borderwidth1, wing.Borderstyle1, num, wing.Forcolorstyle, wing.Backcolorstyle, wing.Bordercheck, wing.Control, wing.imgpath, wing.image, wing.ID
                    , wing.Brightness, wing.Gamma, wing.Contrast, wing.Hue, wing.gray, wing.invert, wing.flipvertical, wing.fliphorizontal, wing.Picturebordercheck, wing.baralign
                    , wing.barlblloc, wing.barsource, wing.bardataset, wing.barencode, wing.barrotate, wing.enable, wing.startcap, wing.endcap, wing.linedirection, wing.linepoint1, wing.linepoint2,
                         wing.linecolor, wing.bardata, wing.barcount, wing.shadowcheck, wing.shdwangle1, wing.shdwangle2, wing.shdwcolr, wing.TextOrientation, wing.toolbordercheck, wing.stringalign,
                            wing.txtautochk, wing.arcstartangle, wing.arcsweepangle, wing.toolbordercheck, wing.stringalign, wing.txtautochk, wing.txtshrink, wing.dupshdw1, wing.dupshdw2, wing.barchk,
                            wing.pencilshape, wing.duptxtfont, wing.barsize, wing.identification, wing.TabIndex));
                wing.MouseClick += new MouseEventHandler(click);
                MainForm.mainfrm.Dirty = true;
                MainForm.mainfrm.un.Enabled = true;
                MainForm.mainfrm.undo.Enabled = true;
                // The glyph must be added to Controls before Parent.Invalidate, since Parent is
                // null until then.
                this.Controls.Add(wing);
                wing.Parent.Invalidate();
                wing.BringToFront();
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception t)
            {
                MessageBox.Show(t.Message);
            }
        }

    }
}
