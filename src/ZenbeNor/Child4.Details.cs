/*
 * Fits the back page's drawing surface to the main form's work panel, builds text elements on it
 * and records undo snapshots of them. blankfrmtsize sets the page size (wd, ht) and picks a zoom
 * in 25-point steps; size then divides by that size, so blankfrmtsize has to run first. adddetails
 * places a new element in a fixed order: location copies geometry from a matching entry in
 * birthdayinvite.brdyinvite.panel11, controlsize sizes it from the measured text, resizecon scales
 * it by the percentage in MainForm.mainfrm.tZoom, and addtolist stores the result in temp3.
 * location and con_location take the matched entry out of panel11, so each entry is used at most
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    /// <summary>
    /// Main part of the back page (page 4): its fields, constructor and the helpers that
    /// weddingdetails and retchildrecord1 call. It follows child3.cs, which plays the same role for
    /// page 3; Child4.Zoom.cs holds the zoom family and the fields it declares.
    /// </summary>
    public partial class Child4 : Control
    {
        /// <summary>
        /// Disposed together with this control by Dispose, if it has been set.
        /// </summary>
        private IContainer components;
        public List<UserControl2> removelist = new List<UserControl2>();
        public System.Drawing.Rectangle nwrec;
        public int brightness;
        public int hue;
        public bool grid;
        public Size sze;
        public bool pencilflag;
        public bool controlflag;
        public string currentzoom = "";
        public bool watermarkcheck;
        private Brush tBrush;
        public Shapes1 DrawingShapes = new Shapes1();
        public int current;
        /// <summary>
        /// Zoom percentage last computed by size or blankfrmtsize. It rescales the four spacing
        /// values below and is passed to ZoomInOutfittowindow.
        /// </summary>
        public int ft;
        /// <summary>
        /// Hash code that adddetails last gave as an ID to a new element.
        /// </summary>
        public int id;
        public UserControl2 selectcontrol = new UserControl2();
        private Font wingfont1;
        public Font waterfont1 = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
        /// <summary>
        /// Page width and height as passed to blankfrmtsize, before any scaling. size divides by
        /// them, so both must be non-zero.
        /// </summary>
        public double wd;
        public double ht;
        /// <summary>
        /// wd and ht multiplied by 3.78 in blankfrmtsize.
        /// </summary>
        public double width;
        public double height;
        public LinearGradientBrush b1;
        public int anstyle;
        public Image dskimg;
        public Image dummyimage;
        private Image getlibimg;
        private string getlibpath;
        public List<UserControl2> mainlist = new List<UserControl2>();
        private string retshape;
        public bool graphicstatus;
        private Template1 temp3laterecord1;
        private string active;
        public int gamma = 20;
        public int contrast = 20;
        public string imgtext = "";
        private bool sizestatus;
        public string watermarktext = "";
        public Color watermrkclr = Color.Gray;
        public Font watermarkfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);
        public string watermarkposition = "Center";
        // A percentage: the painting turns it into an alpha value (100 is opaque).
        public int watermarkopacity = 100;
        public bool borderflag = true;
        public Color gridcolor = Color.Black;
        public int gridsize = 20;
        /// <summary>
        /// Spacing values at 100 percent. size and blankfrmtsize recompute them as base * ft / 100
        /// with integer division. For example, ft 75 gives 30, 60, 45 and 90, and ft 33 gives 13,
        /// 26, 19 and 39.
        /// </summary>
        public int stddisc1 = 40;
        public int stddisc2 = 80;
        public int mindisc1 = 60;
        public int mindisc2 = 120;
        public Color chldbrdrclr = Color.Gray;
        public int chldbrdrwd = 4;
        public DashStyle chlddash = DashStyle.Dot;
        /// <summary>
        /// Undo store that addtolist appends a snapshot to for each recorded element.
        /// </summary>
        public Template temp3 = new Template();
        /// <summary>
        /// Zoom factor that size passes to CenterDrawingArea.
        /// </summary>
        public double zoomper = 1d;
        public string gtshpe = "";
        public Color clr = Color.White;
        public string ctype = "Solid Color";
        public Color clrg = Color.White;
        private string wingfont;
        private string wingfonttype;

        /// <summary>
        /// Layout is suspended while the Move and MouseClick handlers are attached. The constructor
        /// calls this before it turns on double buffering.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.White;
            this.Move += new System.EventHandler(this.Child4_Move);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Child4_MouseClick);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Disposes the component container only when called from Dispose() (disposing true) and
        /// the container exists, then lets the base Control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each new instance becomes the one that the static child4 field points to.
        /// </summary>
        public Child4()
        {
            child4 = this;
            InitializeComponent();
            // Painting goes to an off-screen buffer first, so redrawing the page and its elements
            // does not flicker.
            this.DoubleBuffered = true;
        }
        /// <summary>
        /// Takes a new displayed size (d1 wide, d2 high) and turns it into a fit percentage. It
        /// averages the width and height ratios against the page size wd and ht. For example, wd
        /// 200, ht 300, d1 100 and d2 150 give 50 and 50, so ft is 50. If wd or ht is zero, the
        /// ratio is infinite or NaN and Convert.ToInt32 throws.
        /// </summary>
        public void size(double d1, double d2)
        {
            wd1 = Convert.ToInt32(d1);
            ht1 = Convert.ToInt32(d2);
            // Zoom is reset to 1 and the area re-centred before the new percentage is applied
            // through ZoomInOutfittowindow below.
            this.Zoom = 1;
            CenterDrawingArea(zoomper);
            double r = (((double)wd1 * 100.0) / (double)wd);
            double t_final = (((double)ht1 * 100.0) / (double)ht);
            // Convert.ToInt32 rounds to the nearest integer, and halves go to the even one. So
            // ratios of 50 and 51 average to 50.5 and give ft 50.
            ft = Convert.ToInt32((r + t_final) / 2);
            stddisc1 = 40 * ft / 100;
            stddisc2 = 80 * ft / 100;
            mindisc1 = 60 * ft / 100;
            mindisc2 = 120 * ft / 100;
            string sum = Convert.ToString(ft);
            sum = sum + "%";
            ZoomInOutfittowindow(current, ft);
        }

        /// <summary>
        /// Sizes a blank page. d1 is the height and d2 the width, in that order. It then picks a
        /// zoom level in steps of 25 so that the scaled height fits inside panel1 with a 10-pixel
        /// margin. Any exception is shown in a message box instead of being thrown.
        /// </summary>
        public void blankfrmtsize(double d1, double d2)
        {
            try
            {
                // Rounds to 3.78. Every scaled height and width here uses that rounded factor.
                double Cm_in = Math.Round(3.7795275590551185, 2);
                wd = Convert.ToDouble(d2);
                ht = Convert.ToDouble(d1);
                width = Convert.ToDouble(d2) * Cm_in;
                height = Convert.ToDouble(d1) * Cm_in;
                double height1 = ht * Cm_in;
                int zoomlevel = 100;
                // The step is fixed at a quarter of the 100 percent height, so every 25-point
                // change in zoomlevel moves height1 by the same amount.
                double step = height1 * 25 / 100.0;

                // If the page is taller than the panel, the loop shrinks it until it fits under
                // Height - 10. For example, ht 297 gives about 1122.7, with a step of 280.7. A
                // panel 600 high needs two steps, reaching about 561.3 at zoomlevel 50. A panel 10
                // high or less drives zoomlevel down to 0 or below.
                if (MainForm.mainfrm.panel1.Height < (ht * Cm_in))
                {
                    while (MainForm.mainfrm.panel1.Height - 10 < height1)
                    {
                        height1 -= step;
                        zoomlevel -= 25;
                    }
                }
                else if (MainForm.mainfrm.panel1.Height - 10 > height1)
                {
                    // A page shorter than the panel is enlarged by one step at most, never more.
                    // For example, ht 100 gives 378, and a panel 900 high ends at 472.5 and 125
                    // percent.
                    height1 += step;
                    zoomlevel += 25;
                }
                // Undoes a step that made the page too tall. This can only follow the single
                // upward step, because the loop above already ends inside the margin.
                if (MainForm.mainfrm.panel1.Height - 10 < height1)
                {
                    height1 -= step;
                    zoomlevel -= 25;
                }
                // The original size is stored truncated to whole numbers.
                MainForm.mainfrm.orignlht = (int)ht;
                MainForm.mainfrm.orignlwd = (int)wd;
                this.Zoom = 1;
                CenterDrawingArea(this.Zoom);
                // wd1 and ht1 become the page size at the chosen zoom level, in the same units as
                // wd and ht.
                wd1 = wd * zoomlevel / 100.0;
                ht1 = ht * zoomlevel / 100.0;

                ft = zoomlevel;
                stddisc1 = ((40) * ft) / 100;
                stddisc2 = ((80) * ft) / 100;
                mindisc1 = ((60) * ft) / 100;
                mindisc2 = ((120) * ft) / 100;

                this.ZoomInOutfittowindow(current, ft);
                // The zoom box shows the new percentage, and the same text is copied into three
                // zoom-state strings. resizecon later reads this text as its scaling factor.
                MainForm.mainfrm.tZoom.Text = ft.ToString() + "%";
                MainForm.mainfrm.tempcurrentzoom = MainForm.mainfrm.tZoom.Text.ToString();
                MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text.ToString();
                this.currentzoom = MainForm.mainfrm.tZoom.Text.ToString();
            }
            catch (Exception er)
            {
                // The exception message is shown with a full stop appended, and the method returns
                // with whatever fields it had already set.
                MessageBox.Show(this, er.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Records a snapshot of every setting of the element into temp3 so it can be undone. The i
        /// argument is stored in the snapshot as-is.
        /// </summary>
        public void addtolist(UserControl2 birdyinvite, int i)
        {
            int back = i;
            // The arguments are positional. Adding or removing one shifts every later value into a
            // different Classinputstore parameter, so this list must stay in step with that
            // constructor.
            temp3.Add1(new Classinputstore(
            birdyinvite.BackgroundImage,
            birdyinvite.Name,
            birdyinvite.BackColor,
            birdyinvite.Wordtext,
            birdyinvite.Width,
            birdyinvite.Height,
            birdyinvite.Location,
            birdyinvite.Font,
            birdyinvite._wingfonttext,
            birdyinvite._wingfontname,
            birdyinvite.Color,
            birdyinvite.Borderwidth,
            birdyinvite.Dashstyle,
            birdyinvite.color1,
            birdyinvite.color2,
            birdyinvite.transparency,
            birdyinvite.rotate,
            birdyinvite.hatchstyle,
            birdyinvite.Hatch,
            birdyinvite.gradientrotate,

            birdyinvite.forcolor1,
            birdyinvite.forcolor2,
            birdyinvite.backcolor1,
            birdyinvite.backcolor2,
            birdyinvite.forangle,
            birdyinvite.backangle,
            birdyinvite.RotationAngle1,
            birdyinvite.Text1,
            birdyinvite.textfont,
            birdyinvite.Bordercolor1,
            birdyinvite.Borderwidth1,
            birdyinvite.Borderstyle1,
            back,
            birdyinvite.Forcolorstyle,
            birdyinvite.Backcolorstyle,
            birdyinvite.Bordercheck,
            birdyinvite.Control,
            birdyinvite.imgpath,
            birdyinvite.image,
            birdyinvite.ID,
            birdyinvite.Brightness,
            birdyinvite.Gamma,
            birdyinvite.Contrast,
            birdyinvite.Hue,
            birdyinvite.gray,
            birdyinvite.invert,
            birdyinvite.flipvertical,
            birdyinvite.fliphorizontal,
            birdyinvite.Picturebordercheck,
            birdyinvite.baralign,
            birdyinvite.barlblloc,
            birdyinvite.barsource,
            birdyinvite.bardataset,
            birdyinvite.barencode,
            birdyinvite.barrotate,
            birdyinvite.enable,
            birdyinvite.startcap,
            birdyinvite.endcap,
            birdyinvite.linedirection,
            birdyinvite.linepoint1,
            birdyinvite.linepoint2,
            birdyinvite.linecolor,
            birdyinvite.bardata,
            birdyinvite.barcount,
            birdyinvite.shadowcheck,
            birdyinvite.shdwangle1,
            birdyinvite.shdwangle2,
            birdyinvite.shdwcolr,
            birdyinvite.TextOrientation,
            birdyinvite.toolbordercheck,
            birdyinvite.stringalign,
            birdyinvite.txtautochk,
            birdyinvite.arcstartangle,
            birdyinvite.arcsweepangle,
            birdyinvite.toolbordercheck,
            birdyinvite.stringalign,
            birdyinvite.txtautochk,
            birdyinvite.txtshrink,
            birdyinvite.dupshdw1,
            birdyinvite.dupshdw2,
            birdyinvite.barchk,
            birdyinvite.pencilshape,
            birdyinvite.duptxtfont,
            birdyinvite.barsize,
            birdyinvite.identification,
            birdyinvite.TabIndex
            )
            );
        }
        /// <summary>
        /// Prepares a new text element from the host string, font and colour, and adds it to the
        /// page. It is selected by clicks, wired to PickBox and recorded in temp3 with 1 as its
        /// snapshot value. It also marks the main form dirty and enables its undo controls.
        /// </summary>
        public void adddetails(UserControl2 con, string host, int fontsze, Font font, System.Drawing.Color color)
        {

            Graphics gs = this.CreateGraphics();
            // The element's hash code becomes its ID, which con_location later uses to find the
            // matching panel entry.
            con.ID = con.GetHashCode();
            con.text = host;
            con.tfont = font;
            con.duptxtfont = font;
            System.Drawing.StringFormat drawFormat1 = new System.Drawing.StringFormat();
            drawFormat1.Alignment = StringAlignment.Center;
            float wd;
            float ht;
            // The text is measured with centred alignment from origin (0,0). The measured width
            // and height drive controlsize below.
            SizeF tsize = gs.MeasureString(host, font, new PointF(0, 0), drawFormat1);
            wd = tsize.Width;
            ht = gs.MeasureString(host, font, new PointF(0, 0), drawFormat1).Height;
            con.stringalign = "Left";
            drawFormat1.Dispose();
            con.fcolor1 = color;
            con.fcolor2 = color;
            con.bcolor1 = Color.Transparent;
            con.bcolor2 = Color.Transparent;
            // Foreground is a solid colour, the background is transparent and the border is off.
            // These strings are the style names the element's other settings use.
            con._forclrstyle = "Solid Color";
            con._backclrstyle = "Set Transparent";
            con._bordercheck = false;
            con.Control = false;
            con.barsource = "Manual";
            con.borderwidth = 2;
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            MainForm.mainfrm.dynamicflag = true;

            id = con.GetHashCode();
            con.ID = id;
            // Order matters here. location may copy a font, size and position from panel11, then
            // controlsize resets the size from the measured text, and resizecon scales size,
            // position and font by the current zoom.
            PickBox.picbox.WireControl(con);
            location(con);
            controlsize(con, (int)wd, (int)ht);
            resizecon(con, current, ft);
            con.Invalidate();
            // The snapshot is taken after scaling, so the undo record holds the zoomed size,
            // position and font.
            addtolist(con, 1);
            con.MouseClick += new MouseEventHandler(click);
            this.Controls.Add(con);
            con.BringToFront();
        }
        /// <summary>
        /// Sets the element's size from its measured text. The width grows by 20, and the height is
        /// multiplied by the number of 380-pixel bands the width spans, from 1 up to 10, plus 2.
        /// For example, 500 by 20 gives 520 by 42, and 1000 by 20 gives 1020 by 62. A width of
        /// exactly 380, 760, 1140 or any other band boundary up to 3420 matches no branch and
        /// leaves the size unchanged.
        /// </summary>
        public void controlsize(UserControl2 con, int width, int height)
        {
            if (width > 380 && width < 760)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 2) + 2));
            }
            else if (width < 380)
            {
                // The first band adds 10 to the height instead of multiplying it. For example, 100
                // by 20 gives 120 by 32.
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height + 10) + 2));
            }
            else if (width > 760 && width < 1140)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 3) + 2));
            }
            else if (width > 1140 && width < 1520)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 4) + 2));
            }
            else if (width > 1520 && width < 1900)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 5) + 2));
            }
            else if (width > 1900 && width < 2280)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 6) + 2));
            }
            else if (width > 2280 && width < 2660)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 7) + 2));
            }
            else if (width > 2660 && width < 3040)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 8) + 2));
            }
            else if (width > 3040 && width < 3420)
            {
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 9) + 2));
            }
            else if (width > 3420)
            {
                // Every width above 3420 is treated as ten lines tall.
                con.Size = new Size((Convert.ToInt32(width + 20)), (Convert.ToInt32(height * 10) + 2));
            }
        }
        /// <summary>
        /// Looks for the panel11 entry with the same text and identification. It scales that
        /// entry's size and position by szewd1 and szeht1: a true wdflag or htflag adds the
        /// fraction, and a false one subtracts it. If nothing matches, con is left unchanged.
        /// </summary>
        public void location(UserControl2 con)
        {
            // The foreach casts every child to UserControl2, so any other kind of control in
            // panel11 makes it throw InvalidCastException.
            foreach (UserControl2 con2 in birthdayinvite.brdyinvite.panel11.Controls)
            {
                if (con.text == con2.text && con.identification == con2.identification)
                {
                    // Only in this case does the font grow, by the average of the two fractions.
                    // For example, 0.5 and 0.5 turn font 10 into 15, a 200 by 100 entry at (40,20)
                    // into 300 by 150 at (60,30).
                    if (birthdayinvite.brdyinvite.wdflag == true && birthdayinvite.brdyinvite.htflag == true)
                    {
                        int fontsz = Convert.ToInt32(con2.tfont.Size + ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2));
                        // A computed size of zero or less falls back to 3 points, because Font
                        // needs a positive size.
                        if (fontsz <= 0)
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, 3, con2.tfont.Style);
                        }
                        else
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, Convert.ToInt32((con2.tfont.Size + ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2))), con2.tfont.Style);
                        }
                        con.Size = new Size(Convert.ToInt32(con2.Size.Width + (con2.Size.Width * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32((con2.Size.Height + ((con2.Size.Height * birthdayinvite.brdyinvite.szeht1)))));
                        con.Location = new System.Drawing.Point(Convert.ToInt32(con2.Location.X + (con2.Location.X * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32(con2.Location.Y + (con2.Location.Y * birthdayinvite.brdyinvite.szeht1)));
                        // The matched entry is removed, so it is not matched again. The break is
                        // needed because changing the collection while foreach is still walking it
                        // throws InvalidOperationException.
                        birthdayinvite.brdyinvite.panel11.Controls.Remove(con2);
                        break;
                    }
                    else if (birthdayinvite.brdyinvite.wdflag == true && birthdayinvite.brdyinvite.htflag == false)
                    {
                        // In all three remaining cases the font shrinks by the average fraction,
                        // even when one dimension grows. For example, 0.5 and 0.5 turn font 10
                        // into 5.
                        int fontsz = Convert.ToInt32(con2.tfont.Size - ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2));
                        if (fontsz <= 0)
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, 3, con2.tfont.Style);
                        }
                        else
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, Convert.ToInt32((con2.tfont.Size - ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2))), con2.tfont.Style);
                        }
                        // The width and X grow while the height and Y shrink. With 0.5 and 0.5, a
                        // 200 by 100 entry at (40,20) becomes 300 by 50 at (60,10).
                        con.Size = new Size(Convert.ToInt32(con2.Size.Width + (con2.Size.Width * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32((con2.Size.Height - ((con2.Size.Height * birthdayinvite.brdyinvite.szeht1)))));
                        con.Location = new System.Drawing.Point(Convert.ToInt32(con2.Location.X + (con2.Location.X * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32(con2.Location.Y - (con2.Location.Y * birthdayinvite.brdyinvite.szeht1)));
                        birthdayinvite.brdyinvite.panel11.Controls.Remove(con2);
                        break;
                    }
                    else if (birthdayinvite.brdyinvite.wdflag == false && birthdayinvite.brdyinvite.htflag == true)
                    {
                        int fontsz = Convert.ToInt32(con2.tfont.Size - ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2));
                        if (fontsz <= 0)
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, 3, con2.tfont.Style);
                        }
                        else
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, Convert.ToInt32((con2.tfont.Size - ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2))), con2.tfont.Style);
                        }
                        con.Size = new Size(Convert.ToInt32(con2.Size.Width - (con2.Size.Width * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32((con2.Size.Height + ((con2.Size.Height * birthdayinvite.brdyinvite.szeht1)))));
                        con.Location = new System.Drawing.Point(Convert.ToInt32(con2.Location.X - (con2.Location.X * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32(con2.Location.Y + (con2.Location.Y * birthdayinvite.brdyinvite.szeht1)));
                        birthdayinvite.brdyinvite.panel11.Controls.Remove(con2);
                        break;
                    }
                    else if (birthdayinvite.brdyinvite.wdflag == false && birthdayinvite.brdyinvite.htflag == false)
                    {
                        int fontsz = Convert.ToInt32(con2.tfont.Size - ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2));
                        if (fontsz <= 0)
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, 3, con2.tfont.Style);
                        }
                        else
                        {
                            con.tfont = new Font(con2.tfont.FontFamily, Convert.ToInt32((con2.tfont.Size - ((con2.tfont.Size * (birthdayinvite.brdyinvite.szewd1 + birthdayinvite.brdyinvite.szeht1)) / 2))), con2.tfont.Style);
                        }
                        con.Size = new Size(Convert.ToInt32(con2.Size.Width - (con2.Size.Width * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32((con2.Size.Height - ((con2.Size.Height * birthdayinvite.brdyinvite.szeht1)))));
                        con.Location = new System.Drawing.Point(Convert.ToInt32(con2.Location.X - (con2.Location.X * birthdayinvite.brdyinvite.szewd1)), Convert.ToInt32(con2.Location.Y - (con2.Location.Y * birthdayinvite.brdyinvite.szeht1)));
                        birthdayinvite.brdyinvite.panel11.Controls.Remove(con2);
                        break;
                    }
                }
            }
        }
        public void resizecon(UserControl2 c, double i, int f)
        {
            double temp = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());

            // The font is computed from duptxtfont, which adddetails sets to the unscaled font. So
            // repeated calls do not compound the font size.
            int fontsz = Convert.ToInt32((c.duptxtfont.Size) * temp);
            // Size and position scale their current values, so each further call applies the
            // factor again.
            c.Size = new Size((Convert.ToInt32(c.Size.Width * temp)), (Convert.ToInt32(c.Size.Height * temp)));
            c.Location = new Point((Convert.ToInt32(c.Location.X * temp)), (Convert.ToInt32(c.Location.Y * temp)));
            if (fontsz <= 0)
            {
                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
            }
            else
            {
                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((c.duptxtfont.Size) * temp), c.tfont.Style);
            }

        }
        /// <summary>
        /// Finds the panel11 entry with the same ID, skipping entries named UserControl2. It grows
        /// the entry's geometry by controlwidth and controlheight as percentages. For example, 50
        /// and 20 turn 100 by 50 at (10,10) into 150 by 60 at (15,12).
        /// </summary>
        public void con_location(UserControl2 con)
        {
            foreach (UserControl2 con2 in birthdayinvite.brdyinvite.panel11.Controls)
            {
                if (con2.Name != "UserControl2")
                {
                    if (con.ID == con2.ID)
                    {
                        int fontsz = Convert.ToInt32(con2.tfont.Size + ((con2.tfont.Size * ((birthdayinvite.brdyinvite.controlwidth / 100d) + (birthdayinvite.brdyinvite.controlheight / 100d))) / 2));

                        // Entries named TextLabel keep the size con already has, and only their
                        // position is scaled.
                        if (con2.Name != "TextLabel")
                        {
                            con.Size = new Size(Convert.ToInt32(con2.Size.Width + (con2.Size.Width * (birthdayinvite.brdyinvite.controlwidth / 100d))), Convert.ToInt32((con2.Size.Height + ((con2.Size.Height * (birthdayinvite.brdyinvite.controlheight / 100d))))));
                        }

                        con.Location = new System.Drawing.Point(Convert.ToInt32(con2.Location.X + (con2.Location.X * (birthdayinvite.brdyinvite.controlwidth / 100d))), Convert.ToInt32(con2.Location.Y + (con2.Location.Y * (birthdayinvite.brdyinvite.controlheight / 100d))));

                        // For a Wingdingsfont entry whose element has a shadow, the two shadow
                        // offsets are scaled by the same width and height percentages.
                        if (con2.Name == "Wingdingsfont" && con.shadowcheck == true)
                        {
                            con.dupshdw1 = Convert.ToInt32((con2.dupshdw1 + (con2.dupshdw1 * (birthdayinvite.brdyinvite.controlwidth / 100d))));
                            con.dupshdw2 = Convert.ToInt32((con2.dupshdw2 + (con2.dupshdw2 * (birthdayinvite.brdyinvite.controlheight / 100d))));
                        }
                        // Removing the match and breaking at once keeps the foreach from walking a
                        // changed collection.
                        birthdayinvite.brdyinvite.panel11.Controls.Remove(con2);
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Hands the text's wrap width and line height to MainForm.setsize, using the same
        /// 380-pixel bands as controlsize. Widths up to 1900 wrap at 285 and wider ones at 380. For
        /// example, width 900 and height 20 call setsize(285, 20, 60, con). Exact band boundaries
        /// make no call.
        /// </summary>
        public void wraptext(UserControl2 con, float width, float height)
        {
            if (width > 380 && width < 760)
            {
                MainForm.mainfrm.setsize(285, (height), Convert.ToInt32((height * 2)), con);
            }
            else if (width < 380)
            {
                // Narrow text keeps its own width, and the height passed on is the line height
                // plus 30.
                MainForm.mainfrm.setsize(width, (height), Convert.ToInt32(height + 30), con);
            }
            else if (width > 760 && width < 1140)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32((height * 3)), con);
            }
            else if (width > 1140 && width < 1520)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32((height * 4)), con);
            }
            else if (width > 1520 && width < 1900)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32((height * 5)), con);
            }

            // These are separate ifs rather than else-ifs, but the ranges do not overlap, so at
            // most one setsize call runs for any width.
            if (width > 1900 && width < 2280)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32((height * 6)), con);
            }

            if (width > 2280 && width < 2660)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32((height * 7)), con);
            }

            if (width > 2660 && width < 3040)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32((height * 8)), con);
            }

            if (width > 3040 && width < 3420)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32((height * 9)), con);
            }

            if (width > 3420)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32((height * 10)), con);
            }
        }
    }
}
