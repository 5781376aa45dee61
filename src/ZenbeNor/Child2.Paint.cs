/*
 * Paints the panel as a card and then draws its child controls onto it. It clears to white and
 * builds the card outline from gtshpe. It sets the panel Region to that outline, clips to it, and
 * fills it by ctype. It then adds an optional grid and watermark and derives the zoomed size sze
 * from panel1's height on the main form. Next, child controls not named UserControl2 are gathered
 * into mainlist, sorted with sortMyInputs, and painted by Name as shapes, glyphs, images, lines or
 * labels. The card path and pen built first are kept for the closing border, and errors in the
 * card step reach the user once per distinct message through painterror.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;

namespace ZenbeNor
{
    public partial class Child2 : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Message of the last exception shown from the card-painting catch. A repeat of the same
        /// message is not shown again, and a card pass that gets to its end sets this back to null
        /// so that message can appear once more.
        /// </summary>
        private string painterror;

        /// <summary>
        /// Runs in three phases on one Graphics: the card, then each child from mainlist in sorted
        /// order, then the card border. The outer empty catch means an exception outside the inner
        /// handled blocks ends the pass silently, leaving later children and the border undrawn for
        /// that repaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // The clear to white comes before anything else, so any pixel that no later fill
                // reaches stays white rather than keeping older content.
                e.Graphics.Clear(Color.White);
                b = new SolidBrush(Color.White);
                // g is the same object as e.Graphics. Transforms and clip set through either name
                // therefore apply to drawing done through the other.
                Graphics g = e.Graphics;
                GraphicsPath path = new GraphicsPath();
                // This pen is built from chldbrdrclr and chldbrdrwd but is used only at the end,
                // to stroke the card path when borderflag is true. Its dash style is set only on
                // the graphicstatus false branch.
                Pen p = new Pen(chldbrdrclr, chldbrdrwd);
                // refreshdata on Child1.child runs on every paint, before any card field below is
                // read.
                Child1.child.refreshdata();

                // When graphicstatus is false, the card is built from the configured shape and
                // fill. When it is true, a fixed 359 by 454 white rectangle is painted and becomes
                // the Region instead.
                if (graphicstatus == false)
                {
                    try
                    {
                        // The dash style is applied here so the closing border drawn with p uses
                        // chlddash.
                        p.DashStyle = chlddash;
                        // libgdiplus turns a region made from a path into a 1-bit mask of at most
                        // 262,144 bytes, also to intersect it with a paint as large as the page: a
                        // card, or a page not yet shrunk to it, larger than that takes the card's
                        // rectangle as Region and paints the work area around its shape itself.
                        Region card = (Math.Max(Width, width1) + 32) * (Math.Max(Height, height2) + 1) > 262144 * 8 ? new Region(new Rectangle(0, 0, width1, height2)) : null;
                        // Worked threshold from the line above: 262144 * 8 is 2,097,152 pixels.
                        // With Width 1000, width1 1200 and height2 1700, the product is 1232 *
                        // 1701 = 2,095,632, so card stays null and the region follows the path.
                        // With height2 1800, it is 1232 * 1801 = 2,218,832, so the rectangle is
                        // used. The shape tests are separate ifs on exact strings. An unknown
                        // gtshpe leaves path empty and the Region as it was.
                        if (gtshpe == "Rectangle")
                        {
                            // The Rectangle shape uses the control's current Width and Height, not
                            // width1 and height2. Its region is a plain rectangle, so the card
                            // fallback is not needed here.
                            path.AddRectangle(new Rectangle(0, 0, this.Width, this.Height));
                            this.Region = new Region(new Rectangle(0, 0, this.Width, this.Height));
                        }
                        if (gtshpe == "Rounded Rectangle")
                        {
                            // RoundedRectangle.Create returns a new path that replaces the empty
                            // one made above. It is built from width1, height2 and 15.
                            path = RoundedRectangle.Create(0, 0, this.width1, this.height2, 15);
                            this.Region = card ?? new System.Drawing.Region(path);
                        }
                        if (gtshpe == "Ellipse")
                        {
                            path.AddEllipse(0, 0, this.width1, this.height2);
                            this.Region = card ?? new Region(path);
                        }
                        // Two ellipses go into one path. The default Alternate fill mode treats
                        // the overlap as a hole in every later fill; the region takes the inner
                        // disc out by Child1.Disc, as libgdiplus fills the hole of a path's region.
                        if (gtshpe == "Standard Size (120 * 120)")
                        {
                            // The inner disc's top-left corner sits mindisc1 left of and above the
                            // card's center, and the disc is mindisc2 wide. With width1 120,
                            // mindisc1 20 and mindisc2 40, x is 40, so the disc spans 40 to 80
                            // around the center at 60.
                            int x = width1 / 2 - mindisc1;
                            int y = height2 / 2 - mindisc1;
                            path.AddEllipse(x, y, mindisc2, mindisc2);
                            path.AddEllipse(0, 0, this.width1, this.height2);
                            this.Region = card ?? Child1.Disc(path, x, y, mindisc2);
                        }
                        // The Mini branch runs the same steps as the Standard one. Both take their
                        // sizes from width1, height2 and the mindisc fields, not from the numbers
                        // in the shape's name.
                        if (gtshpe == "Mini Size (80 * 80)")
                        {
                            int x = width1 / 2 - mindisc1;
                            int y = height2 / 2 - mindisc1;
                            path.AddEllipse(x, y, mindisc2, mindisc2);
                            path.AddEllipse(0, 0, this.width1, this.height2);
                            this.Region = card ?? Child1.Disc(path, x, y, mindisc2);
                        }
                        // With the rectangular fallback region, the panel is not cut to the shape.
                        // The workspace color fills everything and the white FillPath then
                        // restores the shape's inside. Under the Alternate fill mode, a
                        // two-ellipse card keeps its inner disc in the workspace color.
                        if (card != null)
                        {
                            e.Graphics.Clear(SystemColors.AppWorkspace);
                            e.Graphics.FillPath(Brushes.White, path);
                        }
                        // The clip stays in force for the rest of OnPaint, since ResetTransform
                        // does not clear it. The background fill, grid, watermark and every child
                        // drawn later are all confined to the card shape.
                        e.Graphics.SetClip(path);
                        // ctype picks the background fill by exact string. The non-image fills
                        // disable panel9 on the main form; only an image fill with a loaded image
                        // enables it.
                        if (ctype == "Solid Color")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;
                            b = new SolidBrush(clr);
                            e.Graphics.FillPath(b, path);
                            b.Dispose();
                        }
                        if (ctype == "Gradient")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;
                            // The gradient spans the full width1 by height2 box, with anstyle as
                            // its LinearGradientMode. A zero width or height makes the brush
                            // constructor throw, which lands in the catch below and is shown once.
                            b1 = new LinearGradientBrush(new System.Drawing.Rectangle(0, 0, this.width1, this.height2), clr, clrg, anstyle);
                            e.Graphics.FillPath(b1, path);
                            b1.Dispose();
                        }

                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        // An image fill works on a new Bitmap copied from dskimg, and the main
                        // form's pictureBox5 also shows dskimg. Any exception in this block is
                        // swallowed by its own empty catch, so the fills and grid that follow
                        // still run.
                        if (ctype == "Image")
                        {
                            try
                            {
                                if (dskimg != null)
                                {
                                    MainForm.mainfrm.panel9.Enabled = true;
                                    MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                                    Bitmap img = new Bitmap(dskimg);
                                    // An empty imgfiller is treated as Stretch. The image is
                                    // scaled to the control's Width and Height, and the clip
                                    // limits it to the shape.
                                    if (imgfiller == "Stretch" || imgfiller == "")
                                    {
                                        e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
                                    }
                                    if (imgfiller == "Tile")
                                    {
                                        // The tile modes fill the path through a TextureBrush over
                                        // the whole image, using the chosen WrapMode. The tiling
                                        // starts from the panel origin, and the brush is kept in
                                        // the tBrush field until the Dispose below.
                                        tBrush = new TextureBrush(img, WrapMode.Tile, new System.Drawing.Rectangle(0, 0, img.Width, img.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }
                                    if (imgfiller == "TileFlipX")
                                    {
                                        tBrush = new TextureBrush(img, WrapMode.TileFlipX, new System.Drawing.Rectangle(0, 0, img.Width, img.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }
                                    if (imgfiller == "TileFlipXY")
                                    {
                                        tBrush = new TextureBrush(img, WrapMode.TileFlipXY, new System.Drawing.Rectangle(0, 0, img.Width, img.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }
                                    if (imgfiller == "TileFlipY")
                                    {
                                        tBrush = new TextureBrush(img, WrapMode.TileFlipY, new System.Drawing.Rectangle(0, 0, img.Width, img.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }
                                    if (imgfiller == "Clamp")
                                    {
                                        // Clamp draws the same way as Stretch, scaling the image
                                        // to the control's size.
                                        e.Graphics.DrawImage(img, 0, 0, this.Width, this.Height);
                                    }
                                    tBrush.Dispose();
                                    img.Dispose();
                                }
                                else
                                {
                                    // With no image loaded, the shape is filled white instead.
                                    b = new SolidBrush(Color.White);
                                    e.Graphics.FillPath(b, path);
                                    b.Dispose();
                                }
                            }
                            catch
                            {
                            }
                        }
                        if (ctype == "Style")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;
                            // stylefiller turns imgfiller into the hatch pattern. clr becomes the
                            // hatch's foreground color and clrg its background.
                            style = stylefiller(imgfiller);
                            HatchBrush br = new HatchBrush(style, clr, clrg);
                            e.Graphics.FillPath(br, path);
                            br.Dispose();
                        }
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        // Dots are spaced 20 * 0.4, about 8 pixels apart. Each dot is a line one
                        // pixel long, so it touches two pixels. They run from 0 up to width1 and
                        // height2 inclusive, and the clip trims any that fall outside the shape.
                        float american = 0.4f;
                        float l = american;
                        Pen p2;
                        p2 = new Pen(gridcolor);
                        // The grid field copies gridview2 from the main form on every pass, so it
                        // reflects what the last paint drew.
                        if (MainForm.mainfrm.gridview2 == true)
                        {
                            grid = true;
                            if (MainForm.mainfrm.gridtype2 == "Dotted Grid")
                            {
                                for (float x = 0; x <= this.width1; x += 20 * l)
                                {
                                    for (float y = 0; y <= this.height2; y += 20 * l)
                                    {
                                        e.Graphics.DrawLine(p2, new Point((int)x, (int)y), new Point((int)x + 1, (int)y));
                                    }
                                }
                            }
                            if (MainForm.mainfrm.gridtype2 == "Checked Grid")
                            {
                                // Checked lines start one gridsize in, so none is drawn on the 0
                                // edge. With width1 100 and gridsize 25, vertical lines fall at
                                // 25, 50 and 75, and none at 100.
                                for (int px = gridsize; px < width1; px += gridsize)
                                {
                                    e.Graphics.DrawLine(p2, px, 0, px, height2);
                                }
                                for (int ct = gridsize; ct < height2; ct += gridsize)
                                {
                                    e.Graphics.DrawLine(p2, 0, ct, width1, ct);
                                }
                            }
                        }
                        p2.Dispose();
                        if (MainForm.mainfrm.gridview2 == false)
                        {
                            grid = false;
                        }
                        // The watermark's font size follows the zoom box. If the zoom text is not
                        // a number, float.Parse throws, the empty catch swallows it, and the
                        // watermark is skipped for this pass.
                        if (watermarkcheck == true)
                        {
                            // Trimming the percent signs leaves only the number. A zoom text of
                            // 150% becomes 150, which scales a 12 point watermark font to 150 * 12
                            // / 100 = 18.
                            string temp = MainForm.mainfrm.tZoom.Text.Trim(new char[] { '%' }).ToString();
                            try
                            {
                                e.Graphics.ResetTransform();
                                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                // watermarkopacity is a percentage turned into an alpha value,
                                // truncated toward zero. For example, 33 gives 0.33 * 255 = 84.15,
                                // so the alpha is 84. A value over 100 gives an alpha above 255,
                                // FromArgb throws, and the watermark is dropped.
                                decimal x = (decimal)watermarkopacity / 100;
                                int xx = (int)(x * 255);
                                Brush brush = new SolidBrush(Color.FromArgb(xx, watermrkclr));
                                // The string is measured with a font built the same way as the
                                // drawing fonts below, so the placement math uses the size that is
                                // actually drawn.
                                SizeF str = e.Graphics.MeasureString(watermarktext, new Font(waterfont1.Name, (Convert.ToInt32(float.Parse(temp) * waterfont1.Size / 100)), waterfont1.Style));
                                int x1 = 0, y1 = 0;

                                if (watermarkposition == "Center")
                                {
                                    // The cast to int applies before the integer halving. With
                                    // Width 400 and a text width of 150.6, the cast gives 249 and
                                    // the halving gives 124. Placement uses the control's Width
                                    // and Height, not width1 and height2.
                                    x1 = (int)(this.Width - str.Width) / 2;
                                    y1 = (int)(this.Height - str.Height) / 2;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, (Convert.ToInt32(float.Parse(temp) * waterfont1.Size / 100)), waterfont1.Style), brush, new PointF(x1, y1));
                                }
                                else if (watermarkposition == "Bottom")
                                {
                                    x1 = (int)(this.Width - str.Width) / 2;
                                    // For Bottom, the text's lower edge meets the control's bottom
                                    // edge, and it is centered across the width.
                                    y1 = (int)(this.Height - str.Height);
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, (Convert.ToInt32(float.Parse(temp) * waterfont1.Size / 100)), waterfont1.Style), brush, new PointF(x1, y1));

                                }
                                else if (watermarkposition == "Top")
                                {
                                    x1 = (int)(this.Width - str.Width) / 2;
                                    // For Top, the gap above the text is one fifteenth of the
                                    // spare height. With Height 300 and a text height of 30, the
                                    // text starts at y 18.
                                    y1 = (int)(this.Height - str.Height) / 15;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, (Convert.ToInt32(float.Parse(temp) * waterfont1.Size / 100)), waterfont1.Style), brush, new PointF(x1, y1));
                                }
                                else if (watermarkposition == "Diagonal X")
                                {
                                    // The angle is the slope of the corner-to-corner diagonal. A
                                    // 400 by 300 client area gives atan(0.75), about 36.87
                                    // degrees. The graphics is rotated about the client center and
                                    // the text is centered there. With y pointing down, a positive
                                    // angle tilts the text from top-left to bottom-right.
                                    double h = this.ClientRectangle.Height;
                                    double tanf = h / this.ClientRectangle.Width;
                                    double angle = Math.Atan(tanf) * 180 / Math.PI;
                                    e.Graphics.TranslateTransform(this.ClientRectangle.Location.X + this.ClientRectangle.Width / 2, this.ClientRectangle.Location.Y + this.ClientRectangle.Height / 2);
                                    e.Graphics.RotateTransform((float)angle);
                                    e.Graphics.TranslateTransform(-(this.ClientRectangle.Location.X + this.ClientRectangle.Width / 2), -(this.ClientRectangle.Location.Y + this.ClientRectangle.Height / 2));

                                    x1 = (int)(this.Width - str.Width) / 2;
                                    y1 = (int)(this.Height - str.Height) / 2;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, (Convert.ToInt32(float.Parse(temp) * waterfont1.Size / 100)), waterfont1.Style), brush, new PointF(x1, y1));
                                    e.Graphics.ResetTransform();

                                }
                                else if (watermarkposition == "Diagonal Y")
                                {
                                    double h = this.ClientRectangle.Height;
                                    double tanf = h / this.ClientRectangle.Width;
                                    double angle = Math.Atan(tanf) * 180 / Math.PI;
                                    e.Graphics.TranslateTransform(this.ClientRectangle.Location.X + this.ClientRectangle.Width / 2, this.ClientRectangle.Location.Y + this.ClientRectangle.Height / 2);

                                    // Diagonal Y uses the negative angle, so the text runs from
                                    // bottom-left to top-right.
                                    e.Graphics.RotateTransform((float)-angle);
                                    e.Graphics.TranslateTransform(-(this.ClientRectangle.Location.X + this.ClientRectangle.Width / 2), -(this.ClientRectangle.Location.Y + this.ClientRectangle.Height / 2));

                                    x1 = (int)(this.Width - str.Width) / 2;
                                    y1 = (int)(this.Height - str.Height) / 2;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, (Convert.ToInt32(float.Parse(temp) * waterfont1.Size / 100)), waterfont1.Style), brush, new PointF(x1, y1));
                                    e.Graphics.ResetTransform();
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                            watermarkcheck = false;
                        // Round(96 / 25.4, 2) is 3.78 pixels per millimetre. famt starts as ht in
                        // pixels at 100 percent, and calculator is a quarter of that. The steps
                        // below shrink or grow the zoom by 25 percent to fit panel1's height less
                        // a 10 pixel margin.
                        e.Graphics.ResetTransform();
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        double d = Math.Round(96 / 25.4, 2);
                        double famt = ht * d;
                        int newper = 100;
                        double calculator = famt * 25d / 100d;//25% of working area 
                        // Shrink example: ht 297 gives famt 1122.66 and a step of 280.665. With
                        // panel1 700 high, famt falls to 841.995 at 75 percent, then to 561.33 at
                        // 50 percent, which fits within 690, so newper is 50.
                        if (MainForm.mainfrm.panel1.Height < ht * d)
                        {
                            while (MainForm.mainfrm.panel1.Height - 10 < famt)
                            {
                                famt = famt - calculator;
                                newper = newper - 25;
                                if (famt <= MainForm.mainfrm.panel1.Height - 10)
                                { break; }
                            }
                        }
                        else
                        {
                            // This loop ends after one pass, so the zoom grows by only one 25
                            // percent step. With ht 54, famt is 204.12; a 400 pixel panel gives
                            // 255.15, which fits within 390, so newper becomes 125.
                            if (MainForm.mainfrm.panel1.Height - 10 > famt)
                            {
                                while (MainForm.mainfrm.panel1.Height - 10 > famt)
                                {
                                    famt = famt + calculator;
                                    newper = newper + 25;
                                    break;
                                }
                            }
                        }

                        // This check catches a panel whose height lies between famt and famt + 10.
                        // Neither branch above moves such a panel, but it does not fit the margin.
                        // With famt 1122.66 and panel1 1125 high, 1115 is under 1122.66, so the
                        // zoom drops to 75.
                        if (MainForm.mainfrm.panel1.Height - 10 < famt)
                        {
                            famt = famt - calculator;
                            newper = newper - 25;
                        }

                        // Continuing the shrink example at 50 percent, ht 297 gives (int)148.5,
                        // which is 148, and wd is halved the same way.
                        sze = new Size((int)((wd * newper) / 100d), (int)((ht * newper) / 100d));
                        MainForm.mainfrm.dirty = true;
                        // Reaching this point means the card step finished without error, so the
                        // next card error is shown even if its message matches the last one.
                        painterror = null;
                    }

                    catch (Exception et)
                    {
                        // Painting repeats on every invalidate, so a persistent error would
                        // otherwise open the same message box on each repaint. Only a message that
                        // differs from the last one shown is displayed.
                        if (et.Message != painterror)
                        {
                            painterror = et.Message;
                            MessageBox.Show(this, et.Message + ".", System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    // This branch ignores gtshpe, ctype, the grid and the watermark. The fixed
                    // white rectangle becomes both the fill and the Region, and p keeps its
                    // default dash style.
                    b = new SolidBrush(Color.White);
                    GraphicsPath path1 = new GraphicsPath();
                    Rectangle r11 = new Rectangle(0, 0, 359, 454);
                    path1.AddRectangle(r11);
                    e.Graphics.FillPath(b, path1);
                    this.Region = new Region(path1);
                }

                // These quality settings stay in force for all child drawing below, since g and
                // e.Graphics are one object.
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                GraphicsPath path2 = new GraphicsPath();
                // sf is shared by every child in this pass. It lays out the text that wordart and
                // glyph children turn into paths.
                StringFormat sf = new StringFormat();
                sf.Trimming = StringTrimming.None;
 

                //------------------------------------------------------------
                foreach (Controls.UserControl2 pict in this.Controls)
                {
                    // Children named UserControl2 are left out of mainlist, so they are not drawn
                    // onto the panel here.
                    if (pict.Name != "UserControl2")
                    {
                        mainlist.Add(pict);
                    }
                }


                // sortMyInputs sets the drawing order, and later entries in mainlist paint over
                // earlier ones.
                mainlist.Sort(new System.Comparison<Controls.UserControl2>(sortMyInputs));

                //-------------------------------------------------------------

                foreach (Controls.UserControl2 pict in mainlist)
                {
                    if (pict.stringalign == "Left") { sf.Alignment = System.Drawing.StringAlignment.Center; }
                    if (pict.stringalign == "Center") { sf.Alignment = System.Drawing.StringAlignment.Center; }
                    if (pict.stringalign == "Right") { sf.Alignment = System.Drawing.StringAlignment.Center; }
                    // f is a fresh copy of the child's font. Wordart paths use it directly, and
                    // the glyph branch may replace it with a Wingdings-size font.
                    Font f = new Font(pict.tfont.FontFamily, pict.tfont.Size, pict.tfont.Style);

                    try
                    {
                        // Shape children share path2, which is reset first so no figure from the
                        // previous child remains. Any Region on the child control is disposed and
                        // cleared, so its own window is no longer cut to a shape.
                        if (pict.Name == "UserControlrec" || pict.Name == "UserControl_traingle" || pict.Name == "UserControl1" || pict.Name == "CustomPolygon" || pict.Name == "Diamond" || pict.Name == "Pieshape" || pict.Name == "UserControl_star" || pict.Name == "RoundedRec" || pict.Name == "wordart" || pict.Name == "balloon1rotate" || pict.Name == "Arc")
                        {
                            path2.Reset();
                            if (pict.Region != null)
                            {
                                pict.Region.Dispose();
                                pict.Region = null;
                            }
                            if (pict.Name == "UserControlrec")
                            {
                                // The shapes are built from pict.Bounds, in panel coordinates, so
                                // each is drawn where its child control sits on the panel.
                                nwrec = pict.Bounds;
                                path2.AddRectangle(nwrec);
                            }
                            if (pict.Name == "UserControl_traingle")
                            {
                                nwrec = pict.Bounds;
                                // The triangle runs bottom-left, bottom-right, then top-middle of
                                // the bounds.
                                System.Drawing.Point[] p1 = new System.Drawing.Point[] { new System.Drawing.Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height), new System.Drawing.Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height), new System.Drawing.Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y) };
                                path2.AddPolygon(p1);
                            }
                            if (pict.Name == "UserControl1")
                            {
                                nwrec = pict.Bounds;
                                path2.AddEllipse(nwrec);
                            }
                            if (pict.Name == "CustomPolygon")
                            {
                                nwrec = pict.Bounds;

                                // The eight points alternate between the box corners and inward
                                // points a quarter of the way in. In a 100 by 100 box at the
                                // origin, the inner points are (50,25), (75,50), (50,75) and
                                // (25,50), so each side dips toward the center.
                                System.Drawing.Point[] p1 = new System.Drawing.Point[] { new System.Drawing.Point(nwrec.Location.X, nwrec.Location.Y), new System.Drawing.Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4), new System.Drawing.Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y), new System.Drawing.Point(nwrec.Location.X + nwrec.Width * 3 / 4, nwrec.Location.Y + nwrec.Height / 2), new System.Drawing.Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height), new System.Drawing.Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height * 3 / 4), new System.Drawing.Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height), new System.Drawing.Point(nwrec.Location.X + nwrec.Width / 4, nwrec.Location.Y + nwrec.Height / 2) };
                                path2.AddPolygon(p1);
                            }
                            if (pict.Name == "Diamond")
                            {
                                nwrec = pict.Bounds;

                                // The diamond's corners are the midpoints of the four edges of the
                                // bounds.
                                System.Drawing.Point[] p1 = new System.Drawing.Point[] { new System.Drawing.Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height / 2), new System.Drawing.Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y), new System.Drawing.Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height / 2), new System.Drawing.Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height) };
                                path2.AddPolygon(p1);
                            }
                            if (pict.Name == "Pieshape")
                            {
                                nwrec = pict.Bounds;
                                // Angles run clockwise from the positive x axis. Starting at 180
                                // degrees and sweeping 270 goes from the left over the top and
                                // right to the bottom, so the lower-left quarter is left out of
                                // the pie.
                                path2.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270); // adds a pie/wedge
                            }
                            if (pict.Name == "RoundedRec")
                            {
                                nwrec = pict.Bounds;
                                // Create returns a new path object that replaces path2. Later
                                // children in this pass keep using that new object.
                                path2 = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
                            }
                            if (pict.Name == "wordart")
                            {


                                nwrec = pict.Bounds;
                                // The em size is (int)f.Size, so fractional sizes drop their
                                // fraction; 10.5 becomes 10. The text is laid out inside the
                                // bounds with sf.
                                path2.AddString(pict.Wordtext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                            }
                            if (pict.Name == "Arc")
                            {
                                nwrec = pict.Bounds;
                                // An arc is an open figure. FillPath closes it with a straight
                                // chord for the fill, while DrawPath strokes only the arc.
                                path2.AddArc(nwrec, pict.arcstartangle, pict.arcsweepangle);
                            }
                            if (pict.Name == "UserControl_star")
                            {
                                nwrec = pict.Bounds;
                                System.Drawing.PointF[] points = new System.Drawing.PointF[10];
                                // The ten points alternate tips and notches, placed in 64ths of
                                // the box, and integer division truncates each value before it is
                                // stored as a float. In a 64 by 64 box at the origin they are
                                // (32,0), (42,19), (64,22), (48,38), (52,64), (32,52), (12,64),
                                // (16,38), (0,22) and (22,19). With Width 100, 42 * 100 / 64 gives
                                // 65.
                                points[0].X = nwrec.X + nwrec.Width / 2;
                                points[0].Y = nwrec.Y;
                                points[1].X = nwrec.X + (42 * nwrec.Width / 64);
                                points[1].Y = nwrec.Y + (19 * nwrec.Height / 64);
                                points[2].X = nwrec.X + nwrec.Width;
                                points[2].Y = nwrec.Y + (22 * nwrec.Height / 64);
                                points[3].X = nwrec.X + (48 * nwrec.Width / 64);
                                points[3].Y = nwrec.Y + (38 * nwrec.Height / 64);
                                points[4].X = nwrec.X + (52 * nwrec.Width / 64);
                                points[4].Y = nwrec.Y + nwrec.Height;
                                points[5].X = nwrec.X + nwrec.Width / 2;
                                points[5].Y = nwrec.Y + (52 * nwrec.Height / 64);
                                points[6].X = nwrec.X + (12 * nwrec.Width / 64);
                                points[6].Y = nwrec.Y + nwrec.Height;
                                points[7].X = nwrec.X + nwrec.Width / 4;
                                points[7].Y = nwrec.Y + (38 * nwrec.Height / 64);
                                points[8].X = nwrec.X;
                                points[8].Y = nwrec.Y + (22 * nwrec.Height / 64);
                                points[9].X = nwrec.X + (22 * nwrec.Width / 64);
                                points[9].Y = nwrec.Y + (19 * nwrec.Height / 64);
                                path2.AddPolygon(points);
                            }


                            // The three transform calls rotate the drawing by pict.rotate degrees
                            // about the center of the bounds. Because g shares this Graphics, the
                            // fills through g below are rotated too.
                            e.Graphics.ResetTransform();
                            e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                            e.Graphics.RotateTransform(pict.rotate);
                            e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                            // transparency is used as the alpha for both fill colors. A value
                            // outside 0 to 255 makes FromArgb throw, and this child's empty catch
                            // skips its drawing.
                            Color first = Color.FromArgb(pict.transparency, pict.color1);
                            Color last = Color.FromArgb(pict.transparency, pict.color2);
                            Pen ptool = new Pen(pict._color, pict._borderwidth);
                            ptool.DashStyle = pict._dashstyle;
                            // Both labels use the same two-color linear gradient brush at
                            // _gradientangle, built over the bounds rectangle.
                            if (pict.hatchstyle == "Fill Gradient :" || pict.hatchstyle == "Fill Color :")
                            {
                                LinearGradientBrush radgrad = new LinearGradientBrush(nwrec, first, last, pict._gradientangle);
                                g.FillPath(radgrad, path2);
                                if (pict.toolbordercheck)
                                {
                                    g.DrawPath(ptool, path2);
                                }
                                radgrad.Dispose();
                            }
                            if (pict.hatchstyle == "Fill Style :")
                            {
                                HatchBrush hb = new HatchBrush(pict.Hatch, first, last);
                                g.FillPath(hb, path2);
                                if (pict.toolbordercheck)
                                {
                                    g.DrawPath(ptool, path2);
                                }
                                hb.Dispose();
                            }
                            // With no fill, the transparent gradient leaves the shape unchanged,
                            // so only the optional border shows.
                            if (pict.hatchstyle == "None" || pict.hatchstyle == "")
                            {
                                LinearGradientBrush radgrad = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                                g.FillPath(radgrad, path2);
                                if (pict.toolbordercheck)
                                {
                                    g.DrawPath(ptool, path2);
                                }
                                radgrad.Dispose();
                            }
                            // An image fill rebuilds the same shape in the child's own client
                            // coordinates, starting at 0,0, as pa. It clips a new bitmap of the
                            // child's size to pa and draws pict.image into it. That bitmap is then
                            // drawn at the bounds under the current rotation, so the image shows
                            // only inside the shape. Errors here are swallowed by this block's own
                            // catch.
                            if (pict.hatchstyle == "Image :")
                            {
                                try
                                {

                                    GraphicsPath pa = new GraphicsPath();
                                    if (pict.Name == "UserControlrec")
                                    {
                                        pa.AddRectangle(pict.ClientRectangle);
                                    }
                                    if (pict.Name == "UserControl_traingle")
                                    {
                                        System.Drawing.Point[] p1 = new System.Drawing.Point[] { new System.Drawing.Point(pict.ClientRectangle.Location.X, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width / 2, pict.ClientRectangle.Location.Y) };
                                        pa.AddPolygon(p1);
                                    }
                                    if (pict.Name == "UserControl1")
                                    {
                                        pa.AddEllipse(pict.ClientRectangle);
                                    }
                                    if (pict.Name == "CustomPolygon")
                                    {

                                        System.Drawing.Point[] p1 = new System.Drawing.Point[] { new System.Drawing.Point(pict.ClientRectangle.Location.X, pict.ClientRectangle.Location.Y), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width / 2, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height / 4), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width, pict.ClientRectangle.Location.Y), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width * 3 / 4, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height / 2), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width / 2, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height * 3 / 4), new System.Drawing.Point(pict.ClientRectangle.Location.X, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width / 4, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height / 2) };

                                        pa.AddPolygon(p1);
                                    }
                                    if (pict.Name == "Diamond")
                                    {
                                        System.Drawing.Point[] p1 = new System.Drawing.Point[] { new System.Drawing.Point(pict.ClientRectangle.Location.X, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height / 2), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width / 2, pict.ClientRectangle.Location.Y), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height / 2), new System.Drawing.Point(pict.ClientRectangle.Location.X + pict.ClientRectangle.Width / 2, pict.ClientRectangle.Location.Y + pict.ClientRectangle.Height) };
                                        pa.AddPolygon(p1);
                                    }
                                    if (pict.Name == "Pieshape")
                                    {
                                        pa.AddPie(pict.ClientRectangle.Location.X, pict.ClientRectangle.Location.Y, pict.ClientRectangle.Width, pict.ClientRectangle.Height, 180, 270); // adds a pie/wedge
                                    }
                                    if (pict.Name == "RoundedRec")
                                    {
                                        pa = RoundedRectangle.Create(pict.ClientRectangle.Location.X, pict.ClientRectangle.Location.Y, pict.ClientRectangle.Width, pict.ClientRectangle.Height, 15);
                                    }
                                    if (pict.Name == "wordart")
                                    {
                                        pa.AddString(pict.Wordtext, f.FontFamily, (int)f.Style, (int)f.Size, pict.ClientRectangle, sf);
                                    }
                                    if (pict.Name == "Arc")
                                    {
                                        pa.AddArc(pict.ClientRectangle, pict.arcstartangle, pict.arcsweepangle);

                                    }
                                    if (pict.Name == "UserControl_star")
                                    {
                                        System.Drawing.PointF[] points = new System.Drawing.PointF[10];
                                        points[0].X = pict.ClientRectangle.X + pict.ClientRectangle.Width / 2;
                                        points[0].Y = pict.ClientRectangle.Y;
                                        points[1].X = pict.ClientRectangle.X + (42 * pict.ClientRectangle.Width / 64);
                                        points[1].Y = pict.ClientRectangle.Y + (19 * pict.ClientRectangle.Height / 64);
                                        points[2].X = pict.ClientRectangle.X + pict.ClientRectangle.Width;
                                        points[2].Y = pict.ClientRectangle.Y + (22 * pict.ClientRectangle.Height / 64);
                                        points[3].X = pict.ClientRectangle.X + (48 * pict.ClientRectangle.Width / 64);
                                        points[3].Y = pict.ClientRectangle.Y + (38 * pict.ClientRectangle.Height / 64);
                                        points[4].X = pict.ClientRectangle.X + (52 * pict.ClientRectangle.Width / 64);
                                        points[4].Y = pict.ClientRectangle.Y + pict.ClientRectangle.Height;
                                        points[5].X = pict.ClientRectangle.X + pict.ClientRectangle.Width / 2;
                                        points[5].Y = pict.ClientRectangle.Y + (52 * pict.ClientRectangle.Height / 64);
                                        points[6].X = pict.ClientRectangle.X + (12 * pict.ClientRectangle.Width / 64);
                                        points[6].Y = pict.ClientRectangle.Y + pict.ClientRectangle.Height;
                                        points[7].X = pict.ClientRectangle.X + pict.ClientRectangle.Width / 4;
                                        points[7].Y = pict.ClientRectangle.Y + (38 * pict.ClientRectangle.Height / 64);
                                        points[8].X = pict.ClientRectangle.X;
                                        points[8].Y = pict.ClientRectangle.Y + (22 * pict.ClientRectangle.Height / 64);
                                        points[9].X = pict.ClientRectangle.X + (22 * pict.ClientRectangle.Width / 64);
                                        points[9].Y = pict.ClientRectangle.Y + (19 * pict.ClientRectangle.Height / 64);
                                        pa.AddPolygon(points);
                                    }
                                    // The new bitmap starts fully transparent, so the area outside
                                    // pa stays see-through when the bitmap is drawn onto the
                                    // panel.
                                    Bitmap bmp1 = new Bitmap(pict.Width, pict.Height);
                                    Graphics g1 = Graphics.FromImage(bmp1);
                                    g1.SetClip(pa);
                                    g1.DrawImage(pict.image, pict.ClientRectangle);

                                    g1.Dispose();
                                    // The bitmap is drawn at nwrec, which matches the child's
                                    // size, so it lands on the shape one to one.
                                    e.Graphics.DrawImage(bmp1, nwrec);
                                    bmp1.Dispose();
                                    g1.Dispose();
                                    pa.Dispose();
                                    // The border is stroked along path2, which is in panel
                                    // coordinates, so it lines up with the bitmap drawn at nwrec.
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                }
                                catch
                                {
                                }
                            }

                            // The transform is reset so the next child starts unrotated.
                            ptool.Dispose();
                            e.Graphics.ResetTransform();
                        }
                    }

                    catch 
                    {
                    }

                    try
                    {
                        // A glyph child draws Wingfonttext in the font Wingfontname. Its optional
                        // shadow is offset by dupshdw1 and dupshdw2, converted to whole pixels.
                        if (pict.Name == "Wingdingsfont")
                        {
                            nwrec = pict.Bounds;
                            int shadowx = nwrec.Location.X + Convert.ToInt32(pict.dupshdw1);
                            Rectangle Rect1 = new System.Drawing.Rectangle(shadowx, nwrec.Location.Y + Convert.ToInt32(pict.dupshdw2), nwrec.Width, nwrec.Height);
                            // The glyph's em size is the bounds' smaller side, so an 80 by 60
                            // child gets a 60 size font. A shadow offset of 3 and 4 puts Rect1 3
                            // right and 4 down from the bounds.
                            int sz = Math.Min(nwrec.Width, nwrec.Height);
                            // A zero-size bounds keeps f as the copy of the child's text font,
                            // since a Font of size 0 cannot be constructed.
                            if (sz != 0)
                            {
                                f = new Font(pict.Wingfontname, (int)sz);
                            }
                            // Each hatchstyle branch below resets path2 before it draws, so the
                            // string added here is dropped there.
                            path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                            Color first = Color.FromArgb(pict.transparency, pict.color1);
                            Color last = Color.FromArgb(pict.transparency, pict.color2);
                            Pen ptool = new Pen(pict._color, pict._borderwidth);
                            ptool.DashStyle = pict._dashstyle;
                            e.Graphics.ResetTransform();
                            e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                            e.Graphics.RotateTransform(pict.rotate);
                            e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                            if (pict.hatchstyle == "Fill Gradient :" || pict.hatchstyle == "Fill Color :")
                            {
                                LinearGradientBrush radgrad = new LinearGradientBrush(nwrec, first, last, pict._gradientangle);
                                // radgrad1 is a single-color brush in shdwcolr and paints the
                                // shadow.
                                LinearGradientBrush radgrad1 = new LinearGradientBrush(nwrec, pict.shdwcolr, pict.shdwcolr, pict._gradientangle);
                                if (pict.shadowcheck == true)
                                {
                                    path2.Reset();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    // path2 builds up across the first calls. Each FillPath covers
                                    // every string added so far, until path2 is reset for the last one.
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(radgrad, path2);
                                    // The second string, at Rect1, is the shadow copy offset from
                                    // the main glyph.
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, Rect1, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    // This shadow-colored fill covers both strings, including the
                                    // glyph painted a moment ago. The reset and refill that follow
                                    // paint the main glyph on top again, so the shadow shows only
                                    // where it is offset.
                                    g.FillPath(radgrad1, path2);
                                    path2.Reset();
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(radgrad, path2);
                                }
                                // Without a shadow, only the main string is added and filled once
                                // with the gradient.
                                if (pict.shadowcheck == false)
                                {
                                    path2.Reset();
                                    path2.ClearMarkers();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(radgrad, path2);
                                }
                                radgrad.Dispose();
                            }
                            if (pict.hatchstyle == "Fill Style :")
                            {
                                // The hatch branch follows the same steps as the gradient one. hb1
                                // hatches shdwcolr over shdwcolr, which gives the shadow a plain
                                // single color.
                                HatchBrush hb = new HatchBrush(pict.Hatch, first, last);
                                HatchBrush hb1 = new HatchBrush(pict.Hatch, pict.shdwcolr, pict.shdwcolr);
                                if (pict.shadowcheck == true)
                                {
                                    path2.Reset();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(hb, path2);
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, Rect1, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(hb1, path2);
                                    path2.Reset();
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(hb, path2);
                                }
                                if (pict.shadowcheck == false)
                                {
                                    path2.Reset();
                                    path2.ClearMarkers();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(hb, path2);
                                }
                                hb.Dispose();
                            }
                            // The main glyph's transparent fill is invisible, so with a shadow
                            // only the offset shdwcolr copy and any border show.
                            if (pict.hatchstyle == "None" || pict.hatchstyle == "")
                            {
                                LinearGradientBrush radgrad = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                                LinearGradientBrush radgrad1 = new LinearGradientBrush(nwrec, pict.shdwcolr, pict.shdwcolr, LinearGradientMode.Horizontal);
                                if (pict.shadowcheck == true)
                                {
                                    path2.Reset();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(radgrad, path2);
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, Rect1, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(radgrad1, path2);
                                    path2.Reset();
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(radgrad, path2);
                                }
                                if (pict.shadowcheck == false)
                                {
                                    path2.Reset();
                                    path2.ClearMarkers();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(radgrad, path2);
                                }
                                radgrad.Dispose();
                            }

                            if (pict.hatchstyle == "Image :")
                            {
                                // The glyph is filled with a TextureBrush tiling a copy of
                                // pict.img over its outline.
                                Bitmap img2 = new Bitmap(pict.img);
                                TextureBrush hb = new TextureBrush(img2);
                                LinearGradientBrush radgrad1 = new LinearGradientBrush(nwrec, pict.shdwcolr, pict.shdwcolr, LinearGradientMode.Horizontal);
                                if (pict.shadowcheck == true)
                                {
                                    path2.Reset();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    g.FillPath(hb, path2);
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, Rect1, sf);

                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(radgrad1, path2);
                                    path2.Reset();
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);

                                    g.FillPath(hb, path2);
                                }
                                if (pict.shadowcheck == false)
                                {
                                    path2.Reset();
                                    path2.ClearMarkers();
                                    if (pict.Region != null)
                                    {
                                        pict.Region.Dispose();
                                        pict.Region = null;
                                    }
                                    path2.AddString(pict.Wingfonttext, f.FontFamily, (int)f.Style, (int)f.Size, nwrec, sf);
                                    if (pict.toolbordercheck)
                                    {
                                        g.DrawPath(ptool, path2);
                                    }
                                    g.FillPath(hb, path2);
                                }
                                // After either branch above, path2 holds only the main string.
                                // This fills it once more and, when toolbordercheck is set,
                                // strokes its border again.
                                g.FillPath(hb, path2);
                                if (pict.toolbordercheck)
                                {
                                    g.DrawPath(ptool, path2);
                                }
                                hb.Dispose();
                                img2.Dispose();
                            }
                            ptool.Dispose();
                            e.Graphics.ResetTransform();
                        }
                    }

                    catch 
                    {
                    }

                    try
                    {
                        // Barcode and signature children draw pict.img scaled into their bounds
                        // without rotation. A null image is skipped.
                        if (pict.Name == "barcode" || pict.Name == "sign")
                        {
                            nwrec = pict.Bounds;
                            if (pict.img != null)
                                g.DrawImage(pict.img, nwrec);
                        }
                    }

                    catch 
                    {
                    }

                    try
                    {
                        if (pict.Name == "UserControl_picbox")
                        {
                            nwrec = pict.Bounds;

                            // Picture children draw pict.img scaled into their bounds. When
                            // Picturebordercheck is true, a rectangle is added on top using
                            // Bordercolor1, Borderwidth1 and Borderstyle1.
                            if (pict.Picturebordercheck)
                            {
                                Color first = Color.FromArgb(pict.transparency, pict.color1);
                                Color last = Color.FromArgb(pict.transparency, pict.color2);
                                Pen pen = new Pen(pict.Bordercolor1, pict.Borderwidth1);
                                pen.DashStyle = pict.Borderstyle1;
                                g.DrawImage(pict.img, nwrec);
                                g.DrawRectangle(pen, nwrec);
                                pen.Dispose();
                            }
                            else
                            {
                                Color first = Color.FromArgb(pict.transparency, pict.color1);
                                Color last = Color.FromArgb(pict.transparency, pict.color2);
                                Pen pen = new Pen(pict.Bordercolor1, pict.Borderwidth1);
                                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                g.DrawImage(pict.img, nwrec);
                                pen.Dispose();
                            }
                        }
                    }
                    catch 
                    {
                    }
                    try
                    {
                        if (pict.Name == "line")
                        {
                            nwrec = pict.Bounds;
                            //line extension
                            Pen pl = new Pen(pict.linecolor, pict.Borderwidth);
                            pl.DashStyle = pict.Dashstyle;
                            pl.StartCap = pict.startcap;
                            pl.EndCap = pict.endcap;
                            // Both endpoints sit 15 pixels in from the bounds. Horizontal and
                            // Vertical also force the child to 30 pixels thick so the line runs
                            // along its middle; bounds of (100,50,200,30) give a line from
                            // (115,65) to (285,65). Any other direction keeps the points stored
                            // from an earlier pass.
                            if (pict.linedirection == "Horizontal")
                            {
                                pict.linepoint1 = new System.Drawing.Point(nwrec.X + 15, nwrec.Y + 15);
                                pict.linepoint2 = new System.Drawing.Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                pict.Size = new System.Drawing.Size(nwrec.Width, 30);
                            }
                            if (pict.linedirection == "Vertical")
                            {
                                pict.linepoint1 = new System.Drawing.Point(nwrec.X + 15, nwrec.Y + 15);
                                pict.linepoint2 = new System.Drawing.Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                                pict.Size = new System.Drawing.Size(30, nwrec.Height);
                            }
                            // DownX runs from the top-left to the bottom-right inset corner.
                            if (pict.linedirection == "DownX")
                            {
                                pict.linepoint1 = new System.Drawing.Point(nwrec.X + 15, nwrec.Y + 15);
                                pict.linepoint2 = new System.Drawing.Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                            }
                            // DownY runs from the top-right to the bottom-left inset corner.
                            if (pict.linedirection == "DownY")
                            {
                                pict.linepoint1 = new System.Drawing.Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                pict.linepoint2 = new System.Drawing.Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            }
                            g.DrawLine(pl, pict.linepoint1, pict.linepoint2);
                            pl.Dispose();
                        }
                    }
                    catch 
                    {
                    }
                    try
                    {
                        // A label with zero width or height is skipped entirely.
                        if (pict.Name == "TextLabel")
                        {
                            nwrec = pict.Bounds;
                            if (nwrec.Width != 0 && nwrec.Height != 0)
                            {
                                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                StringFormat str = new StringFormat();
                                if (pict.stringalign == "Left")
                                { str.Alignment = System.Drawing.StringAlignment.Near; }
                                if (pict.stringalign == "Center")
                                { str.Alignment = System.Drawing.StringAlignment.Center; }
                                if (pict.stringalign == "Right")
                                { str.Alignment = System.Drawing.StringAlignment.Far; }
                                str.Trimming = StringTrimming.None;
                                e.Graphics.ResetTransform();
                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(pict.RotationAngle1);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

                                // With neither flag set, the label is resized to the measured size
                                // of Text1, and Convert.ToInt32 rounds each side. A measurement of
                                // 83.6 by 19.2 gives 84 by 19.
                                if (pict.txtautochk == false && pict.txtshrink == false)
                                {
                                    using (Graphics _graphics = this.CreateGraphics())
                                    {
                                        SizeF _size = _graphics.MeasureString(pict.Text1, pict.tfont);
                                        pict.Width = System.Convert.ToInt32(_size.Width);
                                        pict.Height = System.Convert.ToInt32(_size.Height);
                                    }
                                }
                                // r11 is read after the resize, while nwrec still holds the bounds
                                // from before it. The gradient brushes below are built on nwrec.
                                Rectangle r11 = pict.Bounds;
                                // The background fills only for an exact match on Solid Brush or
                                // Gradient; any other Backcolorstyle leaves it unfilled.
                                if (pict.Backcolorstyle == "Solid Brush")
                                {
                                    g.FillRectangle(new SolidBrush(pict.backcolor1), r11);
                                }
                                if (pict.Backcolorstyle == "Gradient")
                                {
                                    LinearGradientBrush radback = new LinearGradientBrush(nwrec, pict.backcolor1, pict.backcolor2, (float)pict.backangle);
                                    g.FillRectangle(radback, r11);
                                    radback.Dispose();
                                }
                                if (pict.Forcolorstyle == "Gradient Color :")
                                {
                                    LinearGradientBrush radfor = new LinearGradientBrush(nwrec, pict.forcolor1, pict.forcolor2, (float)pict.forangle);
                                    if (pict.txtautochk == false && pict.txtshrink == false)
                                    {
                                        // The layout box is widened by 5 pixels only for the
                                        // DrawString call, then restored. The border drawn
                                        // afterward uses the unwidened r11.
                                        r11.Width = r11.Width + 5;
                                        g.DrawString(pict.Text1, pict.tfont, radfor, r11, StringFormat.GenericDefault);
                                        r11.Width = r11.Width - 5;
                                    }
                                    else
                                    {
                                        // When either flag is set, the text uses the alignment
                                        // picked from stringalign above.
                                        g.DrawString(pict.Text1, pict.tfont, radfor, r11, str);
                                    }
                                    radfor.Dispose();

                                }
                                else
                                {
                                    if (pict.txtautochk == false && pict.txtshrink == false)
                                    {
                                        r11.Width = r11.Width + 5;
                                        g.DrawString(pict.Text1, pict.tfont, new SolidBrush(pict.forcolor1), r11, StringFormat.GenericDefault);
                                        r11.Width = r11.Width - 5;
                                    }
                                    else
                                    {
                                        g.DrawString(pict.Text1, pict.tfont, new SolidBrush(pict.forcolor1), r11, str);
                                    }
                                }
                                // The border is drawn around r11, under the same rotation as the
                                // text.
                                if (pict.Bordercheck)
                                {
                                    Pen pen = new Pen(pict.Bordercolor1, pict.Borderwidth1);
                                    pen.DashStyle = pict.Borderstyle1;
                                    g.DrawRectangle(pen, r11);
                                    pen.Dispose();
                                }

                                g.ResetTransform();
                                str.Dispose();
                            }
                        }
                        // The transform is reset after every child, whatever its type, before the
                        // next one is drawn.
                        e.Graphics.ResetTransform();
                    }
                    catch 
                    {
                    }
                }

                e.Graphics.ResetTransform();
                // mainlist is emptied so the next paint rebuilds it from the current controls,
                // instead of adding them a second time.
                mainlist.Clear();
                // The border follows the card path with pen p. The card clip is still active, so
                // the part of the stroke lying outside the shape is cut off.
                if (borderflag == true)
                {
                    e.Graphics.DrawPath(p, path);
                }
                // The card path and pen are disposed only here, after the border is drawn.
                path.Dispose();
                p.Dispose();
            }
            catch
            {
            }

        }
    }
}
