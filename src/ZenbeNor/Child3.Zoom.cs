/*
 * Rescales the page control and the controls it hosts whenever the zoom or the page size changes.
 * It also maps fill names to GDI+ hatch styles. CenterDrawingArea sizes the control from wd1, ht1
 * and Zoom, then positions it inside MainForm.mainfrm.panel1 and updates both rulers. The zoom and
 * resize methods walk every child in Controls as a UserControl2 and scale its size, location, font
 * and shadow offsets. They act only while MainForm.mainfrm.controlsizeflag is set, and each pass
 * sets TextLabel.txtlbl.zoomflag to true first. Afterwards they invalidate the shared static
 * child3 instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace ZenbeNor
{
    public partial class Child3 : Control
    {
        #region fields

        /// <summary>
        /// Single shared instance, created when the type initialises; the scaling methods below
        /// invalidate this instance, not necessarily the one they were called on.
        /// </summary>
        public static Child3 child3 = new Child3();
        #endregion

        #region methods

        /// <summary>
        /// Picks the hatch style by switching on the imgfiller field and stores it in the style
        /// field. Matching is exact and case-sensitive.
        /// </summary>
        public HatchStyle stylefiller(string s)
        {
            switch (this.imgfiller)
            {
                // "MinHorizontalVertical" selects plain Horizontal hatching.
                case "MinHorizontalVertical":
                    this.style = HatchStyle.Horizontal;
                    break;
                case "ForwardDiagonal":
                    this.style = HatchStyle.ForwardDiagonal;
                    break;
                case "BackwardDiagonal":
                    this.style = HatchStyle.BackwardDiagonal;
                    break;
                // "Max", "Cross" and "LargeGrid" all resolve to HatchStyle.Cross.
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
                // Only the exact spelling "Lightvertical" matches here; "LightVertical" falls
                // through every case.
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
                // "WeavePlaid" maps to HatchStyle.Weave.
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
            // When no case matches, style is left unchanged, so the caller gets the previously
            // chosen style back.
            return style;
        }

        /// <summary>
        /// Plain read/write access to the gridflag field, with no side effects or redraw.
        /// </summary>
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
        /// Derives the control's pixel size from wd1, ht1 and Zoom, then centres it in panel1 or
        /// pins it near the top-left when it does not fit. Afterwards it moves the ruler margins to
        /// match and reports the new size to the main form. Zoom, wd1 and ht1 must already hold the
        /// new values when this is called.
        /// </summary>
        public void CenterDrawingArea(double i)
        {
            try
            {
                // The page is placed, and the rulers laid out, in panel1 scrolled back to its origin.
                MainForm.mainfrm.panel1.AutoScrollPosition = Point.Empty;
                // Multiplier from page units to pixels at zoom 1, used for both axes.
                Double pixel = 3.779527559055118;

                // For example, wd1 = 100 and Zoom = 1.5 give 3.7795 * 150 = 566.9, which rounds to
                // 567 pixels. width1 and height2 keep these values for childhtwd below.
                width1 = Convert.ToInt32(pixel * wd1 * Zoom);
                height2 = Convert.ToInt32(pixel * ht1 * Zoom);
                Refresh();
                Invalidate();
                // Size is set after width1 and height2 from the same expressions, so Width and
                // Height used in the centring below equal width1 and height2.
                Size = new System.Drawing.Size(Convert.ToInt32(pixel * wd1 * Zoom), Convert.ToInt32(pixel * ht1 * Zoom));
                // If the panel is wider, the control is centred with a 10-pixel nudge: a panel
                // 1000 wide and a control 567 wide give (433 / 2) + 10 = 216 + 10 = 226, using
                // integer division.
                if (MainForm.mainfrm.panel1.Width > Size.Width)
                {
                    x1 = Math.Abs((MainForm.mainfrm.panel1.Width - Width) / 2) + 10;
                }
                // If the control is wider than the panel, it is pinned 30 pixels from the left.
                // When the widths are exactly equal, neither branch runs and x1 keeps its previous
                // value; y1 behaves the same way below.
                if (MainForm.mainfrm.panel1.Width < Size.Width)
                {
                    x1 = 30;
                }
                if (MainForm.mainfrm.panel1.Height > Size.Height)
                {
                    y1 = Math.Abs((MainForm.mainfrm.panel1.Height - Height) / 2) + 10;
                }
                if (MainForm.mainfrm.panel1.Height < Size.Height)
                {
                    y1 = 30;
                }
                Location = new System.Drawing.Point(x1, y1);

                // The horizontal ruler's margin includes hRuler2's width because that ruler sits
                // beside the panel. The vertical ruler's margin is the control's top edge alone.
                MainForm.mainfrm.hRuler1.RulerMargin = (Left + MainForm.mainfrm.hRuler2.Width);
                MainForm.mainfrm.hRuler2.RulerMargin = Top;

                // Passes the unrounded-then-rounded pixel size (width1, height2) to the main form
                // after the location is final.
                MainForm.mainfrm.childhtwd(width1, height2);
            }
            catch (Exception ex)
            {
                // Any failure in the steps above reaches the caller as a plain Exception with this
                // fixed message, and the original exception is not attached.
                throw new Exception("This is unhandled exception");
            }

        }

        /// <summary>
        /// Multiplies each hosted control's geometry by i. For example, i = 1.25 turns an 80x40
        /// control at (40, 20) into 100x50 at (50, 25).
        /// </summary>
        public void ZoomInOut(double i)
        {
            // Exceptions are swallowed silently, so children processed before a failure keep their
            // new values while the rest stay unscaled.
            try
            {
                // A zero factor or a cleared controlsizeflag makes the whole call a no-op, with no
                // flag set and no redraw.
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    // Set before any child is resized, so the flag is already true while the
                    // children change size.
                    ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
                    int fontsize;
                    // The foreach casts every child to UserControl2; any other child type throws
                    // InvalidCastException, which ends the loop through the catch below.
                    foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
                    {
                        // Controls named "UserControl2" keep their size and font and only have
                        // their location scaled.
                        if (usercontrol.Name != "UserControl2")
                        {
                            // Convert.ToInt32 rounds half to even: a 10pt font times 1.25 is 12.5,
                            // which becomes 12.
                            fontsize = Convert.ToInt32(usercontrol.tfont.Size * i);
                            usercontrol.Size = new System.Drawing.Size(Convert.ToInt32((usercontrol.Size.Width) * i), Convert.ToInt32((usercontrol.Size.Height) * i));
                            // A font that would round to 0 or below is clamped to 3 points instead
                            // of being created with an invalid size.
                            if (fontsize <= 0)
                            {
                                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                            }
                            else
                            {
                                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32(usercontrol.tfont.Size * i), usercontrol.tfont.Style);
                            }
                        }

                        // Location is scaled for every child so relative positions on the page
                        // stay proportional to the zoom.
                        usercontrol.Location = new System.Drawing.Point(Convert.ToInt32((usercontrol.Location.X) * i), Convert.ToInt32((usercontrol.Location.Y) * i));
                        // Only "Wingdingsfont" controls with shadowcheck set carry shadow offsets,
                        // and those offsets scale with the same factor.
                        if (usercontrol.Name == "Wingdingsfont")
                        {
                            if (usercontrol.shadowcheck)
                            {
                                usercontrol.dupshdw1 = Convert.ToInt32(usercontrol.dupshdw1 * i);
                                usercontrol.dupshdw2 = Convert.ToInt32(usercontrol.dupshdw2 * i);
                            }
                        }
                    }
                    // Invalidates the static child3, not this, so the repaint lands on the shared
                    // instance.
                    child3.Invalidate();
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same as ZoomInOut but with the factor 100 / i, where i is a percentage. For example, i =
        /// 125 gives 0.8, taking 100x50 back to 80x40. Rounding can drift: a font taken from 10 to
        /// 12 returns as 12 * 0.8 = 9.6, which becomes 10 only by luck of rounding.
        /// </summary>
        public void ZoomInOut1(double i, bool b)
        {
            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
                    int fontsize;
                    foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
                    {
                        if (usercontrol.Name != "UserControl2")
                        {
                            // fontsize is computed only to test the lower bound; the assigned font
                            // recomputes the same expression.
                            fontsize = Convert.ToInt32((usercontrol.tfont.Size * 100) / i);
                            usercontrol.Size = new System.Drawing.Size(Convert.ToInt32(((usercontrol.Size.Width) * 100) / i), Convert.ToInt32(((usercontrol.Size.Height  ) * 100) / i));
                            if (fontsize <= 0)
                            {
                                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                            }
                            else
                            {
                                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32((usercontrol.tfont.Size * 100) / i), usercontrol.tfont.Style);
                            }
                        }
                        usercontrol.Location = new System.Drawing.Point(Convert.ToInt32(((usercontrol.Location.X  ) * 100) / i), Convert.ToInt32(((usercontrol.Location.Y  ) * 100) / i));
                        if (usercontrol.Name == "Wingdingsfont")
                        {
                            if (usercontrol.shadowcheck)
                            {
                                usercontrol.dupshdw1 = Convert.ToInt32((usercontrol.dupshdw1 * 100) / i);
                                usercontrol.dupshdw2 = Convert.ToInt32((usercontrol.dupshdw2 * 100) / i);
                            }
                        }
                    }
                    child3.Invalidate();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Scales by f / i, so a fit-to-window step can move from one percentage to another in one
        /// pass. For example, f = 75 and i = 100 gives 0.75, turning 100x50 into 75x38, because
        /// 37.5 rounds half to even to 38.
        /// </summary>
        public void ZoomInOutfittowindow(Double i, Int32 f)
        {
            try
            {
                if (i != 0 && MainForm.mainfrm.controlsizeflag)
                {
                    ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
                    int fontsize;
                    foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
                    {
                        if (usercontrol.Name != "UserControl2")
                        {
                            fontsize = Convert.ToInt32((usercontrol.tfont.Size * f) / i);

                            usercontrol.Size = new System.Drawing.Size(Convert.ToInt32(((usercontrol.Size.Width) * f) / i), Convert.ToInt32(((usercontrol.Size.Height) * f) / i));
                            if (fontsize <= 0)
                            {
                                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                            }
                            else
                            {
                                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32((usercontrol.tfont.Size * f) / i), usercontrol.tfont.Style);
                            }
                        }
                        usercontrol.Location = new System.Drawing.Point(Convert.ToInt32(((usercontrol.Location.X) * f) / i), Convert.ToInt32(((usercontrol.Location.Y) * f) / i));
                        if (usercontrol.Name == "Wingdingsfont")
                        {
                            if (usercontrol.shadowcheck)
                            {
                                usercontrol.dupshdw1 = Convert.ToInt32((usercontrol.dupshdw1 * f) / i);
                                usercontrol.dupshdw2 = Convert.ToInt32((usercontrol.dupshdw2 * f) / i);
                            }
                        }
                    }
                    child3.Invalidate();
                }
            }
            catch (Exception ex)
            {

            }
        }
        #region resize control

        /// <summary>
        /// Grows each child by fractional amounts: width and X by (1 + wdsz), height and Y by (1 +
        /// htsz), and the font by 1 plus the average of the two. Unlike the zoom methods, it has no
        /// controlsizeflag check and no try block of its own.
        /// </summary>
        public void bothtrue(Double wdsz, Double htsz)
        {
            ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
            int fontsize;
            foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
            {
                if (usercontrol.Name != "UserControl2")
                {
                    // With wdsz = 0.1 and htsz = 0.3, the average is 0.2, so a 10pt font becomes
                    // 12 while a 100x50 control becomes 110x65.
                    fontsize = Convert.ToInt32(usercontrol.tfont.Size + (usercontrol.tfont.Size * ((wdsz + htsz) / 2)));
                    usercontrol.Size = new System.Drawing.Size(Convert.ToInt32((usercontrol.Size.Width) + (usercontrol.Size.Width * wdsz)), Convert.ToInt32((usercontrol.Size.Height) + (usercontrol.Size.Height * htsz)));
                    if (fontsize <= 0)
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                    }
                    else
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32(usercontrol.tfont.Size + (usercontrol.tfont.Size * ((wdsz + htsz) / 2))), usercontrol.tfont.Style);
                    }
                }
                // Each axis of the location uses its own fraction, so the layout stretches
                // unevenly when wdsz and htsz differ.
                usercontrol.Location = new System.Drawing.Point(Convert.ToInt32(usercontrol.Location.X + (usercontrol.Location.X * (wdsz))), Convert.ToInt32(usercontrol.Location.Y + (usercontrol.Location.Y * (htsz))));
                if (usercontrol.Name == "Wingdingsfont")
                {
                    if (usercontrol.shadowcheck)
                    {
                        usercontrol.dupshdw1 = Convert.ToInt32(usercontrol.dupshdw1 + (usercontrol.dupshdw1 * (wdsz)));
                        usercontrol.dupshdw2 = Convert.ToInt32(usercontrol.dupshdw2 + (usercontrol.dupshdw2 * (htsz)));
                    }
                }

            }
            child3.Invalidate();
        }

        /// <summary>
        /// Mirror of bothtrue that shrinks everything. With wdsz = 0.1 and htsz = 0.3, a 100x50
        /// control becomes 90x35 and a 10pt font becomes 8.
        /// </summary>
        public void bothfalse(Double wdsz, Double htsz)
        {
            ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
            int fontsize;
            foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
            {
                if (usercontrol.Name != "UserControl2")
                {
                    // Fractions whose average reaches 1 or more drive this to 0 or below, which
                    // triggers the 3-point clamp.
                    fontsize = Convert.ToInt32(usercontrol.tfont.Size - (usercontrol.tfont.Size * ((wdsz + htsz) / 2)));
                    usercontrol.Size = new System.Drawing.Size(Convert.ToInt32((usercontrol.Size.Width) - (usercontrol.Size.Width * wdsz)), Convert.ToInt32((usercontrol.Size.Height) - (usercontrol.Size.Height * htsz)));
                    if (fontsize <= 0)
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                    }
                    else
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32(usercontrol.tfont.Size - (usercontrol.tfont.Size * ((wdsz + htsz) / 2))), usercontrol.tfont.Style);
                    }
                }
                usercontrol.Location = new System.Drawing.Point(Convert.ToInt32(usercontrol.Location.X - (usercontrol.Location.X * wdsz)), Convert.ToInt32(usercontrol.Location.Y - (usercontrol.Location.Y * htsz)));
                if (usercontrol.Name == "Wingdingsfont")
                {
                    if (usercontrol.shadowcheck)
                    {
                        usercontrol.dupshdw1 = Convert.ToInt32(usercontrol.dupshdw1 - (usercontrol.dupshdw1 * wdsz));
                        usercontrol.dupshdw2 = Convert.ToInt32(usercontrol.dupshdw2 - (usercontrol.dupshdw2 * htsz));
                    }
                }

            }
            child3.Invalidate();
        }

        /// <summary>
        /// Width, X and the first shadow offset grow by wdsz, while height, Y and the second offset
        /// shrink by htsz.
        /// </summary>
        public void wdtrue(Double wdsz, Double htsz)
        {
            ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
            int fontsize;
            foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
            {
                if (usercontrol.Name != "UserControl2")
                {
                    // The font still shrinks by the average of the two fractions here, even though
                    // the width grows.
                    fontsize = Convert.ToInt32(usercontrol.tfont.Size - (usercontrol.tfont.Size * ((wdsz + htsz) / 2)));
                    usercontrol.Size = new System.Drawing.Size(Convert.ToInt32((usercontrol.Size.Width) + (usercontrol.Size.Width * wdsz)), Convert.ToInt32((usercontrol.Size.Height) - (usercontrol.Size.Height * htsz)));
                    if (fontsize <= 0)
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                    }
                    else
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32(usercontrol.tfont.Size - (usercontrol.tfont.Size * ((wdsz + htsz) / 2))), usercontrol.tfont.Style);
                    }
                }
                usercontrol.Location = new System.Drawing.Point(Convert.ToInt32(usercontrol.Location.X + (usercontrol.Location.X * wdsz)), Convert.ToInt32(usercontrol.Location.Y - (usercontrol.Location.Y * htsz)));
                if (usercontrol.Name == "Wingdingsfont")
                {
                    if (usercontrol.shadowcheck)
                    {
                        usercontrol.dupshdw1 = Convert.ToInt32(usercontrol.dupshdw1 + (usercontrol.dupshdw1 * wdsz));
                        usercontrol.dupshdw2 = Convert.ToInt32(usercontrol.dupshdw2 - (usercontrol.dupshdw2 * htsz));
                    }
                }

            }
            child3.Invalidate();
        }

        /// <summary>
        /// Opposite split to wdtrue: width, X and the first shadow offset shrink by wdsz, while
        /// height, Y and the second offset grow by htsz. The font again shrinks by the average.
        /// </summary>
        public void httrue(Double wdsz, Double htsz)
        {
            ZenbeNor.Controls.TextLabel.txtlbl.zoomflag = true;
            int fontsize;
            foreach (ZenbeNor.Controls.UserControl2 usercontrol in Controls)
            {
                if (usercontrol.Name != "UserControl2")
                {
                    fontsize = Convert.ToInt32(usercontrol.tfont.Size - (usercontrol.tfont.Size * ((wdsz + htsz) / 2)));
                    usercontrol.Size = new System.Drawing.Size(Convert.ToInt32((usercontrol.Size.Width) - (usercontrol.Size.Width * wdsz)), Convert.ToInt32((usercontrol.Size.Height) + (usercontrol.Size.Height * htsz)));
                    if (fontsize <= 0)
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
                    }
                    else
                    {
                        usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32(usercontrol.tfont.Size - (usercontrol.tfont.Size * ((wdsz + htsz) / 2))), usercontrol.tfont.Style);
                    }
                }
                usercontrol.Location = new System.Drawing.Point(Convert.ToInt32(usercontrol.Location.X - (usercontrol.Location.X * wdsz)), Convert.ToInt32(usercontrol.Location.Y + (usercontrol.Location.Y * htsz)));
                if (usercontrol.Name == "Wingdingsfont")
                {
                    if (usercontrol.shadowcheck)
                    {
                        usercontrol.dupshdw1 = Convert.ToInt32(usercontrol.dupshdw1 - (usercontrol.dupshdw1 * wdsz));
                        usercontrol.dupshdw2 = Convert.ToInt32(usercontrol.dupshdw2 + (usercontrol.dupshdw2 * htsz));
                    }
                }

            }
            child3.Invalidate();
        }
        /// <summary>
        /// wflag and hflag choose growth (true) or shrink (false) per axis, and wdsz and htsz give
        /// the fractional amount. For example, wflag true and hflag false routes to wdtrue.
        /// </summary>
        public void resizetemprorycontrol(Double wdsz, Double htsz, Boolean wflag, Boolean hflag)
        {
            try
            {
                // The four flag tests are mutually exclusive, so exactly one helper runs per call
                // while controlsizeflag is set.
                if (MainForm.mainfrm.controlsizeflag)
                {
                    if (wflag == true)
                    {
                        if (hflag == true)
                        {
                            bothtrue(wdsz, htsz);
                        }
                    }
                    if (wflag == false)
                    {
                        if (hflag == false)
                        {
                            bothfalse(wdsz, htsz);
                        }
                    }
                    if (wflag == true)
                    {
                        if (hflag == false)
                        {
                            wdtrue(wdsz, htsz);
                        }
                    }
                    if (wflag == false)
                    {
                        if (hflag == true)
                        {
                            httrue(wdsz, htsz);
                        }
                    }
                }//controlsizeflag
            }
            catch (Exception ex)
            {
                // Unlike the zoom methods, failures here are shown to the user in a message box
                // instead of being swallowed.
                MessageBox.Show(ex.Message);
            }
        }


        #endregion

        /// <summary>
        /// Brings one control up to the current zoom read from the zoom text box. It scales only
        /// size and font; location and shadow offsets are left alone.
        /// </summary>
        public void resizecontrol(ZenbeNor.Controls.UserControl2 usercontrol, Double i, Int32 f)
        {
            // A control with zero or negative width or height is first given a 100x100 default so
            // that scaling yields a visible size.
            if (usercontrol.Size.Width < 1 || usercontrol.Size.Height < 1)
            {
                usercontrol.Size = new Size(100, 100);
            }

            Double zoom = float.Parse(((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100)).ToString());
            int fontsize = Convert.ToInt32(usercontrol.tfont.Size * zoom);
            // With zoom 1.5, the 100x100 default becomes 150x150 and a 10pt font becomes 15.
            usercontrol.Size = new System.Drawing.Size(Convert.ToInt32((usercontrol.Size.Width) * zoom), Convert.ToInt32((usercontrol.Size.Height) * zoom));
            if (fontsize <= 0)
            {
                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, 3, usercontrol.tfont.Style);
            }
            else
            {
                usercontrol.tfont = new System.Drawing.Font(usercontrol.tfont.FontFamily, Convert.ToInt32(usercontrol.tfont.Size * zoom), usercontrol.tfont.Style);
            }
        }
        #endregion

        /// <summary>
        /// Repaints panel1 whenever this control moves, so the area it left behind is redrawn.
        /// </summary>
        private void Child3_Move(object sender, EventArgs e)
        {
            MainForm.mainfrm.panel1.Refresh();
        }
    }
}
