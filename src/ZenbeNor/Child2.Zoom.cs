/*
 * Scales the design page and the element controls placed on it, and maps fill-pattern names to
 * hatch styles. CenterDrawingArea sizes the page from wd1, ht1 and Zoom, places it inside
 * MainForm's panel1 and lines the two rulers up with it. ZoomInOut, ZoomInOut1 and
 * ZoomInOutfittowindow multiply each child's size, location and whole-point font size by a single
 * factor, as do the Wingdingsfont shadow offsets dupshdw1 and dupshdw2 when shadowcheck is set.
 * resizetemprorycontrol instead picks one of four helpers that grow or shrink width and height by
 * separate fractions. These methods set TextLabel.txtlbl.zoomflag before touching any child and
 * end by invalidating the shared child2 instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class Child2 : System.Windows.Forms.Panel
    {
        /// <summary>
        /// A single shared instance, created when the type is first used; the zoom and resize
        /// methods below end by calling Invalidate on this instance rather than on the receiver.
        /// </summary>
        public static Child2 child2 = new  Child2();

        /// <summary>
        /// Filler Image 
        /// </summary>
        public HatchStyle stylefiller(string s)
        {
            // The style is chosen from the imgfiller field, not from s. A name that matches no
            // case, including null, leaves style at whatever it held before, so the result can
            // come from an earlier call.
            switch (this.imgfiller)
            {
                // Several names share one style: MinHorizontalVertical gives Horizontal; Max and
                // LargeGrid give Cross; WeavePlaid gives Weave.
                case "MinHorizontalVertical":
                    this.style = HatchStyle.Horizontal;
                    break;
                case "ForwardDiagonal":
                    this.style = HatchStyle.ForwardDiagonal;
                    break;
                case "BackwardDiagonal":
                    this.style = HatchStyle.BackwardDiagonal;
                    break;
                case "Max":
                    this.style = HatchStyle.Cross;
                    break;
                case "Cross":
                    this.style = HatchStyle.Cross;
                    break;
                case "LargeGrid":
                    this.style = HatchStyle.Cross;
                    break;
                case "DiagonalCross":
                    this.style = HatchStyle.DiagonalCross;
                    break;
                case "Percent05":
                    this.style = HatchStyle.Percent05;
                    break;
                case "Percent10":
                    this.style = HatchStyle.Percent10;
                    break;
                case "Percent20":
                    this.style = HatchStyle.Percent20;
                    break;
                case "Percent25":
                    this.style = HatchStyle.Percent25;
                    break;
                case "Percent30":
                    this.style = HatchStyle.Percent30;
                    break;
                case "Percent40":
                    this.style = HatchStyle.Percent40;
                    break;
                case "Percent50":
                    this.style = HatchStyle.Percent50;
                    break;
                case "Percent60":
                    this.style = HatchStyle.Percent60;
                    break;
                case "Percent70":
                    this.style = HatchStyle.Percent70;
                    break;
                case "Percent75":
                    this.style = HatchStyle.Percent75;
                    break;
                case "Percent80":
                    this.style = HatchStyle.Percent80;
                    break;
                case "Percent90":
                    this.style = HatchStyle.Percent90;
                    break;
                case "LightDownwardDiagonal":
                    this.style = HatchStyle.LightDownwardDiagonal;
                    break;
                case "LightUpwardDiagonal":
                    this.style = HatchStyle.LightUpwardDiagonal;
                    break;
                case "DarkDownwardDiagonal":
                    this.style = HatchStyle.DarkDownwardDiagonal;
                    break;
                case "DarkUpwardDiagonal":
                    this.style = HatchStyle.DarkUpwardDiagonal;
                    break;
                case "WideDownwardDiagonal":
                    this.style = HatchStyle.WideDownwardDiagonal;
                    break;
                case "WideUpwardDiagonal":
                    this.style = HatchStyle.WideUpwardDiagonal;
                    break;
                // String matching is exact and case-sensitive, so only the spelling
                // "Lightvertical", with a lowercase v, selects LightVertical; "LightVertical"
                // falls through and leaves style unchanged.
                case "Lightvertical":
                    this.style = HatchStyle.LightVertical;
                    break;
                case "LightHorizontal":
                    this.style = HatchStyle.LightHorizontal;
                    break;
                case "NarrowVertical":
                    this.style = HatchStyle.NarrowVertical;
                    break;
                case "NarrowHorizontal":
                    this.style = HatchStyle.NarrowHorizontal;
                    break;
                case "DarkVertical":
                    this.style = HatchStyle.DarkVertical;

                    break;
                case "DarkHorizontal":
                    this.style = HatchStyle.DarkHorizontal;
                    break;
                case "DashedDownwardDiagonal":
                    this.style = HatchStyle.DashedDownwardDiagonal;
                    break;
                case "DashedUpwardDiagonal":
                    this.style = HatchStyle.DashedUpwardDiagonal;
                    break;
                case "DashedHorizontal":
                    this.style = HatchStyle.DashedHorizontal;
                    break;
                case "DashedVertical":
                    this.style = HatchStyle.DashedVertical;
                    break;
                case "SmallConfetti":
                    this.style = HatchStyle.SmallConfetti;
                    break;
                case "LargeConfetti":
                    this.style = HatchStyle.LargeConfetti;
                    break;
                case "ZigZag":
                    this.style = HatchStyle.ZigZag;
                    break;
                case "Wave":
                    this.style = HatchStyle.Wave;
                    break;
                case "DiagonalBrick":
                    this.style = HatchStyle.DiagonalBrick;
                    break;
                case "HorizontalBrick":
                    this.style = HatchStyle.HorizontalBrick;
                    break;
                case "WeavePlaid":
                    this.style = HatchStyle.Weave;
                    break;
                case "Divot":
                    this.style = HatchStyle.Divot;
                    break;
                case "DottedGrid":
                    this.style = HatchStyle.DottedGrid;
                    break;
                case "DottedDiamond":
                    this.style = HatchStyle.DottedDiamond;
                    break;
                case "Shingle":
                    this.style = HatchStyle.Shingle;
                    break;
                case "Trellis":
                    this.style = HatchStyle.Trellis;
                    break;
                case "Sphere":
                    this.style = HatchStyle.Sphere;
                    break;
                case "SmallGrid":
                    this.style = HatchStyle.SmallGrid;
                    break;
                case "SmallCheckerBoard":
                    this.style = HatchStyle.SmallCheckerBoard;
                    break;
                case "LargeCheckerBoard":
                    this.style = HatchStyle.LargeCheckerBoard;
                    break;
                case "OutlinedDiamond":
                    this.style = HatchStyle.OutlinedDiamond;
                    break;
                case "SolidDiamond":
                    this.style = HatchStyle.SolidDiamond;
                    break;

            }

            // The field itself is returned, which is why an unmatched name yields the previously
            // set style rather than a default.
            return this.style;
        }

        public bool Gridflag
        {

            get { return gridflag; }
            set { gridflag = value; }

        }


        /// <summary>
        /// Align control
        /// </summary>
        public void CenterDrawingArea(double i)
        {
            // Any exception in the steps below is replaced by a new Exception carrying a fixed
            // message, so the caller does not see the original exception's type or message.
            try
            {
                // The page is placed, and the rulers laid out, in panel1 scrolled back to its origin.
                MainForm.mainfrm.panel1.AutoScrollPosition = Point.Empty;
                // Fixed factor applied to wd1 and ht1 before Zoom. For example, wd1 = 100 and Zoom
                // = 1.5 give 3.7795 × 100 × 1.5 = 566.9, which Convert.ToInt32 rounds to 567.
                double c = 3.779527559055118;
                // width1 and height2 keep the computed size for the childhtwd call at the end; the
                // same two expressions are evaluated again when Size is set below.
                width1 = Convert.ToInt32((c * wd1) * Zoom);
                height2 = Convert.ToInt32((c * ht1) * Zoom);
                this.Refresh();
                this.Invalidate();
                // Size must be set before the offsets are worked out, because the centring tests
                // below compare panel1 against this panel's new Size, Width and Height.
                this.Size = new System.Drawing.Size(Convert.ToInt32((c * wd1) * Zoom), Convert.ToInt32((c * ht1) * Zoom));

                // When panel1 is wider, the page is centred and then shifted 10 pixels further
                // right, using integer division. For example, panel1 width 1000 and page width 601
                // give x1 = 399 / 2 + 10 = 209. When the page is wider, x1 becomes 30. When the
                // widths are equal, neither branch runs and x1 keeps its previous value.
                if (MainForm.mainfrm.panel1.Width > this.Size.Width)
                {

                    x1 = (Math.Abs(MainForm.mainfrm.panel1.Width - this.Width) / 2) + 10;

                }
                if (MainForm.mainfrm.panel1.Width < this.Size.Width)
                {

                    x1 = 30;
                }
                // Same rule vertically: centred plus 10 when panel1 is taller, 30 when the page is
                // taller, and y1 unchanged when the heights are equal.
                if (MainForm.mainfrm.panel1.Height > this.Size.Height)
                {
                    y1 = (Math.Abs(MainForm.mainfrm.panel1.Height - this.Height) / 2) + 10;

                }
                if (MainForm.mainfrm.panel1.Height < this.Size.Height)
                {

                    y1 = 30;

                }
                this.Location = new Point(x1, y1);




                // The rulers read Left and Top, so these lines must follow the Location
                // assignment. hRuler1's margin also adds hRuler2's width to the page's left edge.
                MainForm.mainfrm.hRuler1.RulerMargin = this.Left + MainForm.mainfrm.hRuler2.Width;
                MainForm.mainfrm.hRuler2.RulerMargin = this.Top;


                // Reports the page size computed at the top, which matches the Size assigned
                // above.
                MainForm.mainfrm.childhtwd(width1, height2);
            }
            catch (Exception)
            {
                throw new Exception("This is unhandled exception");
            }
        }
       

        /// <summary>
        /// Resize controls
        /// </summary>
        public void ZoomInOut(double i)
        {
            // Scales every child by i. For i = 1.5, a 100×40 control with a 10-point font at (20,
            // 30) becomes 150×60 with 15 points at (30, 45). A zero factor or a cleared
            // controlsizeflag leaves everything untouched. Any exception is swallowed, possibly
            // after some children have already been changed.
            try
            {

                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    TextLabel.txtlbl.zoomflag = true;
                    int temp;
                    // The foreach casts each child to UserControl2, so a child of any other type
                    // raises InvalidCastException, which ends the loop through the empty catch.
                    foreach (UserControl2 c in this.Controls)
                    {
                        // A control named "UserControl2" keeps its size and font; only its
                        // location, and its shadow offsets if it qualifies, are scaled below.
                        if (c.Name != "UserControl2")
                        {
                            // temp only tests whether the rounded new size is zero or less; in
                            // that case the font falls back to 3 points rather than passing such a
                            // size to Font. Otherwise the size is rounded to a whole point, so
                            // repeated zooms can drift: 9 × 1.1 = 9.9 becomes 10.
                            temp = Convert.ToInt32((c.tfont.Size * i));
                            c.Size = new Size(Convert.ToInt32((c.Size.Width * i)), Convert.ToInt32((c.Size.Height * i)));
                            if (temp <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                            }
                            else
                            {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((c.tfont.Size * i)), c.tfont.Style);
                            }
                        }
                        #region resie location
                        // Positions are scaled about the panel origin, so spacing between controls
                        // grows or shrinks by the same factor as the controls themselves.
                        c.Location = new Point(Convert.ToInt32(c.Location.X * i), Convert.ToInt32(c.Location.Y * i));
                        #endregion resie location
                        #region wingdings shadow
                        // Shadow offsets are scaled only for Wingdingsfont controls with
                        // shadowcheck set, so the shadow's distance from the glyph follows the
                        // zoom.
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {

                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * i);
                        }
                        #endregion
                    }
                    child2.Invalidate();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Scales by 100 / i, with i read as a percentage. For i = 200 the factor is 0.5, so a
        /// 100×40 control at (40, 60) with a 12-point font becomes 50×20 at (20, 30) with 6 points.
        /// Guards and exception handling match ZoomInOut.
        /// </summary>
        public void ZoomInOut1(double i, bool b)
        {
            try
            {

                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    TextLabel.txtlbl.zoomflag = true;
                    int temp;
                    foreach (UserControl2 c in this.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            // A 1-point font at i = 300 gives 0.33, which rounds to 0, so it takes
                            // the 3-point floor below.
                            temp = Convert.ToInt32((c.tfont.Size * 100)  / i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * 100 / i), Convert.ToInt32(c.Size.Height * 100 / i));
                            if (temp <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                            }
                            else
                            {

                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((c.tfont.Size * 100) / i), c.tfont.Style);
                            }
                        }
                        # region resie loc

                        c.Location = new Point(Convert.ToInt32(c.Location.X * 100 / i), Convert.ToInt32(c.Location.Y * 100 / i));
                        #endregion resie location
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {

                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * 100 / i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * 100 / i);
                        }
                    }
                    child2.Invalidate();

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scales by f / i. With f = 75 and i = 100, a 200-wide control at X = 40 becomes 150 wide
        /// at X = 30. Apart from the factor, each step matches ZoomInOut, including the 3-point
        /// font floor and the silent catch.
        /// </summary>
        public void ZoomInOutfittowindow(double i, int f)
        {
            try
            {

                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    TextLabel.txtlbl.zoomflag = true;
                    int temp;
                    foreach (UserControl2 c in this.Controls)
                    {
                        if (c.Name != "UserControl2")
                        {
                            temp = Convert.ToInt32((c.tfont.Size * f) / i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * f / i), Convert.ToInt32(c.Size.Height * f/ i));
                            if (temp <= 0)
                            {
                                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                            }
                            else
                            {

                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((c.tfont.Size * f) / i), c.tfont.Style);
                            }
                        }
                        # region resie loc

                        c.Location = new Point(Convert.ToInt32(c.Location.X * f/ i), Convert.ToInt32(c.Location.Y * f/ i));
                        #endregion resie location
                        if (c.Name == "Wingdingsfont" && c.shadowcheck)
                        {

                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 *f/ i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 *f/ i);
                        }
                    }
                    child2.Invalidate();

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resizing Controls 
        /// </summary>
        public void bothtrue(double wdsz, double htsz)
        {
            // Grows width and X by the fraction wdsz, height and Y by htsz, and the font by the
            // average of both. With wdsz = 0.1 and htsz = 0.3, a 100×50 control with a 10-point
            // font at (50, 100) becomes 110×65 with 12 points at (55, 130). This method checks
            // neither controlsizeflag nor exceptions; resizetemprorycontrol does both.
            TextLabel.txtlbl.zoomflag = true;
            int temp;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    temp = Convert.ToInt32(c.tfont.Size + ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(Convert.ToInt32(c.Size.Width + (c.Size.Width * (wdsz))), Convert.ToInt32(c.Size.Height + (c.Size.Height * (htsz))));
                    if (temp <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else
                    {

                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size + ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32(c.Location.X + (c.Location.X * wdsz)), Convert.ToInt32(c.Location.Y + (c.Location.Y * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {

                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 + (c.dupshdw1  * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 + (c.dupshdw2  * htsz));
                }

            }
            child2.Invalidate();
        }

        /// <summary>
        /// Mirror of bothtrue that subtracts the fractions. With wdsz = htsz = 0.5, a 100×50
        /// control with a 10-point font becomes 50×25 with 5 points. Fractions summing to 2 or more
        /// make temp zero or less and select the 3-point floor; a single fraction of 1 or more
        /// gives a width or height of zero or less.
        /// </summary>
        public void bothfalse(double wdsz, double htsz)
        {
             TextLabel.txtlbl.zoomflag = true;
            int temp;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    temp = Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(Convert.ToInt32(c.Size.Width - (c.Size.Width * (wdsz))), Convert.ToInt32(c.Size.Height - (c.Size.Height * (htsz))));
                    if (temp <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else
                    {

                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32(c.Location.X - (c.Location.X * wdsz)), Convert.ToInt32(c.Location.Y - (c.Location.Y * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {

                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 - (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 - (c.dupshdw2 * htsz));
                }
            }
            child2.Invalidate();
        }

        /// <summary>
        /// Width, X and dupshdw1 grow by wdsz, while height, Y and dupshdw2 shrink by htsz. The
        /// font shrinks by the average of both fractions. With wdsz = 0.2 and htsz = 0.1, a 100×50,
        /// 10-point control becomes 120×45, and the font is 10 − 1.5 = 8.5, which Convert.ToInt32
        /// rounds to the even value 8.
        /// </summary>
        public void wdtrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            int temp;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    temp = Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(Convert.ToInt32(c.Size.Width + (c.Size.Width * wdsz)), Convert.ToInt32(c.Size.Height - (c.Size.Height * htsz)));
                    if (temp <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else
                    {

                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32(c.Location.X + (c.Location.X * wdsz)), Convert.ToInt32(c.Location.Y - (c.Location.Y * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {

                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 + (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 - (c.dupshdw2 * htsz));
                }
            }
            child2.Invalidate();
        }

        /// <summary>
        /// Opposite split to wdtrue: width, X and dupshdw1 shrink by wdsz, while height, Y and
        /// dupshdw2 grow by htsz. The font again shrinks by the average of the two fractions.
        /// </summary>
        public void httrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            int temp;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    temp = Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2));
                    c.Size = new Size(Convert.ToInt32(c.Size.Width - (c.Size.Width * wdsz)), Convert.ToInt32(c.Size.Height + (c.Size.Height * htsz)));
                    if (temp <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else
                    {

                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - ((c.tfont.Size) * (wdsz + htsz) / 2)), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32(c.Location.X - (c.Location.X * wdsz)), Convert.ToInt32(c.Location.Y + (c.Location.Y * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {

                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 - (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 + (c.dupshdw2 * htsz));
                }
            }
            child2.Invalidate();
        }

        /// <summary>
        /// Resize controls
        /// </summary>
        public void resizetemprorycontrol(double wdsz, double htsz, bool wflag, bool hflag)
        {

            // Exactly one helper runs for each flag pair: both true calls bothtrue, both false
            // calls bothfalse, only wflag calls wdtrue, only hflag calls httrue. Nothing runs
            // while controlsizeflag is cleared, and an exception from a helper is shown in a
            // message box instead of propagating.
            try
            {
                if (MainForm.mainfrm.controlsizeflag)
                {
                    if (wflag == true)
                    {
                        if (hflag == true)
                        {
                            bothtrue(wdsz, htsz);
                        }
                    }
                    if (wflag == false && hflag == false)
                    {
                        bothfalse(wdsz, htsz);

                    }

                    if (wflag == true && hflag == false)
                    {
                        wdtrue(wdsz, htsz);

                    }
                    if (wflag == false)
                    {
                        if (hflag == true)
                        {
                            httrue(wdsz, htsz);
                        }
                    }
                }
            }

            catch (Exception e1)
            {
                MessageBox.Show(e1.Message);
            }


        }
        /// <summary>
        /// Scales one control by the zoom shown in tZoom's text, not by i or flg. "150%" gives 1.5,
        /// so a 100×100 control with a 12-point font becomes 150×150 with 18 points.
        /// </summary>
        public void resizecontrol(UserControl2 con, double i, int flg)
        {
            // A control with a width or height below 1 is first given 100×100, so the zoom always
            // has a non-zero size to scale.
            if (con.Size.Width < 1 || con.Size.Height < 1)
            {
                con.Size = new Size(100, 100);
            }

            // Strips the percent sign, divides by 100, then round-trips the result through a
            // string and float.Parse. Text that is not a number throws FormatException, which
            // nothing in this method catches.
            double x = float.Parse(((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString()));
            int temp;
            temp = Convert.ToInt32(con.tfont.Size * x);
            con.Size = new Size(Convert.ToInt32(con.Size.Width * x), Convert.ToInt32(con.Size.Height * x));
            if (temp <= 0)
            {
                con.tfont = new Font(con.tfont.FontFamily, 3.0F, con.tfont.Style);
            }
            else
            {
                con.tfont = new Font(con.tfont.FontFamily, Convert.ToInt32(con.tfont.Size * x), con.tfont.Style);

            }
        }

        /// <summary>
        /// Refreshes the parent panel when this panel moves
        /// </summary>
        private void Child2_Move(object sender, EventArgs e)
        {
           
            MainForm.mainfrm.panel1.Refresh();
           
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, not from a finalizer; the base
            // panel is disposed in both cases.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }
        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = Color.White;
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Child2_MouseClick);
            this.Move += new System.EventHandler(this.Child2_Move);
            // 
            // Child2
            // 
          
            this.ResumeLayout(false);

        }
        #endregion

    }




}
