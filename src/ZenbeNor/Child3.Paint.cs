/*
 * Paints a card-style design surface and the items placed on it each time the control repaints.
 * Unless graphicstatus is set, it builds the card outline from gtshpe and makes it both the
 * control's Region and the clip. It fills the card with a colour, gradient, image or hatch, adds
 * the grid and watermark, and works out a 25-point zoom step from panel1's height, stored in sze.
 * When graphicstatus is set, it shows a fixed white sheet instead. It then gathers the
 * UserControl2 children into mainlist, sorts them and draws each one according to its Name. Last,
 * it strokes the card outline when borderflag is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using BarcodeLib;
using System.IO;
using ZenbeNor;
using System.Security.Permissions;

namespace ZenbeNor
{
    public partial class Child3 : Control
    {
        /// <summary>
        /// Holds the message of the last paint error shown to the user, so a repaint that fails the
        /// same way shows nothing new. A card paint that reaches its end sets it back to null, so a
        /// later failure is reported again.
        /// </summary>
        private string painterror;

        /// <summary>
        /// Draws in layers on one Graphics: card background, grid, watermark, the items in sorted
        /// order, and finally the card border. Later layers cover earlier ones. An exception
        /// escaping the inner try blocks is swallowed here, and the rest of this paint is skipped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                // The whole client area starts white. Outside the card shape this shows only where
                // the Region does not cut the control away.
                e.Graphics.Clear(Color.White);
                b = new SolidBrush(Color.White);
                Graphics formGraphics = e.Graphics;

                // path1 holds the card outline. It is used for the background fill, the clip and
                // the final border, and it is disposed at the end of the paint.
                GraphicsPath path1 = new GraphicsPath();
                // The pen takes chldbrdrclr and chldbrdrwd here. Its dash style is set only in the
                // card branch below, so under graphicstatus it keeps the default solid style.
                Pen borderpen = new Pen(chldbrdrclr, chldbrdrwd);

                // Called on every repaint, before anything is drawn.
                Child1.child.refreshdata();
                int box1, bo1, bo2, bo3;
                // graphicstatus chooses between the full card drawing and the fixed white sheet
                // further down.
                if (!graphicstatus)
                {
                    try
                    {
                        borderpen.DashStyle = chlddash;
                        // libgdiplus turns a region made from a path into a 1-bit mask of at most
                        // 262,144 bytes, also to intersect it with a paint as large as the page: a
                        // card, or a page not yet shrunk to it, larger than that takes the card's
                        // rectangle as Region and paints the work area around its shape itself.
                        Region card = (Math.Max(Width, width1) + 32) * (Math.Max(Height, height2) + 1) > 262144 * 8 ? new Region(new Rectangle(0, 0, width1, height2)) : null;


                        // The threshold is 262144 * 8 = 2,097,152 pixels. A 1000 x 1000 card gives
                        // 1032 * 1001 = 1,033,032 and keeps its shaped region. A 1500 x 1400 card
                        // gives 1532 * 1401 = 2,146,332, so card holds the plain rectangle.
                        if (gtshpe == "Rectangle")
                        {
                            path1.AddRectangle(new Rectangle(0, 0, width1, height2));

                            // The Rectangle shape sets its rectangle Region directly whether or
                            // not card is set; card would be the same rectangle.
                            this.Region = new Region(new Rectangle(0, 0, width1, height2));
                        }
                        if (gtshpe == "Rounded Rectangle")
                        {
                            // Create returns a new path for the card rectangle, replacing the
                            // empty path1 made above.
                            path1 = RoundedRectangle.Create(0, 0, width1, height2, 15);
                            this.Region = card ?? new Region(path1);
                        }

                        if (gtshpe == "Ellipse")
                        {
                            // The ellipse is inscribed in the card rectangle, width1 by height2.
                            path1.AddEllipse(0, 0, width1, height2);
                            this.Region = card ?? new Region(path1);
                        }
                        if (gtshpe == "Standard Size (120 * 120)")
                        {

                            // Standard and Mini sizes add a small centred disc and then the full
                            // ellipse to the same path. Under the default alternate fill mode the
                            // overlap is left empty in every fill; the region takes the inner disc
                            // out by Child1.Disc, as libgdiplus fills the hole of a path's region.
                            box1 = width1 / 2 - mindisc1;
                            // Example with width1 = height2 = 454 and mindisc1 = 20: box1 = bo1 =
                            // 227 - 20 = 207, so the disc's box starts at (207, 207) and is
                            // mindisc2 wide.
                            bo1 = height2 / 2 - mindisc1;
                            path1.AddEllipse(box1, bo1, mindisc2, mindisc2);
                            path1.AddEllipse(0, 0, width1, height2);
                            this.Region = card ?? Child1.Disc(path1, box1, bo1, mindisc2);
                        }
                        if (gtshpe == "Mini Size (80 * 80)")
                        {
                            // Same placement as the Standard size, kept in separate variables;
                            // only the card dimensions differ between the two.
                            bo2 = width1 / 2 - mindisc1;
                            bo3 = height2 / 2 - mindisc1;
                            path1.AddEllipse(bo2, bo3, mindisc2, mindisc2);
                            path1.AddEllipse(0, 0, width1, height2);
                            this.Region = card ?? Child1.Disc(path1, bo2, bo3, mindisc2);
                        }
                        // When card replaces the shaped Region, nothing at window level hides the
                        // area outside the shape. That area is cleared to the workspace colour and
                        // the shape is filled white, so the result matches a shaped Region.
                        if (card != null)
                        {
                            e.Graphics.Clear(SystemColors.AppWorkspace);
                            e.Graphics.FillPath(Brushes.White, path1);
                        }
                        // From here on, every fill and draw is clipped to the card outline. That
                        // includes the background, grid, watermark, items and the final border.
                        // Later ResetTransform calls leave this clip in place.
                        e.Graphics.SetClip(path1);


                        // ctype selects one of four background fills. panel9 is enabled only for
                        // the Image fill, where pictureBox5 also previews the image.
                        if (ctype == "Solid Color")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;

                            b = new SolidBrush(clr);
                            e.Graphics.FillPath(b, path1);
                            b.Dispose();
                        }


                        if (ctype == "Gradient")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;

                            // The gradient runs from clr to clrg across the card rectangle at
                            // anstyle degrees, measured clockwise from the x axis. For example, 90
                            // runs top to bottom.
                            b1 = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, width1, height2), clr, clrg, (float)anstyle);
                            e.Graphics.FillPath(b1, path1);
                            b1.Dispose();

                        }
                        // Set after the flat fills, so it affects the image, hatch, grid,
                        // watermark and items drawn later.
                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                        if (ctype == "Image")
                        {


                            {

                                try
                                {

                                    // With no image loaded, the card is filled white instead.
                                    if (dskimg != null)
                                    {
                                        MainForm.mainfrm.panel9.Enabled = true;
                                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                                        // A new Bitmap copied from dskimg is drawn and wrapped by
                                        // the brushes; it is disposed after drawing.
                                        Bitmap mybmp = new Bitmap(dskimg);
                                        // An empty imgfiller counts as Stretch. Stretch and Clamp
                                        // both scale the image to the control's Width and Height,
                                        // and the clip keeps it inside the card shape.
                                        if (imgfiller == "Stretch" || imgfiller=="")
                                        {
                                            e.Graphics.DrawImage(mybmp, 0, 0, Width, Height);

                                        }

                                        if (imgfiller == "Tile")
                                        {
                                            // Each tile mode fills only the path with a texture
                                            // brush built from the whole bitmap. The bitmap
                                            // repeats from the graphics origin, and the Flip modes
                                            // mirror every other copy along X, Y or both.
                                            tBrush = new TextureBrush(mybmp, WrapMode.Tile, new Rectangle(0, 0, mybmp.Width, mybmp.Height));
                                            e.Graphics.FillPath(tBrush, path1);
                                        }
                                        if (imgfiller == "TileFlipX")
                                        {
                                            tBrush = new TextureBrush(mybmp, WrapMode.TileFlipX, new Rectangle(0, 0, mybmp.Width, mybmp.Height));
                                            e.Graphics.FillPath(tBrush, path1);
                                        }
                                        if (imgfiller == "TileFlipXY")
                                        {
                                            tBrush = new TextureBrush(mybmp, WrapMode.TileFlipXY, new Rectangle(0, 0, mybmp.Width, mybmp.Height));
                                            e.Graphics.FillPath(tBrush, path1);
                                        }
                                        if (imgfiller == "TileFlipY")
                                        {
                                            tBrush = new TextureBrush(mybmp, WrapMode.TileFlipY, new Rectangle(0, 0, mybmp.Width, mybmp.Height));
                                            e.Graphics.FillPath(tBrush, path1);
                                        }
                                        if (imgfiller == "Clamp")
                                        {
                                            e.Graphics.DrawImage(mybmp, 0, 0, Width, Height);
                                        }


                                        tBrush.Dispose();
                                        mybmp.Dispose();
                                    }
                                    else
                                    {

                                        b = new SolidBrush(Color.White);
                                        e.Graphics.FillPath(b, path1);
                                        b.Dispose();
                                    }

                                }
                                catch
                                {

                                }



                            }

                        }



                        if (ctype == "Style")
                        {
                            MainForm.mainfrm.panel9.Enabled = false;

                            // stylefiller turns imgfiller into the hatch pattern. The hatch draws
                            // its lines in clr over a background of clrg.
                            style = stylefiller(imgfiller);
                            HatchBrush hBrush = new HatchBrush(style, clr, clrg);



                            e.Graphics.FillPath(hBrush, path1);
                            hBrush.Dispose();



                        }

                        e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        // dpix and dpiy make the dotted grid step 20 * 0.4 = 8 pixels in both
                        // directions.
                        float dpix = 0.4f;
                        float dpiy = 0.4f;
                        Pen gldpen = new Pen(gridcolor);


                        // The grid flag follows the main form's gridview3 on every paint and is
                        // cleared again below when gridview3 is off.
                        if (MainForm.mainfrm.gridview3)
                        {
                            grid = true;
                            if (MainForm.mainfrm.gridtype3 == "Dotted Grid")
                            {
                                // Dots run from 0 up to and including width1 and height2. A 400 x
                                // 300 card gets 51 columns (0 to 400) by 38 rows (0 to 296), and
                                // each dot is a one-pixel line from (x, y) to (x + 1, y).
                                for (float x = 0; x <= width1; x = x + 20 * dpix)
                                {
                                    for (float y = 0; y <= height2; y = y + 20 * dpiy)
                                    {
                                        e.Graphics.DrawLine(gldpen, new Point((int)x, (int)y), new Point((int)x + 1, (int)y + 0));
                                    }
                                }
                            }
                            if (MainForm.mainfrm.gridtype3 == "Checked Grid")
                            {
                                // Lines start at gridsize and stop before the far edge, so none
                                // falls on the card border. With gridsize 50 and width1 400,
                                // vertical lines fall at 50, 100 and so on up to 350.
                                for (int i = gridsize; i < width1; i = i + gridsize)
                                {

                                    e.Graphics.DrawLine(gldpen, i, 0, i, height2);
                                }
                                for (int k = gridsize; k < height2; k = k + gridsize)
                                {
                                    e.Graphics.DrawLine(gldpen, 0, k, width1, k);
                                }
                            }
                        }
                        gldpen.Dispose();
                        if (!MainForm.mainfrm.gridview3)
                        {
                            grid = false;
                        }


                        if (watermarkcheck == true)
                        {

                            // Zoom text such as "150%" becomes "150". The watermark font is the
                            // zoom times the font size over 100, rounded, so a 12-point font at
                            // 150 gives 18. Non-numeric zoom text makes float.Parse throw, and the
                            // catch below drops the watermark for this paint.
                            string tzoom = MainForm.mainfrm.tZoom.Text.Trim(new char[] { '%' }).ToString();
                            try
                            {

                                // Clears any transform so the watermark is placed in plain control
                                // coordinates.
                                e.Graphics.ResetTransform();
                                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                // Opacity percent becomes alpha: 50 gives 0.5 * 255 = 127.5,
                                // truncated to 127.
                                decimal percent = (decimal)watermarkopacity / (decimal)100;
                                int alpha = (int)(percent * 255);
                                Brush br = new SolidBrush(System.Drawing.Color.FromArgb(alpha, watermrkclr));
                                SizeF size = e.Graphics.MeasureString(watermarktext, new Font(waterfont1.Name, Convert.ToInt32(((float.Parse(tzoom)) * waterfont1.Size) / 100), waterfont1.Style));
                                int x = 0;
                                int y = 0;
                                // Placement uses the control's Width and Height, not width1 and
                                // height2. Center puts the text box in the middle of the control.
                                if (watermarkposition == "Center")
                                {
                                    x = (int)(Width - size.Width) / 2;
                                    y = (int)(Height - size.Height) / 2;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, Convert.ToInt32(((float.Parse(tzoom)) * waterfont1.Size) / 100), waterfont1.Style), br, new PointF(x, y));
                                }
                                else if (watermarkposition == "Bottom")
                                {
                                    x = (int)(Width - size.Width) / 2;
                                    // Bottom aligns the text's bottom edge with the control's
                                    // bottom edge, horizontally centred.
                                    y = (int)(Height - size.Height);
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, Convert.ToInt32(((float.Parse(tzoom)) * waterfont1.Size) / 100), waterfont1.Style), br, new PointF(x, y));
                                }
                                else if (watermarkposition == "Top")
                                {
                                    x = (int)(Width - size.Width) / 2;
                                    // Top sets y to one fifteenth of the free height: Height 400
                                    // with text 40 high gives y = 24.
                                    y = (int)(Height - size.Height) / 15;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, Convert.ToInt32(((float.Parse(tzoom)) * waterfont1.Size) / 100), waterfont1.Style), br, new PointF(x, y));


                                }
                                else if (watermarkposition == "Diagonal X")
                                {
                                    // The angle is atan(Height / Width) in degrees. A 400 x 300
                                    // client area gives atan(0.75), about 36.87. With y pointing
                                    // down, this lays the text along the top-left to bottom-right
                                    // diagonal. Translating to the centre, rotating and
                                    // translating back turns the drawing about the client centre.
                                    double dous = ClientRectangle.Height;
                                    double h1 = dous / ClientRectangle.Width;
                                    var ang = Math.Atan(h1);
                                    ang = ang * (180.0 / Math.PI);

                                    // for X
                                    e.Graphics.TranslateTransform(ClientRectangle.Location.X + ClientRectangle.Width / 2, ClientRectangle.Location.Y + ClientRectangle.Height / 2);
                                    e.Graphics.RotateTransform((float)ang);
                                    e.Graphics.TranslateTransform(-(ClientRectangle.Location.X + ClientRectangle.Width / 2), -(ClientRectangle.Location.Y + ClientRectangle.Height / 2));


                                    x = (int)(Width - size.Width) / 2;
                                    y = (int)(Height - size.Height) / 2;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, Convert.ToInt32(((float.Parse(tzoom)) * waterfont1.Size) / 100), waterfont1.Style), br, new PointF(x, y));
                                    // Reset so the grid's clip stays the only carry-over and later
                                    // layers are not rotated.
                                    e.Graphics.ResetTransform();
                                }
                                else if (watermarkposition == "Diagonal Y")
                                {
                                    //// for Y

                                    double dous = ClientRectangle.Height;
                                    double h1 = dous / ClientRectangle.Width;
                                    var ang = Math.Atan(h1);
                                    // The negated angle lays the text along the other diagonal,
                                    // from bottom-left to top-right.
                                    ang = ang * (180.0 / Math.PI) * -1;

                                    e.Graphics.TranslateTransform(ClientRectangle.Location.X + ClientRectangle.Width / 2, ClientRectangle.Location.Y + ClientRectangle.Height / 2);
                                    e.Graphics.RotateTransform((float)ang);
                                    e.Graphics.TranslateTransform(-(ClientRectangle.Location.X + ClientRectangle.Width / 2), -(ClientRectangle.Location.Y + ClientRectangle.Height / 2));

                                    x = (int)(Width - size.Width) / 2;
                                    y = (int)(Height - size.Height) / 2;
                                    e.Graphics.DrawString(watermarktext, new Font(waterfont1.Name, Convert.ToInt32(((float.Parse(tzoom)) * waterfont1.Size) / 100), waterfont1.Style), br, new PointF(x, y));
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

                        // 96 / 25.4 = 3.7795, rounded to 3.78 pixels per millimetre at 96 dpi.
                        // newht2 is therefore ht in pixels at 100 percent, with ht taken as
                        // millimetres.
                        double one = System.Math.Round(((double)96 / 25.4), 2);
                        double newht2;
                        int changezoom = 100;
                        newht2 = ht * (one);
                        // Each zoom step moves the height by a quarter of its 100 percent value
                        // and the zoom by 25 points.
                        double desincrement = (newht2 * (25 / 100.00));
                        // Shrinking example: ht = 297 gives newht2 = 1122.66 and a step of
                        // 280.665. With panel1 700 high, the target is 690. The loop reaches
                        // 841.995 at 75, then 561.33 at 50, and stops.
                        if (MainForm.mainfrm.panel1.Height < (ht * (one)))
                        {
                            while (MainForm.mainfrm.panel1.Height - 10 < newht2)
                            {
                                newht2 = newht2 - (desincrement);

                                changezoom = changezoom - 25;
                                if (newht2 <= (MainForm.mainfrm.panel1.Height - 10))
                                {
                                    break;
                                }
                            }
                        }
                        else if ((MainForm.mainfrm.panel1.Height - 10) > (newht2))
                        {

                            // The break makes this loop run exactly once, stepping up to 125
                            // percent.
                            while ((MainForm.mainfrm.panel1.Height - 10) > (newht2))
                            {
                                newht2 = newht2 + (desincrement);

                                changezoom = changezoom + 25;
                                break;
                            }
                        }
                        // Steps back when the single step up overshoots. With ht = 100 (378
                        // pixels, step 94.5), a 450 panel goes to 472.5 at 125, which exceeds 440,
                        // so it returns to 100; a 500 panel keeps 125. A panel less than 10 pixels
                        // taller than newht2 skips both branches and lands here: 385 against 378
                        // ends at 75.
                        if ((MainForm.mainfrm.panel1.Height - 10) < (newht2))
                        {
                            newht2 = newht2 - (desincrement);

                            changezoom = changezoom - 25;


                        }


                        // sze holds wd and ht scaled by the chosen zoom and truncated; at 50
                        // percent, a wd of 210 becomes 105.
                        sze = new Size((int)(wd * changezoom / 100.0), (int)(ht * changezoom / 100.0));

                        // Reached only when the whole card section painted without an exception.
                        MainForm.mainfrm.dirty = true;
                        painterror = null;

                    }
                    catch (Exception ex)
                    {
                        // Each distinct error message is shown once. Repeated repaints failing the
                        // same way stay silent until the text changes or a clean paint clears
                        // painterror.
                        if (ex.Message != painterror)
                        {
                            painterror = ex.Message;
                            System.Windows.Forms.MessageBox.Show(this, ex.Message + ".", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        }
                    }
                }
                else if (graphicstatus)
                {

                    // Draws a fixed 359 x 454 white sheet and makes it the Region. path1 stays
                    // empty here, so the final border draws nothing.
                    b = new SolidBrush(Color.White);

                    GraphicsPath path2 = new GraphicsPath();
                    Rectangle recs = new Rectangle(0, 0, 359, 454);
                    path2.AddRectangle(recs);
                    e.Graphics.FillPath(b, path2);
                    this.Region = new Region(path2);
                }

                // formGraphics and e.Graphics are the same object, so these settings and every
                // transform below apply under both names.
                formGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                formGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                formGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                GraphicsPath path = new GraphicsPath();
                // One StringFormat and one path are reused for all items. The path is reset before
                // each shape, while the alignment carries over from item to item.
                StringFormat stringFormat = new StringFormat();
                stringFormat.Trimming = StringTrimming.None;
                // Every child is cast to UserControl2, and those named "UserControl2" are left
                // out. mainlist is emptied at the end of the paint, so it holds only this paint's
                // items.
                foreach (ZenbeNor.Controls.UserControl2 c in this.Controls)
                {
                    if (c.Name != "UserControl2")
                    {
                        this.mainlist.Add(c);
                    }
                }
                // sortMyInputs sets the drawing order, so later items in the sorted list cover
                // earlier ones.
                mainlist.Sort(sortMyInputs);
                foreach (ZenbeNor.Controls.UserControl2 c in this.mainlist)
                {
                    // All three values set Center on the shared format used by wordart and symbol
                    // items. Any other value keeps whatever an earlier item set, which is Near at
                    // the start.
                    if (c.stringalign == "Left")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    if (c.stringalign == "Center")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    if (c.stringalign == "Right")
                    {
                        stringFormat.Alignment = StringAlignment.Center;
                    }
                    // A fresh Font copied from the item's font. The symbol branch may replace it
                    // with one sized to the item.
                    Font font2RectangleF = new Font(c.tfont.FontFamily, c.tfont.Size, c.tfont.Style);
                    try
                    {
                        // Handles the outline shapes. Each other kind of item has its own try
                        // block below, so a failure in one kind does not stop the next kind from
                        // drawing.
                        if (c.Name == "UserControlrec" || c.Name == "UserControl_traingle" || c.Name == "UserControl1" || c.Name == "CustomPolygon" || c.Name == "Diamond" || c.Name == "Pieshape" || c.Name == "UserControl_star" || c.Name == "RoundedRec" || c.Name == "wordart" || c.Name == "balloon1rotate" || c.Name == "Arc")
                        {
                            path.Reset();

                            // Disposes and clears any Region the item control holds, so the
                            // control keeps its full rectangle.
                            if (c.Region != null)
                            {
                                c.Region.Dispose();
                                c.Region = null;
                            }


                            if (c.Name == "UserControlrec")
                            {

                                // Bounds are in this control's coordinates, so the path is built
                                // where the item sits on the card. nwrec is a field, reused by
                                // every item and kind.
                                nwrec = c.Bounds;

                                path.AddRectangle(nwrec);




                            }
                            if (c.Name == "UserControl_traingle")
                            {
                                nwrec = c.Bounds;



                                // Triangle with its base along the bottom edge and its apex at the
                                // top centre.
                                path.AddPolygon(new Point[] { new Point(nwrec.Location.X, (nwrec.Location.Y) + nwrec.Height), new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height), new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y) });
                            }
                            if (c.Name == "UserControl1")
                            {
                                nwrec = c.Bounds;

                                path.AddEllipse(nwrec);
                            }
                            if (c.Name == "CustomPolygon")
                            {
                                nwrec = c.Bounds;



                                // Eight points: the four corners, with a point between each pair
                                // pulled toward the centre. For a 100 x 100 box at the origin:
                                // (0,0), (50,25), (100,0), (75,50), (100,100), (50,75), (0,100),
                                // (25,50).
                                path.AddPolygon(new Point[] { new Point(nwrec.Location.X, nwrec.Location.Y), new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4), new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y), new Point(nwrec.Location.X + ((nwrec.Width * 3) / 4), nwrec.Location.Y + nwrec.Height / 2), new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height), new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + (nwrec.Height * 3) / 4), new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height), new Point(nwrec.Location.X + nwrec.Width / 4, nwrec.Location.Y + nwrec.Height / 2) });
                            }
                            if (c.Name == "Diamond")
                            {
                                nwrec = c.Bounds;

                                // The four side midpoints, starting at the left and going
                                // clockwise.
                                path.AddPolygon(new Point[] { new Point(nwrec.Location.X, (nwrec.Location.Y) + (nwrec.Height / 2)), new Point((nwrec.Location.X + nwrec.Width / 2), (nwrec.Location.Y)), new Point((nwrec.Location.X + nwrec.Width), (nwrec.Location.Y + nwrec.Height / 2)), new Point((nwrec.Location.X + nwrec.Width / 2), (nwrec.Location.Y + nwrec.Height)) });
                            }
                            if (c.Name == "Pieshape")
                            {
                                nwrec = c.Bounds;


                                // Starts at 180 degrees and sweeps 270 clockwise through top and
                                // right to the bottom. This covers three quarters and leaves out
                                // the lower-left quarter of the ellipse.
                                path.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);
                            }


                            if (c.Name == "RoundedRec")
                            {
                                nwrec = c.Bounds;
                                int roundvalue = (15);
                                int intx = nwrec.Location.X;
                                int inty = nwrec.Location.Y;
                                int width1 = nwrec.Width;
                                int height = nwrec.Height;


                                // Here path becomes a new object from Create rather than having
                                // the shape added to it.
                                path = RoundedRectangle.Create(
                                        intx,
                                        inty,
                                        width1,
                                        height, roundvalue);
                            }
                            if (c.Name == "wordart")
                            {

                                nwrec = c.Bounds;
                                // Font style and size are cast to int for AddString, so a size of
                                // 10.5 becomes an em size of 10 in pixels.
                                path.AddString(c.Wordtext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);

                            }
                            if (c.Name == "Arc")
                            {
                                nwrec = c.Bounds;

                                // An open arc between the item's start and sweep angles. Filling
                                // it covers the area between the curve and its chord.
                                path.AddArc(nwrec, c.arcstartangle, c.arcsweepangle);

                            }



                            if (c.Name == "UserControl_star")
                            {
                                nwrec = c.Bounds;
                                // A star from ten points in 64ths of the box, using integer
                                // division. For a 64 x 64 box at the origin: (32,0), (42,19),
                                // (64,22), (48,38), (52,64), (32,52), (12,64), (16,38), (0,22),
                                // (22,19).
                                PointF[] pt = new PointF[10];


                                pt[0].X = (float)(nwrec.X + nwrec.Width / 2);
                                pt[0].Y = (float)((float)nwrec.Y);
                                pt[1].X = (float)(nwrec.X + 42 * nwrec.Width / 64);
                                pt[1].Y = (float)(nwrec.Y + 19 * nwrec.Height / 64);
                                pt[2].X = (float)(nwrec.X + nwrec.Width);
                                pt[2].Y = (float)(nwrec.Y + 22 * nwrec.Height / 64);
                                pt[3].X = (float)(nwrec.X + 48 * nwrec.Width / 64);
                                pt[3].Y = (float)(nwrec.Y + 38 * nwrec.Height / 64);
                                pt[4].X = (float)(nwrec.X + 52 * nwrec.Width / 64);
                                pt[4].Y = (float)(nwrec.Y + nwrec.Height);
                                pt[5].X = (float)(nwrec.X + nwrec.Width / 2);
                                pt[5].Y = (float)(nwrec.Y + 52 * nwrec.Height / 64);
                                pt[6].X = (float)(nwrec.X + 12 * nwrec.Width / 64);
                                pt[6].Y = (float)(nwrec.Y + nwrec.Height);
                                pt[7].X = (float)(nwrec.X + nwrec.Width / 4);
                                pt[7].Y = (float)(nwrec.Y + 38 * nwrec.Height / 64);
                                pt[8].X = (float)(nwrec.X);
                                pt[8].Y = (float)(nwrec.Y + 22 * nwrec.Height / 64);
                                pt[9].X = (float)(nwrec.X + 22 * nwrec.Width / 64);
                                pt[9].Y = (float)(nwrec.Y + 19 * nwrec.Height / 64);

                                path.AddPolygon(pt);
                            }
                            // Rotates by c.rotate degrees about the item's centre: move the centre
                            // to the origin, rotate, and move it back.
                            e.Graphics.ResetTransform();
                            e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, (nwrec.Location.Y + nwrec.Height / 2));
                            e.Graphics.RotateTransform(c.rotate);
                            e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));


                            // c.transparency becomes the alpha of both fill colours.
                            System.Drawing.Color tcolor1 = Color.FromArgb(c.transparency, c.color1);
                            System.Drawing.Color tcolor2 = Color.FromArgb(c.transparency, c.color2);

                            System.Drawing.Pen ipen = new Pen(c._color, c._borderwidth);
                            ipen.DashStyle = c._dashstyle;

                            // Both labels fill with a two-colour linear gradient over the bounds
                            // at _gradientangle. When toolbordercheck is on, the border is drawn
                            // after the fill.
                            if (c.hatchstyle == "Fill Gradient :" || c.hatchstyle == "Fill Color :")
                            {
                                System.Drawing.Drawing2D.LinearGradientBrush lgbrush = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, tcolor1, tcolor2, c._gradientangle);

                                formGraphics.FillPath(lgbrush, path);
                                if (c.toolbordercheck == true)
                                {
                                    formGraphics.DrawPath(ipen, path);

                                }
                                lgbrush.Dispose();


                            }

                            if (c.hatchstyle == "Fill Style :")
                            {
                                HatchBrush hBrush = new HatchBrush(c.Hatch, tcolor1, tcolor2);

                                formGraphics.FillPath(hBrush, path);
                                if (c.toolbordercheck == true)
                                {
                                    formGraphics.DrawPath(ipen, path);

                                }
                                hBrush.Dispose();
                            }
                            // Both brush colours are fully transparent, so the fill changes
                            // nothing and only the optional border shows.
                            if (c.hatchstyle == "None" || c.hatchstyle == "")
                            {
                                LinearGradientBrush lgbrush = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                                formGraphics.FillPath(lgbrush, path);
                                if (c.toolbordercheck == true)
                                {
                                    formGraphics.DrawPath(ipen, path);

                                }
                                lgbrush.Dispose();



                            }
                            if (c.hatchstyle == "Image :")
                            {
                                try
                                {
                                    // path2 repeats the item's shape in its own client coordinates
                                    // with origin (0, 0), because it clips a bitmap the size of
                                    // the item rather than the card.
                                    GraphicsPath path2 = new GraphicsPath();
                                    if (c.Name == "UserControlrec")
                                    {


                                        path2.AddRectangle(c.ClientRectangle);


                                    }
                                    if (c.Name == "UserControl_traingle")
                                    {


                                        path2.AddPolygon(new Point[] { new Point((c.ClientRectangle.Location.X), ((c.ClientRectangle.Location.Y) + c.ClientRectangle.Height)), new Point(((c.ClientRectangle.Location.X) + c.ClientRectangle.Width), ((c.ClientRectangle.Location.Y) + c.ClientRectangle.Height)), new Point((c.ClientRectangle.Location.X) + c.ClientRectangle.Width / 2, (c.ClientRectangle.Location.Y)) });
                                    }
                                    if (c.Name == "UserControl1")
                                    {
                                        path2.AddEllipse(c.ClientRectangle);
                                    }
                                    if (c.Name == "CustomPolygon")
                                    {

                                        path2.AddPolygon(new Point[] { new Point((c.ClientRectangle.Location.X), (c.ClientRectangle.Location.Y)), new Point((c.ClientRectangle.Location.X + c.ClientRectangle.Width / 2), (c.ClientRectangle.Location.Y + c.ClientRectangle.Height / 4)), new Point((c.ClientRectangle.Location.X + c.ClientRectangle.Width), (c.ClientRectangle.Location.Y)), new Point((c.ClientRectangle.Location.X + ((c.ClientRectangle.Width * 3) / 4)), (c.ClientRectangle.Location.Y + c.ClientRectangle.Height / 2)), new Point((c.ClientRectangle.Location.X + c.ClientRectangle.Width), (c.ClientRectangle.Location.Y + c.ClientRectangle.Height)), new Point((c.ClientRectangle.Location.X + c.ClientRectangle.Width / 2), (c.ClientRectangle.Location.Y + (c.ClientRectangle.Height * 3) / 4)), new Point((c.ClientRectangle.Location.X), (c.ClientRectangle.Location.Y + c.ClientRectangle.Height)), new Point((c.ClientRectangle.Location.X + c.ClientRectangle.Width / 4), (c.ClientRectangle.Location.Y + c.ClientRectangle.Height / 2)) });
                                    }
                                    if (c.Name == "Diamond")
                                    {
                                        path2.AddPolygon(new Point[] { new Point((c.ClientRectangle.Location.X), ((c.ClientRectangle.Location.Y) + (c.ClientRectangle.Height / 2))), new Point(((c.ClientRectangle.Location.X) + c.ClientRectangle.Width / 2), (c.ClientRectangle.Location.Y)), new Point(((c.ClientRectangle.Location.X) + c.ClientRectangle.Width), ((c.ClientRectangle.Location.Y) + c.ClientRectangle.Height / 2)), new Point(((c.ClientRectangle.Location.X) + c.ClientRectangle.Width / 2), ((c.ClientRectangle.Location.Y) + c.ClientRectangle.Height)) });
                                    }
                                    if (c.Name == "Pieshape")
                                    {
                                        path2.AddPie(c.ClientRectangle.Location.X, c.ClientRectangle.Location.Y, c.ClientRectangle.Width, c.ClientRectangle.Height, 180, 270);
                                    }


                                    if (c.Name == "RoundedRec")
                                    {
                                        int roundvalue = (15);

                                        path2 = RoundedRectangle.Create(
                                                c.ClientRectangle.Location.X,
                                                c.ClientRectangle.Location.Y,
                                                c.ClientRectangle.Width,
                                                c.ClientRectangle.Height, roundvalue);
                                    }
                                    if (c.Name == "wordart")
                                    {



                                        path2.AddString(c.Wordtext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, c.ClientRectangle, stringFormat);

                                    }

                                    if (c.Name == "Arc")
                                    {

                                        path2.AddArc(c.ClientRectangle, c.arcstartangle, c.arcsweepangle);

                                    }
                                    if (c.Name == "UserControl_star")
                                    {
                                        PointF[] pt = new PointF[10];


                                        pt[0].X = (float)(c.ClientRectangle.X + c.ClientRectangle.Width / 2);
                                        pt[0].Y = (float)c.ClientRectangle.Y;
                                        pt[1].X = (float)(c.ClientRectangle.X + 42 * c.ClientRectangle.Width / 64);
                                        pt[1].Y = (float)(c.ClientRectangle.Y + 19 * c.ClientRectangle.Height / 64);
                                        pt[2].X = (float)(c.ClientRectangle.X + c.ClientRectangle.Width);
                                        pt[2].Y = (float)(c.ClientRectangle.Y + 22 * c.ClientRectangle.Height / 64);
                                        pt[3].X = (float)(c.ClientRectangle.X + 48 * c.ClientRectangle.Width / 64);
                                        pt[3].Y = (float)(c.ClientRectangle.Y + 38 * c.ClientRectangle.Height / 64);
                                        pt[4].X = (float)(c.ClientRectangle.X + 52 * c.ClientRectangle.Width / 64);
                                        pt[4].Y = (float)(c.ClientRectangle.Y + c.ClientRectangle.Height);
                                        pt[5].X = (float)(c.ClientRectangle.X + c.ClientRectangle.Width / 2);
                                        pt[5].Y = (float)(c.ClientRectangle.Y + 52 * c.ClientRectangle.Height / 64);
                                        pt[6].X = (float)(c.ClientRectangle.X + 12 * c.ClientRectangle.Width / 64);
                                        pt[6].Y = (float)(c.ClientRectangle.Y + c.ClientRectangle.Height);
                                        pt[7].X = (float)(c.ClientRectangle.X + c.ClientRectangle.Width / 4);
                                        pt[7].Y = (float)(c.ClientRectangle.Y + 38 * c.ClientRectangle.Height / 64);
                                        pt[8].X = (float)(c.ClientRectangle.X);
                                        pt[8].Y = (float)(c.ClientRectangle.Y + 22 * c.ClientRectangle.Height / 64);
                                        pt[9].X = (float)(c.ClientRectangle.X + 22 * c.ClientRectangle.Width / 64);
                                        pt[9].Y = (float)(c.ClientRectangle.Y + 19 * c.ClientRectangle.Height / 64);


                                        path2.AddPolygon(pt);
                                    }
                                    // The image is stretched into an item-sized bitmap through the
                                    // path2 clip. That bitmap is then placed at the item's bounds
                                    // under the current rotation, so parts outside the shape stay
                                    // transparent.
                                    Bitmap TheImageFiledonControl = new Bitmap(c.Width, c.Height);
                                    Graphics gr = Graphics.FromImage(TheImageFiledonControl);
                                    gr.SetClip(path2);

                                    gr.DrawImage(c.image, c.ClientRectangle);


                                    gr.Dispose();
                                    e.Graphics.DrawImage(TheImageFiledonControl, nwrec);
                                    TheImageFiledonControl.Dispose();
                                    gr.Dispose();
                                    path2.Dispose();
                                    if (c.toolbordercheck == true)
                                    {
                                        // The border uses path, which is in card coordinates, not
                                        // path2.
                                        formGraphics.DrawPath(ipen, path);

                                    }

                                }
                                catch
                                {

                                }

                            }
                            // The transform is reset so the next item starts unrotated.
                            ipen.Dispose();
                            e.Graphics.ResetTransform();
                        }

                    }
                    catch
                    {
                    }

                    try
                    {
                        // A symbol item is drawn as the outline of Wingfonttext in the
                        // Wingfontname font, with an optional offset shadow.
                        if (c.Name == "Wingdingsfont")
                        {
                            nwrec = c.Bounds;


                            // The shadow rectangle is the bounds moved by dupshdw1 and dupshdw2,
                            // converted to int. Offsets of 3 and 4 on bounds at (10, 10) put the
                            // shadow at (13, 14).
                            int x
                                 = nwrec.Location.X + Convert.ToInt32(c.dupshdw1);
                            Rectangle worlrect = new System.Drawing.Rectangle(x, nwrec.Location.Y + Convert.ToInt32(c.dupshdw2), nwrec.Width, nwrec.Height);



                            // The font size comes from the smaller side, so a 60 x 80 item gives
                            // 60, used as the em size in AddString. A zero side keeps the copy of
                            // tfont.
                            int min = Math.Min(nwrec.Width, nwrec.Height);
                            if (min != 0)
                            {
                                font2RectangleF = new Font(c.Wingfontname, min);
                            }
                            // Each of the four fill branches below resets path before drawing, so
                            // this outline is never drawn on its own.
                            path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);

                            System.Drawing.Color color1 = Color.FromArgb(c.transparency, c.color1);
                            System.Drawing.Color color2 = Color.FromArgb(c.transparency, c.color2);
                            // The pen uses the item's _color, _borderwidth and _dashstyle; it is
                            // disposed after the symbol is drawn.
                            System.Drawing.Pen ipen = new Pen(c._color, c._borderwidth);
                            ipen.DashStyle = c._dashstyle;



                            e.Graphics.ResetTransform();
                            e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, (nwrec.Location.Y + nwrec.Height / 2));
                            e.Graphics.RotateTransform(c.rotate);
                            e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

                            if (c.hatchstyle == "Fill Gradient :" || c.hatchstyle == "Fill Color :")
                            {

                                LinearGradientBrush startGreenBrush = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, color1, color2, c._gradientangle);



                                // Both ends are shdwcolr, so this brush paints the shadow as one
                                // flat colour.
                                LinearGradientBrush endGreenBrush = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, c._gradientangle);



                                // A shadowed symbol is drawn in layers. First the symbol is
                                // filled, then the shadow outline is added to the same path and
                                // filled with the shadow colour, and then the path is cleared and
                                // the symbol is added and filled again so it stays on top of its
                                // shadow.
                                if (c.shadowcheck == true)
                                {
                                    path.Reset();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);

                                    formGraphics.FillPath(startGreenBrush, path);


                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, worlrect, stringFormat);

                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }

                                    // path now holds the symbol and the shadow together. Under its
                                    // default alternate fill mode, the parts where the two
                                    // outlines overlap are left unfilled; the final symbol fill
                                    // below covers the symbol's share of them.
                                    formGraphics.FillPath(endGreenBrush, path);
                                    path.Reset();


                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    formGraphics.FillPath(startGreenBrush, path);



                                }
                                if (c.shadowcheck == false)
                                {
                                    path.Reset();
                                    path.ClearMarkers();

                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }

                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    // The border goes down before the fill, so the fill covers the
                                    // inner half of the stroke.
                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }

                                    formGraphics.FillPath(startGreenBrush, path);
                                }

                                startGreenBrush.Dispose();
                            }
                            if (c.hatchstyle == "Fill Style :")
                            {


                                // Same layering as the gradient case, with hatch brushes. The
                                // shadow hatch uses shdwcolr for both lines and background, so it
                                // shows as a flat colour.
                                HatchBrush hBrushs = new HatchBrush(
                                    c.Hatch, color1, color2);
                                HatchBrush hBrushsh = new HatchBrush(
                                    c.Hatch, c.shdwcolr, c.shdwcolr);

                                if (c.shadowcheck == true)
                                {
                                    path.Reset();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);

                                    formGraphics.FillPath(hBrushs, path);

                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, worlrect, stringFormat);


                                    if (c.toolbordercheck == true)
                                    {
                                        // With shadowcheck on, the border outlines the symbol and
                                        // its shadow together, before the shadow fill.
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    formGraphics.FillPath(hBrushsh, path);
                                    path.Reset();


                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    formGraphics.FillPath(hBrushs, path);


                                }
                                if (c.shadowcheck == false)
                                {
                                    path.Reset();
                                    path.ClearMarkers();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }
                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    formGraphics.FillPath(hBrushs, path);




                                }
                                hBrushs.Dispose();


                            }




                            if (c.hatchstyle == "None" || c.hatchstyle == "")
                            {
                                // The symbol brush is fully transparent and leaves the pixels
                                // beneath unchanged. With shadowcheck on, the symbol area keeps
                                // whatever the combined symbol-and-shadow fill left there.
                                LinearGradientBrush lgbrushsh1 = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);

                                LinearGradientBrush lgbrushsh = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, LinearGradientMode.Horizontal);
                                if (c.shadowcheck == true)
                                {
                                    path.Reset();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);

                                    formGraphics.FillPath(lgbrushsh1, path);

                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, worlrect, stringFormat);


                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    formGraphics.FillPath(lgbrushsh, path);


                                    path.Reset();
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    formGraphics.FillPath(lgbrushsh1, path);


                                }
                                if (c.shadowcheck == false)
                                {
                                    path.Reset();
                                    path.ClearMarkers();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }
                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    formGraphics.FillPath(lgbrushsh1, path);
                                }

                                lgbrushsh1.Dispose();

                            }




                            // The texture brush tiles a copy of c.img from the graphics origin,
                            // under the current rotation.
                            if (c.hatchstyle == "Image :")
                            {
                                Bitmap image = new Bitmap(c.img);
                                TextureBrush tbrush = new TextureBrush(image);
                                LinearGradientBrush lgbrushsh = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, c.shdwcolr, c.shdwcolr, LinearGradientMode.Horizontal);
                                if (c.shadowcheck == true)
                                {
                                    path.Reset();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }
                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);

                                    formGraphics.FillPath(tbrush, path);

                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, worlrect, stringFormat);

                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    formGraphics.FillPath(lgbrushsh, path);
                                    path.Reset();


                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    formGraphics.FillPath(tbrush, path);


                                }
                                if (c.shadowcheck == false)
                                {
                                    path.Reset();
                                    path.ClearMarkers();
                                    if (c.Region != null)
                                    {
                                        c.Region.Dispose();
                                        c.Region = null;
                                    }

                                    path.AddString(c.Wingfonttext, font2RectangleF.FontFamily, (int)font2RectangleF.Style, (int)font2RectangleF.Size, nwrec, stringFormat);
                                    if (c.toolbordercheck == true)
                                    {
                                        formGraphics.DrawPath(ipen, path);

                                    }
                                    formGraphics.FillPath(tbrush, path);
                                }
                                // Both shadow branches end with path holding only the symbol at
                                // its bounds, so this fill and border land on the symbol once
                                // more.
                                formGraphics.FillPath(tbrush, path);
                                if (c.toolbordercheck == true)
                                {
                                    formGraphics.DrawPath(ipen, path);

                                }



                                tbrush.Dispose();
                                image.Dispose();


                            }


                            ipen.Dispose();
                            e.Graphics.ResetTransform();
                        }

                    }
                    catch
                    {

                    }

                    try
                    {
                        // Barcode and signature items are stored as images and stretched into
                        // their bounds with no rotation of their own. A null image is skipped.
                        if (c.Name == "barcode" || c.Name == "sign")
                        {
                            nwrec = c.Bounds;

                            if (c.img != null)
                            {
                                formGraphics.DrawImage(c.img, nwrec);

                            }
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (c.Name == "UserControl_picbox")
                        {

                            nwrec = c.Bounds;


                            // Both branches draw the image stretched to the bounds. Only a
                            // bordered picture also gets a rectangle in Bordercolor1, Borderwidth1
                            // and Borderstyle1.
                            if (c.Picturebordercheck == true)
                            {



                                System.Drawing.Color tcolor1 = Color.FromArgb(c.transparency, c.color1);
                                System.Drawing.Color tcolor2 = Color.FromArgb(c.transparency, c.color2);
                                System.Drawing.Pen ipen = new Pen(c.Bordercolor1, c.Borderwidth1);
                                ipen.DashStyle = c.Borderstyle1;
                                formGraphics.DrawImage(c.img, nwrec);

                                formGraphics.DrawRectangle(ipen, nwrec);
                                ipen.Dispose();


                            }
                            else
                            {
                                System.Drawing.Color tcolor1 = Color.FromArgb(c.transparency, c.color1);
                                System.Drawing.Color tcolor2 = Color.FromArgb(c.transparency, c.color2);
                                System.Drawing.Pen ipen = new Pen(c.Bordercolor1, c.Borderwidth1);
                                ipen.DashStyle = DashStyle.Solid;
                                formGraphics.DrawImage(c.img, nwrec);

                                ipen.Dispose();
                            }
                        }
                    }
                    catch
                    {

                    }

                    try
                    {
                        if (c.Name == "line")
                        {

                            nwrec = c.Bounds;

                            Pen pen = new Pen(c.linecolor, c.Borderwidth);
                            pen.DashStyle = c.Dashstyle;
                            pen.StartCap = c.startcap;
                            pen.EndCap = c.endcap;
                            // Endpoints sit 15 pixels inside the bounds. For example, bounds (10,
                            // 20, 200, 50) give a line from (25, 35) to (195, 35), and the item is
                            // resized to 200 x 30 so the line runs along its middle. Vertical
                            // mirrors this with width 30. DownX runs top-left to bottom-right and
                            // DownY top-right to bottom-left. Any other direction reuses the
                            // points already stored.
                            if (c.linedirection == "Horizontal")
                            {
                                c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                c.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                c.Size = new System.Drawing.Size(nwrec.Width, 30);
                            }
                            if (c.linedirection == "Vertical")
                            {
                                c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                c.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                                c.Size = new System.Drawing.Size(30, nwrec.Height);
                            }
                            if (c.linedirection == "DownX")
                            {
                                c.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                c.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                            }
                            if (c.linedirection == "DownY")
                            {
                                c.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                c.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                            }
                            formGraphics.DrawLine(pen, c.linepoint1, c.linepoint2);
                            pen.Dispose();
                        }
                    }
                    catch
                    {


                    }

                    try
                    {
                        if (c.Name == "TextLabel")
                        {


                            nwrec = c.Bounds;


                            // A label with zero width or height is skipped.
                            if (nwrec.Width != 0 && nwrec.Height != 0)
                            {



                                #region 
                                formGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                                formGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                                StringFormat sFormat = new StringFormat();
                                // Unlike the shared format above, Left, Center and Right map here
                                // to Near, Center and Far.
                                if (c.stringalign == "Left")
                                {

                                    sFormat.Alignment = StringAlignment.Near;

                                }
                                if (c.stringalign == "Center")
                                {

                                    sFormat.Alignment = StringAlignment.Center;

                                }
                                if (c.stringalign == "Right")
                                {
                                   
                                    sFormat.Alignment = StringAlignment.Far;

                                }
                                sFormat.Trimming = StringTrimming.None;

                                e.Graphics.ResetTransform();
                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, (nwrec.Location.Y + nwrec.Height / 2));
                                // Rotates by RotationAngle1 about the centre of the label's bounds
                                // before resizing.
                                e.Graphics.RotateTransform(c.RotationAngle1);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));






                                // When neither txtautochk nor txtshrink is set, the label is
                                // resized to its measured text, rounded: 83.4 x 18.6 becomes 83 x
                                // 19. rect is read afterwards, so background, text and border
                                // follow the new size. nwrec and the gradient brushes keep the old
                                // bounds.
                                if (c.txtautochk == false && c.txtshrink == false)
                                { 
                                    using (Graphics formGraphics1 = this.CreateGraphics())
                                    {
                                        SizeF sizeF1 = formGraphics1.MeasureString(c.Text1, c.tfont);
                                        c.Width = (System.Convert.ToInt32(sizeF1.Width));
                                        c.Height = (System.Convert.ToInt32(sizeF1.Height));
                                    }
                                }
                                Rectangle rect = c.Bounds;


                                if (c.Backcolorstyle == "Solid Brush")
                                {
                                    formGraphics.FillRectangle(new SolidBrush(c.backcolor1), rect);
                                }

                                if (c.Backcolorstyle == "Gradient")
                                {
                                    // The background gradient spans nwrec, the bounds read before
                                    // any resize, at backangle degrees.
                                    System.Drawing.Drawing2D.LinearGradientBrush lbrush = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, c.backcolor1, c.backcolor2, c.backangle);

                                    formGraphics.FillRectangle(lbrush, rect);
                                    lbrush.Dispose();
                                }
                                if (c.Forcolorstyle == "Gradient Color :")
                                {


                                    System.Drawing.Drawing2D.LinearGradientBrush lbrushs = new System.Drawing.Drawing2D.LinearGradientBrush(nwrec, c.forcolor1, c.forcolor2, c.forangle);
                                    if (c.txtautochk == false && c.txtshrink == false)
                                    {
                                        // In fit-to-text mode, the text is drawn in a box 5 pixels
                                        // wider than measured, using the generic default format
                                        // and ignoring stringalign. The width is then restored so
                                        // the border matches the item.
                                        rect.Width = rect.Width + 5;

                                        formGraphics.DrawString(c.Text1, c.tfont, lbrushs, rect, StringFormat.GenericDefault);
                                        rect.Width = rect.Width - 5;
                                    }
                                    else
                                        formGraphics.DrawString(c.Text1, c.tfont, lbrushs, rect, sFormat);

                                    lbrushs.Dispose();
                                }

                                else
                                {
                                    if (c.txtautochk == false && c.txtshrink == false)
                                    {

                                        rect.Width = rect.Width + 5;

                                        formGraphics.DrawString(c.Text1, c.tfont, new SolidBrush(c.forcolor1), rect, StringFormat.GenericDefault);
                                        rect.Width = rect.Width - 5;
                                    }
                                    else
                                        formGraphics.DrawString(c.Text1, c.tfont, new SolidBrush(c.forcolor1), rect, sFormat);
                                }


                                // The border is drawn on rect under the same rotation as the text.
                                if (c.Bordercheck == true)
                                {
                                    System.Drawing.Pen pen = new Pen(c.Bordercolor1, c.Borderwidth1);
                                    pen.DashStyle = c.Borderstyle1;
                                    formGraphics.DrawRectangle(pen, rect);
                                    pen.Dispose();
                                }
                                // This is the same Graphics as e.Graphics, so this drops the
                                // label's rotation.
                                formGraphics.ResetTransform();


                                sFormat.Dispose();
                            }
                                #endregion

                            

                        }

                        // The transform is reset after every item, whatever kind matched.
                        e.Graphics.ResetTransform();
                    }
                    catch
                    {
                    }
                }





                e.Graphics.ResetTransform();
                // Emptied so the next paint gathers the children afresh; otherwise every paint
                // would add them again.
                mainlist.Clear();

                // The clip set to path1 is still in force, so only the half of the stroke inside
                // the outline shows; a 4-pixel pen shows about 2. Under graphicstatus, path1 is
                // empty and nothing is drawn.
                if (borderflag)
                {
                 e.Graphics.DrawPath(borderpen, path1);
                }
                path1.Dispose();
                borderpen.Dispose();
            }
            catch
            {
            }
        }
    }
}
