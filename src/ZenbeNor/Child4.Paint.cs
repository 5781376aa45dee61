/*
 * Paints the card control and, on top of it, every item placed on it. The card's shape builds an
 * outline path and sets the control's Region. The background is filled with a colour, gradient,
 * image or hatch, then an optional grid and a zoom-scaled watermark are drawn, and a zoom
 * percentage and fitted size sze are worked out from panel1's height. Each child item is then
 * gathered into mainlist, sorted by sortMyInputs and drawn by its Name under its own rotation.
 * Field painterror remembers the last error shown, so a repeating failure raises only one message
 * box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class Child4 : Control
    {
        /// <summary>
        /// Holds the message of the last exception shown by the card-painting catch. A failure
        /// whose message equals this one is not shown again. A pass that gets through the card
        /// section sets it back to null, so the same error can be reported again after a good
        /// paint.
        /// </summary>
        private string painterror;

        /// <summary>
        /// Runs the whole paint inside an outer try with an empty catch, so a throw outside the
        /// inner handlers ends this paint silently. The inner card section reports its errors by
        /// message box and then carries on, so the items are still drawn. When graphicstatus is
        /// true, the card section is replaced by a fixed white rectangle. Items and the border are
        /// drawn in both cases.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // Starts from a white surface. Any area that no later fill reaches stays white.
                e.Graphics.Clear(Color.White);
                // b is a shared brush field. The solid-colour and image-fallback branches below
                // assign it again and dispose it after filling.
                b = new SolidBrush(Color.White);
                // graphics is the same object as e.Graphics. The item section uses both names, so
                // a transform set through one also applies to draws made through the other.
                Graphics graphics = e.Graphics;
                GraphicsPath path = new GraphicsPath();
                // The card outline pen, built from chldbrdrcolor/chldbrdrwd. Its dash style is set
                // only in the shaped branch. It is drawn at the very end, and only when borderflag
                // is set.
                Pen pen = new Pen(chldbrdrclr, chldbrdrwd);
                // graphicstatus false takes the full shaped-card path. True skips the background,
                // grid, watermark and zoom work and paints a fixed rectangle instead.
                if (!graphicstatus)
                {
                    // Exceptions from the shape, background, grid, watermark and zoom steps land
                    // in the catch below. That catch shows a message box without stopping the item
                    // drawing that follows.
                    try
                    {
                        pen.DashStyle = chlddash;
                        // libgdiplus turns a region made from a path into a 1-bit mask of at most
                        // 262,144 bytes, also to intersect it with a paint as large as the page: a
                        // card, or a page not yet shrunk to it, larger than that takes the card's
                        // rectangle as Region and paints the work area around its shape itself.
                        Region card = (Math.Max(Width, width1) + 32) * (Math.Max(Height, height2) + 1) > 262144 * 8 ? new Region(new Rectangle(0, 0, width1, height2)) : null;
                        // Each shape test is a separate exact string comparison. A gtshpe value
                        // that matches none leaves path empty and Region as it was on the previous
                        // paint. Rectangle always builds its own rectangular Region, which is the
                        // same rectangle card would give, so it needs no fallback.
                        if (gtshpe == "Rectangle")
                        {
                            path.AddRectangle(new Rectangle(0, 0, width1, height2));
                            Region = new Region(new Rectangle(0, 0, width1, height2));
                        }
                        if (gtshpe == "Rounded Rectangle")
                        {
                            // RoundedRectangle.Create returns a new path object with corner radius
                            // 15. The empty path created above is replaced rather than added to.
                            path = RoundedRectangle.Create(0, 0, width1, height2, 15);
                            Region = card ?? new Region(path);
                        }
                        if (gtshpe == "Ellipse")
                        {
                            path.AddEllipse(0, 0, width1, height2);
                            // When card is not null, the control keeps a plain rectangular Region.
                            // The oval outline is then shown only by the painting below.
                            Region = card ?? new Region(path);
                        }
                        // The disc shapes add a small centred ellipse inside the outer one. Under
                        // the path's default alternate fill mode the overlap becomes a hole in the
                        // fills; the Region takes the inner disc out by Child1.Disc, as libgdiplus
                        // fills the hole of a path's region.
                        if (gtshpe == "Standard Size (120 * 120)")
                        {
                            // Places the inner disc so that its top-left corner is mindisc1 left
                            // of and above the card's centre. For example, with width1 = 120 and
                            // mindisc1 = 10, num is 50. The disc is centred only when mindisc2
                            // equals 2 × mindisc1, because its centre is at width1/2 − mindisc1 +
                            // mindisc2/2.
                            var num = (width1 / 2) - mindisc1;
                            var num2 = (height2 / 2) - mindisc1;
                            path.AddEllipse(num, num2, mindisc2, mindisc2);
                            // The outer ellipse fills the whole card rectangle. The inner one lies
                            // inside it, so under the alternate fill the ring between them is
                            // filled.
                            path.AddEllipse(0, 0, width1, height2);
                            Region = card ?? Child1.Disc(path, num, num2, mindisc2);
                        }
                        if (gtshpe == "Mini Size (80 * 80)")
                        {
                            // Same geometry as the standard-size branch. The branch is chosen only
                            // by the gtshpe text, and the sizes still come from width1, height2,
                            // mindisc1 and mindisc2.
                            var num3 = (width1 / 2) - mindisc1;
                            var num4 = (height2 / 2) - mindisc1;
                            path.AddEllipse(num3, num4, mindisc2, mindisc2);
                            path.AddEllipse(0, 0, width1, height2);
                            Region = card ?? Child1.Disc(path, num3, num4, mindisc2);
                        }
                        // With the rectangular fallback Region, the whole rectangle is visible.
                        // This Clear overwrites the earlier white with the work-area colour, and
                        // FillPath puts white back only inside the outline. Corners outside an
                        // ellipse, and the hole of a disc, therefore show the work-area colour.
                        if (card != null)
                        {
                            e.Graphics.Clear(SystemColors.AppWorkspace);
                            e.Graphics.FillPath(Brushes.White, path);
                        }
                        // The clip stays in place for the rest of the method, because
                        // ResetTransform later does not touch it. It confines the background
                        // fills, grid, watermark, every item and the final border to the card's
                        // outline, hole included.
                        e.Graphics.SetClip(path);
                        // The background branches compare ctype exactly. An unknown value leaves
                        // the card white. Solid Color, Gradient and Style disable panel9; Image
                        // enables it only when an image is present.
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
                            // The gradient rectangle is the full card rectangle, so the colour run
                            // spans width1 × height2 whatever the outline's shape. The direction
                            // comes from anstyle, a LinearGradientMode.
                            b1 = new LinearGradientBrush(new Rectangle(0, 0, width1, height2), clr, clrg,
                                anstyle);
                            e.Graphics.FillPath(b1, path);
                            b1.Dispose();
                        }
                        // These quality settings take effect after the solid and gradient fills.
                        // They apply to the image, hatch, grid, watermark and item drawing that
                        // follow.
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                        if (ctype == "Image")
                        {
                            try
                            {
                                // A null dskimg falls back to a plain white fill inside the
                                // outline.
                                if (dskimg != null)
                                {
                                    MainForm.mainfrm.panel9.Enabled = true;
                                    // Shows the same image as the background of pictureBox5 on the
                                    // main form before the card is drawn.
                                    MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                                    // Works on a new Bitmap copy of dskimg. The copy is disposed
                                    // at the end of this block.
                                    var image = new Bitmap(dskimg);
                                    // Stretch, and an empty imgfiller, scale the whole image to
                                    // the control's Width and Height rather than to
                                    // width1/height2. The clip set above trims the result to the
                                    // outline.
                                    if (imgfiller == "Stretch" || imgfiller == "")
                                    {
                                        e.Graphics.DrawImage(image, 0, 0, Width, Height);
                                    }

                                    if (imgfiller == "Tile")
                                    {
                                        // Each tile mode builds the shared tBrush field from the
                                        // whole image and fills the outline. Tiling is anchored at
                                        // the card's origin, so a 50 × 50 image repeats at x = 0,
                                        // 50, 100 and so on. Only the WrapMode differs between the
                                        // four tile branches.
                                        tBrush = new TextureBrush(image, WrapMode.Tile, new Rectangle(0, 0, image.Width, image.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }

                                    if (imgfiller == "TileFlipX")
                                    {
                                        tBrush = new TextureBrush(image, WrapMode.TileFlipX, new Rectangle(0, 0, image.Width, image.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }

                                    if (imgfiller == "TileFlipXY")
                                    {
                                        tBrush = new TextureBrush(image, WrapMode.TileFlipXY, new Rectangle(0, 0, image.Width, image.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }

                                    if (imgfiller == "TileFlipY")
                                    {
                                        tBrush = new TextureBrush(image, WrapMode.TileFlipY, new Rectangle(0, 0, image.Width, image.Height));
                                        e.Graphics.FillPath(tBrush, path);
                                    }

                                    if (imgfiller == "Clamp")
                                    {
                                        // Clamp draws exactly as Stretch does: one scaled copy of
                                        // the image over Width × Height.
                                        e.Graphics.DrawImage(image, 0, 0, Width, Height);
                                    }
                                    tBrush.Dispose();
                                    image.Dispose();
                                }
                                else
                                {
                                    b = new SolidBrush(Color.White);
                                    e.Graphics.FillPath(b, path);
                                    b.Dispose();
                                }
                            }
                            catch { }
                        }

                        // The hatch pattern is looked up by stylefiller from imgfiller, the same
                        // field the image branch reads as a fill mode. clr is the hatch foreground
                        // and clrg the background.
                        if (ctype == "Style")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;
                            style = stylefiller(imgfiller);
                            var brush3 = new HatchBrush(style, clr, clrg);
                            e.Graphics.FillPath(brush3, path);
                            brush3.Dispose();
                        }
                        e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                        // The dotted grid's step is 20 × 0.4 = 8 pixels.
                        var num5 = 0.4f;
                        var num6 = num5;
                        // The grid pen uses gridcolor and is disposed once the grid is drawn,
                        // whichever grid type was chosen.
                        Pen pen2 = new Pen(gridcolor);
                        // The main form's gridview4 switch decides whether a grid is drawn and
                        // mirrors the choice into the grid field. gridtype4 picks the pattern; an
                        // unknown type draws nothing but still sets grid.
                        if (MainForm.mainfrm.gridview4)
                        {
                            grid = true;
                            if (MainForm.mainfrm.gridtype4 == "Dotted Grid")
                            {
                                // Dots are placed every 8 pixels, and both edges are included
                                // because of <=. For width1 = 120, x runs 0, 8, …, 120, which is
                                // 16 columns. Each dot is a line one pixel long, from (x, y) to (x
                                // + 1, y).
                                for (float num7 = 0f; num7 <= width1; num7 += 20f * num6)
                                {
                                    for (float num8 = 0f; num8 <= height2; num8 += 20f * num6)
                                    {
                                        e.Graphics.DrawLine(pen2, new Point((int)num7, (int)num8),
                                            new Point((int)num7 + 1, (int)num8));
                                    }
                                }
                            }

                            if (MainForm.mainfrm.gridtype4 == "Checked Grid")
                            {
                                // Checked lines start one gridsize in from the edge and stop
                                // before the far edge, so no line falls on the border. For
                                // gridsize = 20 and width1 = 120, vertical lines sit at x = 20,
                                // 40, 60, 80 and 100.
                                for (var i = gridsize; i < width1; i += gridsize)
                                {
                                    e.Graphics.DrawLine(pen2, i, 0, i, height2);
                                }

                                for (var j = gridsize; j < height2; j += gridsize)
                                {
                                    e.Graphics.DrawLine(pen2, 0, j, width1, j);
                                }
                            }
                        }
                        pen2.Dispose();
                        if (!MainForm.mainfrm.gridview4)
                        {
                            grid = false;
                        }
                        if (watermarkcheck)
                        {
                            // The zoom box text, such as "150%", loses its percent sign here.
                            // float.Parse reads it below. A non-numeric text throws, the empty
                            // catch takes it, and the watermark is not drawn.
                            var text = MainForm.mainfrm.tZoom.Text.Trim('%');
                            try
                            {
                                // Clears any transform so the watermark is placed in plain control
                                // coordinates. The outline clip from SetClip still applies.
                                e.Graphics.ResetTransform();
                                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                                // Turns a percentage into an alpha value: an opacity of 40 gives
                                // 0.4 × 255 = 102. An opacity above 100 gives more than 255,
                                // Color.FromArgb throws, and the watermark is skipped.
                                var num9 = watermarkopacity / 100m;
                                var alpha = (int)(num9 * 255m);
                                Brush brush4 = new SolidBrush(Color.FromArgb(alpha, watermrkclr));
                                // The font size is scaled by the zoom percentage and rounded by
                                // Convert.ToInt32 to the nearest integer, ties to even. Size 24 at
                                // 150% gives 36; size 10 at 125% gives 12.5, which becomes 12. The
                                // same scaled font is built again for each DrawString.
                                var sizeF = e.Graphics.MeasureString(watermarktext,
                                    new Font(waterfont1.Name,
                                        Convert.ToInt32(float.Parse(text) * waterfont1.Size / 100f),
                                        waterfont1.Style));
                                var num10 = 0;
                                var num11 = 0;
                                if (watermarkposition == "Center")
                                {
                                    // Centring casts the difference to int before halving. For
                                    // Width 400 and a text width of 201.5, 198.5 becomes 198, so x
                                    // is 99. The same arithmetic on the heights gives y.
                                    num10 = (int)(Width - sizeF.Width) / 2;
                                    num11 = (int)(Height - sizeF.Height) / 2;
                                    e.Graphics.DrawString(watermarktext,
                                        new Font(waterfont1.Name,
                                            Convert.ToInt32(float.Parse(text) * waterfont1.Size / 100f),
                                            waterfont1.Style), brush4, new PointF(num10, num11));
                                }
                                else if (watermarkposition == "Bottom")
                                {
                                    num10 = (int)(Width - sizeF.Width) / 2;
                                    // Bottom places the text flush with the lower edge,
                                    // horizontally centred.
                                    num11 = (int)(Height - sizeF.Height);
                                    e.Graphics.DrawString(watermarktext,
                                        new Font(waterfont1.Name,
                                            Convert.ToInt32(float.Parse(text) * waterfont1.Size / 100f),
                                            waterfont1.Style), brush4, new PointF(num10, num11));
                                }
                                else if (watermarkposition == "Top")
                                {
                                    num10 = (int)(Width - sizeF.Width) / 2;
                                    // Top places the text at one fifteenth of the spare height.
                                    // For Height 400 and a text height of 40, y is 360 / 15 = 24.
                                    num11 = (int)(Height - sizeF.Height) / 15;
                                    e.Graphics.DrawString(watermarktext,
                                        new Font(waterfont1.Name,
                                            Convert.ToInt32(float.Parse(text) * waterfont1.Size / 100f),
                                            waterfont1.Style), brush4, new PointF(num10, num11));
                                }
                                else if (watermarkposition == "Diagonal X")
                                {
                                    // The angle is the slope of the control's diagonal, converted
                                    // from radians to degrees. For a 400 × 300 control, atan(0.75)
                                    // is about 36.87°. A positive angle turns clockwise on screen,
                                    // so the text runs from top-left down to bottom-right.
                                    double num12 = ClientRectangle.Height;
                                    var num13 = num12 / ClientRectangle.Width;
                                    var num14 = Math.Atan(num13) * 57.29577951308232;
                                    // Translating to the centre, rotating, and translating back
                                    // turns the drawing about the control's centre instead of its
                                    // top-left corner. The text then keeps its centred position
                                    // and only tilts.
                                    e.Graphics.TranslateTransform(
                                        ClientRectangle.Location.X + (ClientRectangle.Width / 2),
                                        ClientRectangle.Location.Y + (ClientRectangle.Height / 2));
                                    e.Graphics.RotateTransform((float)num14);
                                    e.Graphics.TranslateTransform(
                                        -(ClientRectangle.Location.X + (ClientRectangle.Width / 2)),
                                        -(ClientRectangle.Location.Y + (ClientRectangle.Height / 2)));
                                    num10 = (int)(Width - sizeF.Width) / 2;
                                    num11 = (int)(Height - sizeF.Height) / 2;
                                    e.Graphics.DrawString(watermarktext,
                                        new Font(waterfont1.Name,
                                            Convert.ToInt32(float.Parse(text) * waterfont1.Size / 100f),
                                            waterfont1.Style), brush4, new PointF(num10, num11));
                                    // Removes the rotation so the zoom and item steps that follow
                                    // start unrotated.
                                    e.Graphics.ResetTransform();
                                }
                                else if (watermarkposition == "Diagonal Y")
                                {
                                    double num15 = ClientRectangle.Height;
                                    var num16 = num15 / ClientRectangle.Width;
                                    // The same slope with a negative sign turns the text
                                    // counter-clockwise. It then runs from bottom-left up to
                                    // top-right, pivoting about the centre as in Diagonal X.
                                    var num17 = Math.Atan(num16) * -57.29577951308232;
                                    e.Graphics.TranslateTransform(
                                        ClientRectangle.Location.X + (ClientRectangle.Width / 2),
                                        ClientRectangle.Location.Y + (ClientRectangle.Height / 2));
                                    e.Graphics.RotateTransform((float)num17);
                                    e.Graphics.TranslateTransform(
                                        -(ClientRectangle.Location.X + (ClientRectangle.Width / 2)),
                                        -(ClientRectangle.Location.Y + (ClientRectangle.Height / 2)));
                                    num10 = (int)(Width - sizeF.Width) / 2;
                                    num11 = (int)(Height - sizeF.Height) / 2;
                                    e.Graphics.DrawString(watermarktext,
                                        new Font(waterfont1.Name,
                                            Convert.ToInt32(float.Parse(text) * waterfont1.Size / 100f),
                                            waterfont1.Style), brush4, new PointF(num10, num11));
                                    e.Graphics.ResetTransform();
                                }
                            }
                            catch
                            {
                            }
                        }
                        else
                        {
                            watermarkcheck = false;
                        }
                        e.Graphics.ResetTransform();
                        // num18 is 3.78 after rounding to two places. num19 is ht × 3.78, the card
                        // height at 100%. num20 is the zoom percentage, and num21 is a fixed step
                        // of 25% of the starting num19.
                        var num18 = Math.Round(3.7795275590551185, 2);
                        var num19 = ht * num18;
                        var num20 = 100;
                        var num21 = num19 * 25.0 / 100.0;
                        // Example: ht = 297 gives num19 = 1122.66 and a step of 280.665. With
                        // panel1.Height = 600, the loop steps down to 841.995 (75%) and then to
                        // 561.33 (50%). That is within 590, so the loop stops. The final check
                        // finds 590 < 561.33 false, and the zoom stays at 50%.
                        if (MainForm.mainfrm.panel1.Height < ht * num18)
                        {
                            // Steps down by 25 at a time and stops at the first value that fits
                            // inside panel1.Height − 10.
                            while (MainForm.mainfrm.panel1.Height - 10 < num19)
                            {
                                num19 -= num21;
                                num20 -= 25;
                                if (num19 <= MainForm.mainfrm.panel1.Height - 10)
                                {
                                    break;
                                }
                            }
                        }
                        else if (MainForm.mainfrm.panel1.Height - 10 > num19)
                        {
                            // The break means this loop body runs at most once, so a taller panel
                            // grows the zoom by a single 25% step. With ht = 297 and a panel 1500
                            // high, 1490 > 1122.66 gives 1403.325 and 125%.
                            while (MainForm.mainfrm.panel1.Height - 10 > num19)
                            {
                                num19 += num21;
                                num20 += 25;
                                break;
                            }
                        }

                        // Undoes a step that overshoots the panel. With a panel 1300 high, the
                        // grow step reaches 1403.3 at 125%, 1290 is less than that, and the zoom
                        // goes back to 100%. This check also covers a panel between 0 and 10
                        // pixels taller than num19, where neither branch above runs. A 1125 panel
                        // drops to 75%.
                        if (MainForm.mainfrm.panel1.Height - 10 < num19)
                        {
                            num19 -= num21;
                            num20 -= 25;
                        }
                        // Scales the card's wd and ht by the chosen percentage, truncating. For wd
                        // = 210 and ht = 297 at 50%, sze is 105 × 148, since 148.5 is truncated.
                        sze = new Size((int)(wd * num20 / 100.0), (int)(ht * num20 / 100.0));
                        // Every pass that reaches this point marks the main form dirty.
                        MainForm.mainfrm.dirty = true;
                        painterror = null;
                    }
                    catch (Exception ex)
                    {
                        // Compares only the message text, so a different exception with the same
                        // message is not shown.
                        if (ex.Message != painterror)
                        {
                            painterror = ex.Message;
                            // The message box is owned by this control and gets a trailing period
                            // added to the exception message.
                            MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    // Paints a fixed 359 × 454 white rectangle and makes it the Region. path stays
                    // empty in this branch, so the final border draws nothing.
                    b = new SolidBrush(Color.White);
                    var path2 = new GraphicsPath();
                    var rect = new Rectangle(0, 0, 359, 454);
                    path2.AddRectangle(rect);
                    e.Graphics.FillPath(b, path2);
                    Region = new Region(path2);
                }
                // These settings hold for all the item drawing below. Draws made through graphics
                // and through e.Graphics share them.
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // A single path object is shared by every item in the loop. The shape branch
                // resets it before building, and the Wingdings branches reset it before each fill.
                var graphicsPath = new GraphicsPath();
                // This format is used only for the wordart and Wingdings string paths. Its
                // alignment carries over from one item to the next when an item's stringalign
                // matches none of the three values.
                var stringFormat = new StringFormat();
                stringFormat.Trimming = StringTrimming.None;
                // Every child control must be a UserControl2. The cast throws otherwise, and the
                // outer empty catch then ends the paint before any item or the border is drawn.
                foreach (var control in Controls)
                {
                    var userControl = (UserControl2)control;
                    // A child whose Name is still "UserControl2" is left out. The items drawn are
                    // those renamed to a kind such as "line" or "TextLabel".
                    if (userControl.Name != "UserControl2")
                    {
                        mainlist.Add(userControl);
                    }
                }
                // The sort order is the drawing order, so items later in mainlist paint over
                // earlier ones.
                mainlist.Sort(sortMyInputs);
                foreach (var userControl2 in mainlist)
                {
                    // Left, Center and Right all set Center here. Text laid into a shape or glyph
                    // path is therefore centred horizontally in its bounds.
                    if (userControl2.stringalign == "Left")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    if (userControl2.stringalign == "Center")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    if (userControl2.stringalign == "Right")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    // A copy of the item's font. The wordart and Wingdings paths take their
                    // family, style and truncated size from it.
                    var font = new Font(userControl2.tfont.FontFamily, userControl2.tfont.Size, userControl2.tfont.Style);
                    try
                    {
                        // Only these eleven Name values build an outline here. The Wingdings,
                        // barcode, sign, picture, line and text kinds are handled by the blocks
                        // further down, each in its own try.
                        if (userControl2.Name == "UserControlrec" || userControl2.Name == "UserControl_traingle" || userControl2.Name == "UserControl1" ||
                            userControl2.Name == "CustomPolygon" || userControl2.Name == "Diamond" || userControl2.Name == "Pieshape" ||
                            userControl2.Name == "UserControl_star" || userControl2.Name == "RoundedRec" || userControl2.Name == "wordart" ||
                            userControl2.Name == "balloon1rotate" || userControl2.Name == "Arc")
                        {
                            graphicsPath.Reset();
                            // Removes and disposes the item's own Region on every paint of a shape
                            // item.
                            if (userControl2.Region != null)
                            {
                                userControl2.Region.Dispose();
                                userControl2.Region = null;
                            }
                            if (userControl2.Name == "UserControlrec")
                            {
                                // Bounds are in the card's coordinates, so the outline is drawn on
                                // the card at the item's position rather than inside the item.
                                nwrec = userControl2.Bounds;
                                graphicsPath.AddRectangle(nwrec);
                            }
                            if (userControl2.Name == "UserControl_traingle")
                            {
                                nwrec = userControl2.Bounds;
                                // The triangle runs from bottom-left to bottom-right to
                                // top-middle. For bounds (10, 20, 100, 60), that is (10, 80),
                                // (110, 80) and (60, 20).
                                graphicsPath.AddPolygon(new[]
                                {
                                    new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                                    new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
                                    new Point(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y)
                                });
                            }
                            if (userControl2.Name == "UserControl1")
                            {
                                nwrec = userControl2.Bounds;
                                graphicsPath.AddEllipse(nwrec);
                            }
                            if (userControl2.Name == "CustomPolygon")
                            {
                                nwrec = userControl2.Bounds;
                                // Eight points alternate between the four corners and four points
                                // pulled a quarter of the size inward. For a 100 × 100 box at the
                                // origin, the points are (0,0), (50,25), (100,0), (75,50),
                                // (100,100), (50,75), (0,100) and (25,50).
                                graphicsPath.AddPolygon(new[]
                                {
                                    new Point(nwrec.Location.X, nwrec.Location.Y),
                                    new Point(nwrec.Location.X + (nwrec.Width / 2),
                                        nwrec.Location.Y + (nwrec.Height / 4)),
                                    new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y),
                                    new Point(nwrec.Location.X + (nwrec.Width * 3 / 4),
                                        nwrec.Location.Y + (nwrec.Height / 2)),
                                    new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height),
                                    new Point(nwrec.Location.X + (nwrec.Width / 2),
                                        nwrec.Location.Y + (nwrec.Height * 3 / 4)),
                                    new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                                    new Point(nwrec.Location.X + (nwrec.Width / 4),
                                        nwrec.Location.Y + (nwrec.Height / 2))
                                });
                            }
                            if (userControl2.Name == "Diamond")
                            {
                                nwrec = userControl2.Bounds;
                                // The diamond's vertices are the midpoints of the four edges of
                                // the bounds, in the order left, top, right, bottom.
                                graphicsPath.AddPolygon(new[]
                                {
                                    new Point(nwrec.Location.X, nwrec.Location.Y + (nwrec.Height / 2)),
                                    new Point(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y),
                                    new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + (nwrec.Height / 2)),
                                    new Point(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y + nwrec.Height)
                                });
                            }
                            if (userControl2.Name == "Pieshape")
                            {
                                nwrec = userControl2.Bounds;
                                // The pie starts at 180°, pointing left, and sweeps 270° clockwise
                                // through top and right to bottom. The lower-left quarter is left
                                // out.
                                graphicsPath.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height,
                                    180f, 270f);
                            }
                            if (userControl2.Name == "RoundedRec")
                            {
                                nwrec = userControl2.Bounds;
                                // Like the card's rounded shape, this replaces the shared path
                                // object with a new one of radius 15 rather than adding to it.
                                graphicsPath = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y,
                                    nwrec.Width, nwrec.Height, 15);
                            }
                            if (userControl2.Name == "wordart")
                            {
                                nwrec = userControl2.Bounds;
                                // Lays Wordtext out as a glyph outline inside the bounds. The font
                                // size is truncated to an integer, so 10.5 becomes 10.
                                graphicsPath.AddString(userControl2.Wordtext, font.FontFamily, (int)font.Style, (int)font.Size,
                                    nwrec,
                                    stringFormat);
                            }
                            if (userControl2.Name == "Arc")
                            {
                                nwrec = userControl2.Bounds;
                                // An arc is an open figure. FillPath closes it with a chord, so
                                // the filled area is the segment between the arc and its chord.
                                graphicsPath.AddArc(nwrec, userControl2.arcstartangle, userControl2.arcsweepangle);
                            }
                            if (userControl2.Name == "UserControl_star")
                            {
                                nwrec = userControl2.Bounds;
                                // The ten star points are fractions of the bounds in 64ths,
                                // computed in integer arithmetic. For a 64 × 64 box at the origin
                                // they are (32,0), (42,19), (64,22), (48,38), (52,64), (32,52),
                                // (12,64), (16,38), (0,22) and (22,19). For width 100, 42 × 100 /
                                // 64 truncates 65.625 to 65.
                                var array = new PointF[10];
                                array[0].X = nwrec.X + (nwrec.Width / 2);
                                array[0].Y = nwrec.Y;
                                array[1].X = nwrec.X + (42 * nwrec.Width / 64);
                                array[1].Y = nwrec.Y + (19 * nwrec.Height / 64);
                                array[2].X = nwrec.X + nwrec.Width;
                                array[2].Y = nwrec.Y + (22 * nwrec.Height / 64);
                                array[3].X = nwrec.X + (48 * nwrec.Width / 64);
                                array[3].Y = nwrec.Y + (38 * nwrec.Height / 64);
                                array[4].X = nwrec.X + (52 * nwrec.Width / 64);
                                array[4].Y = nwrec.Y + nwrec.Height;
                                array[5].X = nwrec.X + (nwrec.Width / 2);
                                array[5].Y = nwrec.Y + (52 * nwrec.Height / 64);
                                array[6].X = nwrec.X + (12 * nwrec.Width / 64);
                                array[6].Y = nwrec.Y + nwrec.Height;
                                array[7].X = nwrec.X + (nwrec.Width / 4);
                                array[7].Y = nwrec.Y + (38 * nwrec.Height / 64);
                                array[8].X = nwrec.X;
                                array[8].Y = nwrec.Y + (22 * nwrec.Height / 64);
                                array[9].X = nwrec.X + (22 * nwrec.Width / 64);
                                array[9].Y = nwrec.Y + (19 * nwrec.Height / 64);
                                graphicsPath.AddPolygon(array);
                            }
                            // Rotates by the item's rotate angle about the centre of its bounds,
                            // found by integer halving. The transform is reset after this item.
                            e.Graphics.ResetTransform();
                            e.Graphics.TranslateTransform(nwrec.Location.X + (nwrec.Width / 2),
                                nwrec.Location.Y + (nwrec.Height / 2));
                            e.Graphics.RotateTransform(userControl2.rotate);
                            e.Graphics.TranslateTransform(-(nwrec.Location.X + (nwrec.Width / 2)),
                                -(nwrec.Location.Y + (nwrec.Height / 2)));
                            // The item's transparency becomes the alpha of both fill colours. The
                            // border pen's colour keeps its own alpha.
                            var color = Color.FromArgb(userControl2.transparency, userControl2.color1);
                            var color2 = Color.FromArgb(userControl2.transparency, userControl2.color2);
                            var pen3 = new Pen(userControl2._color, userControl2._borderwidth)
                            {
                                DashStyle = userControl2._dashstyle
                            };
                            // Fill Color and Fill Gradient share this branch. A gradient between
                            // two equal colours paints a solid, and the gradient spans the item's
                            // bounds.
                            if (userControl2.hatchstyle == "Fill Gradient :" ||
                                userControl2.hatchstyle == "Fill Color :")
                            {
                                var brush5 = new LinearGradientBrush(nwrec, color, color2, userControl2._gradientangle);
                                graphics.FillPath(brush5, graphicsPath);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen3, graphicsPath);
                                }
                                brush5.Dispose();
                            }
                            if (userControl2.hatchstyle == "Fill Style :")
                            {
                                // The hatch uses the item's Hatch pattern, with color as
                                // foreground and color2 as background.
                                var brush6 = new HatchBrush(userControl2.Hatch, color, color2);
                                graphics.FillPath(brush6, graphicsPath);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen3, graphicsPath);
                                }
                                brush6.Dispose();
                            }
                            // None, or an empty style, fills with a fully transparent gradient.
                            // Only the border, when toolbordercheck is set, is visible.
                            if (userControl2.hatchstyle == "None" || userControl2.hatchstyle == "")
                            {
                                var brush7 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent,
                                    LinearGradientMode.Horizontal);
                                graphics.FillPath(brush7, graphicsPath);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen3, graphicsPath);
                                }
                                brush7.Dispose();
                            }
                            if (userControl2.hatchstyle == "Image :")
                            {
                                try
                                {
                                    // This outline is rebuilt in the item's own client
                                    // coordinates, with the origin at (0, 0). It clips the
                                    // off-screen bitmap below, while graphicsPath in card
                                    // coordinates is still used for the border.
                                    var path3 = new GraphicsPath();
                                    if (userControl2.Name == "UserControlrec")
                                    {
                                        path3.AddRectangle(userControl2.ClientRectangle);
                                    }
                                    if (userControl2.Name == "UserControl_traingle")
                                    {
                                        path3.AddPolygon(new[]
                                        {
                                            new Point(userControl2.ClientRectangle.Location.X,
                                                userControl2.ClientRectangle.Location.Y + userControl2.ClientRectangle.Height),
                                            new Point(userControl2.ClientRectangle.Location.X + userControl2.ClientRectangle.Width,
                                                userControl2.ClientRectangle.Location.Y + userControl2.ClientRectangle.Height),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X + (userControl2.ClientRectangle.Width / 2),
                                                userControl2.ClientRectangle.Location.Y)
                                        });
                                    }
                                    if (userControl2.Name == "UserControl1")
                                    {
                                        path3.AddEllipse(userControl2.ClientRectangle);
                                    }
                                    if (userControl2.Name == "CustomPolygon")
                                    {
                                        path3.AddPolygon(new[]
                                        {
                                            new Point(userControl2.ClientRectangle.Location.X,
                                                userControl2.ClientRectangle.Location.Y),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X +
                                                (userControl2.ClientRectangle.Width / 2),
                                                userControl2.ClientRectangle.Location.Y +
                                                (userControl2.ClientRectangle.Height / 4)),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X + userControl2.ClientRectangle.Width,
                                                userControl2.ClientRectangle.Location.Y),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X +
                                                (userControl2.ClientRectangle.Width * 3 / 4),
                                                userControl2.ClientRectangle.Location.Y +
                                                (userControl2.ClientRectangle.Height / 2)),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X + userControl2.ClientRectangle.Width,
                                                userControl2.ClientRectangle.Location.Y + userControl2.ClientRectangle.Height),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X +
                                                (userControl2.ClientRectangle.Width / 2),
                                                userControl2.ClientRectangle.Location.Y +
                                                (userControl2.ClientRectangle.Height * 3 / 4)),
                                            new Point(userControl2.ClientRectangle.Location.X,
                                                userControl2.ClientRectangle.Location.Y + userControl2.ClientRectangle.Height),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X +
                                                (userControl2.ClientRectangle.Width / 4),
                                                userControl2.ClientRectangle.Location.Y +
                                                (userControl2.ClientRectangle.Height / 2))
                                        });
                                    }
                                    if (userControl2.Name == "Diamond")
                                    {
                                        path3.AddPolygon(new[]
                                        {
                                            new Point(userControl2.ClientRectangle.Location.X,
                                                userControl2.ClientRectangle.Location.Y +
                                                (userControl2.ClientRectangle.Height / 2)),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X + (userControl2.ClientRectangle.Width / 2),
                                                userControl2.ClientRectangle.Location.Y),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X + userControl2.ClientRectangle.Width,
                                                userControl2.ClientRectangle.Location.Y +
                                                (userControl2.ClientRectangle.Height / 2)),
                                            new Point(
                                                userControl2.ClientRectangle.Location.X +
                                                (userControl2.ClientRectangle.Width / 2),
                                                userControl2.ClientRectangle.Location.Y +
                                                userControl2.ClientRectangle.Height)
                                        });
                                    }
                                    if (userControl2.Name == "Pieshape")
                                    {
                                        path3.AddPie(userControl2.ClientRectangle.Location.X,
                                            userControl2.ClientRectangle.Location.Y, userControl2.ClientRectangle.Width,
                                            userControl2.ClientRectangle.Height, 180f, 270f);
                                    }
                                    if (userControl2.Name == "RoundedRec")
                                    {
                                        path3 = RoundedRectangle.Create(userControl2.ClientRectangle.Location.X,
                                            userControl2.ClientRectangle.Location.Y, userControl2.ClientRectangle.Width,
                                            userControl2.ClientRectangle.Height, 15);
                                    }
                                    if (userControl2.Name == "wordart")
                                    {
                                        path3.AddString(userControl2.Wordtext, font.FontFamily, (int)font.Style,
                                            (int)font.Size, userControl2.ClientRectangle, stringFormat);
                                    }
                                    if (userControl2.Name == "Arc")
                                    {
                                        path3.AddArc(userControl2.ClientRectangle, userControl2.arcstartangle,
                                            userControl2.arcsweepangle);
                                    }
                                    if (userControl2.Name == "UserControl_star")
                                    {
                                        var array2 = new PointF[10];
                                        array2[0].X = userControl2.ClientRectangle.X + (userControl2.ClientRectangle.Width / 2);
                                        array2[0].Y = userControl2.ClientRectangle.Y;
                                        array2[1].X = userControl2.ClientRectangle.X +
                                                      (42 * userControl2.ClientRectangle.Width / 64);
                                        array2[1].Y = userControl2.ClientRectangle.Y +
                                                      (19 * userControl2.ClientRectangle.Height / 64);
                                        array2[2].X = userControl2.ClientRectangle.X + userControl2.ClientRectangle.Width;
                                        array2[2].Y = userControl2.ClientRectangle.Y +
                                                      (22 * userControl2.ClientRectangle.Height / 64);
                                        array2[3].X = userControl2.ClientRectangle.X +
                                                      (48 * userControl2.ClientRectangle.Width / 64);
                                        array2[3].Y = userControl2.ClientRectangle.Y +
                                                      (38 * userControl2.ClientRectangle.Height / 64);
                                        array2[4].X = userControl2.ClientRectangle.X +
                                                      (52 * userControl2.ClientRectangle.Width / 64);
                                        array2[4].Y = userControl2.ClientRectangle.Y + userControl2.ClientRectangle.Height;
                                        array2[5].X = userControl2.ClientRectangle.X + (userControl2.ClientRectangle.Width / 2);
                                        array2[5].Y = userControl2.ClientRectangle.Y +
                                                      (52 * userControl2.ClientRectangle.Height / 64);
                                        array2[6].X = userControl2.ClientRectangle.X +
                                                      (12 * userControl2.ClientRectangle.Width / 64);
                                        array2[6].Y = userControl2.ClientRectangle.Y + userControl2.ClientRectangle.Height;
                                        array2[7].X = userControl2.ClientRectangle.X + (userControl2.ClientRectangle.Width / 4);
                                        array2[7].Y = userControl2.ClientRectangle.Y +
                                                      (38 * userControl2.ClientRectangle.Height / 64);
                                        array2[8].X = userControl2.ClientRectangle.X;
                                        array2[8].Y = userControl2.ClientRectangle.Y +
                                                      (22 * userControl2.ClientRectangle.Height / 64);
                                        array2[9].X = userControl2.ClientRectangle.X +
                                                      (22 * userControl2.ClientRectangle.Width / 64);
                                        array2[9].Y = userControl2.ClientRectangle.Y +
                                                      (19 * userControl2.ClientRectangle.Height / 64);
                                        path3.AddPolygon(array2);
                                    }
                                    // The image is drawn scaled to the item's client area on a
                                    // bitmap the size of the item, clipped to the outline. The
                                    // bitmap is then placed at nwrec under the item's rotation,
                                    // and pixels outside the outline stay transparent.
                                    var image2 = new Bitmap(userControl2.Width, userControl2.Height);
                                    var graphics2 = Graphics.FromImage(image2);
                                    graphics2.SetClip(path3);
                                    graphics2.DrawImage(userControl2.image, userControl2.ClientRectangle);
                                    graphics2.Dispose();
                                    e.Graphics.DrawImage(image2, nwrec);
                                    image2.Dispose();
                                    graphics2.Dispose();
                                    path3.Dispose();
                                    if (userControl2.toolbordercheck)
                                    {
                                        // The border follows graphicsPath, the card-coordinate
                                        // outline, so it lines up with the placed bitmap.
                                        graphics.DrawPath(pen3, graphicsPath);
                                    }
                                }
                                catch
                                {
                                }
                            }
                            pen3.Dispose();
                            e.Graphics.ResetTransform();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Draws a single glyph string from the font named by Wingfontname,
                        // optionally with an offset shadow, under the item's rotation.
                        if (userControl2.Name == "Wingdingsfont")
                        {
                            nwrec = userControl2.Bounds;
                            // The shadow rectangle is the bounds shifted by dupshdw1 horizontally
                            // and dupshdw2 vertically.
                            var wingbrect = new Rectangle(nwrec.Location.X + Convert.ToInt32(userControl2.dupshdw1),
                                nwrec.Location.Y + Convert.ToInt32(userControl2.dupshdw2), nwrec.Width, nwrec.Height);
                            // The glyph size is the shorter side of the bounds, so a 40 × 60 item
                            // gets size 40. A zero side keeps the tfont copy made earlier.
                            var num22 = Math.Min(nwrec.Width, nwrec.Height);
                            if (num22 != 0)
                            {
                                font = new Font(userControl2.Wingfontname, num22);
                            }
                            graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style, (int)font.Size, nwrec,
                                stringFormat);
                            var color3 = Color.FromArgb(userControl2.transparency, userControl2.color1);
                            var color4 = Color.FromArgb(userControl2.transparency, userControl2.color2);
                            var pen4 = new Pen(userControl2._color, userControl2._borderwidth)
                            {
                                DashStyle = userControl2._dashstyle
                            };
                            // Pivots the rotation about the centre of the bounds, as shape items
                            // do.
                            e.Graphics.ResetTransform();
                            e.Graphics.TranslateTransform(nwrec.Location.X + (nwrec.Width / 2),
                                nwrec.Location.Y + (nwrec.Height / 2));
                            e.Graphics.RotateTransform(userControl2.rotate);
                            e.Graphics.TranslateTransform(-(nwrec.Location.X + (nwrec.Width / 2)),
                                -(nwrec.Location.Y + (nwrec.Height / 2)));
                            if (userControl2.hatchstyle == "Fill Gradient :" ||
                                userControl2.hatchstyle == "Fill Color :")
                            {
                                var brush8 = new LinearGradientBrush(nwrec, color3, color4, userControl2._gradientangle);
                                var brush9 = new LinearGradientBrush(nwrec, userControl2.shdwcolr, userControl2.shdwcolr,
                                    userControl2._gradientangle);
                                // With a shadow, the glyph is filled, then the offset copy is
                                // added to the same path. The border is drawn around both, the
                                // combined path is filled in the shadow colour, and then the glyph
                                // alone is rebuilt and filled again on top. The shadow therefore
                                // shows only where the offset copy sticks out.
                                if (userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush8, graphicsPath);
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, wingbrect, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush9, graphicsPath);
                                    graphicsPath.Reset();
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush8, graphicsPath);
                                }
                                // Resetting first leaves the path empty, so the first DrawPath
                                // draws nothing. The border is drawn before the fill, so the fill
                                // covers the inner half of the stroke.
                                if (!userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    graphicsPath.ClearMarkers();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush8, graphicsPath);
                                }
                                brush8.Dispose();
                            }
                            // Same shadow sequence as the gradient branch, using hatch brushes.
                            // The shadow brush uses shdwcolr for both foreground and background,
                            // so it paints a solid.
                            if (userControl2.hatchstyle == "Fill Style :")
                            {
                                var brush10 = new HatchBrush(userControl2.Hatch, color3, color4);
                                var brush11 = new HatchBrush(userControl2.Hatch, userControl2.shdwcolr, userControl2.shdwcolr);
                                if (userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush10, graphicsPath);
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, wingbrect, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush11, graphicsPath);
                                    graphicsPath.Reset();
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush10, graphicsPath);
                                }
                                if (!userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    graphicsPath.ClearMarkers();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush10, graphicsPath);
                                }
                                brush10.Dispose();
                            }
                            // The main glyph fill is transparent. With a shadow, the shadow colour
                            // stays visible under the glyph too, except where the two outlines
                            // overlap and the alternate fill leaves a gap.
                            if (userControl2.hatchstyle == "None" || userControl2.hatchstyle == "")
                            {
                                var brush12 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent,
                                    LinearGradientMode.Horizontal);
                                var brush13 = new LinearGradientBrush(nwrec, userControl2.shdwcolr, userControl2.shdwcolr,
                                    LinearGradientMode.Horizontal);
                                if (userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush12, graphicsPath);
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, wingbrect, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush13, graphicsPath);
                                    graphicsPath.Reset();
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush12, graphicsPath);
                                }
                                if (!userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    graphicsPath.ClearMarkers();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush12, graphicsPath);
                                }
                                brush12.Dispose();
                            }
                            if (userControl2.hatchstyle == "Image :")
                            {
                                // The texture comes from a copy of the item's img and tiles from
                                // the card's origin, turned by the current rotation.
                                var image3 = new Bitmap(userControl2.img);
                                var brush14 = new TextureBrush(image3);
                                var brush15 = new LinearGradientBrush(nwrec, userControl2.shdwcolr, userControl2.shdwcolr,
                                    LinearGradientMode.Horizontal);
                                if (userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush14, graphicsPath);
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, wingbrect, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush15, graphicsPath);
                                    graphicsPath.Reset();
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    graphics.FillPath(brush14, graphicsPath);
                                }
                                if (!userControl2.shadowcheck)
                                {
                                    graphicsPath.Reset();
                                    graphicsPath.ClearMarkers();
                                    if (userControl2.Region != null)
                                    {
                                        userControl2.Region.Dispose();
                                        userControl2.Region = null;
                                    }
                                    graphicsPath.AddString(userControl2.Wingfonttext, font.FontFamily, (int)font.Style,
                                        (int)font.Size, nwrec, stringFormat);
                                    if (userControl2.toolbordercheck)
                                    {
                                        graphics.DrawPath(pen4, graphicsPath);
                                    }
                                    graphics.FillPath(brush14, graphicsPath);
                                }
                                // After either branch, graphicsPath holds the unshifted glyph.
                                // This draws it once more with the texture and, when enabled, the
                                // border.
                                graphics.FillPath(brush14, graphicsPath);
                                if (userControl2.toolbordercheck)
                                {
                                    graphics.DrawPath(pen4, graphicsPath);
                                }
                                brush14.Dispose();
                                image3.Dispose();
                            }
                            pen4.Dispose();
                            e.Graphics.ResetTransform();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // Barcode and sign items are drawn as their image, stretched into the
                        // bounds without rotation. A null img skips them.
                        if ((userControl2.Name == "barcode" || userControl2.Name == "sign") && userControl2.img != null)
                        {
                            nwrec = userControl2.Bounds;
                            graphics.DrawImage(userControl2.img, nwrec);
                        }
                    }
                    catch { }
                    try
                    {
                        // Picture items draw their image into the bounds. A border rectangle with
                        // the item's colour, width and dash style is added only when
                        // Picturebordercheck is set.
                        if (userControl2.Name == "UserControl_picbox")
                        {
                            nwrec = userControl2.Bounds;
                            if (userControl2.Picturebordercheck)
                            {
                                var color5 = Color.FromArgb(userControl2.transparency, userControl2.color1);
                                var color6 = Color.FromArgb(userControl2.transparency, userControl2.color2);
                                var pen5 = new Pen(userControl2.Bordercolor1, userControl2.Borderwidth1)
                                {
                                    DashStyle = userControl2.Borderstyle1
                                };
                                graphics.DrawImage(userControl2.img, nwrec);
                                graphics.DrawRectangle(pen5, nwrec);
                                pen5.Dispose();
                            }
                            else
                            {
                                var color7 = Color.FromArgb(userControl2.transparency, userControl2.color1);
                                var color8 = Color.FromArgb(userControl2.transparency, userControl2.color2);
                                var pen6 = new Pen(userControl2.Bordercolor1, userControl2.Borderwidth1)
                                {
                                    DashStyle = DashStyle.Solid
                                };
                                graphics.DrawImage(userControl2.img, nwrec);
                                pen6.Dispose();
                            }
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // The two endpoints are inset 15 pixels from the bounds. Horizontal and
                        // Vertical also resize the item to 30 pixels thick, which changes its
                        // bounds for the next paint. For bounds (0, 0, 200, 50), Horizontal gives
                        // (15,15)–(185,15) and a size of 200 × 30.
                        if (userControl2.Name == "line")
                        {
                            nwrec = userControl2.Bounds;
                            // Dash style, start cap and end cap all come from the item.
                            var pen7 = new Pen(userControl2.linecolor, userControl2.Borderwidth)
                            {
                                DashStyle = userControl2.Dashstyle,
                                StartCap = userControl2.startcap,
                                EndCap = userControl2.endcap
                            };
                            if (userControl2.linedirection == "Horizontal")
                            {
                                userControl2.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                userControl2.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                userControl2.Size = new Size(nwrec.Width, 30);
                            }
                            if (userControl2.linedirection == "Vertical")
                            {
                                userControl2.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                userControl2.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                                userControl2.Size = new Size(30, nwrec.Height);
                            }
                            // DownX runs from top-left to bottom-right and DownY from top-right to
                            // bottom-left. Any other direction reuses the endpoints stored on the
                            // item from an earlier paint.
                            if (userControl2.linedirection == "DownX")
                            {
                                userControl2.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                userControl2.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                            }
                            if (userControl2.linedirection == "DownY")
                            {
                                userControl2.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                userControl2.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            }
                            graphics.DrawLine(pen7, userControl2.linepoint1, userControl2.linepoint2);
                            pen7.Dispose();
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        if (userControl2.Name == "TextLabel")
                        {
                            nwrec = userControl2.Bounds;
                            // A label with zero width or height draws nothing.
                            if (nwrec.Width != 0 && nwrec.Height != 0)
                            {
                                graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
                                graphics.SmoothingMode = SmoothingMode.HighQuality;
                                var stringFormat2 = new StringFormat();
                                // Unlike the shared path format, this maps Left to Near and Right
                                // to Far. It is used only when auto-size or shrink is on.
                                if (userControl2.stringalign == "Left")
                                {
                                    stringFormat2.Alignment = StringAlignment.Near;
                                }
                                if (userControl2.stringalign == "Center")
                                {
                                    stringFormat2.Alignment = StringAlignment.Center;
                                }
                                if (userControl2.stringalign == "Right")
                                {
                                    stringFormat2.Alignment = StringAlignment.Far;
                                }
                                stringFormat2.Trimming = StringTrimming.None;
                                e.Graphics.ResetTransform();
                                e.Graphics.TranslateTransform(nwrec.Location.X + (nwrec.Width / 2),
                                    nwrec.Location.Y + (nwrec.Height / 2));
                                // Rotates by RotationAngle1 about the centre of the bounds
                                // captured before any resize below.
                                e.Graphics.RotateTransform(userControl2.RotationAngle1);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + (nwrec.Width / 2)),
                                    -(nwrec.Location.Y + (nwrec.Height / 2)));
                                // With neither auto-size nor shrink set, the item is resized to
                                // its measured text, rounded to whole pixels. rect2 is read after
                                // this, so the background and border use the new size, while the
                                // gradient and the pivot still use the old nwrec.
                                if (!userControl2.txtautochk && !userControl2.txtshrink)
                                {
                                    using (var graphics2 = CreateGraphics())
                                    {
                                        var sizeF2 = graphics2.MeasureString(userControl2.Text1, userControl2.tfont);
                                        userControl2.Width = Convert.ToInt32(sizeF2.Width);
                                        userControl2.Height = Convert.ToInt32(sizeF2.Height);
                                    }
                                }
                                var rect2 = userControl2.Bounds;
                                if (userControl2.Backcolorstyle == "Solid Brush")
                                {
                                    graphics.FillRectangle(new SolidBrush(userControl2.backcolor1), rect2);
                                }
                                if (userControl2.Backcolorstyle == "Gradient")
                                {
                                    // The gradient is laid over nwrec, the bounds before any
                                    // resize, but fills rect2.
                                    var brush16 = new LinearGradientBrush(nwrec, userControl2.backcolor1, userControl2.backcolor2,
                                        userControl2.backangle);
                                    graphics.FillRectangle(brush16, rect2);
                                    brush16.Dispose();
                                }
                                if (userControl2.Forcolorstyle == "Gradient Color :")
                                {
                                    var brush17 = new LinearGradientBrush(nwrec, userControl2.forcolor1,
                                        userControl2.forcolor2, userControl2.forangle);
                                    if (!userControl2.txtautochk && !userControl2.txtshrink)
                                    {
                                        // In the measured mode the text gets 5 pixels of slack
                                        // beyond its measured width and the generic default
                                        // format. The width is restored before the border is
                                        // drawn.
                                        rect2.Width += 5;
                                        graphics.DrawString(userControl2.Text1, userControl2.tfont, brush17, rect2,
                                            StringFormat.GenericDefault);
                                        rect2.Width -= 5;
                                    }
                                    else
                                    {
                                        graphics.DrawString(userControl2.Text1, userControl2.tfont, brush17, rect2,
                                            stringFormat2);
                                    }
                                    brush17.Dispose();
                                }
                                else if (!userControl2.txtautochk && !userControl2.txtshrink)
                                {
                                    rect2.Width += 5;
                                    graphics.DrawString(userControl2.Text1, userControl2.tfont,
                                        new SolidBrush(userControl2.forcolor1), rect2, StringFormat.GenericDefault);
                                    rect2.Width -= 5;
                                }
                                else
                                {
                                    graphics.DrawString(userControl2.Text1, userControl2.tfont,
                                        new SolidBrush(userControl2.forcolor1), rect2, stringFormat2);
                                }
                                // The border rectangle uses rect2, so it follows the resized
                                // bounds.
                                if (userControl2.Bordercheck)
                                {
                                    var pen8 = new Pen(userControl2.Bordercolor1, userControl2.Borderwidth1)
                                    {
                                        DashStyle = userControl2.Borderstyle1
                                    };
                                    graphics.DrawRectangle(pen8, rect2);
                                    pen8.Dispose();
                                }
                                graphics.ResetTransform();
                                stringFormat2.Dispose();
                            }
                        }
                        // Runs for every item, text or not, so the next item starts with no
                        // transform.
                        e.Graphics.ResetTransform();
                    }
                    catch {
                    }
                }
                e.Graphics.ResetTransform();
                // mainlist holds the items only for one pass. Clearing it here means the next
                // paint's Add calls start from empty.
                mainlist.Clear();
                // The card outline is drawn last, over all items, and still under the clip from
                // SetClip. In the graphicstatus branch path is empty, so nothing is drawn.
                if (borderflag)
                {
                    e.Graphics.DrawPath(pen, path);
                }
                path.Dispose();
                pen.Dispose();
            }
            catch
            {
            }
        }
    }
}
