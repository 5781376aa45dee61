/*
 * Adds new items to the card design panel and sets the card's size and zoom from stored or shared
 * settings. Each add method (text label, library picture, symbol) builds a control, takes its hash
 * code as its ID, wires it to PickBox, scales it with resizecontrol using the fields current and
 * ft, records a Classinputstore snapshot in temp3, hooks the click handler, adds it to Controls,
 * and marks the main form dirty with undo enabled. The loading and zoom methods are what set
 * current, ft, wd, ht, wd1, ht1 and the stddisc/mindisc values that the add methods and the redraw
 * then read. The fit-to-window zoom starts at 100% and moves in 25% steps, comparing the card
 * height (times 3.78) with panel1's height minus 10. The static MainForm.mainfrm is read
 * throughout and is assigned by retmainid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using ZenbeNor.Controls;
using System.Resources;
using ZenbeNor;
using System.Collections.Generic;
using ZenbeNor.Properties;

namespace ZenbeNor
{
    public partial class Child4 : Control
    {
        /// <summary>
        /// Function to call the when textbox control added to designing panel for message template
        /// </summary>
        /// <param name="s">A string containing text to be added</param>
        public void retmessagetemplate(string s)
        {
            // Placing a text item ends any drawing mode: the cursor goes back to the arrow and
            // pencilflag is cleared before the label is built.
            Cursor = Cursors.Arrow;
            MainForm.mainfrm.dynamicflag = true;
            pencilflag = false;
            TextLabel label = new TextLabel();
            // The label's hash code becomes its ID, and the shared id field keeps the ID of the
            // most recently added control.
            id = label.GetHashCode();
            label.ID = id;
            label.text = s;
            label.tfont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular);
            label.txtfont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular);
            label.duptxtfont = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular);
            // These starting values (manual bar source, black solid foreground, transparent
            // background, border off, width 2) are the ones the temp3 snapshot records, because
            // the snapshot is taken after they are set.
            label.barsource = "Manual";
            label.borderwidth = 2; 
            label.fcolor1 = Color.Black; ;
            label.fcolor2 = Color.Black;
            label.bcolor1 = Color.Transparent;
            label.bcolor2 = Color.Transparent;
            label._forclrstyle = "Solid Color";
            label._backclrstyle = "Set Transparent";
            label._bordercheck = false;
            label.Control = false;
           
            // A text label always starts at (40, 60), while the picture and symbol methods place
            // their controls at a fifth of width1 and height2.
            label.Location = new Point(40, 60);
            // Setting both MinSize and MaxSize of the shared font dialog to 0 applies to every
            // later use of that dialog, not only to this label.
            MainForm.mainfrm.fontDialog1.MinSize = 0;
            MainForm.mainfrm.fontDialog1.MaxSize = 0;
            // The label is wired to PickBox before it is measured and sized, so it can already be
            // selected and resized once it is shown.
            PickBox.picbox.WireControl(label);
            Graphics g = label.CreateGraphics();
            float width;
            float height;
            int len;            
            // The text is measured in its 12-point font, and one pixel is added to the width. For
            // example, a measurement of 85.4 by 18.6 gives 86.4, so the Size is (86, 19), because
            // Convert.ToInt32 rounds to the nearest whole number.
            SizeF sizeof1 = g.MeasureString(label.text, label.tfont);
            width = sizeof1.Width;
            height = g.MeasureString(label.text, label.tfont).Height;
            label.Size = new Size(Convert.ToInt32(width + 1), Convert.ToInt32(height));
            // resizecontrol gets the measured size together with the current zoom and the
            // fit-to-window value ft.
            resizecontrol(label, current, ft);
            len = 1;
            String first = label._wingfonttext;
            String sec = label._wingfontname;
            // The snapshot reads the label's properties at this moment, so it holds the scaled
            // size and the start position. It is stored in temp3 before the label joins Controls.
            // The value 1 is passed in the len position.
            temp3.Add1(new Classinputstore(label.BackgroundImage,
                label.Name, label.BackColor, label.Wordtext, label.Width, label.Height, label.Location, label.Font, label._wingfonttext,
                label._wingfontname, label.Color, label.Borderwidth, label.Dashstyle, label.color1, label.color2,
                label.transparency, label.rotate, label.hatchstyle, label.Hatch, label.gradientrotate, label.forcolor1,
                label.forcolor2, label.backcolor1, label.backcolor2, label.forangle, label.backangle, label.RotationAngle1,
                label.Text1, label.textfont, label.Bordercolor1, label.Borderwidth1, label.Borderstyle1, len,
                label.Forcolorstyle, label.Backcolorstyle, label.Bordercheck, label.Control, label.imgpath, label.image,
                label.ID, label.Brightness, label.Gamma, label.Contrast, label.Hue, label.gray, label.invert,
                label.flipvertical, label.fliphorizontal, label.Picturebordercheck, label.baralign, label.barlblloc,
                label.barsource, label.bardataset, label.barencode, label.barrotate, label.enable, label.startcap, label.endcap,
                label.linedirection, label.linepoint1, label.linepoint2, label.linecolor, label.bardata, label.barcount,
                label.shadowcheck, label.shdwangle1, label.shdwangle2, label.shdwcolr, label.TextOrientation, label.toolbordercheck,
                label.stringalign, label.txtautochk, label.arcstartangle, label.arcsweepangle, label.toolbordercheck,
                label.stringalign, label.txtautochk, label.txtshrink, label.dupshdw1, label.dupshdw2, label.barchk, label.pencilshape,
                label.duptxtfont, label.barsize, label.identification, label.TabIndex));
            // Each added control routes its mouse clicks to this panel's click method.
            label.MouseClick += new MouseEventHandler(click);
            // Adding an item marks the document as changed and enables both undo controls of the
            // main form.
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            MainForm.mainfrm.dynamicflag = true;
          
           
            // The label must be in Controls before Parent is read, because Parent is null until
            // Add runs and Invalidate would then throw a NullReferenceException.
            this.Controls.Add(label); 
            label.Parent.Invalidate();
            label.BringToFront();

            // chngecolor runs only when a background image (dskimg) is set on this panel.
            if (dskimg != null)
            {
                chngecolor();
            }

        }

        /// <summary>
        /// Function to load the recorded design settings (background, border, watermark, grid and size)
        /// from a Template1 record into this panel and to size the blank card accordingly.
        /// </summary>
        /// <param name="t">Collection of control properties</param>
        /// <param name="b">boolean variable containing state of design(Active/Preview)</param>
        /// <param name="f">state of Design Mode</param>
        public void retchildrecord1(Template1 t, bool b, string f)
        {
            // The design mode string and the record are kept in fields, and graphicstatus is
            // cleared so the next paint does not treat the graphic state as current.
            active = f;
            temp3laterecord1 = t;
            graphicstatus = false;
            try
            {
                // Each record overwrites the same fields and calls blankfrmtsize again, so with
                // several records the last one decides the final state. An empty record leaves
                // every field unchanged.
                foreach (input p in temp3laterecord1)
                {
                    MainForm.mainfrm.dynamicflag = false;
                    currentzoom = MainForm.mainfrm.tZoom.Text;
                    String tempstring = "";
                    // The zoom box text must contain '%'. Without it, LastIndexOf returns -1 and
                    // Remove throws, and the catch below then shows the message and stops loading
                    // the remaining records. For example, "75%" gives current = 75.
                    tempstring = currentzoom.Remove(currentzoom.LastIndexOf('%'));
                    current = Convert.ToInt32(tempstring);
                    MainForm.mainfrm.dynamicflag = false;

                    // The watermark is turned on whenever the text is anything but the empty
                    // string, so a null text also counts as on.
                    if (p.watertext != "")
                    {
                        watermarkcheck = true;
                    }
                    else
                    {
                        watermarkcheck = false;
                    }

                    watermrkclr = p.watercolor;
                    watermarkfont = p.waterfont;
                    waterfont1 = p.waterfont1;
                    watermarktext = p.watertext;
                    watermarkposition = p.waterposition;
                    watermarkopacity = p.wateropacity;



                    MainForm.mainfrm.retshape = p.shape;


                    // When Child1's tempflag is set, fill, colour, style and border settings come
                    // from Child1 and not from the record, so both panels share one appearance.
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
                        // The border width is never stored below 4: a width of 2 becomes 4, while
                        // a width of 6 stays 6. The record branch below does the same.
                        if (Child1.child.chldbrdrwd < 4)
                        {
                            chldbrdrwd = 4;
                        }
                        else
                        {
                            chldbrdrwd = Child1.child.chldbrdrwd;
                        }
                        chlddash = Child1.child.chlddash;

                    }
                    else
                    {
                        style = p.hatch;
                        clr = p.color1;
                        clrg = p.color2;
                        ctype = p.type;
                        anstyle = p.colorangle;
                        borderflag = p.borflag;
                        imgfiller = p.imgfiller;

                        chldbrdrclr = p.Borcolor;
                        if (p.Borwidth < 4)
                        {
                            chldbrdrwd = 4;
                        }
                        else
                        {
                            chldbrdrwd = p.Borwidth;
                        }
                        chlddash = p.Bordash;
                    }



                    // The same flag chooses where the card sizes, background image, image text and
                    // shape come from.
                    if (Child1.child.tempflag)
                    {
                        wd = Child1.child.wd;
                        ht = Child1.child.ht;
                        wd1 = Child1.child.wd1;
                        ht1 = Child1.child.ht1;
                        dskimg = Child1.child.dskimg;
                        imgfiller = Child1.child.imgfiller;
                        dummyimage = Child1.child.dummyimage;
                        imgtext = Child1.child.imgtext;
                        gtshpe = Child1.child.gtshpe;
                    }
                    else
                    {
                        wd = p.formwidth;
                        ht = p.formheight;
                        wd1 = p.size.Width;
                        ht1 = p.size.Height;

                        gtshpe = p.shape;
                        // A background image is loaded from the record only when the colour type
                        // is "Image". Any other type clears both dskimg and dummyimage.
                        if (ctype == "Image")
                        {
                            dskimg = p.Image;
                            dummyimage = p.orignalimage;
                        }
                        else
                        {
                            dskimg = null;
                            dummyimage = null;
                        }
                        imgtext = p.imgpath;
                    }

                    // The main form's pictureBox5 shows the background image only when there is
                    // one. With no image, its old image is left in place.
                    if (dskimg != null)
                    {
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                    }

                    // Grid, disc and fit values always come from the record, whichever source the
                    // flag chose above.
                    gridcolor = p.gridcolor;
                    stddisc1 = p.stddisc1;
                    stddisc2 = p.stddisc2;
                    mindisc1 = p.mindisc1;
                    mindisc2 = p.mindisc2;
                    MainForm.mainfrm.gridview4 = p.grid;
                    ft = p.fitwindwsize;


                    // Brightness, hue, gamma and contrast are read only when a background image is
                    // present, so without one they keep their earlier values.
                    if (dskimg != null)
                    {
                        brightness = p.bright;
                        hue = p.hue;
                        gamma = p.gamma;
                        contrast = p.contrast;
                    }

                    MainForm.mainfrm.gridtype4 = p.Gridtype;
                    gridsize = p.GridSize;
                    // wd1 and ht1 are set again from the record's size here, which overrides any
                    // values copied from Child1 above.
                    wd1 = p.size.Width;
                    ht1 = p.size.Height;

                    // zoomper is reset to 1 before the blank card is sized. blankfrmtsize receives
                    // the height first and the width second.
                    zoomper = 1;
                    blankfrmtsize(ht, wd);

                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a zoom text without '%', ends the loop and only shows the
                // exception message.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Function to call when Buttons are clicked form Floting toolbar to retrieve
        /// graphic status(bitmapbutton state against all buttons state)
        /// </summary>
        /// <param name="b">A boolean value containing graphic status(True/False)</param>
        public void retgraphicstatus(Boolean b)
        {
            // Other methods in this file (retchildrecord1, getshape, getcolor) reset graphicstatus
            // to false, so a true value set here lasts only until one of them runs.
            graphicstatus = b;
        }

        /// <summary>
        /// Function to set the size of a blank card and compute its fit-to-window zoom size.
        /// </summary>
        /// <param name="d1">(Decimal)Height of Card</param>
        /// <param name="d2">(Decimal)Width of Card</param>
        public void temp3blankfrmtsize(decimal d1, decimal d2)
        {
            try
            {
                // d2 is the width and d1 the height. Convert.ToInt32 on a decimal rounds to the
                // nearest integer, and a value exactly halfway goes to the even integer.
                wd = Convert.ToInt32(d2);
                ht = Convert.ToInt32(d1);
                // Math.Round with 2 digits turns the factor into 3.78, which is the value used in
                // every size comparison below.
                double temp = Math.Round(3.7795275590551185, 2);

                // width and height hold the card size multiplied by the factor. The fit test below
                // uses only the height.
                width = Convert.ToDouble(d2) * temp;
                height = Convert.ToDouble(d1) * temp;

                double ht1Temp = ht * temp;

                // The fit percentage starts at 100 and moves in 25% steps, each step being a
                // quarter of the card's scaled height. For example, ht = 200 gives 756 and a step
                // of 189. With panel1.Height = 500 the limit is 490, so the percentage goes 100,
                // then 75 (567), then 50 (378), which fits.
                int fitTempWindowSize = 100;
                double heightToCompareTemp = ht1Temp * 25 / 100;
                if (MainForm.mainfrm.panel1.Height < (ht * temp))
                {
                    // The shrink loop stops as soon as the scaled height is at or below panel
                    // height minus 10.
                    while (((MainForm.mainfrm.panel1.Height - 10) < ht1Temp))
                    {
                        ht1Temp = (ht1Temp - heightToCompareTemp);
                        fitTempWindowSize -= 25;
                        if (ht1Temp <= (MainForm.mainfrm.panel1.Height - 10))
                            break;
                    }
                }
                else if ((MainForm.mainfrm.panel1.Height - 10) > ht1Temp)
                {
                    // Because of the break, the grow branch adds at most one step. For example, ht
                    // = 80 gives 302.4, and with a 500 panel it grows once to 378, which makes the
                    // percentage 125.
                    while ((MainForm.mainfrm.panel1.Height - 10) > ht1Temp)
                    {
                        ht1Temp = ht1Temp + heightToCompareTemp;
                        fitTempWindowSize += 25;
                        break;
                    }
                }
                // If the single grow step overshot, it is taken back. For example, ht = 120 gives
                // 453.6, which grows to 567 (125%), and since 567 is above 490 it falls back to
                // 453.6 and 100%.
                if ((MainForm.mainfrm.panel1.Height - 10) < ht1Temp)
                {
                    ht1Temp = ht1Temp - heightToCompareTemp;
                    fitTempWindowSize -= 25;
                }

                // The displayed card size is the stored size scaled by the chosen percentage. For
                // example, a width of 85 at 50% gives 42.5 before conversion to the type of wd1.
                wd1 = wd * fitTempWindowSize / 100;
                ht1 = ht * fitTempWindowSize / 100;

                // The drawing area is centred at Zoom 1, and only then is ft stored and the fit
                // zoom applied, with current as the previous zoom.
                Zoom = 1;
                CenterDrawingArea(Zoom);
                ft = fitTempWindowSize;
                ZoomInOutfittowindow(current, ft);
                // The disc values are base sizes of 40, 80, 60 and 120 scaled by ft. For example,
                // ft = 50 gives 20, 40, 30 and 60.
                stddisc1 = (40 * ft) / 100;
                stddisc2 = (80 * ft) / 100;
                mindisc1 = (60 * ft) / 100;
                mindisc2 = (120 * ft) / 100;
                String tempstr = Convert.ToString(ft);
                tempstr = tempstr + "%";
            }
            catch (Exception ex)
            {
                // Errors are shown with the product name as caption and do not propagate to the
                // caller.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName,
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Function to set the Current zoom value size of Card to fit Window.
        /// </summary>
        public void fitsize()
        {
            // This repeats the fit-to-window search of temp3blankfrmtsize on the stored ht, but it
            // only updates wd1, ht1 and ft. It does not centre, zoom or touch the disc values.
            double temp = Math.Round(3.7795275590551185, 2);
            double ht1Temp = ht * temp;

            int fitTempWindowSize = 100;
            double heightToCompareTemp = ht1Temp * 25 / 100;
            if (MainForm.mainfrm.panel1.Height < (ht * temp))
            {
                while (((MainForm.mainfrm.panel1.Height - 10) < ht1Temp))
                {
                    ht1Temp = (ht1Temp - heightToCompareTemp);
                    fitTempWindowSize -= 25;
                    if (ht1Temp <= (MainForm.mainfrm.panel1.Height - 10))
                        break;
                }
            }
            else if ((MainForm.mainfrm.panel1.Height - 10) > ht1Temp)
            {
                while ((MainForm.mainfrm.panel1.Height - 10) > ht1Temp)
                {
                    ht1Temp = ht1Temp + heightToCompareTemp;
                    fitTempWindowSize += 25;
                    break;
                }
            }
            if ((MainForm.mainfrm.panel1.Height - 10) < ht1Temp)
            {
                ht1Temp = ht1Temp - heightToCompareTemp;
                fitTempWindowSize -= 25;
            }

            // As in the other fit methods, a result such as 75% scales the card's stored width and
            // height to three quarters.
            wd1 = wd * fitTempWindowSize / 100;
            ht1 = ht * fitTempWindowSize / 100;
            ft = fitTempWindowSize;

        }

        /// <summary>
        /// Function to Zoom in into 100% Zooming of Card from Current Zooming size on Preview panel.
        /// </summary>
        public void fullpercent()
        {
            String str = "";
            String tempstring = "";
            // The previous zoom is read from the main form's tempcurrentzoom text, which must
            // contain '%'. If it does not, the exception is caught only by the caller, for example
            // retsizestatus.
            tempstring = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            current = Convert.ToInt32(tempstring);
            // At 100% the displayed size equals the stored card size.
            wd1 = wd;
            ht1 = ht;
            zoomper = 1;
            // controlsizeflag is false only while tZoom.Text is being changed to "100%", and it is
            // set back to true right after.
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = 100.ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;

            // Each disc value is scaled back from the old zoom to 100%. For example, stddisc1 = 20
            // at 50% becomes 20 × 100 / 50 = 40, its base value. A previous zoom of 0 would divide
            // by zero and then fail in Convert.ToInt32.
            stddisc1 = Convert.ToInt32((stddisc1 * 100d) / Convert.ToInt32(tempstring));
            stddisc2 = Convert.ToInt32((stddisc2 * 100d) / Convert.ToInt32(tempstring));
            mindisc1 = Convert.ToInt32((mindisc1 * 100d) / Convert.ToInt32(tempstring));
            mindisc2 = Convert.ToInt32((mindisc2 * 100d) / Convert.ToInt32(tempstring));

            // The main form's currentzoom, currentvalue and removevalue are all set from the new
            // zoom text, so they read "100%" and 100.
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            str = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(str);
            MainForm.mainfrm.removevalue = Convert.ToInt32(str);
            // The area is centred at zoomper 1, and ZoomInOut1 then rescales from the previous
            // zoom held in current.
            CenterDrawingArea(zoomper);
            ZoomInOut1(current, true);
             
        }

        /// <summary>
        /// Function to Zoom in out of Card as per Fit to Window Zoom size from Current Zoom size of Card.
        /// </summary>
        public void fitwindow()
        {
            // This is the same 25%-step fit search as temp3blankfrmtsize, started from the
            // previous zoom taken from tempcurrentzoom.
            double temp = Math.Round(3.7795275590551185, 2);
            String str = "";
            String tempstring = "";
            tempstring = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            current = Convert.ToInt32(tempstring);
            double ht1Temp = ht * temp;

            int fitTempWindowSize = 100;
            double heightToCompareTemp = ht1Temp * 25 / 100;
            // For example, with ht = 200 and panel1.Height = 500 the result is 50%, as traced in
            // temp3blankfrmtsize.
            if (MainForm.mainfrm.panel1.Height < (ht * temp))
            {
                while (((MainForm.mainfrm.panel1.Height - 10) < ht1Temp))
                {
                    ht1Temp = (ht1Temp - heightToCompareTemp);
                    fitTempWindowSize -= 25;
                    if (ht1Temp <= (MainForm.mainfrm.panel1.Height - 10))
                        break;
                }
            }
            else if ((MainForm.mainfrm.panel1.Height - 10) > ht1Temp)
            {
                while ((MainForm.mainfrm.panel1.Height - 10) > ht1Temp)
                {
                    ht1Temp = ht1Temp + heightToCompareTemp;
                    fitTempWindowSize += 25;
                    break;
                }
            }
            if ((MainForm.mainfrm.panel1.Height - 10) < ht1Temp)
            {
                ht1Temp = ht1Temp - heightToCompareTemp;
                fitTempWindowSize -= 25;
            }

            wd1 = wd * fitTempWindowSize / 100;
            ht1 = ht * fitTempWindowSize / 100;

            // Zoom is reset to 1 and the new percentage is written to tZoom as text, such as
            // "50%", while controlsizeflag is false.
            Zoom = 1;
            ft = fitTempWindowSize;
            MainForm.mainfrm.controlsizeflag = false;
            MainForm.mainfrm.tZoom.Text = ft.ToString() + "%";
            currentzoom = MainForm.mainfrm.tZoom.Text;
            MainForm.mainfrm.controlsizeflag = true;

            // The disc values are recomputed from their base sizes at the new percentage, not
            // rescaled from their current values as fullpercent does.
            stddisc1 = (40 * ft / 100);
            stddisc2 = (80 * ft / 100);
            mindisc1 = (60 * ft / 100);
            mindisc2 = (120 * ft / 100);

            
            // The main form's zoom fields are updated from the new text before centring, so they
            // already hold the fit percentage when the zoom is applied.
            MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            str = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
            MainForm.mainfrm.currentvalue = Convert.ToInt32(str);
            MainForm.mainfrm.removevalue = Convert.ToInt32(str);
            // ZoomInOutfittowindow receives the previous zoom (current) and the new fit percentage
            // (ft).
            CenterDrawingArea(zoomper);
            ZoomInOutfittowindow(current, ft);


        }

        /// <summary>
        /// Function to Zoom in/out or Fit into window the card designs depends upon based on
        /// sizestatus which can be true or false.
        /// </summary>
        /// <param name="b">boolean variable setted with true or false as true represents that Card will be
        /// zommed in 100% from current size and false represents that it will be fit into window size.</param>
        public void retsizestatus(Boolean b)
        {
            // The flag is stored before branching: true selects 100% zoom and false selects fit to
            // window, so exactly one of the two runs.
            sizestatus = b;
            try
            {
                // fullpercent and fitwindow both parse zoom text. Any exception from them is
                // swallowed by the empty catch, and in that case panel1 is not refreshed.
                if (sizestatus)
                {
                    fullpercent();
                }
                if (!sizestatus)
                {
                    fitwindow();
                }
                // panel1 is repainted only after a zoom change that completed without an
                // exception.
                MainForm.mainfrm.panel1.Refresh();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Function to recieve Main form object.
        /// </summary>
        /// <param name="main">MainForm object</param>
        public void retmainid(MainForm main)
        {
            // Every other method in this file reaches the main form through the static
            // MainForm.mainfrm that this assigns.
            MainForm.mainfrm = main;
        }

        /// <summary>
        /// Function to set the shape of the design panel and redraw it.
        /// </summary>
        /// <param name="str">A string containing shape to be added</param>
        public void getshape(string str)
        {
            // The new shape name takes effect at the next paint, which Invalidate requests.
            // graphicstatus is cleared first.
            gtshpe = str;
            graphicstatus = false;
            this.Invalidate();
        }

        /// <summary>
        /// Function to get color from control to design.
        /// </summary>
        /// <param name="c">Color object</param>
        /// <param name="cg">Color object</param>
        /// <param name="s">style of design</param>
        /// <param name="ang">angle of design</param>
        /// <param name="img">design as image</param>
        /// <param name="s2">filler for design</param>
        /// <param name="borclr">border color</param>
        /// <param name="borwd">border width</param>
        /// <param name="dsh">border dash style</param>
        public void getcolor(Color c, Color cg, string s, int ang, Image img, string s2, Color borclr, int borwd, DashStyle dsh, Image dummy)
        {
            // Unlike retchildrecord1, the border width here is stored as given, with no minimum of
            // 4.
            clr = c;
            clrg = cg;
            ctype = s;
            anstyle = ang;
            dskimg = img;
            dummyimage = dummy;
            imgfiller = s2;
            graphicstatus = false;
            chldbrdrclr = borclr;
            // Passing a null img clears the background image, so later adds skip chngecolor.
            chldbrdrwd = borwd;
            chlddash = dsh;
            this.Invalidate();


        }

        /// <summary>
        /// Function to set FormSize for control.
        /// </summary>
        /// <param name="wd">form width</param>
        /// <param name="ht">form Height</param>
        /// <param name="conht">size of control</param>
        /// <param name="con">Usercontrol object</param>
        public void setsize(float wd, float ht, int conht, UserControl2 con)
        {
            // The control is first set to the truncated size. Then the final size uses the rounded
            // width and adds conht to the height. For example, wd 300.7, ht 200.2 and conht 25
            // give (300, 200) and then (301, 225).
            con.Size = new System.Drawing.Size(((int)wd), ((int)ht));
            int temp = Math.Abs(con.Right - Child1.child.Right);
            con.Size = new System.Drawing.Size(Convert.ToInt32(wd), (conht + ((int)ht)));
            temp = temp - Width;


        }

        /// <summary>
        /// Function to get image from child2(Design Resource) panel to get added in this panel
        /// </summary>
        /// <param name="i">Image object</param>
        /// <param name="l">path of Image</param>
        public void getdesktopimg(Image i, string l)
        {
            // The picture and its path are kept in getlibimg and getlibpath. A null image adds
            // nothing, but chngecolor may still run below.
            Cursor = Cursors.Arrow;
            pencilflag = false;
            getlibimg = i;
            getlibpath = l;
            try
            {
                if (getlibimg != null)
                {
                    // The picture control's hash code becomes its ID, like the other added
                    // controls.
                    UserControl_picbox temp41 = new UserControl_picbox();
                    id = temp41.GetHashCode();
                    temp41.ID = id;

                    // For example, width1 = 500 and height2 = 300 place the picture at (100, 60).
                    temp41.Location = new Point((width1 / 5), (height2 / 5));

                    // Brightness 0, contrast 100, hue 0 and gamma 100 are the starting adjustment
                    // values that the snapshot records.
                    temp41.Brightness = 0;
                    temp41.Contrast = 100;
                    temp41.Hue = 0;
                    temp41.Gamma = 100;
                    ImageList templist41 = new ImageList();
                    templist41.Images.Add(getlibimg);
                    // The same image is kept both as img and as _orignalimage, along with its
                    // path.
                    temp41._imgpath = getlibpath;
                    temp41.img = getlibimg;
                    temp41._orignalimage = getlibimg;
                    temp41.Bordercolor1 = Color.Black;
                    temp41.Borderstyle1 = DashStyle.Solid;
                    temp41.Borderwidth1 = 1;
                    temp41.Picturebordercheck = false;
                    // The picture is wired for selection and then scaled to the current zoom
                    // before its snapshot is taken.
                    PickBox.picbox.WireControl(temp41);
                    resizecontrol(temp41, current, ft);

                    int tempvar;
                    tempvar = 1;
                    String first = temp41._wingfonttext;
                    String sec = temp41._wingfontname;
                    // The snapshot holds the picture's scaled size, its location and the value 1
                    // in the same position as len in retmessagetemplate.
                    temp3.Add1(new Classinputstore(temp41.BackgroundImage, temp41.Name,
                       temp41.BackColor, temp41.Wordtext, temp41.Width, temp41.Height, temp41.Location, temp41.Font, temp41._wingfonttext,
                        temp41._wingfontname, temp41.Color, temp41.Borderwidth, temp41.Dashstyle, temp41.color1, temp41.color2,
                        temp41.transparency, temp41.rotate, temp41.hatchstyle, temp41.Hatch, temp41.gradientrotate, temp41.forcolor1,
                        temp41.forcolor2, temp41.backcolor1, temp41.backcolor2, temp41.forangle, temp41.backangle, temp41.RotationAngle1,
                        temp41.Text1, temp41.textfont, temp41.Bordercolor1, temp41.Borderwidth1, temp41.Borderstyle1, tempvar,
                        temp41.Forcolorstyle, temp41.Backcolorstyle, temp41.Bordercheck, temp41.Control, temp41.imgpath, temp41.image, temp41.ID, temp41.Brightness,
                        temp41.Gamma, temp41.Contrast,
                        temp41.Hue, temp41.gray, temp41.invert, temp41.flipvertical, temp41.fliphorizontal, temp41.Picturebordercheck, temp41.baralign,
                        temp41.barlblloc, temp41.barsource, temp41.bardataset, temp41.barencode, temp41.barrotate, temp41.enable, temp41.startcap,
                        temp41.endcap, temp41.linedirection, temp41.linepoint1, temp41.linepoint2, temp41.linecolor, temp41.bardata, temp41.barcount,
                        temp41.shadowcheck, temp41.shdwangle1, temp41.shdwangle2, temp41.shdwcolr, temp41.TextOrientation, temp41.toolbordercheck, temp41.stringalign,
                        temp41.txtautochk, temp41.arcstartangle, temp41.arcsweepangle, temp41.toolbordercheck, temp41.stringalign, temp41.txtautochk,
                       temp41.txtshrink, temp41.dupshdw1, temp41.dupshdw2, temp41.barchk, temp41.pencilshape, temp41.duptxtfont, temp41.barsize, temp41.identification, temp41.TabIndex));
                    temp41.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    // The picture joins Controls before Parent.Invalidate is called, because
                    // Parent is set by Add.
                    this.Controls.Add(temp41);
                    temp41.Parent.Invalidate();
                    temp41.BringToFront();
                    // The temporary ImageList is disposed once the control has been added.
                    templist41.Dispose();
                }
                // This check runs even when no picture was added, so a set background image still
                // triggers chngecolor.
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
        /// Function to get image from child2(Design Resource) panel to get added in this panel,
        /// placed relative to the selected object.
        /// </summary>
        /// <param name="i">Image object</param>
        /// <param name="l">path of Image</param>
        public void getdesktopimg2(Image i, string l)
        {
            // This works like getdesktopimg, but the new picture is placed next to the selected
            // control.
            Cursor = Cursors.Arrow;
            pencilflag = false;
            getlibimg = i;
            getlibpath = l;
            try
            {
                if (getlibimg != null)
                {
                    UserControl_picbox temp41 = new UserControl_picbox();
                    id = temp41.GetHashCode();
                    temp41.ID = id;

                    // With a selected control, the picture is offset 20 pixels right and down from
                    // it. Because the new picture then becomes selectcontrol, repeated adds step
                    // down diagonally: +20, +40, +60 from the first selection.
                    if (selectcontrol != null)
                    {
                        temp41.Location = new Point((selectcontrol.Location.X + 20), (selectcontrol.Location.Y + 20));
                    }
                    else
                    {
                        // With no selection, it falls back to a fifth of width1 and height2, as in
                        // getdesktopimg.
                        temp41.Location = new Point((width1 / 5), (height2 / 5));
                    }

                    temp41.Brightness = 0;
                    temp41.Contrast = 100;
                    temp41.Hue = 0;
                    temp41.Gamma = 100;
                    ImageList templist41 = new ImageList();
                    templist41.Images.Add(getlibimg);
                    temp41._imgpath = getlibpath;
                    temp41.img = getlibimg;
                    temp41._orignalimage = getlibimg;
                    temp41.Bordercolor1 = Color.Black;
                    temp41.Borderstyle1 = DashStyle.Solid;
                    temp41.Borderwidth1 = 1;
                    temp41.Picturebordercheck = false;
                    PickBox.picbox.WireControl(temp41);
                    resizecontrol(temp41, current, ft);

                    int tempvar;
                    tempvar = 1;
                    String first = temp41._wingfonttext;
                    String sec = temp41._wingfontname;
                    temp3.Add1(new Classinputstore(temp41.BackgroundImage, temp41.Name,
                       temp41.BackColor, temp41.Wordtext, temp41.Width, temp41.Height, temp41.Location, temp41.Font, temp41._wingfonttext,
                        temp41._wingfontname, temp41.Color, temp41.Borderwidth, temp41.Dashstyle, temp41.color1, temp41.color2,
                        temp41.transparency, temp41.rotate, temp41.hatchstyle, temp41.Hatch, temp41.gradientrotate, temp41.forcolor1,
                        temp41.forcolor2, temp41.backcolor1, temp41.backcolor2, temp41.forangle, temp41.backangle, temp41.RotationAngle1,
                        temp41.Text1, temp41.textfont, temp41.Bordercolor1, temp41.Borderwidth1, temp41.Borderstyle1, tempvar,
                        temp41.Forcolorstyle, temp41.Backcolorstyle, temp41.Bordercheck, temp41.Control, temp41.imgpath,
                        temp41.image, temp41.ID, temp41.Brightness,
                        temp41.Gamma, temp41.Contrast, temp41.Hue, temp41.gray, temp41.invert, temp41.flipvertical, temp41.fliphorizontal,
                        temp41.Picturebordercheck,
                        temp41.baralign, temp41.barlblloc, temp41.barsource, temp41.bardataset, temp41.barencode, temp41.barrotate, temp41.enable,
                        temp41.startcap, temp41.endcap, temp41.linedirection, temp41.linepoint1, temp41.linepoint2, temp41.linecolor, temp41.bardata,
                        temp41.barcount, temp41.shadowcheck, temp41.shdwangle1, temp41.shdwangle2, temp41.shdwcolr, temp41.TextOrientation,
                        temp41.toolbordercheck, temp41.stringalign, temp41.txtautochk,
                        temp41.arcstartangle, temp41.arcsweepangle, temp41.toolbordercheck, temp41.stringalign, temp41.txtautochk, temp41.txtshrink,
                        temp41.dupshdw1, temp41.dupshdw2, temp41.barchk, temp41.pencilshape, temp41.duptxtfont, temp41.barsize, temp41.identification, temp41.TabIndex));
                    temp41.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(temp41);
                    temp41.Parent.Invalidate();
                    temp41.BringToFront();
                    // Here the ImageList and the passed image i are both disposed after the add.
                    templist41.Dispose(); i.Dispose();
                    // The new picture becomes the reference point for the next call.
                    selectcontrol = temp41;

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
        /// Function to add a Wingdings font symbol control to this panel.
        /// </summary>
        /// <param name="s">A string containing Wingdingsfont's text to be added</param>
        /// <param name="f">type of Wingdings font</param>
        /// <param name="f1">font of Wingdings</param>
        /// <param name="st">a string containing shape name for control</param>
        public void retwingfont(string s, bool b, string f, System.Drawing.Font f1, string st)
        {
            try
            {
                // Adding a symbol also ends drawing mode. The symbol text, font name, font object
                // and shape name are stored in fields before the control is built.
                Cursor = Cursors.Arrow;
                pencilflag = false;
                wingfonttype = f;
                wingfont = s;
                wingfont1 = f1;
                retshape = st;
                Wingdingsfont temp41 = new Wingdingsfont(wingfont, wingfonttype);
                // The symbol's own hash code becomes its ID, like the other added controls.
                id = temp41.GetHashCode();
                temp41.ID = id;
                // The symbol starts at a fifth of width1 and height2 and is scaled by
                // resizecontrol before its font size is chosen.
                temp41.Location = new Point((width1 / 5), (height2 / 5));
                resizecontrol(temp41, current, ft);
                // The symbol starts fully opaque (255) with a SteelBlue fill in both colours and
                // the tool border off.
                temp41.transparency = 255;
                temp41.toolbordercheck = false;
                temp41.color1 = Color.SteelBlue;
                temp41.color2 = Color.SteelBlue;
                temp41.hatchstyle = "Fill Color :";
                Graphics g = temp41.CreateGraphics();
                temp41._controlname = retshape;
                temp41.Control = false;
                temp41._wingfontname = wingfonttype;
                temp41._wingfonttext = wingfont;
                // The smaller side of the scaled control sets the font size in points. For
                // example, 60 by 40 gives Font(wingfonttype, 40). A zero side skips the resize,
                // because a zero-size font would throw.
                int mintemp41 = System.Math.Min(temp41.Width, temp41.Height);
                if (mintemp41 != 0)
                {
                    Font fn = new Font(wingfonttype, mintemp41);
                    SizeF sizeof1 = g.MeasureString(wingfont, fn);
                    // The control is resized to the measured text, rounded to whole pixels, so its
                    // final size depends on the font name, the text and the smaller side.
                    temp41.Size = new System.Drawing.Size(Convert.ToInt32(sizeof1.Width), Convert.ToInt32(sizeof1.Height));
                }
                // The symbol is wired to PickBox only after its final size is set. This order
                // differs from the text label, which is wired before it is measured.
                PickBox.picbox.WireControl(temp41);
                int tempvar;
                tempvar = 1;
                String first = temp41._wingfonttext;
                String sec = temp41._wingfontname;
                // The snapshot records the symbol's text and font name in the _wingfonttext and
                // _wingfontname positions, along with the measured size.
                temp3.Add1(new Classinputstore(temp41.BackgroundImage, temp41.Name,
                   temp41.BackColor, temp41.Wordtext, temp41.Width, temp41.Height, temp41.Location, temp41.Font, temp41._wingfonttext,
                temp41._wingfontname, temp41.Color, temp41.Borderwidth, temp41.Dashstyle, temp41.color1, temp41.color2,
                temp41.transparency, temp41.rotate, temp41.hatchstyle, temp41.Hatch, temp41.gradientrotate, temp41.forcolor1,
                temp41.forcolor2, temp41.backcolor1, temp41.backcolor2, temp41.forangle, temp41.backangle, temp41.RotationAngle1,
                temp41.Text1, temp41.textfont, temp41.Bordercolor1, temp41.Borderwidth1, temp41.Borderstyle1, tempvar,
                temp41.Forcolorstyle, temp41.Backcolorstyle, temp41.Bordercheck, temp41.Control, temp41.imgpath, temp41.image,
                temp41.ID, temp41.Brightness,
                temp41.Gamma, temp41.Contrast, temp41.Hue, temp41.gray, temp41.invert, temp41.flipvertical, temp41.fliphorizontal, temp41.Picturebordercheck,
                temp41.baralign, temp41.barlblloc, temp41.barsource, temp41.bardataset, temp41.barencode, temp41.barrotate, temp41.enable, temp41.startcap,
                temp41.endcap, temp41.linedirection, temp41.linepoint1, temp41.linepoint2, temp41.linecolor, temp41.bardata, temp41.barcount,
                temp41.shadowcheck, temp41.shdwangle1, temp41.shdwangle2, temp41.shdwcolr, temp41.TextOrientation, temp41.toolbordercheck,
                temp41.stringalign, temp41.txtautochk,
                temp41.arcstartangle, temp41.arcsweepangle, temp41.toolbordercheck, temp41.stringalign, temp41.txtautochk, temp41.txtshrink,
                temp41.dupshdw1, temp41.dupshdw2, temp41.barchk, temp41.pencilshape, temp41.duptxtfont, temp41.barsize, temp41.identification, temp41.TabIndex));
                 temp41.MouseClick += new MouseEventHandler(click);
                MainForm.mainfrm.Dirty = true;
                MainForm.mainfrm.un.Enabled = true;
                MainForm.mainfrm.undo.Enabled = true;
                this.Controls.Add(temp41);
                temp41.Parent.Invalidate();
                temp41.BringToFront();
                // As in the other add methods, chngecolor runs only when a background image is
                // set. Any exception during the add is shown as a message.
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
