  /*
   * Rescales the UserControl2 children of this panel for zoom and resize operations, centres the
   * page inside the main form's panel1, and copies the child's colour settings onto the main
   * form's track bars. Every rescaling method works through MainForm.mainfrm, a static reference
   * shared across the program, and sets TextLabel.txtlbl.zoomflag before it touches any control.
   * The zoom methods multiply or divide sizes, fonts, locations and the dupshdw offsets by one
   * factor. The resize methods apply separate width and height fractions, and
   * resizetemprorycontrol chooses which of them runs. ZoomInOut, ZoomInOut1, ZoomInOutfittowindow
   * and resizetemprorycontrol do nothing unless controlsizeflag is set on the main form.
   */
  #region Using directives

using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZenbeNor.Controls;

#endregion

namespace ZenbeNor {
    public partial class Child1 : Panel {

        #region Public Methods

        /// <summary>
        /// Pushes the child's gamma, brightness, contrast and hue onto the main form's four track
        /// bars. A value outside a bar's Minimum..Maximum range makes that assignment throw, and
        /// nothing here catches it.
        /// </summary>
        public void chngecolor() {
            MainForm.mainfrm.trackBarGamma.Value = child.gamma;
            MainForm.mainfrm.trackBar2.Value = child.brightness;
            MainForm.mainfrm.trackBar3.Value = child.contrast;
            MainForm.mainfrm.trackBar4.Value = child.hue;

        }

        //Fit To Page_Child
        public void CenterDrawingArea(double i) {
            // Any exception is swallowed, which can leave the layout half applied. For example,
            // the size may already be set while the rulers have not moved yet.
            try {
                // The page is placed, and the rulers laid out, in panel1 scrolled back to its origin.
                MainForm.mainfrm.panel1.AutoScrollPosition = Point.Empty;
                // 96/25.4 ≈ 3.78 is the number of pixels in one millimetre at 96 DPI, so wd1 and
                // ht1 are scaled as millimetres and then by Zoom. For example, 210 × 3.78 × 1.0
                // gives about 794 pixels.
                double inch = 96.0 / 25.4;
                width1 = Convert.ToInt32((inch * wd1) * Zoom);
                height2 = Convert.ToInt32((inch * ht1) * Zoom);

                this.Refresh();
                // The panel gets the same pixel size that was just stored in width1 and height2.
                this.Size = new Size(Convert.ToInt32((inch * wd1) * Zoom), Convert.ToInt32((inch * ht1) * Zoom));

                // When panel1 is wider than the page, the page is centred with a 10-pixel shift.
                // For example, a 1000-wide panel and a 794-wide page give (206 / 2) + 10 = 113.
                // When the page is wider, it starts at 30. When the widths are exactly equal,
                // neither branch runs and x1 keeps its previous value.
                if (MainForm.mainfrm.panel1.Width > this.Size.Width) {
                    x1 = System.Math.Abs((MainForm.mainfrm.panel1.Width - this.Width) / 2) + 10; ;
                }
                if (MainForm.mainfrm.panel1.Width < this.Size.Width) {
                    x1 = 30;
                }


                // Vertical placement follows the same rules as the horizontal case, including
                // keeping the old y1 when the heights are equal.
                if (MainForm.mainfrm.panel1.Height > this.Size.Height) {
                    y1 = System.Math.Abs((MainForm.mainfrm.panel1.Height - this.Height) / 2) + 10;
                }
                if (MainForm.mainfrm.panel1.Height < this.Size.Height) {
                    y1 = 30;
                }
                this.Location = new Point(x1, y1);

                // The hRuler1 margin follows the page's left edge plus the width of hRuler2, and
                // the hRuler2 margin follows the page's top. Both must be set after Location so
                // they use the new position.
                MainForm.mainfrm.hRuler1.RulerMargin = this.Left + MainForm.mainfrm.hRuler2.Width;
                MainForm.mainfrm.hRuler2.RulerMargin = this.Top;
                MainForm.mainfrm.childhtwd(width1, height2);
                // Switching AutoScroll off and on again makes panel1 recompute its scroll range
                // for the new page size and position.
                MainForm.mainfrm.panel1.AutoScroll = false;
                MainForm.mainfrm.panel1.AutoScroll = true;
                this.Update();
                this.Invalidate();
                this.Refresh();
            }
            catch {
            }
        }

