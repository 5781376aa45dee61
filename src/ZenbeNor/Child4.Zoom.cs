/*
 * Places the drawing page inside the main form's panel1 and rescales the UserControl2 children on
 * it when the zoom or page size changes. Setting Zoom pushes the same factor to two rulers, and
 * CenterDrawingArea turns wd1 and ht1 into a pixel size scaled by that zoom, then sizes and
 * centres the page, sets the ruler margins and reports the size back to the main form. The zoom
 * and resize methods walk the child controls and scale their size, font, location and shadow
 * offsets by a factor, and resizetemprorycontrol picks one of four grow or shrink helpers from two
 * flags. State is shared through MainForm.mainfrm, TextLabel.txtlbl and the static child4
 * instance, and stylefiller turns the imgfiller text into a GDI+ hatch style.
 */
using ZenbeNor.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    public partial class Child4 : Control
    {
        /// <summary>
        /// Horizontal offset of the page inside panel1, kept between calls so that
        /// CenterDrawingArea reuses the last value when the panel width equals the page width.
        /// </summary>
        private int x1;

        /// <summary>
        /// Vertical offset of the page, kept the same way as x1 for the case where the panel height
        /// equals the page height.
        /// </summary>
        private int y1;

        public bool gridflag;

        /// <summary>
        /// Page width before scaling; CenterDrawingArea multiplies it by the fixed unit factor and
        /// Zoom to get the width in pixels.
        /// </summary>
        public double wd1;

        /// <summary>
        /// Page height before scaling, converted the same way as wd1.
        /// </summary>
        public double ht1;

        /// <summary>
        /// The getter and setter work on the zoomper field, and each assignment also copies the
        /// value into the ZoomFactor of both rulers so they stay in step with the page.
        /// </summary>
        public double Zoom
        {
            get { return zoomper; }
            set
            {
                zoomper = value;
                MainForm.mainfrm.hRuler1.ZoomFactor = value;
                MainForm.mainfrm.hRuler2.ZoomFactor = value;
            }
        }

        /// <summary>
        /// Pixel width from the last CenterDrawingArea call, passed on to MainForm.childhtwd.
        /// </summary>
        public int width1;

        /// <summary>
        /// Pixel height from the last CenterDrawingArea call, passed on with width1.
        /// </summary>
        public int height2;

        /// <summary>
        /// Shared instance that the zoom and resize methods invalidate after they rescale children,
        /// whichever instance they run on.
        /// </summary>
        public static Child4 child4 = new Child4();

        public Brush b;

        /// <summary>
        /// Holds the result of the last stylefiller call, and is returned again when a later call
        /// matches no case.
        /// </summary>
        public System.Drawing.Drawing2D.HatchStyle style;

        /// <summary>
        /// Pattern name that stylefiller looks up; it must be set before stylefiller is called.
        /// </summary>
        public string imgfiller;

        /// <summary>
        /// Looks up the imgfiller field, not its argument, and stores the match in style before
        /// returning it. The match is exact and case-sensitive, so a name outside the list leaves
        /// style unchanged and returns the previous pattern.
        /// </summary>
        public System.Drawing.Drawing2D.HatchStyle stylefiller(string s)
        {
            switch (imgfiller)
            {
                // Several names give the same pattern: this one gives Horizontal, and "Max",
                // "Cross" and "LargeGrid" all give Cross.
                case "MinHorizontalVertical":
                    style = System.Drawing.Drawing2D.HatchStyle.Horizontal;
                    break;
                case "ForwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
                    break;
                case "BackwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;
                    break;
                case "Max":
                    style = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "Cross":
                    style = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "LargeGrid":
                    style = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "DiagonalCross":
                    style = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    break;
                case "Percent05":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent05;
                    break;
                case "Percent10":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent10;
                    break;
                case "Percent20":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent20;
                    break;
                case "Percent25":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent25;
                    break;
                case "Percent30":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent30;
                    break;
                case "Percent40":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent40;
                    break;
                case "Percent50":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent50;
                    break;
                case "Percent60":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent60;
                    break;
                case "Percent70":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent70;
                    break;
                case "Percent75":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent75;
                    break;
                case "Percent80":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent80;
                    break;
                case "Percent90":
                    style = System.Drawing.Drawing2D.HatchStyle.Percent90;
                    break;
                case "LightDownwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal;
                    break;
                case "LightUpwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal;
                    break;
                case "DarkDownwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal;
                    break;
                case "DarkUpwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
                    break;
                case "WideDownwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal;
                    break;
                case "WideUpwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal;
                    break;
                // Only this spelling, with a lower-case v, selects LightVertical.
                case "Lightvertical":
                    style = System.Drawing.Drawing2D.HatchStyle.LightVertical;
                    break;
                case "LightHorizontal":
                    style = System.Drawing.Drawing2D.HatchStyle.LightHorizontal;
                    break;
                case "NarrowVertical":
                    style = System.Drawing.Drawing2D.HatchStyle.NarrowVertical;
                    break;
                case "NarrowHorizontal":
                    style = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
                    break;
                case "DarkVertical":
                    style = System.Drawing.Drawing2D.HatchStyle.DarkVertical;
                    break;
                case "DarkHorizontal":
                    style = System.Drawing.Drawing2D.HatchStyle.DarkHorizontal;
                    break;
                case "DashedDownwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal;
                    break;
                case "DashedUpwardDiagonal":
                    style = System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal;
                    break;
                case "DashedHorizontal":
                    style = System.Drawing.Drawing2D.HatchStyle.DashedHorizontal;
                    break;
                case "DashedVertical":
                    style = System.Drawing.Drawing2D.HatchStyle.DashedVertical;
                    break;
                case "SmallConfetti":
                    style = System.Drawing.Drawing2D.HatchStyle.SmallConfetti;
                    break;
                case "LargeConfetti":
                    style = System.Drawing.Drawing2D.HatchStyle.LargeConfetti;
                    break;
                case "ZigZag":
                    style = System.Drawing.Drawing2D.HatchStyle.ZigZag;
                    break;
                case "Wave":
                    style = System.Drawing.Drawing2D.HatchStyle.Wave;
                    break;
                case "DiagonalBrick":
                    style = System.Drawing.Drawing2D.HatchStyle.DiagonalBrick;
                    break;
                case "HorizontalBrick":
                    style = System.Drawing.Drawing2D.HatchStyle.HorizontalBrick;
                    break;
                // The key "WeavePlaid" gives the plain Weave pattern.
                case "WeavePlaid":
                    style = System.Drawing.Drawing2D.HatchStyle.Weave;
                    break;
                case "Divot":
                    style = System.Drawing.Drawing2D.HatchStyle.Divot;
                    break;
                case "DottedGrid":
                    style = System.Drawing.Drawing2D.HatchStyle.DottedGrid;
                    break;
                case "DottedDiamond":
                    style = System.Drawing.Drawing2D.HatchStyle.DottedDiamond;
                    break;
                case "Shingle":
                    style = System.Drawing.Drawing2D.HatchStyle.Shingle;
                    break;
                case "Trellis":
                    style = System.Drawing.Drawing2D.HatchStyle.Trellis;
                    break;
                case "Sphere":
                    style = System.Drawing.Drawing2D.HatchStyle.Sphere;
                    break;
                case "SmallGrid":
                    style = System.Drawing.Drawing2D.HatchStyle.SmallGrid;
                    break;
                case "SmallCheckerBoard":
                    style = System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard;
                    break;
                case "LargeCheckerBoard":
                    style = System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard;
                    break;
                case "OutlinedDiamond":
                    style = System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond;
                    break;
                case "SolidDiamond":
                    style = System.Drawing.Drawing2D.HatchStyle.SolidDiamond;
                    break;
            }
            return style;
        }

        public bool Gridflag
        {
            get
            {
                return gridflag;
            }
            set
            {
                gridflag = value;
            }
        }

        /// <summary>
        /// Sizes the page from wd1, ht1 and Zoom, centres it in panel1, and then sets the ruler
        /// margins from the new position. Any failure is thrown again as a new Exception with a
        /// fixed message, so callers see that message and not the original one.
        /// </summary>
        public void CenterDrawingArea(double i)
        {
            try
            {
                // The page is placed, and the rulers laid out, in panel1 scrolled back to its origin.
                MainForm.mainfrm.panel1.AutoScrollPosition = Point.Empty;
                // Fixed factor applied to wd1 and ht1 before Zoom; for example wd1 = 210 and Zoom
                // = 1 give 3.7795 × 210 ≈ 793.7, which rounds to a width of 794.
                double unit1 = 3.779527559055118;
                // Convert.ToInt32 rounds to the nearest integer and picks the even one on a tie,
                // so the pixel size can differ by one from plain truncation.
                width1 = Convert.ToInt32(unit1 * wd1 * Zoom);
                height2 = Convert.ToInt32(unit1 * ht1 * Zoom);
                Refresh();
                Invalidate();
                // The same sizes as width1 and height2 are computed again here, so the control's
                // Size matches the values passed to childhtwd.
                Size = new System.Drawing.Size(Convert.ToInt32(unit1 * wd1 * Zoom), Convert.ToInt32(unit1 * ht1 * Zoom));

                // When the panel is wider than the page, the page is centred with 10 extra pixels;
                // for example a panel 1000 wide and a page 794 wide give 206 / 2 + 10 = 113. The
                // division is on integers, so an odd gap loses its half pixel.
                if (MainForm.mainfrm.panel1.Width > Size.Width)
                {
                    x1 = Math.Abs((MainForm.mainfrm.panel1.Width - Width) / 2) + 10;
                }
                // A page wider than the panel is pinned 30 pixels from the left. When the two
                // widths are equal neither branch runs and x1 keeps its earlier value.
                if (MainForm.mainfrm.panel1.Width < Size.Width)
                {
                    x1 = 30;
                }
                // Vertical centring works like the horizontal case, with 10 extra pixels and
                // integer halving of the gap.
                if (MainForm.mainfrm.panel1.Height > Size.Height)
                {
                    y1 = Math.Abs((MainForm.mainfrm.panel1.Height - Height) / 2) + 10;
                }
                // A page taller than the panel is pinned 30 pixels from the top, and equal heights
                // leave y1 unchanged.
                if (MainForm.mainfrm.panel1.Height < Size.Height)
                {
                    y1 = 30;
                }
                // The ruler margins below read Left and Top, so they must be set only after the
                // page has been moved here.
                Location = new Point(x1, y1);
                //page settings ruler
                MainForm.mainfrm.hRuler1.RulerMargin = Left + MainForm.mainfrm.hRuler2.Width;
                // The second ruler's margin is the page's top edge; the first ruler's margin adds
                // the second ruler's width to the page's left edge.
                MainForm.mainfrm.hRuler2.RulerMargin = Top;
                // The main form is given the pixel size computed from the current zoom, not the
                // possibly clamped control Size.
                MainForm.mainfrm.childhtwd(width1, height2);
            }
            catch (Exception ex)
            {
                throw new System.Exception("This is unhandled exception");
            }
        }


        /// <summary>
        /// Multiplies every child's location, and every child's size and font unless it is named
        /// "UserControl2", by the factor i; for example i = 1.5 turns a 100×40 control at (20, 10)
        /// with a 10-point font into 150×60 at (30, 15) with 15 points. It does nothing when i is 0
        /// or the main form's controlsizeflag is false. Each child must be a UserControl2, because
        /// the foreach casts every child and any exception is swallowed, which stops the pass with
        /// earlier children already scaled.
        /// </summary>
        public void ZoomInOut(double i)
        {
            try
            {
                if(i!=0)
                {

                    if (MainForm.mainfrm.controlsizeflag == true)
                    {
                        // The text label's zoomflag is raised before any child is scaled, even
                        // when the page has no children.
                        TextLabel.txtlbl.zoomflag = true;
                        int fsize;

                        foreach (UserControl2 c in this.Controls)
                        {
                            // Controls named "UserControl2" keep their size and font and are only
                            // moved below.
                            if (c.Name != "UserControl2")
                            {
                                // The font size is rounded to a whole number first so that a
                                // result below one point can be caught; for example 10 points ×
                                // 0.04 = 0.4 rounds to 0.
                                fsize = Convert.ToInt32(c.tfont.Size * i);


                                c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width * i),
                                                        Convert.ToInt32(c.Size.Height * i));

                                // A rounded size of zero or less becomes 3 points, because a Font
                                // cannot be built with a size of zero or less; otherwise the same
                                // rounded size is applied.
                                if (fsize <= 0)
                                {
                                    c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                                }
                                else
                                {
                                    c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * i), c.tfont.Style);
                                }
                            }
                            // Every child's location is scaled by the same factor as the zoom, so
                            // the layout keeps its proportions on the page.
                            c.Location = new Point(Convert.ToInt32(c.Location.X * i),
                                Convert.ToInt32(c.Location.Y * i));
                            // For a child named "Wingdingsfont" with its shadowcheck flag set, the
                            // two dupshdw offsets are scaled as well so they keep pace with the
                            // control.
                            if (c.Name == "Wingdingsfont" && c.shadowcheck)
                            {
                                c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * i);
                                c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * i);
                            }


                        }

                        // The repaint goes to the static child4 instance, which is this control
                        // only when the method is called on that instance.
                        child4.Invalidate();
                    }
                }
                    
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Works like ZoomInOut, but the factor is 100 / i, so i is read as a percentage and then
        /// inverted; for example i = 200 halves every size, font and location, and i = 50 doubles
        /// them. The i = 0 guard keeps the division from producing infinity.
        /// </summary>
        public void ZoomInOut1(double i, bool b)
        {
            try
            {
                if (i != 0)
                {

                    if (MainForm.mainfrm.controlsizeflag == true)
                    {
                        TextLabel.txtlbl.zoomflag = true;
                        int fsize;



                        foreach (UserControl2 c in this.Controls)
                        {
                            if (c.Name != "UserControl2")
                            {
                                int x = c.Location.X;
                                int y = c.Location.Y;

                                // 100 is an int and i a double, so the division is done in
                                // floating point; i = 300 gives 0.333…, and a 10-point font
                                // becomes 3.33, which rounds to 3.
                                fsize = Convert.ToInt32(c.tfont.Size * (100 / i));




                                c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width * (100 / i)),
                                                        Convert.ToInt32(c.Size.Height * (100 / i)));

                                if (fsize <= 0)
                                {
                                    c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                                }
                                else
                                {
                                    c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * (100 / i)), c.tfont.Style);
                                }

                            }
                            // Every child, including one named "UserControl2", is moved by the
                            // inverted factor.
                            c.Location = new Point(Convert.ToInt32(c.Location.X * (100 / i)),
                                Convert.ToInt32(c.Location.Y * (100 / i)));

                            if (c.Name == "Wingdingsfont" && c.shadowcheck)
                            {
                                c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * (100 / i));
                                c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * (100 / i));
                            }

                        }
                        child4.Invalidate();
                    }
                }

            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Works like ZoomInOut1, but the numerator is f instead of 100, so the factor is f / i;
        /// for example f = 75 and i = 100 scale everything to 0.75, which turns a 12-point font
        /// into 9 points.
        /// </summary>
        public void ZoomInOutfittowindow(double i, int f)
        {
            try
            {
                if (i != 0)
                {

                    if (MainForm.mainfrm.controlsizeflag == true)
                    {
                        TextLabel.txtlbl.zoomflag = true;
                        int fsize;



                        foreach (UserControl2 c in this.Controls)
                        {
                            if (c.Name != "UserControl2")
                            {
                                // Because i is a double, f / i is a floating division even though
                                // f is an int.
                                fsize = Convert.ToInt32(c.tfont.Size * (f / i));
                                int x = c.Location.X;
                                int y = c.Location.Y;



                                c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width * (f / i)),
                                                        Convert.ToInt32(c.Size.Height * (f / i)));

                                if (fsize <= 0)
                                {
                                    c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                                }
                                else
                                {
                                    c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * (f / i)), c.tfont.Style);
                                }
                            }
                            c.Location = new Point(Convert.ToInt32(c.Location.X * (f / i)),
                                Convert.ToInt32(c.Location.Y * (f / i)));

                            if (c.Name == "Wingdingsfont" && c.shadowcheck)
                            {
                                // The shadow offsets are multiplied by f before the division by i;
                                // they still get the same f / i factor as everything else.
                                c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * f / i);
                                c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * f / i);
                            }

                        }
                        child4.Invalidate();
                    }
                }

            }
            catch (Exception e)
            {
            }
        }
        /// <summary>
        /// Grows every child by separate fractions of its size: widths and x positions are
        /// multiplied by 1 + wdsz, heights and y positions by 1 + htsz, and fonts by 1 plus the
        /// mean of the two. For example wdsz = 0.2 and htsz = 0.1 turn width 100 into 120 and a
        /// 10-point font into 11.5, which rounds to 12.
        /// </summary>
        public void bothtrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            int fsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {
                    // The font uses the mean of the two fractions, because a single size cannot
                    // follow a stretch that differs in width and height.
                    fsize = Convert.ToInt32(c.tfont.Size + (c.tfont.Size * ((wdsz + htsz) / 2)));
                    c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width + (c.Size.Width * wdsz)),
                                                    Convert.ToInt32(c.Size.Height + (c.Size.Height * htsz)));
                    if (fsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                    {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size + (c.tfont.Size * ((wdsz + htsz) / 2))), c.tfont.Style);
                    }
                }
                // Controls named "UserControl2" are only moved here, and they are moved by the
                // same per-axis fractions as the others.
                c.Location = new Point(Convert.ToInt32(c.Location.X + (c.Location.X * wdsz)),
                            Convert.ToInt32(c.Location.Y + (c.Location.Y * htsz)));

                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 + (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 + (c.dupshdw2 * htsz));
                }
            }
            child4.Invalidate();
        }
        /// <summary>
        /// Shrinks every child by subtracting the fractions: widths and x positions are multiplied
        /// by 1 − wdsz, heights and y positions by 1 − htsz, and fonts by 1 minus their mean. For
        /// example wdsz = 0.2 turns width 100 into 80.
        /// </summary>
        public void bothfalse(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            int fsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {


                    // A fraction mean of 1 or more gives a font size of zero or less, and the
                    // 3-point floor below then applies.
                    fsize = Convert.ToInt32(c.tfont.Size - (c.tfont.Size * ((wdsz + htsz) / 2)));
                    c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width - (c.Size.Width * wdsz)),
                                                Convert.ToInt32(c.Size.Height - (c.Size.Height * htsz)));
                    if (fsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                    {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - (c.tfont.Size * ((wdsz + htsz) / 2))), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32(c.Location.X - (c.Location.X * wdsz)),
                            Convert.ToInt32(c.Location.Y - (c.Location.Y * htsz)));

                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 - (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 - (c.dupshdw2 * htsz));
                }
            }
            child4.Invalidate();
        }
        /// <summary>
        /// Grows the width and x position by wdsz while shrinking the height and y position by
        /// htsz. The font always shrinks by the mean of the two fractions, even though the width
        /// grows.
        /// </summary>
        public void wdtrue(double wdsz, double htsz)
        {
            // As in the other resize helpers, the text label's zoomflag is set and each child is
            // then handled in turn.
            TextLabel.txtlbl.zoomflag = true;
            int fsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {

                    // With wdsz = 0.2 and htsz = 0.1 a 10-point font becomes 10 − 1.5 = 8.5, which
                    // rounds to the even value 8.
                    fsize = Convert.ToInt32(c.tfont.Size - (c.tfont.Size * ((wdsz + htsz) / 2)));

                    c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width + (c.Size.Width * wdsz)),
                                            Convert.ToInt32(c.Size.Height - (c.Size.Height * htsz)));
                    if (fsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                    {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - (c.tfont.Size * ((wdsz + htsz) / 2))), c.tfont.Style);
                    }
                }
                // The shadow offsets below follow the same split, with the first growing by wdsz
                // and the second shrinking by htsz.
                c.Location = new Point(Convert.ToInt32(c.Location.X + (c.Location.X * wdsz)),
                            Convert.ToInt32(c.Location.Y - (c.Location.Y * htsz)));

                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 + (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 - (c.dupshdw2 * htsz));
                }

            }
            child4.Invalidate();
        }
        /// <summary>
        /// Mirror of wdtrue: the width and x position shrink by wdsz, and the height and y position
        /// grow by htsz. The font again shrinks by the mean of the two fractions.
        /// </summary>
        public void httrue(double wdsz, double htsz)
        {
            TextLabel.txtlbl.zoomflag = true;
            int fsize;
            foreach (UserControl2 c in this.Controls)
            {
                if (c.Name != "UserControl2")
                {


                    fsize = Convert.ToInt32(c.tfont.Size - (c.tfont.Size * ((wdsz + htsz) / 2)));

                    // A wdsz above 1 would give a negative width; Control clamps a size below
                    // zero, so the result is not a mirrored control.
                    c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width - (c.Size.Width * wdsz)),
                                                Convert.ToInt32(c.Size.Height + (c.Size.Height * htsz)));
                    if (fsize <= 0)
                    {
                        c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                    }
                    else
                    {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - (c.tfont.Size * ((wdsz + htsz) / 2))), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32(c.Location.X - (c.Location.X * wdsz)),
                            Convert.ToInt32(c.Location.Y + (c.Location.Y * htsz)));

                if (c.Name == "Wingdingsfont" && c.shadowcheck)
                {
                    c.dupshdw1 = Convert.ToInt32(c.dupshdw1 - (c.dupshdw1 * wdsz));
                    c.dupshdw2 = Convert.ToInt32(c.dupshdw2 + (c.dupshdw2 * htsz));
                }

            }

            child4.Invalidate();
        }


        /// <summary>
        /// Chooses one resize helper from the two direction flags: true means grow along that axis
        /// and false means shrink. The four checks cover the four flag pairs with no overlap, so
        /// exactly one helper runs, and only while the main form's controlsizeflag is set.
        /// </summary>
        public void resizetemprorycontrol(double wdsz, double htsz, bool wflag, bool hflag)
        {
            try
            {


                if (MainForm.mainfrm.controlsizeflag == true)
                {
                    // Both flags true: grow along both axes.
                    if (wflag == true)
                    {
                        if (hflag == true)
                        {
                            bothtrue(wdsz, htsz);
                        }

                    }
                    //If Both false

                    if (wflag == false && hflag == false)
                    {
                        // Both flags false: shrink along both axes.
                        bothfalse(wdsz, htsz);
                    }
                    //If wflag true and hflag false
                    if (wflag == true && hflag == false)
                    {
                        // Width grows and height shrinks.
                        wdtrue(wdsz, htsz);
                    }
                    //If wflag false and hflag true

                    if (wflag == false)
                    {
                        if (hflag == true)
                        {
                            // Width shrinks and height grows.
                            httrue(wdsz, htsz);
                        }

                    }
                }

            }
            catch (Exception e)
            {
                // Unlike the zoom methods, a failure here is shown to the user in a message box
                // rather than swallowed.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Scales one control and its font to the zoom shown in the main form's tZoom box. The
        /// location is left unchanged, and the i and f arguments are not read.
        /// </summary>
        public void resizecontrol(UserControl2 c, double i, int f)
        {
            // A control with no usable area is first given 100×100, so that scaling always starts
            // from a positive size.
            if (c.Size.Width < 1 || c.Size.Height < 1)
                c.Size = new Size(100, 100);

            double x = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
            // As in the other helpers, the font size is rounded first so that a zoom small enough
            // to round it to zero can be caught.
            int fsize = Convert.ToInt32(c.tfont.Size * x);

            c.Size = new System.Drawing.Size(Convert.ToInt32(c.Size.Width * x),
                                            Convert.ToInt32(c.Size.Height * x));
            // The 3-point floor ends the method early; otherwise the font is rebuilt from the same
            // product.
            if (fsize <= 0)
            {
                c.tfont = new Font(c.tfont.FontFamily, 3, c.tfont.Style);
                return;
            }
            c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * x), c.tfont.Style);

        }

        /// <summary>
        /// Whenever the page moves, panel1 and its children are repainted at once through
        /// Control.Refresh.
        /// </summary>
        private void Child4_Move(object sender, EventArgs e)
        {
            MainForm.mainfrm.panel1.Refresh();
        }
    }
}