        //ZoomIN_OUT_Child
        public void ZoomInOut(double i) {
            try {
                // Here i is a straight multiplier. A factor of 0 is ignored, because it would
                // collapse every control to size zero.
                if (i != 0 && MainForm.mainfrm.controlsizeflag) {

                    TextLabel.txtlbl.zoomflag = true;
                    int MySize;

                    // The foreach casts every child to UserControl2. A child of any other type
                    // throws, and the catch then silently stops the loop, so the remaining
                    // controls are left unscaled.
                    foreach (UserControl2 c in this.Controls) {
                        // A control named "UserControl2" keeps its size and font but is still
                        // repositioned below.
                        if (c.Name != "UserControl2") {

                            // Font sizes are rounded to whole points with banker's rounding. For
                            // example, 10pt × 1.25 = 12.5 becomes 12. A result of 0 or less, such
                            // as 1pt × 0.4, falls back to a 3pt font instead.
                            MySize = Convert.ToInt32(c.tfont.Size * i);
                            c.Size = new Size(Convert.ToInt32(c.Size.Width * i), Convert.ToInt32(c.Size.Height * i));
                            if (MySize <= 0) {
                                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                            }
                            else {

                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * i), c.tfont.Style);
                            }

                        }
                        // The location is scaled about the panel's origin, so the controls stay in
                        // the same proportion across the page.
                        c.Location = new Point(Convert.ToInt32(c.Location.X * i), Convert.ToInt32(c.Location.Y * i));
                        // For a shadowed "Wingdingsfont" control, both dupshdw values are scaled
                        // by the same factor as its position.
                        if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                            c.dupshdw1 = Convert.ToInt32(c.dupshdw1 * i);
                            c.dupshdw2 = Convert.ToInt32(c.dupshdw2 * i);
                        }
                    }
                    this.Invalidate();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Here i is treated as a percentage to undo, and every value is multiplied by 100 / i. For
        /// example, i = 200 halves all values and i = 50 doubles them.
        /// </summary>
        public void ZoomInOut1(double i, bool b) {
            try {

                if (i != 0 && MainForm.mainfrm.controlsizeflag) {

                    child.Brush = true;
                    child.pencilflag = true;

                    TextLabel.txtlbl.zoomflag = true;

                    int MySize;
                    foreach (UserControl2 c in this.Controls) {
                        if (c.Name != "UserControl2") {
                            // For example, a 12pt font at i = 150 gives 1200 / 150 = 8pt.
                            MySize = Convert.ToInt32((Convert.ToDouble(c.tfont.Size) * 100) / i);

                            c.Size = new Size(Convert.ToInt32((c.Size.Width * 100) / i), Convert.ToInt32((c.Size.Height * 100) / i));
                            if (MySize <= 0) {
                                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                            }
                            else {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((Convert.ToDouble(c.tfont.Size) * 100) / i), c.tfont.Style);
                            }

                        }
                        c.Location = new Point(Convert.ToInt32((c.Location.X * 100) / i), Convert.ToInt32((c.Location.Y * 100) / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                            c.dupshdw1 = Convert.ToInt32((c.dupshdw1 * 100) / i);
                            c.dupshdw2 = Convert.ToInt32((c.dupshdw2 * 100) / i);
                        }
                    }
                    // The child is invalidated here, not this panel.
                    child.Invalidate();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// The factor is f / i. For example, f = 100 and i = 125 scale by 0.8, so a 10pt font
        /// becomes 8pt and a control at x = 50 moves to 40.
        /// </summary>
        public void ZoomInOutfittowindow(double i, int f) {
            try {
                if (i != 0 && MainForm.mainfrm.controlsizeflag) {
                    TextLabel.txtlbl.zoomflag = true;
                    int MySize;

                    foreach (UserControl2 c in this.Controls) {
                        if (c.Name != "UserControl2") {

                            MySize = Convert.ToInt32((c.tfont.Size * f) / i);


                            c.Size = new Size(Convert.ToInt32((c.Size.Width * f) / i), Convert.ToInt32((c.Size.Height * f) / i));
                            if (MySize <= 0) {
                                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                            }
                            else {
                                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32((c.tfont.Size * f) / i), c.tfont.Style);
                            }
                        }
                        c.Location = new Point(Convert.ToInt32((c.Location.X * f) / i), Convert.ToInt32((c.Location.Y * f) / i));
                        if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                            c.dupshdw1 = Convert.ToInt32((c.dupshdw1 * f) / i);
                            c.dupshdw2 = Convert.ToInt32((c.dupshdw2 * f) / i);
                        }
                    }
                    child.Invalidate();

                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Width and height grow by their own fractions, while the font grows by the average of the
        /// two. For example, wdsz 0.2 and htsz 0.1 turn 100×50 into 120×55, and a 10pt font becomes
        /// 10 + 10 × 0.3 / 2 = 11.5, which rounds to 12. This method has no try/catch, so
        /// exceptions reach the caller.
        /// </summary>
        public void bothtrue(double wdsz, double htsz) {
            TextLabel.txtlbl.zoomflag = true;
            int MySize;
            foreach (UserControl2 c in this.Controls) {
                if (c.Name != "UserControl2") {
                    MySize = Convert.ToInt32(c.tfont.Size + (((c.tfont.Size) * (wdsz + htsz)) / (2.0)));

                    c.Size = new Size(Convert.ToInt32((c.Size.Width) + ((c.Size.Width) * wdsz)), Convert.ToInt32((c.Size.Height) + ((c.Size.Height) * htsz)));
                    if (MySize <= 0) {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size + (((c.tfont.Size) * (wdsz + htsz)) / (2.0))), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32((c.Location.X) + ((c.Location.X) * wdsz)), Convert.ToInt32((c.Location.Y) + ((c.Location.Y) * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                    c.dupshdw1 = Convert.ToInt32((c.dupshdw1) + ((c.dupshdw1) * wdsz));
                    c.dupshdw2 = Convert.ToInt32((c.dupshdw2) + ((c.dupshdw2) * htsz));
                }
            }
            child.Invalidate();
        }
        /// <summary>
        /// Everything shrinks by the given fractions. For example, wdsz 0.2 and htsz 0.1 turn
        /// 100×50 into 80×45, and a 10pt font becomes 8.5, which rounds to 8.
        /// </summary>
        public void bothfalse(double wdsz, double htsz) {
            TextLabel.txtlbl.zoomflag = true;
            int MySize;
            foreach (UserControl2 c in this.Controls) {
                if (c.Name != "UserControl2") {
                    MySize = Convert.ToInt32(c.tfont.Size - (((c.tfont.Size) * (wdsz + htsz)) / (2.0)));

                    c.Size = new Size(Convert.ToInt32((c.Size.Width) - ((c.Size.Width) * wdsz)), Convert.ToInt32((c.Size.Height) - ((c.Size.Height) * htsz)));
                    if (MySize <= 0) {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - (((c.tfont.Size) * (wdsz + htsz)) / (2.0))), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32((c.Location.X) - ((c.Location.X) * wdsz)), Convert.ToInt32((c.Location.Y) - ((c.Location.Y) * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                    c.dupshdw1 = Convert.ToInt32((c.dupshdw1) - ((c.dupshdw1) * wdsz));
                    c.dupshdw2 = Convert.ToInt32((c.dupshdw2) - ((c.dupshdw2) * htsz));
                }
            }
            child.Invalidate();
        }

        /// <summary>
        /// Width grows by wdsz while height shrinks by htsz. The font still shrinks by the average
        /// of both fractions.
        /// </summary>
        public void wdtrue(double wdsz, double htsz) {
            TextLabel.txtlbl.zoomflag = true;
            int MySize;
            foreach (UserControl2 c in this.Controls) {
                if (c.Name != "UserControl2") {
                    MySize = Convert.ToInt32(c.tfont.Size - (((c.tfont.Size) * (wdsz + htsz)) / (2.0)));

                    c.Size = new Size(Convert.ToInt32((c.Size.Width) + ((c.Size.Width) * wdsz)), Convert.ToInt32((c.Size.Height) - ((c.Size.Height) * htsz)));
                    if (MySize <= 0) {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - (((c.tfont.Size) * (wdsz + htsz)) / (2.0))), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32((c.Location.X) + ((c.Location.X) * wdsz)), Convert.ToInt32((c.Location.Y) - ((c.Location.Y) * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                    c.dupshdw1 = Convert.ToInt32((c.dupshdw1) + ((c.dupshdw1) * wdsz));
                    c.dupshdw2 = Convert.ToInt32((c.dupshdw2) - ((c.dupshdw2) * htsz));
                }
            }
            child.Invalidate();
        }

        /// <summary>
        /// Height grows by htsz while width shrinks by wdsz. The font still shrinks by the average
        /// of both fractions.
        /// </summary>
        public void httrue(double wdsz, double htsz) {
            TextLabel.txtlbl.zoomflag = true;
            int MySize;
            foreach (UserControl2 c in this.Controls) {
                if (c.Name != "UserControl2") {
                    MySize = Convert.ToInt32(c.tfont.Size - (((c.tfont.Size) * (wdsz + htsz)) / (2.0)));

                    c.Size = new Size(Convert.ToInt32((c.Size.Width) - ((c.Size.Width) * wdsz)), Convert.ToInt32((c.Size.Height) + ((c.Size.Height) * htsz)));
                    if (MySize <= 0) {
                        c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
                    }
                    else {
                        c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size - (((c.tfont.Size) * (wdsz + htsz)) / (2.0))), c.tfont.Style);
                    }
                }
                c.Location = new Point(Convert.ToInt32((c.Location.X) - ((c.Location.X) * wdsz)), Convert.ToInt32((c.Location.Y) + ((c.Location.Y) * htsz)));
                if (c.Name == "Wingdingsfont" && c.shadowcheck) {
                    c.dupshdw1 = Convert.ToInt32((c.dupshdw1) - ((c.dupshdw1) * wdsz));
                    c.dupshdw2 = Convert.ToInt32((c.dupshdw2) + ((c.dupshdw2) * htsz));
                }
            }
            child.Invalidate();
        }
        /// <summary>
        /// The two flags pick the sign of each axis, and each of the four combinations matches
        /// exactly one branch. As a result, only one resize method runs per call.
        /// </summary>
        public void resizetemprorycontrol(double wdsz, double htsz, bool wflag, bool hflag) {
            try {
                if (MainForm.mainfrm.controlsizeflag) {
                    //For  width true and heigth true
                    if (wflag) {
                        if (hflag) {
                            bothtrue(wdsz, htsz);
                        }
                    }
                    //For Width false and Heigth False
                    if (!wflag && !hflag) {
                        bothfalse(wdsz, htsz);
                    }
                    //For Width true and Heigth False
                    if (wflag && !hflag) {
                        wdtrue(wdsz, htsz);
                    }
                    if (!wflag)
                        //For Width false and Heigth True
                        if (hflag) {
                            httrue(wdsz, htsz);
                        }
                }
            }
            catch (Exception e) {
                // Exceptions from any of the four resize methods end up here and are shown to the
                // user.
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// A control smaller than 1 pixel on either side is first reset to 100×100, then scaled. At
        /// a zoom of 150%, that gives 150×150.
        /// </summary>
        public void resizecontrol(UserControl2 c, double i, int f) {
            if (c.Size.Width < 1 || c.Size.Height < 1)
                c.Size = new Size(100, 100);
            // The zoom comes from the tZoom text box; for example, "150%" becomes 1.5. Text that
            // does not parse throws, and nothing in this method catches it.
            double y = float.Parse((Convert.ToDouble(MainForm.mainfrm.tZoom.Text.Replace("%", "")) / 100).ToString());
            int MySize = Convert.ToInt32(c.tfont.Size * y);
            c.Size = new Size(Convert.ToInt32(c.Size.Width * y), Convert.ToInt32(c.Size.Height * y));
            if (MySize <= 0) {
                c.tfont = new Font(c.tfont.FontFamily, 3.0F, c.tfont.Style);
            }
            else {
                c.tfont = new Font(c.tfont.FontFamily, Convert.ToInt32(c.tfont.Size * y), c.tfont.Style);
            }

        }


        #endregion


        #region Private Methods

        /// <summary>
        /// Orders controls for sorting with a tab index of 0 placed ahead of every other value, and
        /// all remaining controls sorted by ascending TabIndex.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2) {

            if (c1.TabIndex == 0) {
                if (c2.TabIndex == 0) {
                    return 0;
                }
                else {
                    return -1;
                }
            }
            else if (c2.TabIndex == 0) {
                return 1;
            }

            int firstCompare = c1.TabIndex.CompareTo(c2.TabIndex);

            // If they are not equal, return firstCompare
            if (firstCompare != 0) {
                return firstCompare;
            }

            // This line is reached only when the two TabIndex values are equal, so it returns 0.
            return c1.TabIndex.CompareTo(c2.TabIndex);

        }

        #endregion
    }
}
