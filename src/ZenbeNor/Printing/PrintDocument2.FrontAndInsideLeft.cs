/*
 * Renders one face of a card onto a print page by replaying a designer panel. Child1_Paint reads
 * the controls of panel26 and Child2_Paint reads those of panel27; they differ only in that panel,
 * in the grid settings they read and in the bitmap that caches tiled backgrounds. Each call scales
 * by S_X and S_Y, turns the page by flip180Image about the panel centre, builds the card outline
 * from gtshpe and clips to it, then paints the background, grid and watermark. It then draws every
 * UserControl2 in sortMyInputs order according to its Name, and finishes with the outline border
 * and, when Program.YES_ITS_DEMO is set, the textDemo overlay. The class fields xTranslation,
 * yTranslation, panelWidth, panelHeight, FitToFrame, count, mainlist and nwrec are shared by both
 * methods, and besides drawing, both write back to the main form and to the panel's controls.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Printing;
using ZenbeNor.Controls;
using System.Drawing.Imaging;
using Image = System.Drawing.Image;
using Color = System.Drawing.Color;
using System.Linq;

namespace ZenbeNor.Printing
{
    public partial class PrintDocument2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Paints one printed page of card child1 (the front, elements from panel26), as
        /// Child3_Paint and Child4_Paint paint theirs.
        /// </summary>
        private void Child1_Paint(Child1 child1, PrintPageEventArgs e)
        {
            // Errors are handled at three depths. Failures inside the background block and the
            // element block each end in a message box, and many single steps swallow their own
            // exceptions. Anything thrown in the setup lines before the first inner try, or in the
            // border and demo steps at the end, reaches the outer catch, which only repeats the
            // demo text.
            try
            {
                // Clears any transform already on the page graphics so the zoom below is not
                // compounded with an earlier one.
                e.Graphics.ResetTransform();

                // S_X and S_Y scale every later coordinate. Later in this method each
                // ResetTransform is followed by this same ScaleTransform, so zoom-only is the
                // baseline state between drawing steps.
                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                // dark is panel26's client area moved by xTranslation and yTranslation, and its
                // centre is the pivot for page-wide rotation. For example, a 400 × 300 client area
                // with translations 20 and 10 gives dark = (20, 10, 400, 300) and a pivot of (220,
                // 160).
                RectangleF dark = (RectangleF)MainForm.mainfrm.panel26.ClientRectangle;

                dark.X = MainForm.mainfrm.panel26.ClientRectangle.X + xTranslation;
                dark.Y = MainForm.mainfrm.panel26.ClientRectangle.Y + yTranslation;
                // Translate, rotate, translate back turns the drawing about the centre of dark
                // rather than the page origin. With flip180Image at 180 the card is drawn upside
                // down in the same place; at 0 this sequence changes nothing.
                e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                e.Graphics.RotateTransform(flip180Image);
                e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));
                // g and e.Graphics are the same object, so any transform, clip or quality setting
                // applied through one also applies to the other for the rest of the call.
                Graphics g = e.Graphics;
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                // This pen outlines the card only at the very end, and only when child1.borderflag
                // is set; it is disposed with path after the element drawing.
                Pen pen = new Pen(child1.chldbrdrclr, child1.chldbrdrwd);

                try
                {
                    pen.DashStyle = child1.chlddash;
                    // ringX, ringY, ringX1 and ringY1 are only assigned inside the ring-shaped
                    // branches.
                    int ringX, ringY, ringX1, ringY1;
                    // The gtshpe chain builds the card outline at (xTranslation, yTranslation)
                    // with size panelWidth × panelHeight and makes it the clip. The clip stays in
                    // force for everything drawn later on this page, including all elements, so
                    // anything outside the outline is cut off. An unrecognised gtshpe leaves path
                    // empty and sets no clip, so the background fills below paint nothing and the
                    // elements are not clipped.
                    if (child1.gtshpe == "Rectangle")
                    {
                        path.AddRectangle(new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight));
                        e.Graphics.SetClip(path);
                    }
                    if (child1.gtshpe == "Rounded Rectangle")
                    {
                        // RoundedRectangle.Create returns a new path that replaces the empty one.
                        // The translation is truncated to int, and 15 is passed as the corner
                        // argument.
                        path = RoundedRectangle.Create((int)xTranslation, (int)yTranslation, panelWidth, panelHeight, 15);
                        e.Graphics.SetClip(path);
                    }

                    if (child1.gtshpe == "Ellipse")
                    {
                        path.AddEllipse(xTranslation, yTranslation, panelWidth, panelHeight);
                        e.Graphics.SetClip(path);
                    }

                    // The two ellipses share one path, and under GraphicsPath's default alternate
                    // fill mode the inner ellipse becomes a hole in both the clip and every fill.
                    // For a 400 × 300 panel, ringX = 140 and ringY = 90, so the 120 × 120 hole
                    // spans (140, 90) to (260, 210), centred on (200, 150).
                    if (child1.gtshpe == "Standard Size (120 * 120)")
                    {
                        ringX = panelWidth / 2 - 60; ringY = panelHeight / 2 - 60;
                        path.AddEllipse(ringX + xTranslation, ringY + yTranslation, 120, 120);
                        path.AddEllipse(xTranslation, yTranslation, panelWidth, panelHeight);
                        e.Graphics.SetClip(path);
                    }

                    // This builds the same path as the branch above: a centred 120 × 120 hole
                    // inside the full-panel ellipse, placed with the same offsets.
                    if (child1.gtshpe == "Mini Size (80 * 80)")
                    {
                        ringX1 = panelWidth / 2 - 60; ringY1 = panelHeight / 2 - 60;
                        path.AddEllipse(ringX1 + xTranslation, ringY1 + yTranslation, 120, 120);
                        path.AddEllipse(xTranslation, yTranslation, panelWidth, panelHeight);
                        e.Graphics.SetClip(path);
                    }
                    // ctype selects the background fill. Every fill goes through path, so it
                    // follows the outline, and the fill branches set panel9.Enabled on the main
                    // form: false for colour, gradient and style fills, and true once an image is
                    // present.
                    if (child1.ctype == "Solid Color")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        child1.b = new SolidBrush(child1.clr);
                        e.Graphics.FillPath(@child1.b, path);
                        child1.b.Dispose();
                    }
                    if (child1.ctype == "Gradient")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        // The gradient is laid out over the whole panel rectangle from clr to clrg
                        // in the direction anstyle, so the colour run is the same whatever outline
                        // is chosen.
                        child1.b1 = new LinearGradientBrush(new Rectangle((int)xTranslation, (int)yTranslation, panelWidth, panelHeight), child1.clr, child1.clrg, child1.anstyle);

                        e.Graphics.FillPath((Brush)child1.b1, path);
                        child1.b1.Dispose();
                    }
                    // Image backgrounds are drawn into the full panel rectangle, so the shaping
                    // comes only from the clip set above. Any exception in this branch is
                    // swallowed, which leaves the background unpainted while the rest of the page
                    // still draws.
                    if (child1.ctype == "Image")
                    {
                        try
                        {
                            if (child1.dskimg != null)
                            {
                                MainForm.mainfrm.panel9.Enabled = true;
                                // Clears child1's own BackgroundImage before the image is drawn
                                // onto the page.
                                child1.BackgroundImage = null;
                                // Stretch and an empty filler both scale dskimg to exactly
                                // panelWidth × panelHeight, ignoring its aspect ratio.
                                if (child1.imgfiller == "Stretch" || child1.imgfiller == "")
                                {
                                    e.Graphics.DrawImage(child1.dskimg, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // The tiled bitmap is rebuilt only when count equals 1 and is kept
                                // in the field mybmp1; for any other count the bitmap from an
                                // earlier call is reused. mybmp1 must therefore already hold a
                                // bitmap of the right size, otherwise DrawImage throws and the
                                // surrounding catch leaves the background blank.
                                if (child1.imgfiller == "Tile")
                                {
                                    if (count == 1)
                                    {
                                        // The texture brush starts its tiles at the bitmap's own
                                        // origin (0, 0), so the first tile lines up with the
                                        // top-left corner of the panel, not the page.
                                        TextureBrush texturebrush1 = new TextureBrush(child1.dskimg, WrapMode.Tile);

                                        // The bitmap is panelWidth × panelHeight in size, so a
                                        // later change to the panel size is only picked up when
                                        // count is 1 again.
                                        mybmp1 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject1 = Graphics.FromImage(mybmp1);

                                        graphobject1.FillRectangle(texturebrush1, 0, 0, panelWidth, panelHeight);

                                        // The brush and the bitmap's Graphics are released right
                                        // away, while mybmp1 is kept for reuse.
                                        texturebrush1.Dispose();
                                        graphobject1.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp1, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // TileFlipX mirrors every second column of tiles. The caching rule
                                // on count and mybmp1 is the same as for Tile.
                                if (child1.imgfiller == "TileFlipX")
                                {
                                    if (count == 1)
                                    {
                                        TextureBrush texturebrush2 = new TextureBrush(child1.dskimg, WrapMode.TileFlipX);

                                        mybmp1 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject2 = Graphics.FromImage(mybmp1);

                                        graphobject2.FillRectangle(texturebrush2, 0, 0, panelWidth, panelHeight);

                                        texturebrush2.Dispose();
                                        graphobject2.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp1, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // TileFlipXY mirrors alternate tiles both across and down, and
                                // uses the same caching rule on count and mybmp1.
                                if (child1.imgfiller == "TileFlipXY")
                                {
                                    if (count == 1)
                                    {
                                        TextureBrush texturebrush3 = new TextureBrush(child1.dskimg, WrapMode.TileFlipXY);

                                        mybmp1 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject3 = Graphics.FromImage(mybmp1);

                                        graphobject3.FillRectangle(texturebrush3, 0, 0, panelWidth, panelHeight);

                                        texturebrush3.Dispose();
                                        graphobject3.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp1, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // TileFlipY mirrors every second row of tiles, and again the
                                // cached mybmp1 is used on any page where count is not 1.
                                if (child1.imgfiller == "TileFlipY")
                                {
                                    if (count == 1)
                                    {
                                        TextureBrush texturebrush4 = new TextureBrush(child1.dskimg, WrapMode.TileFlipY);

                                        mybmp1 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject4 = Graphics.FromImage(mybmp1);

                                        graphobject4.FillRectangle(texturebrush4, 0, 0, panelWidth, panelHeight);

                                        texturebrush4.Dispose();
                                        graphobject4.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp1, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // Clamp draws the image scaled to the panel in the same way as
                                // Stretch.
                                if (child1.imgfiller == "Clamp")
                                {
                                    e.Graphics.DrawImage(child1.dskimg, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                            }
                            else
                            {
                                // With no image loaded, the outline is filled with plain white
                                // instead.
                                child1.b = new SolidBrush(Color.White);
                                e.Graphics.FillPath(@child1.b, path);
                                child1.b.Dispose();
                            }
                        }
                        catch
                        {
                        }
                    }

                    // The filler name in imgfiller is passed through child1.stylefiller and the
                    // result is kept in child1.style. That result is the hatch pattern, drawn with
                    // clr as foreground and clrg as background.
                    if (child1.ctype == "Style")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        child1.style = child1.stylefiller(child1.imgfiller);
                        HatchBrush hatchbrush1 = new HatchBrush(child1.style, child1.clr, child1.clrg);

                        e.Graphics.FillPath(hatchbrush1, path);
                        hatchbrush1.Dispose();
                    }
                    // High-quality smoothing set here also applies to the grid and to the
                    // elements, since g is the page graphics.
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // Both factors hold 0.4, so the dotted grid below steps by 20 × 0.4 = 8 units.
                    float multipey = 0.4f;

                    float mulitpex = multipey;
                    Pen sp = new Pen(child1.gridcolor);
                    // child1.grid follows the main form's gridview setting: it is set true here
                    // and false just below when the grid is off.
                    if (MainForm.mainfrm.gridview)
                    {
                        child1.grid = true;
                        if (MainForm.mainfrm.gridtype == "Dotted Grid")
                        {
                            // Each dot is a 1-unit horizontal segment placed every 8 units in x
                            // and y from the panel origin. The loops use <=, so dots fall on both
                            // far edges too; for panelWidth 400 the columns are at 0, 8, …, 400.
                            for (float passx = 0; passx <= panelWidth; passx += 20 * mulitpex)
                            {
                                for (float passy = 0; passy <= panelHeight; passy += 20 * mulitpex)
                                {
                                    e.Graphics.DrawLine(sp, new Point((int)(passx + xTranslation), (int)(passy + yTranslation)), new Point((int)(passx + 1 + xTranslation), (int)(passy + yTranslation)));
                                }
                            }
                        }
                        if (MainForm.mainfrm.gridtype == "Checked Grid")
                        {
                            // Checked lines are drawn at whole multiples of gridsize strictly
                            // inside the panel, so the edges get no line. For panelWidth 100 and
                            // gridsize 25, vertical lines fall at 25, 50 and 75.
                            for (int ix = child1.gridsize; ix < panelWidth; ix += child1.gridsize)
                            {
                                g.DrawLine(sp, ix + xTranslation, 0 + yTranslation, ix + xTranslation, panelHeight + yTranslation);
                            }
                            for (int iy = child1.gridsize; iy < panelHeight; iy += child1.gridsize)
                            {
                                g.DrawLine(sp, 0 + xTranslation, iy + yTranslation, panelWidth + xTranslation, iy + yTranslation);
                            }
                        }
                    }
                    // The grid pen is disposed whether or not a grid was drawn.
                    sp.Dispose();
                    if (!MainForm.mainfrm.gridview)
                        child1.grid = false;

                    // The watermark uses its own transform. The zoom is reapplied only under
                    // FitToFrame, so otherwise the text is laid out in unscaled page units, and
                    // then the page is rotated by flip180Image about the centre of dark.
                    if (child1.watermarkcheck)
                    {
                        try
                        {
                            e.Graphics.ResetTransform();
                            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            if (FitToFrame)
                            {
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                            }
                            e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                            e.Graphics.RotateTransform(flip180Image);
                            e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));
                            // Opacity in percent becomes an alpha value between 0 and 255,
                            // truncated toward zero: 50 gives 127.5, which becomes 127. An opacity
                            // above 100 gives an alpha above 255, so Color.FromArgb throws and the
                            // empty catch drops the whole watermark.
                            decimal per = (decimal)child1.watermarkopacity / 100;
                            var result1 = per * 255;

                            int result = (int)result1;
                            SolidBrush brush1 = new SolidBrush(Color.FromArgb(result, child1.watermrkclr));

                            Graphics grphs1 = this.CreateGraphics();
                            // The text size is measured on the page graphics with the watermark
                            // font, and it drives every position below.
                            SizeF size1 = e.Graphics.MeasureString(child1.watermarktext, child1.watermarkfont);

                            grphs1.Dispose();
                            int x = 0, y = 0;
                            // For Center, x is half the spare width. Without FitToFrame no zoom is
                            // applied, so the panel width is scaled by S_X to match the unscaled
                            // units. For example, with FitToFrame, panelWidth 400, panelHeight 300
                            // and a text of 100 × 40, x = 150 and y = 130.
                            if (child1.watermarkposition == "Center")
                            {
                                if (FitToFrame)
                                {
                                    x = Convert.ToInt32((panelWidth - size1.Width) / 2);
                                }
                                else
                                {
                                    x = Convert.ToInt32((((panelWidth * S_X) - size1.Width)) / 2);
                                }
                                y = (int)((panelHeight - size1.Height)) / 2;
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));
                            }
                            else
                            {
                                // Bottom keeps the horizontal centring and puts the text's lower
                                // edge on the panel's bottom edge: 300 − 40 = 260 in the example
                                // above.
                                if (child1.watermarkposition == "Bottom")
                                {
                                    if (FitToFrame)
                                    {
                                        x = (int)(panelWidth - size1.Width) / 2;
                                    }
                                    else
                                    {
                                        x = (int)((panelWidth * S_X) - size1.Width) / 2;
                                    }
                                    y = (int)(panelHeight - size1.Height);
                                    e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));
                                }
                                else
                                {
                                    // Top puts the text a fifteenth of the spare height below the
                                    // top: (300 − 40) / 15 ≈ 17.3, truncated to 17.
                                    if (child1.watermarkposition == "Top")
                                    {
                                        if (FitToFrame)
                                        {
                                            x = (int)(panelWidth - size1.Width) / 2;
                                        }
                                        else
                                        {
                                            x = (int)((panelWidth * S_X) - size1.Width) / 2;
                                        }
                                        y = (int)(panelHeight - size1.Height) / 15;
                                        e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));

                                    }
                                    else
                                    {
                                        // Diagonal X restarts from the zoom transform whatever
                                        // FitToFrame says, and rotates by atan(height / width) in
                                        // degrees plus flip180Image. A positive angle turns
                                        // clockwise on a y-down page, so the text runs from
                                        // top-left toward bottom-right; a 400 × 300 panel gives
                                        // about 36.87°.
                                        if (child1.watermarkposition == "Diagonal X")
                                        {

                                            e.Graphics.ResetTransform();

                                            e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                            double b = (double)dark.Height / (double)dark.Width;

                                            // The arctangent is in radians, and the factor 180 / π
                                            // converts it to the degrees RotateTransform expects.
                                            double angle = Math.Atan(b) * (180 / Math.PI);
                                            e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                                            e.Graphics.RotateTransform((float)angle + flip180Image);
                                            e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));

                                            if (FitToFrame)
                                            {
                                                x = Convert.ToInt32((panelWidth - size1.Width) / 2);
                                            }
                                            else
                                            {
                                                x = Convert.ToInt32((((panelWidth * S_X) - size1.Width)) / 2);
                                            }
                                            y = (int)(panelHeight - size1.Height) / 2;
                                            e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));

                                            // The diagonal branch returns the graphics to
                                            // zoom-only itself, because its rotation differs from
                                            // the one set at the start of the watermark.
                                            e.Graphics.ResetTransform();

                                            e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                        }
                                        else
                                        {
                                            // Diagonal Y negates the same angle, so the text
                                            // follows the other diagonal, from bottom-left toward
                                            // top-right; about −36.87° for a 400 × 300 panel.
                                            if (child1.watermarkposition == "Diagonal Y")
                                            {
                                                e.Graphics.ResetTransform();

                                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                                double b = (double)dark.Height / (double)dark.Width;

                                                double angle = Math.Atan(b) * (-180 / Math.PI);
                                                e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                                                e.Graphics.RotateTransform((float)angle + flip180Image);
                                                e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));
                                                if (FitToFrame)
                                                {
                                                    x = Convert.ToInt32((panelWidth - size1.Width) / 2);
                                                }
                                                else
                                                {
                                                    x = Convert.ToInt32((((panelWidth * S_X) - size1.Width)) / 2);
                                                }
                                                y = (int)(panelHeight - size1.Height) / 2;
                                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));

                                                e.Graphics.ResetTransform();

                                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                    }
                    else
                    { child1.watermarkcheck = false; }
                    // After the background, grid and watermark, the graphics goes back to
                    // zoom-only and the main form's dirty flag is set.
                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                    MainForm.mainfrm.dirty = true;
                }
                catch (Exception ex)
                {
                    // A background failure is shown in a message box owned by this form. The
                    // element block below is a separate try, so elements are still drawn.
                    MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }



                try
                {
                    // Quality settings for shapes, text, scaled images and pixel alignment; they
                    // stay in effect through the element loop.
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // tpath is one path reused by every element. Each shape branch resets it
                    // before adding geometry, so leftovers from the previous element do not carry
                    // over.
                    System.Drawing.Drawing2D.GraphicsPath tpath = new System.Drawing.Drawing2D.GraphicsPath();


                    // mainlist is refilled from panel26 on every call and sorted with
                    // sortMyInputs, so later entries paint over earlier ones. Every control in
                    // panel26 must be a UserControl2: foreach casts each one, and any other type
                    // throws InvalidCastException, which the catch below turns into a message box
                    // and which ends element drawing for this page.
                    mainlist.Clear();
                    foreach (UserControl2 con in MainForm.mainfrm.panel26.Controls)
                    {
                        mainlist.Add(con);
                    }
                    mainlist.Sort(sortMyInputs);
                    foreach (UserControl2 con in mainlist)
                    {
                        // nwrec is a class field and holds the current element's page rectangle.
                        // Without a flip, the control's bounds are shifted by the translation: a
                        // control at (50, 40) with xTranslation 20 and yTranslation 10 lands at
                        // (70, 50).
                        nwrec = con.Bounds;
                        if (flip180Image == 0)
                        {
                            nwrec.X = nwrec.X + Convert.ToInt32(xTranslation);
                            nwrec.Y = nwrec.Y + Convert.ToInt32(yTranslation);

                        }
                        else
                        {
                            // With any nonzero flip180Image the position is mirrored inside the
                            // panel. For panelWidth 400, a 100-wide control at X 50 and
                            // xTranslation 20, X becomes (400 − 100) − 50 + 20 = 270. The page
                            // rotation is dropped just below, so this mirroring, together with
                            // adding flip180Image to each element's own rotation, reproduces a
                            // turn of the whole panel.
                            nwrec.X = (panelWidth - con.Width) - (int)con.Location.X + Convert.ToInt32(xTranslation);
                            nwrec.Y = (panelHeight - con.Height) - (int)con.Location.Y + Convert.ToInt32(yTranslation);
                        }




                        // Each element starts from the zoom-only transform and is rotated by
                        // con.rotate plus flip180Image about its own centre. The centre uses
                        // integer division, so a width of 101 gives an offset of 50.
                        g.ResetTransform();
                        g.ScaleTransform(S_X, S_Y); //zoom operation





                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform(con.rotate + flip180Image);
                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));


                        // sf is passed to AddString for the wordart and Wingdings glyph paths,
                        // with trimming turned off.
                        StringFormat sf = new System.Drawing.StringFormat();

                        if (con.stringalign == "Left")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        if (con.stringalign == "Center")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        if (con.stringalign == "Right")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        sf.Trimming = StringTrimming.None;

                        // fp starts as a copy of the control's tfont. Each AddString call
                        // truncates its size to a whole number, so 12.75 becomes 12.
                        Font fp = new System.Drawing.Font(con.tfont.FontFamily, con.tfont.Size, con.tfont.Style);


                        try
                        {

                            // The control's Name property chooses how it is drawn, so a control
                            // whose Name matches none of the branches in this loop is not drawn at
                            // all.
                            if (con.Name == "UserControlrec" || con.Name == "UserControl_traingle" || con.Name == "UserControl1" || con.Name == "CustomPolygon" ||

                                con.Name == "Diamond" || con.Name == "Pieshape" || con.Name == "UserControl_star" || con.Name == "RoundedRec" || con.Name == "wordart" || con.Name == "balloon1rotate" || con.Name == "Arc")
                            {

                                // The path is cleared first so this element's geometry is not
                                // added to the previous element's.
                                tpath.Reset();

                                if (con.Name == "UserControlrec")
                                {
                                    tpath.AddRectangle(nwrec);

                                }
                                // A triangle with its base along the bottom edge and its apex at
                                // the top centre.
                                if (con.Name == "UserControl_traingle")
                                {
                                    Point[] pa = new Point[]{  new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                        new Point(nwrec.Location.X + nwrec.Width , nwrec.Location.Y + nwrec.Height ),
                        new Point( nwrec.Location.X  +  nwrec.Width / 2, nwrec.Location.Y)};

                                    tpath.AddPolygon(pa);
                                }
                                if (con.Name == "UserControl1")
                                {
                                    tpath.AddEllipse(nwrec);
                                }

                                // Eight points alternate between the four corners and points
                                // pulled inward, giving a four-pointed star whose tips sit on the
                                // corners. For a 100 × 100 box at the origin: (0,0), (50,25),
                                // (100,0), (75,50), (100,100), (50,75), (0,100), (25,50).
                                if (con.Name == "CustomPolygon")
                                {
                                    Point[] pa = new Point[]{  new Point(nwrec.Location.X, nwrec.Location.Y),
                        new Point(nwrec.Location.X+nwrec.Width/2 ,nwrec.Location.Y+nwrec.Height/4),
                        new Point( nwrec.Location.X  +  nwrec.Width , nwrec.Location.Y),
                         new Point(nwrec.Location.X+nwrec.Width*3/4,nwrec.Location.Y+nwrec.Height/2),
                        new Point(nwrec.Location.X +  nwrec.Width , nwrec.Location.Y +  nwrec.Height),
                         new Point(nwrec.Location.X+nwrec.Width/2,nwrec.Location.Y+nwrec.Height*3/4),
                        new Point( nwrec.Location.X, nwrec.Location.Y+nwrec.Height),
                         new Point(nwrec.Location.X+nwrec.Width/4,nwrec.Location.Y+nwrec.Height/2)};

                                    tpath.AddPolygon(pa);
                                }

                                // A diamond through the midpoints of the four edges.
                                if (con.Name == "Diamond")
                                {
                                    Point[] registeredroute = new Point[]{  new Point(nwrec.Location.X        ,nwrec.Location.Y+nwrec.Height/2),
                        new Point(nwrec.Location.X+nwrec.Width/2 ,nwrec.Location.Y),
                        new Point( nwrec.Location.X  +  nwrec.Width , nwrec.Location.Y+nwrec.Height/2),
                         new Point(nwrec.Location.X+nwrec.Width/2,nwrec.Location.Y+nwrec.Height)};

                                    tpath.AddPolygon(registeredroute);
                                }


                                // GDI+ angles run clockwise from the positive x axis, so starting
                                // at 180° and sweeping 270° goes from the left point over the top
                                // and right to the bottom, leaving the bottom-left quarter open.
                                if (con.Name == "Pieshape")
                                {
                                    tpath.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);

                                }
                                // This replaces tpath with a new path object, and later Reset
                                // calls act on that new object.
                                if (con.Name == "RoundedRec")
                                {

                                    tpath = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
                                }
                                // The wordart text is turned into an outline path and then filled
                                // and bordered like any other shape.
                                if (con.Name == "wordart")
                                {
                                    tpath.AddString(con.Wordtext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                }

                                // FillPath treats the open arc as if closed by its chord, while
                                // the border follows only the arc.
                                if (con.Name == "Arc")
                                {
                                    tpath.AddArc(nwrec, con.arcstartangle, con.arcsweepangle);
                                }

                                // Ten points alternate between five outer tips and five inner
                                // corners, all in 64ths of the box and using integer arithmetic.
                                // For a 64 × 64 box at the origin they are (32,0), (42,19),
                                // (64,22), (48,38), (52,64), (32,52), (12,64), (16,38), (0,22),
                                // (22,19).
                                if (con.Name == "UserControl_star")
                                {
                                    PointF[] myPoints = new PointF[10];
                                    myPoints[0].X = (nwrec.X + nwrec.Width / 2);
                                    myPoints[0].Y = (nwrec.Y) + Convert.ToInt32(0 * (int)1);
                                    myPoints[1].X = (nwrec.X + (42 * nwrec.Width / 64));
                                    myPoints[1].Y = (nwrec.Y + (19 * nwrec.Height / 64));
                                    myPoints[2].X = (nwrec.X + nwrec.Width);
                                    myPoints[2].Y = (nwrec.Y + (22 * nwrec.Height / 64));
                                    myPoints[3].X = (nwrec.X + (48 * nwrec.Width / 64));
                                    myPoints[3].Y = (nwrec.Y + (38 * nwrec.Height / 64));
                                    myPoints[4].X = (nwrec.X + (52 * nwrec.Width / 64));
                                    myPoints[4].Y = (nwrec.Y + (nwrec.Height));
                                    myPoints[5].X = (nwrec.X + (nwrec.Width / 2));
                                    myPoints[5].Y = (nwrec.Y + (52 * nwrec.Height / 64));
                                    myPoints[6].X = (nwrec.X + (12 * nwrec.Width / 64));
                                    myPoints[6].Y = (nwrec.Y + (nwrec.Height));
                                    myPoints[7].X = (nwrec.X + (nwrec.Width / 4));
                                    myPoints[7].Y = (nwrec.Y + (38 * nwrec.Height / 64));
                                    myPoints[8].X = (nwrec.X) + 0;
                                    myPoints[8].Y = (nwrec.Y + (22 * nwrec.Height / 64));
                                    myPoints[9].X = (nwrec.X + (22 * nwrec.Width / 64));
                                    myPoints[9].Y = (nwrec.Y + (19 * nwrec.Height / 64));
                                    tpath.AddPolygon(myPoints);
                                }
                                // This sets the same transform again on e.Graphics, which is g, so
                                // the rotation set before the shape was built is unchanged.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(con.rotate + flip180Image);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));


                                // transparency becomes the alpha of both fill colours and must lie
                                // between 0 and 255. Otherwise FromArgb throws and the empty catch
                                // below skips the rest of this shape.
                                Color c1 = Color.FromArgb(con.transparency, con.color1);
                                Color c2 = Color.FromArgb(con.transparency, con.color2);
                                // br is the shape's border pen, built from _color, _borderwidth
                                // and _dashstyle, and used only when toolbordercheck is set.
                                Pen br = new Pen(con._color, con._borderwidth);
                                br.DashStyle = con._dashstyle;



                                // Both the colour and the gradient options use a linear gradient
                                // from c1 to c2 at _gradientangle across nwrec, and equal colours
                                // give a solid fill. The fill comes before the border, so the
                                // border sits on top.
                                if (con.hatchstyle == "Fill Gradient :" || con.hatchstyle == "Fill Color :")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, c1, c2, con._gradientangle);
                                    g.FillPath(lb, tpath);
                                    if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    lb.Dispose();
                                }
                                // Hatched fill with con.Hatch, c1 as foreground and c2 as
                                // background.
                                if (con.hatchstyle == "Fill Style :")
                                {
                                    HatchBrush horizontalBrush = new HatchBrush(con.Hatch, c1, c2);
                                    g.FillPath(horizontalBrush, tpath);
                                    if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    horizontalBrush.Dispose();
                                }
                                // With no fill, the brush is fully transparent, so nothing shows
                                // but the optional border.
                                if (con.hatchstyle == "None" || con.hatchstyle == "")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    g.FillPath(lb, tpath);
                                    if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    lb.Dispose();
                                }
                                // For an image fill, the outline is rebuilt as g1 in the control's
                                // own client coordinates, with its origin at 0,0, so it can clip a
                                // bitmap the size of the control rather than the page.
                                if (con.hatchstyle == "Image :")
                                {
                                    try
                                    {
                                        System.Drawing.Drawing2D.GraphicsPath g1 = new System.Drawing.Drawing2D.GraphicsPath();
                                        if (con.Name == "UserControlrec")
                                        {
                                            g1.AddRectangle(con.ClientRectangle);
                                        }
                                        if (con.Name == "UserControl_traingle")
                                        {
                                            Point[] pa = new Point[]{  new Point(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y +  con.ClientRectangle.Height),
                        new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width , con.ClientRectangle.Location.Y +  con.ClientRectangle.Height ),
                        new Point( con.ClientRectangle.Location.X  +  con.ClientRectangle.Width / 2, con.ClientRectangle.Location.Y)};
                                            g1.AddPolygon(pa);
                                        }
                                        if (con.Name == "UserControl1")
                                        {
                                            g1.AddEllipse(con.ClientRectangle);
                                        }

                                        if (con.Name == "CustomPolygon")
                                        {
                                            Point[] pa = new Point[]{  new Point(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y),
                        new Point(con.ClientRectangle.Location.X + con.ClientRectangle.Width/2 ,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/4),
                        new Point( con.ClientRectangle.Location.X + con.ClientRectangle.Width , con.ClientRectangle.Location.Y),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width*3/4, con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2),
                        new Point( con.ClientRectangle.Location.X + con.ClientRectangle.Width , con.ClientRectangle.Location.Y + con.ClientRectangle.Height),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/2,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height*3/4),
                         new Point(con.ClientRectangle.Location.X,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/4,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2)
                         };
                                            g1.AddPolygon(pa);
                                        }
                                        if (con.Name == "Diamond")
                                        {
                                            Point[] registeredroute = new Point[]{  new Point( con.ClientRectangle.Location.X,  con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2),
                        new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/2 ,con.ClientRectangle.Location.Y),
                        new Point( con.ClientRectangle.Location.X + con.ClientRectangle.Width , con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/2,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height)
                         };
                                            g1.AddPolygon(registeredroute);
                                        }
                                        if (con.Name == "Pieshape")
                                        {
                                            g1.AddPie(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y, con.ClientRectangle.Width, con.ClientRectangle.Height, 180, 270);
                                        }

                                        if (con.Name == "RoundedRec")
                                        {
                                            g1 = RoundedRectangle.Create(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y, con.ClientRectangle.Width, con.ClientRectangle.Height, 15);
                                        }
                                        if (con.Name == "wordart")
                                        {
                                            g1.AddString(con.Wordtext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, con.ClientRectangle, sf);
                                        }

                                        if (con.Name == "Arc")
                                        {
                                            g1.AddArc(con.ClientRectangle, con.arcstartangle, con.arcsweepangle);
                                        }

                                        if (con.Name == "UserControl_star")
                                        {
                                            PointF[] myPoints = new PointF[10];
                                            myPoints[0].X = (con.ClientRectangle.X + con.ClientRectangle.Width / 2);
                                            myPoints[0].Y = (con.ClientRectangle.Y) + Convert.ToInt32(0 * (int)1);
                                            myPoints[1].X = (con.ClientRectangle.X + (42 * con.ClientRectangle.Width / 64));
                                            myPoints[1].Y = (con.ClientRectangle.Y + (19 * con.ClientRectangle.Height / 64));
                                            myPoints[2].X = (con.ClientRectangle.X + con.ClientRectangle.Width);
                                            myPoints[2].Y = (con.ClientRectangle.Y + (22 * con.ClientRectangle.Height / 64));
                                            myPoints[3].X = (con.ClientRectangle.X + (48 * con.ClientRectangle.Width / 64));
                                            myPoints[3].Y = (con.ClientRectangle.Y + (38 * con.ClientRectangle.Height / 64));
                                            myPoints[4].X = (con.ClientRectangle.X + (52 * con.ClientRectangle.Width / 64));
                                            myPoints[4].Y = (con.ClientRectangle.Y + (con.ClientRectangle.Height));
                                            myPoints[5].X = (con.ClientRectangle.X + (con.ClientRectangle.Width / 2));
                                            myPoints[5].Y = (con.ClientRectangle.Y + (52 * con.ClientRectangle.Height / 64));
                                            myPoints[6].X = (con.ClientRectangle.X + (12 * con.ClientRectangle.Width / 64));
                                            myPoints[6].Y = (con.ClientRectangle.Y + (con.ClientRectangle.Height));
                                            myPoints[7].X = (con.ClientRectangle.X + (con.ClientRectangle.Width / 4));
                                            myPoints[7].Y = (con.ClientRectangle.Y + (38 * con.ClientRectangle.Height / 64));
                                            myPoints[8].X = (con.ClientRectangle.X) + 0;
                                            myPoints[8].Y = (con.ClientRectangle.Y + (22 * con.ClientRectangle.Height / 64));
                                            myPoints[9].X = (con.ClientRectangle.X + (22 * con.ClientRectangle.Width / 64));
                                            myPoints[9].Y = (con.ClientRectangle.Y + (19 * con.ClientRectangle.Height / 64));
                                            g1.AddPolygon(myPoints);
                                        }

                                        // The image is stretched into the control's client area on
                                        // a transparent bitmap clipped to g1, so pixels outside
                                        // the shape stay clear. The bitmap is then drawn into
                                        // nwrec under the element's rotation.
                                        Bitmap BitmapIn = new Bitmap(con.Width, con.Height);
                                        Graphics g2 = Graphics.FromImage(BitmapIn);
                                        g2.SetClip(g1);
                                        g2.DrawImage(con.image, con.ClientRectangle);
                                        g2.Dispose();
                                        e.Graphics.DrawImage(BitmapIn, nwrec);
                                        BitmapIn.Dispose();
                                        g2.Dispose();
                                        g1.Dispose();

                                        // The border is drawn with the page-space tpath, which
                                        // matches the position where the bitmap was drawn.
                                        if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    }
                                    catch
                                    {

                                    }
                                }

                                // Back to zoom-only. br and sf are disposed here only when this
                                // branch completes; an exception earlier goes to the empty catch.
                                e.Graphics.ResetTransform(); //zoom operation
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                br.Dispose();
                                sf.Dispose();
                            }
                        }

                        catch
                        {


                        }

                        try
                        {
                            // Wingdings elements draw their text as glyph outlines, optionally
                            // with an offset shadow.
                            if (con.Name == "Wingdingsfont")
                            {
                                // The shadow rectangle is nwrec shifted by dupshdw1 and dupshdw2,
                                // each rounded to the nearest integer: offsets of 3.6 and 2 move
                                // it by 4 and 2.
                                Rectangle shdowug = new Rectangle(nwrec.Location.X + Convert.ToInt32(con.dupshdw1), nwrec.Location.Y + Convert.ToInt32(con.dupshdw2), nwrec.Width, nwrec.Height);
                                // The font size is the smaller side of nwrec, so an 80 × 60 box
                                // uses size 60 in Wingfontname. When that side is 0, fp keeps the
                                // copy of tfont.
                                int fnt1 = Math.Min(nwrec.Width, nwrec.Height);
                                if (fnt1 != 0)
                                {
                                    fp = new System.Drawing.Font(con.Wingfontname, fnt1);
                                }
                                tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);

                                Color c1 = Color.FromArgb(con.transparency, con.color1);
                                Color c2 = Color.FromArgb(con.transparency, con.color2);
                                Pen br = new Pen(con._color, con._borderwidth);
                                br.DashStyle = con._dashstyle;

                                // Same per-element transform as the shapes: zoom, then con.rotate
                                // plus flip180Image about nwrec's centre.
                                e.Graphics.ResetTransform(); //zoom operation
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(con.rotate + flip180Image);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

                                // The gradient colours run from c1 to c2 at _gradientangle. The
                                // shadow brush uses shdwcolr at both ends, so it is a solid
                                // colour.
                                if (con.hatchstyle == "Fill Gradient :" || con.hatchstyle == "Fill Color :")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, c1, c2, con._gradientangle);
                                    LinearGradientBrush shadw = new LinearGradientBrush(nwrec, con.shdwcolr, con.shdwcolr, con._gradientangle);
                                    // Shadow sequence: fill the main glyphs, add the offset copy
                                    // to the same path, draw the optional border on both, fill
                                    // both with the shadow colour (which covers the main glyphs),
                                    // then reset and refill only the main glyphs so they sit above
                                    // the shadow.
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        // The control's Region is disposed and cleared, so the
                                        // on-screen control loses any shaped region once it has
                                        // been printed.
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shadw, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    // Without a shadow the glyphs are bordered and then filled.
                                    // The fill comes last, so it covers the inner half of a wide
                                    // border stroke.
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    lb.Dispose();
                                }

                                // Same shadow sequence with a hatch brush. The shadow hatch uses
                                // shdwcolr for both colours, so it shows as a solid.
                                if (con.hatchstyle == "Fill Style :")
                                {
                                    HatchBrush horizontalBrush = new HatchBrush(con.Hatch, c1, c2);
                                    HatchBrush shadt = new HatchBrush(con.Hatch, con.shdwcolr, con.shdwcolr);
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(horizontalBrush, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shadt, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(horizontalBrush, tpath);
                                    }
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(horizontalBrush, tpath);
                                    }
                                    horizontalBrush.Dispose();
                                }
                                // With no fill the main glyphs are transparent, so only the shadow
                                // and the optional border remain visible.
                                if (con.hatchstyle == "None" || con.hatchstyle == "")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    LinearGradientBrush shadn = new LinearGradientBrush(nwrec, con.shdwcolr, con.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shadn, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    lb.Dispose();
                                }
                                // The texture is a copy of con.img and tiles from the world
                                // origin, not from the glyphs' box. A null con.img throws here,
                                // and the empty catch skips the element.
                                if (con.hatchstyle == "Image :")
                                {
                                    Image ch = new Bitmap(con.img);
                                    TextureBrush txt = new TextureBrush(ch);
                                    LinearGradientBrush shdwsolid = new LinearGradientBrush(nwrec, con.shdwcolr, con.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(txt, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shdwsolid, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(txt, tpath);
                                    }
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(txt, tpath);
                                    }
                                    // At this point tpath holds only the main glyphs in both
                                    // branches, and they are filled and bordered once more on top.
                                    e.Graphics.FillPath(txt, tpath);
                                    if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                    txt.Dispose();
                                    ch.Dispose();
                                }
                                // Zoom-only again before the next element type is checked.
                                e.Graphics.ResetTransform(); //zoom operation
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                br.Dispose();
                            }
                        }

                        catch
                        {

                        }

                        try
                        {
                            // Barcodes and signatures are drawn as their stored image stretched
                            // into nwrec under the element's rotation; a null image is skipped.
                            if (con.Name == "barcode" || con.Name == "sign")
                            {
                                if (con.img != null) { g.DrawImage(con.img, nwrec); }
                            }
                        }

                        catch
                        {

                        }

                        try
                        {
                            // A picture box draws its image stretched into nwrec. With
                            // Picturebordercheck set, a rectangle in Bordercolor1, Borderwidth1
                            // and Borderstyle1 is added on top; without it, a clone of the image
                            // is drawn and no border.
                            if (con.Name == "UserControl_picbox")
                            {
                                if (con.Picturebordercheck == true)

                                {
                                    Color c1 = Color.FromArgb(con.transparency, con.color1);
                                    Color c2 = Color.FromArgb(con.transparency, con.color2);
                                    Pen br = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    br.DashStyle = con.Borderstyle1;
                                    g.DrawImage(con.img, nwrec);
                                    g.DrawRectangle(br, nwrec);
                                    br.Dispose();
                                }
                                else

                                {
                                    Color c1 = Color.FromArgb(con.transparency, con.color1);
                                    Color c2 = Color.FromArgb(con.transparency, con.color2);
                                    Pen br = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    br.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                    g.DrawImage((Image)con.img.Clone(), nwrec);
                                    br.Dispose();
                                }
                            }
                        }
                        catch
                        {
                        }


                        try
                        {
                            // The line pen uses a gradient brush with the same colour at both
                            // ends, at full alpha, with the control's width, dash style and caps.
                            if (con.Name == "line")
                            {
                                Color c1 = Color.FromArgb(255, con.linecolor);
                                LinearGradientBrush lb = new LinearGradientBrush(nwrec, c1, c1, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                Pen p1 = new Pen(lb, con.Borderwidth);
                                p1.DashStyle = con.Dashstyle;
                                p1.StartCap = con.startcap;
                                p1.EndCap = con.endcap;
                                // Endpoints are inset 15 units inside nwrec. For nwrec = (100, 50,
                                // 200, 40), Horizontal gives (115, 65)–(285, 65) and also resizes
                                // the control itself to 200 × 30. Vertical resizes it to 30 ×
                                // height. DownX runs top-left to bottom-right and DownY runs
                                // top-right to bottom-left. Any other direction keeps whatever
                                // linepoint1 and linepoint2 already held.
                                if (con.linedirection == "Horizontal") { con.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15); con.Size = new Size(nwrec.Width, 30); }
                                if (con.linedirection == "Vertical") { con.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15); con.Size = new Size(30, nwrec.Height); }
                                if (con.linedirection == "DownX") { con.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15); }
                                if (con.linedirection == "DownY") { con.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15); }

                                g.DrawLine(p1, con.linepoint1, con.linepoint2);
                                p1.Dispose();
                            }
                        }
                        catch
                        {

                        }

                        try
                        {
                            // Labels are skipped when their text is blank or their bounds have no
                            // width or height.
                            if (con.Name == "TextLabel" && con.Text1.Trim().Length > 0 && nwrec.Width != 0 && nwrec.Height != 0)
                            {

                                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                // Text uses a different transform from the shapes: with FitToFrame
                                // it is scaled by MainPanelwidth / panelWidth and MainPanelheight
                                // / panelHeight, and otherwise it stays unscaled.
                                g.ResetTransform();
                                if (FitToFrame)
                                {
                                    g.ScaleTransform(MainPanelwidth / panelWidth, MainPanelheight / panelHeight);
                                }
                                if (flip180Image == 0)
                                {
                                    // The position is recomputed from the control's bounds and
                                    // multiplied by 1.0416666, rounding to the nearest integer: X
                                    // 100 with xTranslation 20 gives 120 × 1.0416666 ≈ 125. Only X
                                    // and Y are multiplied; nwrec keeps its width and height.
                                    nwrec.X = Convert.ToInt32((con.Bounds.X + xTranslation) * 1.0416666f);
                                    nwrec.Y = Convert.ToInt32((con.Bounds.Y + yTranslation) * 1.0416666f);
                                }
                                else
                                {
                                    // The flipped case mirrors the position as for shapes before
                                    // applying the same factor.
                                    nwrec.X = Convert.ToInt32(((panelWidth - con.Width) - con.Location.X + xTranslation) * 1.0416666f);
                                    nwrec.Y = Convert.ToInt32(((panelHeight - con.Height) - con.Location.Y + yTranslation) * 1.0416666f);
                                }
                                // Left maps to Near, Center to Center and Right to Far; any other
                                // value keeps the default Near. sf2 is used only when the label
                                // auto-sizes or shrinks.
                                System.Drawing.StringFormat sf2 = new System.Drawing.StringFormat();

                                if (con.stringalign == "Left")
                                {
                                    sf2.Alignment = StringAlignment.Near;
                                }
                                if (con.stringalign == "Center")
                                {
                                    sf2.Alignment = StringAlignment.Center;
                                }
                                if (con.stringalign == "Right")
                                {
                                    sf2.Alignment = StringAlignment.Far;
                                }

                                sf2.Trimming = StringTrimming.None;


                                float Width, Height;
                                // The text is measured with tfont under the label's current
                                // transform, and the result sizes the box below.
                                Width = g.MeasureString(con.Text1, con.tfont).Width;
                                Height = g.MeasureString(con.Text1, con.tfont).Height;

                                // The label rotates by RotationAngle1 plus flip180Image about the
                                // centre of the rescaled nwrec.
                                g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                g.RotateTransform(con.RotationAngle1 + flip180Image);
                                g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));



                                Rectangle Rxt = new Rectangle();
                                // A fixed-size label's box is at least the control's size and
                                // grows to fit the measured text. For text measuring 150 × 20 in a
                                // 120 × 30 control, the box is 150 × 30. Its left edge moves 4
                                // units left, or 20 when flipped and the text is wider than the
                                // panel, in which case the width is first capped at panelWidth.
                                if (con.txtautochk == false && con.txtshrink == false)
                                {
                                    if (Width > panelWidth && flip180Image == 180)
                                    {
                                        Width = panelWidth;
                                        int RectL = nwrec.Location.X - 20;
                                        Rxt = new Rectangle(RectL, nwrec.Location.Y, (int)Math.Max(Width, con.Width), (int)Math.Max(Height, con.Height));
                                    }
                                    else
                                    {
                                        int RectL = nwrec.Location.X - 4;
                                        Rxt = new Rectangle(RectL, nwrec.Location.Y, (int)Math.Max(Width, con.Width), (int)Math.Max(Height, con.Height));
                                    }
                                }
                                else
                                {
                                    // Auto-size and shrink labels use nwrec as it stands, with 20
                                    // units added to the height.
                                    Rxt = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
                                }
                                if (con.txtautochk == true || con.txtshrink == true)
                                {
                                    Rxt.Height = Rxt.Height + 20;
                                }

                                // A solid background fills the box. A gradient background takes
                                // its direction and colour run from nwrec but fills the box.
                                if (con.Backcolorstyle == "Solid Brush")
                                {
                                    g.FillRectangle(new SolidBrush(con.backcolor1), Rxt);
                                }

                                if (con.Backcolorstyle == "Gradient")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, con.backcolor1, con.backcolor2, con.backangle);
                                    g.FillRectangle(lb, Rxt);
                                    lb.Dispose();
                                }

                                // A gradient foreground runs from forcolor1 to forcolor2 at
                                // forangle. Any other style draws in forcolor1.
                                if (con.Forcolorstyle == "Gradient Color :")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, con.forcolor1, con.forcolor2, con.forangle);
                                    if (con.txtautochk == false && con.txtshrink == false)
                                    {
                                        // The box is widened by 5 only while the string is drawn
                                        // and then restored, so the border below matches the
                                        // unwidened box.
                                        Rxt.Width = Rxt.Width + 5;
                                        g.DrawString(con.Text1, con.tfont, lb, Rxt, StringFormat.GenericDefault);
                                        Rxt.Width = Rxt.Width - 5;
                                    }
                                    else
                                    {
                                        g.DrawString(con.Text1, con.tfont, lb, Rxt, sf2);
                                    }
                                    lb.Dispose();
                                }
                                else
                                {
                                    if (con.txtautochk == false && con.txtshrink == false)
                                    {
                                        Rxt.Width = Rxt.Width + 5;
                                        g.DrawString(con.Text1, con.tfont, new SolidBrush(con.forcolor1), Rxt, StringFormat.GenericDefault);
                                        Rxt.Width = Rxt.Width - 5;
                                    }
                                    else
                                    {
                                        g.DrawString(con.Text1, con.tfont, new SolidBrush(con.forcolor1), Rxt, sf2);
                                    }
                                }

                                // The optional border is drawn around the same box as the
                                // background.
                                if (con.Bordercheck == true)
                                {
                                    Pen borderPen = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    borderPen.DashStyle = con.Borderstyle1;
                                    g.DrawRectangle(borderPen, Rxt);
                                    borderPen.Dispose();
                                }

                                // Back to the zoom-only baseline.
                                g.ResetTransform();

                                g.ScaleTransform(S_X, S_Y); //zoom operation



                                sf2.Dispose();
                            }

                            // Every element, drawn or not, leaves the graphics at zoom-only, so
                            // the next element starts from the same state.
                            e.Graphics.ResetTransform();

                            e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                        }
                        catch
                        {
                        }
                    }
                    // mainlist is emptied after the loop, so it does not hold panel26's controls
                    // between pages.
                    mainlist.Clear();
                }
                catch (Exception ex)
                {
                    // Element failures are reported in a plain message box; the outline border and
                    // demo text below are still drawn.
                    MessageBox.Show(ex.Message);
                }
                // The card outline is drawn last, over the elements, using the pen built from
                // chldbrdrclr, chldbrdrwd and chlddash.
                if (child1.borderflag)
                {
                    e.Graphics.DrawPath(pen, path);
                }
                // path and pen are released only on this route; the outer catch does not reach
                // these lines.
                path.Dispose();
                pen.Dispose();
                e.Graphics.ResetTransform();

                e.Graphics.ScaleTransform(S_X, S_Y);

                // When Program.YES_ITS_DEMO is set, textDemo is drawn centred over the panel
                // rectangle with the same page rotation as the background.
                if (Program.YES_ITS_DEMO)
                {
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                    e.Graphics.RotateTransform(flip180Image);
                    e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));

                    strformatDemo.Alignment = StringAlignment.Center;
                    strformatDemo.LineAlignment = StringAlignment.Center;

                    SizeF Size = new SizeF();
                    // AppropriateFont is called with the page graphics, 6F, 50F, dark's size,
                    // textDemo and the current fontDemo, and its result replaces fontDemo for
                    // later pages.
                    fontDemo = AppropriateFont(e.Graphics, 6F, 50F, dark.Size, textDemo, fontDemo, out Size);

                    // For the two ring outlines the text is textDemo repeated ten times, joined by
                    // spaces; every other outline gets it once.
                    e.Graphics.DrawString(child1.gtshpe == "Standard Size (120 * 120)" || child1.gtshpe == "Mini Size (80 * 80)" ? string.Join(" ", Enumerable.Repeat(textDemo, 10)) : textDemo, fontDemo, myBrushDemo, new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight), strformatDemo);
                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                }
            }
            catch
            {
                // dark is out of scope in this catch, so the same rectangle is rebuilt as dark2 to
                // draw the demo text even after a failure.
                if (Program.YES_ITS_DEMO)
                {
                    RectangleF dark2 = (RectangleF)MainForm.mainfrm.panel26.ClientRectangle;
                    dark2.X = MainForm.mainfrm.panel26.ClientRectangle.X + xTranslation;
                    dark2.Y = MainForm.mainfrm.panel26.ClientRectangle.Y + yTranslation;

                    // The transform is reset to zoom-only here, since the failure may have left
                    // any rotation in place.
                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


                    e.Graphics.TranslateTransform(dark2.Location.X + dark2.Width / 2, dark2.Location.Y + dark2.Height / 2);
                    e.Graphics.RotateTransform(flip180Image);
                    e.Graphics.TranslateTransform(-(dark2.Location.X + dark2.Width / 2), -(dark2.Location.Y + dark2.Height / 2));

                    strformatDemo.Alignment = StringAlignment.Center;
                    strformatDemo.LineAlignment = StringAlignment.Center;

                    SizeF Size = new SizeF();
                    fontDemo = AppropriateFont(e.Graphics, 6F, 50F, dark2.Size, textDemo, fontDemo, out Size);
                    e.Graphics.DrawString(child1.gtshpe == "Standard Size (120 * 120)" || child1.gtshpe == "Mini Size (80 * 80)" ? string.Join(" ", Enumerable.Repeat(textDemo, 10)) : textDemo, fontDemo, myBrushDemo, new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight), strformatDemo);

                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                }
            }
        }

        /// <summary>
        /// Paints one printed page of card child2 (the inside left, elements from panel27), as
        /// Child3_Paint and Child4_Paint paint theirs.
        /// </summary>
        private void Child2_Paint(Child2 child1, PrintPageEventArgs e)
        {
            // Same error layering as Child1_Paint: inner failures become message boxes, and
            // anything escaping to the outer catch only repeats the demo text.
            try
            {
                // Starts from identity so the zoom below is not stacked on a transform left on the
                // page graphics.
                e.Graphics.ResetTransform();

                // Zoom-only is the baseline this method returns to after each drawing step.
                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                // As in Child1_Paint, dark is taken from panel26's client area and shifted by the
                // translations; it supplies the rotation pivot and the watermark's diagonal angle
                // for this face as well.
                RectangleF dark = (RectangleF)MainForm.mainfrm.panel26.ClientRectangle;

                dark.X = MainForm.mainfrm.panel26.ClientRectangle.X + xTranslation;
                dark.Y = MainForm.mainfrm.panel26.ClientRectangle.Y + yTranslation;
                // Rotates the page by flip180Image about dark's centre; at 0 this changes nothing.
                e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                e.Graphics.RotateTransform(flip180Image);
                e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));
                // g is the page graphics itself, so transforms and clips set through either name
                // affect both.
                Graphics g = e.Graphics;
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                // This pen outlines the card at the end, only when child1.borderflag is set.
                Pen pen = new Pen(child1.chldbrdrclr, child1.chldbrdrwd);

                try
                {
                    pen.DashStyle = child1.chlddash;
                    int ringX, ringY, ringX1, ringY1;
                    // The outline is built at the panel's position and size and becomes the clip
                    // for everything drawn afterwards on this page. An unknown gtshpe leaves the
                    // path empty and the page unclipped.
                    if (child1.gtshpe == "Rectangle")
                    {
                        path.AddRectangle(new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight));
                        e.Graphics.SetClip(path);
                    }
                    if (child1.gtshpe == "Rounded Rectangle")
                    {
                        // The returned rounded path replaces the empty one; the translation is
                        // truncated to int.
                        path = RoundedRectangle.Create((int)xTranslation, (int)yTranslation, panelWidth, panelHeight, 15);
                        e.Graphics.SetClip(path);
                    }

                    if (child1.gtshpe == "Ellipse")
                    {
                        path.AddEllipse(xTranslation, yTranslation, panelWidth, panelHeight);
                        e.Graphics.SetClip(path);
                    }

                    // The inner 120 × 120 ellipse is a hole under the default alternate fill mode.
                    // A 300 × 200 panel puts it at (90, 40)–(210, 160).
                    if (child1.gtshpe == "Standard Size (120 * 120)")
                    {
                        ringX = panelWidth / 2 - 60; ringY = panelHeight / 2 - 60;
                        path.AddEllipse(ringX + xTranslation, ringY + yTranslation, 120, 120);
                        path.AddEllipse(xTranslation, yTranslation, panelWidth, panelHeight);
                        e.Graphics.SetClip(path);
                    }

                    // This builds the same centred 120 × 120 hole and outer ellipse as the branch
                    // above.
                    if (child1.gtshpe == "Mini Size (80 * 80)")
                    {
                        ringX1 = panelWidth / 2 - 60; ringY1 = panelHeight / 2 - 60;
                        path.AddEllipse(ringX1 + xTranslation, ringY1 + yTranslation, 120, 120);
                        path.AddEllipse(xTranslation, yTranslation, panelWidth, panelHeight);
                        e.Graphics.SetClip(path);
                    }
                    // The fill choices match Child1_Paint and set panel9.Enabled on the main form
                    // in the same way.
                    if (child1.ctype == "Solid Color")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        child1.b = new SolidBrush(child1.clr);
                        e.Graphics.FillPath(@child1.b, path);
                        child1.b.Dispose();
                    }
                    if (child1.ctype == "Gradient")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        // The gradient covers the whole panel rectangle from clr to clrg in the
                        // direction anstyle.
                        child1.b1 = new LinearGradientBrush(new Rectangle((int)xTranslation, (int)yTranslation, panelWidth, panelHeight), child1.clr, child1.clrg, child1.anstyle);

                        e.Graphics.FillPath((Brush)child1.b1, path);
                        child1.b1.Dispose();
                    }
                    // The image is drawn into the full panel rectangle and shaped only by the
                    // clip. Any exception here is swallowed and leaves the background blank.
                    if (child1.ctype == "Image")
                    {
                        try
                        {
                            if (child1.dskimg != null)
                            {
                                MainForm.mainfrm.panel9.Enabled = true;
                                child1.BackgroundImage = null;
                                if (child1.imgfiller == "Stretch" || child1.imgfiller == "")
                                {
                                    e.Graphics.DrawImage(child1.dskimg, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // Tiled backgrounds for this face are cached in mybmp2, separate
                                // from the other face's mybmp1, so each face keeps its own tiles.
                                // The bitmap is rebuilt only when count is 1, and on other pages
                                // it must already exist or nothing is drawn.
                                if (child1.imgfiller == "Tile")
                                {
                                    if (count == 1)
                                    {
                                        // Tiles start at the bitmap origin, which is the panel's
                                        // top-left corner once the bitmap is drawn at the
                                        // translation.
                                        TextureBrush texturebrush1 = new TextureBrush(child1.dskimg, WrapMode.Tile);

                                        mybmp2 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject1 = Graphics.FromImage(mybmp2);

                                        graphobject1.FillRectangle(texturebrush1, 0, 0, panelWidth, panelHeight);

                                        texturebrush1.Dispose();
                                        graphobject1.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp2, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // TileFlipX mirrors alternate columns, with the same caching in
                                // mybmp2.
                                if (child1.imgfiller == "TileFlipX")
                                {
                                    if (count == 1)
                                    {
                                        TextureBrush texturebrush2 = new TextureBrush(child1.dskimg, WrapMode.TileFlipX);

                                        mybmp2 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject2 = Graphics.FromImage(mybmp2);

                                        graphobject2.FillRectangle(texturebrush2, 0, 0, panelWidth, panelHeight);

                                        texturebrush2.Dispose();
                                        graphobject2.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp2, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // TileFlipXY mirrors alternate tiles both ways, with the same
                                // caching in mybmp2.
                                if (child1.imgfiller == "TileFlipXY")
                                {
                                    if (count == 1)
                                    {
                                        TextureBrush texturebrush3 = new TextureBrush(child1.dskimg, WrapMode.TileFlipXY);

                                        mybmp2 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject3 = Graphics.FromImage(mybmp2);

                                        graphobject3.FillRectangle(texturebrush3, 0, 0, panelWidth, panelHeight);

                                        texturebrush3.Dispose();
                                        graphobject3.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp2, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // TileFlipY mirrors alternate rows, with the same caching in
                                // mybmp2.
                                if (child1.imgfiller == "TileFlipY")
                                {
                                    if (count == 1)
                                    {
                                        TextureBrush texturebrush4 = new TextureBrush(child1.dskimg, WrapMode.TileFlipY);

                                        mybmp2 = new Bitmap(panelWidth, panelHeight);

                                        Graphics graphobject4 = Graphics.FromImage(mybmp2);

                                        graphobject4.FillRectangle(texturebrush4, 0, 0, panelWidth, panelHeight);

                                        texturebrush4.Dispose();
                                        graphobject4.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp2, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // Clamp draws the image scaled to the panel in the same way as
                                // Stretch.
                                if (child1.imgfiller == "Clamp")
                                {
                                    e.Graphics.DrawImage(child1.dskimg, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                            }
                            else
                            {
                                // With no image loaded, the outline is filled with white.
                                child1.b = new SolidBrush(Color.White);
                                e.Graphics.FillPath(@child1.b, path);
                                child1.b.Dispose();
                            }
                        }
                        catch
                        {
                        }
                    }

                    if (child1.ctype == "Style")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        // The hatch pattern comes from child1.stylefiller applied to imgfiller,
                        // drawn in clr on clrg.
                        child1.style = child1.stylefiller(child1.imgfiller);
                        HatchBrush hatchbrush1 = new HatchBrush(child1.style, child1.clr, child1.clrg);

                        e.Graphics.FillPath(hatchbrush1, path);
                        hatchbrush1.Dispose();
                    }
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // The dotted grid steps by 20 × 0.4 = 8 units.
                    float multipey = 0.4f;

                    float mulitpex = multipey;
                    Pen sp = new Pen(child1.gridcolor);
                    // This face reads gridview2 and gridtype2 from the main form rather than the
                    // settings used for the front, and mirrors gridview2 into child1.grid.
                    if (MainForm.mainfrm.gridview2)
                    {
                        child1.grid = true;
                        if (MainForm.mainfrm.gridtype2 == "Dotted Grid")
                        {
                            // The dots are 1-unit segments every 8 units, including both far
                            // edges, since the loop tests <=.
                            for (float passx = 0; passx <= panelWidth; passx += 20 * mulitpex)
                            {
                                for (float passy = 0; passy <= panelHeight; passy += 20 * mulitpex)
                                {
                                    e.Graphics.DrawLine(sp, new Point((int)(passx + xTranslation), (int)(passy + yTranslation)), new Point((int)(passx + 1 + xTranslation), (int)(passy + yTranslation)));
                                }
                            }
                        }
                        if (MainForm.mainfrm.gridtype2 == "Checked Grid")
                        {
                            // Lines fall at multiples of gridsize strictly inside the panel. For
                            // panelHeight 90 and gridsize 30, the horizontal lines are at 30 and
                            // 60.
                            for (int ix = child1.gridsize; ix < panelWidth; ix += child1.gridsize)
                            {
                                g.DrawLine(sp, ix + xTranslation, 0 + yTranslation, ix + xTranslation, panelHeight + yTranslation);
                            }
                            for (int iy = child1.gridsize; iy < panelHeight; iy += child1.gridsize)
                            {
                                g.DrawLine(sp, 0 + xTranslation, iy + yTranslation, panelWidth + xTranslation, iy + yTranslation);
                            }
                        }
                    }
                    sp.Dispose();
                    if (!MainForm.mainfrm.gridview2)
                        child1.grid = false;

                    // The watermark reapplies the zoom only under FitToFrame and rotates by
                    // flip180Image about dark's centre.
                    if (child1.watermarkcheck)
                    {
                        try
                        {
                            e.Graphics.ResetTransform();
                            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

                            if (FitToFrame)
                            {
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                            }
                            e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                            e.Graphics.RotateTransform(flip180Image);
                            e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));
                            // Percent to alpha with truncation: 30 gives 76.5, which becomes 76.
                            // Values above 100 make FromArgb throw, and the watermark is dropped
                            // by the empty catch.
                            decimal per = (decimal)child1.watermarkopacity / 100;
                            var result1 = per * 255;

                            int result = (int)result1;
                            SolidBrush brush1 = new SolidBrush(Color.FromArgb(result, child1.watermrkclr));

                            Graphics grphs1 = this.CreateGraphics();
                            // The measured size sets all the positions below.
                            SizeF size1 = e.Graphics.MeasureString(child1.watermarktext, child1.watermarkfont);

                            grphs1.Dispose();
                            int x = 0, y = 0;
                            // Center: x is half the spare width, with the width scaled by S_X when
                            // no zoom is applied; y is half the spare height. For a 300 × 200
                            // panel and an 80 × 20 text with FitToFrame, the text lands at (110,
                            // 90) before translation.
                            if (child1.watermarkposition == "Center")
                            {
                                if (FitToFrame)
                                {
                                    x = Convert.ToInt32((panelWidth - size1.Width) / 2);
                                }
                                else
                                {
                                    x = Convert.ToInt32((((panelWidth * S_X) - size1.Width)) / 2);
                                }
                                y = (int)((panelHeight - size1.Height)) / 2;
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));
                            }
                            else
                            {
                                // Bottom aligns the text's lower edge with the panel's bottom: 200
                                // − 20 = 180 in the example above.
                                if (child1.watermarkposition == "Bottom")
                                {
                                    if (FitToFrame)
                                    {
                                        x = (int)(panelWidth - size1.Width) / 2;
                                    }
                                    else
                                    {
                                        x = (int)((panelWidth * S_X) - size1.Width) / 2;
                                    }
                                    y = (int)(panelHeight - size1.Height);
                                    e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));
                                }
                                else
                                {
                                    // Top uses a fifteenth of the spare height: (200 − 20) / 15 =
                                    // 12.
                                    if (child1.watermarkposition == "Top")
                                    {
                                        if (FitToFrame)
                                        {
                                            x = (int)(panelWidth - size1.Width) / 2;
                                        }
                                        else
                                        {
                                            x = (int)((panelWidth * S_X) - size1.Width) / 2;
                                        }
                                        y = (int)(panelHeight - size1.Height) / 15;
                                        e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));

                                    }
                                    else
                                    {
                                        // Diagonal X uses atan(height / width) in degrees plus
                                        // flip180Image, always on top of the zoom. For a 300 × 200
                                        // panel this is about 33.69°, clockwise toward the
                                        // bottom-right.
                                        if (child1.watermarkposition == "Diagonal X")
                                        {

                                            e.Graphics.ResetTransform();

                                            e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                            double b = (double)dark.Height / (double)dark.Width;

                                            double angle = Math.Atan(b) * (180 / Math.PI);
                                            e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                                            e.Graphics.RotateTransform((float)angle + flip180Image);
                                            e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));

                                            if (FitToFrame)
                                            {
                                                x = Convert.ToInt32((panelWidth - size1.Width) / 2);
                                            }
                                            else
                                            {
                                                x = Convert.ToInt32((((panelWidth * S_X) - size1.Width)) / 2);
                                            }
                                            y = (int)(panelHeight - size1.Height) / 2;
                                            e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));

                                            // The diagonal branch resets to zoom-only itself
                                            // before leaving.
                                            e.Graphics.ResetTransform();

                                            e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                        }
                                        else
                                        {
                                            // Diagonal Y uses the negated angle, about −33.69° for
                                            // a 300 × 200 panel, along the rising diagonal.
                                            if (child1.watermarkposition == "Diagonal Y")
                                            {
                                                e.Graphics.ResetTransform();

                                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                                double b = (double)dark.Height / (double)dark.Width;

                                                double angle = Math.Atan(b) * (-180 / Math.PI);
                                                e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                                                e.Graphics.RotateTransform((float)angle + flip180Image);
                                                e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));
                                                if (FitToFrame)
                                                {
                                                    x = Convert.ToInt32((panelWidth - size1.Width) / 2);
                                                }
                                                else
                                                {
                                                    x = Convert.ToInt32((((panelWidth * S_X) - size1.Width)) / 2);
                                                }
                                                y = (int)(panelHeight - size1.Height) / 2;
                                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush1, new PointF(x + xTranslation, y + yTranslation));

                                                e.Graphics.ResetTransform();

                                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }

                    }
                    else
                    { child1.watermarkcheck = false; }
                    // Back to zoom-only before the elements, and the main form's dirty flag is
                    // set.
                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                    MainForm.mainfrm.dirty = true;
                }
                catch (Exception ex)
                {
                    // Background errors are shown in a message box owned by this form; the
                    // elements are still drawn.
                    MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }



                try
                {
                    // These quality settings apply through the rest of the element loop.
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    // One path is reused across elements and reset by each shape branch before
                    // use.
                    System.Drawing.Drawing2D.GraphicsPath tpath = new System.Drawing.Drawing2D.GraphicsPath();


                    // The elements for this face come from panel27 and are sorted with
                    // sortMyInputs, so later entries paint over earlier ones. A control that is
                    // not a UserControl2 throws during the foreach cast and ends element drawing
                    // for the page.
                    mainlist.Clear();
                    foreach (UserControl2 con in MainForm.mainfrm.panel27.Controls)
                    {
                        mainlist.Add(con);
                    }
                    mainlist.Sort(sortMyInputs);
                    foreach (UserControl2 con in mainlist)
                    {
                        // Unflipped elements are shifted by the translation; with a flip, their
                        // position is mirrored inside the panel. For panelHeight 200, a 50-tall
                        // control at Y 30 and yTranslation 0, Y becomes 150 − 30 = 120.
                        nwrec = con.Bounds;
                        if (flip180Image == 0)
                        {
                            nwrec.X = nwrec.X + Convert.ToInt32(xTranslation);
                            nwrec.Y = nwrec.Y + Convert.ToInt32(yTranslation);

                        }
                        else
                        {
                            nwrec.X = (panelWidth - con.Width) - (int)con.Location.X + Convert.ToInt32(xTranslation);
                            nwrec.Y = (panelHeight - con.Height) - (int)con.Location.Y + Convert.ToInt32(yTranslation);
                        }




                        // Each element gets zoom plus its own rotation, con.rotate plus
                        // flip180Image, about its own centre; the page-wide rotation is not kept.
                        g.ResetTransform();
                        g.ScaleTransform(S_X, S_Y); //zoom operation





                        g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                        g.RotateTransform(con.rotate + flip180Image);
                        g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));


                        // sf is passed to the glyph-path AddString calls, with trimming off.
                        StringFormat sf = new System.Drawing.StringFormat();

                        if (con.stringalign == "Left")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        if (con.stringalign == "Center")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        if (con.stringalign == "Right")
                        {
                            sf.Alignment = StringAlignment.Center;
                        }
                        sf.Trimming = StringTrimming.None;

                        // This copy of tfont is used for wordart, and its size is truncated to a
                        // whole number in each AddString call.
                        Font fp = new System.Drawing.Font(con.tfont.FontFamily, con.tfont.Size, con.tfont.Style);


                        try
                        {

                            // The control's Name picks the shape; a control with an unlisted Name
                            // is not drawn.
                            if (con.Name == "UserControlrec" || con.Name == "UserControl_traingle" || con.Name == "UserControl1" || con.Name == "CustomPolygon" ||

                                con.Name == "Diamond" || con.Name == "Pieshape" || con.Name == "UserControl_star" || con.Name == "RoundedRec" || con.Name == "wordart" || con.Name == "balloon1rotate" || con.Name == "Arc")
                            {

                                // Clears the previous element's geometry from the shared path.
                                tpath.Reset();

                                if (con.Name == "UserControlrec")
                                {
                                    tpath.AddRectangle(nwrec);

                                }
                                if (con.Name == "UserControl_traingle")
                                {
                                    // A triangle with its base along the bottom and its apex at
                                    // the top centre.
                                    Point[] pa = new Point[]{  new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height),
                        new Point(nwrec.Location.X + nwrec.Width , nwrec.Location.Y + nwrec.Height ),
                        new Point( nwrec.Location.X  +  nwrec.Width / 2, nwrec.Location.Y)};

                                    tpath.AddPolygon(pa);
                                }
                                if (con.Name == "UserControl1")
                                {
                                    tpath.AddEllipse(nwrec);
                                }

                                if (con.Name == "CustomPolygon")
                                {
                                    // A four-pointed star with its tips on the corners and inner
                                    // points a quarter of the way in from each edge's midpoint.
                                    Point[] pa = new Point[]{  new Point(nwrec.Location.X, nwrec.Location.Y),
                        new Point(nwrec.Location.X+nwrec.Width/2 ,nwrec.Location.Y+nwrec.Height/4),
                        new Point( nwrec.Location.X  +  nwrec.Width , nwrec.Location.Y),
                         new Point(nwrec.Location.X+nwrec.Width*3/4,nwrec.Location.Y+nwrec.Height/2),
                        new Point(nwrec.Location.X +  nwrec.Width , nwrec.Location.Y +  nwrec.Height),
                         new Point(nwrec.Location.X+nwrec.Width/2,nwrec.Location.Y+nwrec.Height*3/4),
                        new Point( nwrec.Location.X, nwrec.Location.Y+nwrec.Height),
                         new Point(nwrec.Location.X+nwrec.Width/4,nwrec.Location.Y+nwrec.Height/2)};

                                    tpath.AddPolygon(pa);
                                }

                                if (con.Name == "Diamond")
                                {
                                    // A diamond through the edge midpoints.
                                    Point[] registeredroute = new Point[]{  new Point(nwrec.Location.X        ,nwrec.Location.Y+nwrec.Height/2),
                        new Point(nwrec.Location.X+nwrec.Width/2 ,nwrec.Location.Y),
                        new Point( nwrec.Location.X  +  nwrec.Width , nwrec.Location.Y+nwrec.Height/2),
                         new Point(nwrec.Location.X+nwrec.Width/2,nwrec.Location.Y+nwrec.Height)};

                                    tpath.AddPolygon(registeredroute);
                                }


                                if (con.Name == "Pieshape")
                                {
                                    // Clockwise from the left point through top and right to the
                                    // bottom, leaving the bottom-left quarter open.
                                    tpath.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);

                                }
                                if (con.Name == "RoundedRec")
                                {

                                    // This replaces tpath with a new object, and later Reset calls
                                    // act on that object.
                                    tpath = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
                                }
                                if (con.Name == "wordart")
                                {
                                    // The wordart text becomes a filled outline path.
                                    tpath.AddString(con.Wordtext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                }

                                if (con.Name == "Arc")
                                {
                                    // An open arc is filled as if closed by its chord, while its
                                    // border follows only the curve.
                                    tpath.AddArc(nwrec, con.arcstartangle, con.arcsweepangle);
                                }

                                if (con.Name == "UserControl_star")
                                {
                                    // Five outer tips and five inner corners in 64ths of the box.
                                    // A 128 × 128 box at the origin gives tips at (64,0),
                                    // (128,44), (104,128), (24,128) and (0,44).
                                    PointF[] myPoints = new PointF[10];
                                    myPoints[0].X = (nwrec.X + nwrec.Width / 2);
                                    myPoints[0].Y = (nwrec.Y) + Convert.ToInt32(0 * (int)1);
                                    myPoints[1].X = (nwrec.X + (42 * nwrec.Width / 64));
                                    myPoints[1].Y = (nwrec.Y + (19 * nwrec.Height / 64));
                                    myPoints[2].X = (nwrec.X + nwrec.Width);
                                    myPoints[2].Y = (nwrec.Y + (22 * nwrec.Height / 64));
                                    myPoints[3].X = (nwrec.X + (48 * nwrec.Width / 64));
                                    myPoints[3].Y = (nwrec.Y + (38 * nwrec.Height / 64));
                                    myPoints[4].X = (nwrec.X + (52 * nwrec.Width / 64));
                                    myPoints[4].Y = (nwrec.Y + (nwrec.Height));
                                    myPoints[5].X = (nwrec.X + (nwrec.Width / 2));
                                    myPoints[5].Y = (nwrec.Y + (52 * nwrec.Height / 64));
                                    myPoints[6].X = (nwrec.X + (12 * nwrec.Width / 64));
                                    myPoints[6].Y = (nwrec.Y + (nwrec.Height));
                                    myPoints[7].X = (nwrec.X + (nwrec.Width / 4));
                                    myPoints[7].Y = (nwrec.Y + (38 * nwrec.Height / 64));
                                    myPoints[8].X = (nwrec.X) + 0;
                                    myPoints[8].Y = (nwrec.Y + (22 * nwrec.Height / 64));
                                    myPoints[9].X = (nwrec.X + (22 * nwrec.Width / 64));
                                    myPoints[9].Y = (nwrec.Y + (19 * nwrec.Height / 64));
                                    tpath.AddPolygon(myPoints);
                                }
                                // This sets the same transform again on the same graphics object,
                                // leaving the element's rotation unchanged.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(con.rotate + flip180Image);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));


                                // Alpha comes from transparency and must be 0–255, or the empty
                                // catch skips this shape.
                                Color c1 = Color.FromArgb(con.transparency, con.color1);
                                Color c2 = Color.FromArgb(con.transparency, con.color2);
                                Pen br = new Pen(con._color, con._borderwidth);
                                br.DashStyle = con._dashstyle;



                                // A linear gradient from c1 to c2 at _gradientangle, followed by
                                // the optional border on top.
                                if (con.hatchstyle == "Fill Gradient :" || con.hatchstyle == "Fill Color :")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, c1, c2, con._gradientangle);
                                    g.FillPath(lb, tpath);
                                    if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    lb.Dispose();
                                }
                                if (con.hatchstyle == "Fill Style :")
                                {
                                    HatchBrush horizontalBrush = new HatchBrush(con.Hatch, c1, c2);
                                    g.FillPath(horizontalBrush, tpath);
                                    if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    horizontalBrush.Dispose();
                                }
                                // With no fill the shape is invisible apart from its optional
                                // border.
                                if (con.hatchstyle == "None" || con.hatchstyle == "")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    g.FillPath(lb, tpath);
                                    if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    lb.Dispose();
                                }
                                // Image fills clip the control-sized bitmap with g1, an outline
                                // rebuilt in client coordinates from (0,0).
                                if (con.hatchstyle == "Image :")
                                {
                                    try
                                    {
                                        System.Drawing.Drawing2D.GraphicsPath g1 = new System.Drawing.Drawing2D.GraphicsPath();
                                        if (con.Name == "UserControlrec")
                                        {
                                            g1.AddRectangle(con.ClientRectangle);
                                        }
                                        if (con.Name == "UserControl_traingle")
                                        {
                                            Point[] pa = new Point[]{  new Point(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y +  con.ClientRectangle.Height),
                        new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width , con.ClientRectangle.Location.Y +  con.ClientRectangle.Height ),
                        new Point( con.ClientRectangle.Location.X  +  con.ClientRectangle.Width / 2, con.ClientRectangle.Location.Y)};
                                            g1.AddPolygon(pa);
                                        }
                                        if (con.Name == "UserControl1")
                                        {
                                            g1.AddEllipse(con.ClientRectangle);
                                        }

                                        if (con.Name == "CustomPolygon")
                                        {
                                            Point[] pa = new Point[]{  new Point(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y),
                        new Point(con.ClientRectangle.Location.X + con.ClientRectangle.Width/2 ,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/4),
                        new Point( con.ClientRectangle.Location.X + con.ClientRectangle.Width , con.ClientRectangle.Location.Y),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width*3/4, con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2),
                        new Point( con.ClientRectangle.Location.X + con.ClientRectangle.Width , con.ClientRectangle.Location.Y + con.ClientRectangle.Height),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/2,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height*3/4),
                         new Point(con.ClientRectangle.Location.X,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/4,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2)
                         };
                                            g1.AddPolygon(pa);
                                        }
                                        if (con.Name == "Diamond")
                                        {
                                            Point[] registeredroute = new Point[]{  new Point( con.ClientRectangle.Location.X,  con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2),
                        new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/2 ,con.ClientRectangle.Location.Y),
                        new Point( con.ClientRectangle.Location.X + con.ClientRectangle.Width , con.ClientRectangle.Location.Y+ con.ClientRectangle.Height/2),
                         new Point(con.ClientRectangle.Location.X+ con.ClientRectangle.Width/2,con.ClientRectangle.Location.Y+ con.ClientRectangle.Height)
                         };
                                            g1.AddPolygon(registeredroute);
                                        }
                                        if (con.Name == "Pieshape")
                                        {
                                            g1.AddPie(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y, con.ClientRectangle.Width, con.ClientRectangle.Height, 180, 270);
                                        }

                                        if (con.Name == "RoundedRec")
                                        {
                                            g1 = RoundedRectangle.Create(con.ClientRectangle.Location.X, con.ClientRectangle.Location.Y, con.ClientRectangle.Width, con.ClientRectangle.Height, 15);
                                        }
                                        if (con.Name == "wordart")
                                        {
                                            g1.AddString(con.Wordtext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, con.ClientRectangle, sf);
                                        }

                                        if (con.Name == "Arc")
                                        {
                                            g1.AddArc(con.ClientRectangle, con.arcstartangle, con.arcsweepangle);
                                        }

                                        if (con.Name == "UserControl_star")
                                        {
                                            PointF[] myPoints = new PointF[10];
                                            myPoints[0].X = (con.ClientRectangle.X + con.ClientRectangle.Width / 2);
                                            myPoints[0].Y = (con.ClientRectangle.Y) + Convert.ToInt32(0 * (int)1);
                                            myPoints[1].X = (con.ClientRectangle.X + (42 * con.ClientRectangle.Width / 64));
                                            myPoints[1].Y = (con.ClientRectangle.Y + (19 * con.ClientRectangle.Height / 64));
                                            myPoints[2].X = (con.ClientRectangle.X + con.ClientRectangle.Width);
                                            myPoints[2].Y = (con.ClientRectangle.Y + (22 * con.ClientRectangle.Height / 64));
                                            myPoints[3].X = (con.ClientRectangle.X + (48 * con.ClientRectangle.Width / 64));
                                            myPoints[3].Y = (con.ClientRectangle.Y + (38 * con.ClientRectangle.Height / 64));
                                            myPoints[4].X = (con.ClientRectangle.X + (52 * con.ClientRectangle.Width / 64));
                                            myPoints[4].Y = (con.ClientRectangle.Y + (con.ClientRectangle.Height));
                                            myPoints[5].X = (con.ClientRectangle.X + (con.ClientRectangle.Width / 2));
                                            myPoints[5].Y = (con.ClientRectangle.Y + (52 * con.ClientRectangle.Height / 64));
                                            myPoints[6].X = (con.ClientRectangle.X + (12 * con.ClientRectangle.Width / 64));
                                            myPoints[6].Y = (con.ClientRectangle.Y + (con.ClientRectangle.Height));
                                            myPoints[7].X = (con.ClientRectangle.X + (con.ClientRectangle.Width / 4));
                                            myPoints[7].Y = (con.ClientRectangle.Y + (38 * con.ClientRectangle.Height / 64));
                                            myPoints[8].X = (con.ClientRectangle.X) + 0;
                                            myPoints[8].Y = (con.ClientRectangle.Y + (22 * con.ClientRectangle.Height / 64));
                                            myPoints[9].X = (con.ClientRectangle.X + (22 * con.ClientRectangle.Width / 64));
                                            myPoints[9].Y = (con.ClientRectangle.Y + (19 * con.ClientRectangle.Height / 64));
                                            g1.AddPolygon(myPoints);
                                        }

                                        // The clipped image is drawn on a transparent bitmap of
                                        // the control's size and then stretched into nwrec under
                                        // the element's rotation.
                                        Bitmap BitmapIn = new Bitmap(con.Width, con.Height);
                                        Graphics g2 = Graphics.FromImage(BitmapIn);
                                        g2.SetClip(g1);
                                        g2.DrawImage(con.image, con.ClientRectangle);
                                        g2.Dispose();
                                        e.Graphics.DrawImage(BitmapIn, nwrec);
                                        BitmapIn.Dispose();
                                        g2.Dispose();
                                        g1.Dispose();

                                        // The border uses the page-space tpath so it lines up with
                                        // the drawn bitmap.
                                        if (con.toolbordercheck) g.DrawPath(br, tpath);
                                    }
                                    catch
                                    {

                                    }
                                }

                                // Back to zoom-only. br and sf are disposed only when this branch
                                // completes without an exception.
                                e.Graphics.ResetTransform(); //zoom operation
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                br.Dispose();
                                sf.Dispose();
                            }
                        }

                        catch
                        {


                        }

                        try
                        {
                            if (con.Name == "Wingdingsfont")
                            {
                                // The shadow box is nwrec moved by dupshdw1 and dupshdw2, each
                                // rounded to an integer.
                                Rectangle shdowug = new Rectangle(nwrec.Location.X + Convert.ToInt32(con.dupshdw1), nwrec.Location.Y + Convert.ToInt32(con.dupshdw2), nwrec.Width, nwrec.Height);
                                // The glyph size is the box's smaller side, so a 50 × 70 box gives
                                // 50. A zero side leaves fp as the tfont copy.
                                int fnt1 = Math.Min(nwrec.Width, nwrec.Height);
                                if (fnt1 != 0)
                                {
                                    fp = new System.Drawing.Font(con.Wingfontname, fnt1);
                                }
                                tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);

                                Color c1 = Color.FromArgb(con.transparency, con.color1);
                                Color c2 = Color.FromArgb(con.transparency, con.color2);
                                Pen br = new Pen(con._color, con._borderwidth);
                                br.DashStyle = con._dashstyle;

                                // Zoom plus the element's rotation about nwrec's centre.
                                e.Graphics.ResetTransform(); //zoom operation
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation

                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(con.rotate + flip180Image);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));

                                if (con.hatchstyle == "Fill Gradient :" || con.hatchstyle == "Fill Color :")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, c1, c2, con._gradientangle);
                                    LinearGradientBrush shadw = new LinearGradientBrush(nwrec, con.shdwcolr, con.shdwcolr, con._gradientangle);
                                    // Main fill, then the offset copy added, bordered and filled
                                    // in the solid shadow colour, then the main glyphs refilled
                                    // alone so they stay above the shadow.
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        // The on-screen control's Region is disposed and cleared
                                        // as part of printing.
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shadw, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    // Without a shadow the glyphs are bordered and then filled, so
                                    // the fill covers the inner half of the stroke.
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    lb.Dispose();
                                }

                                // Hatched glyphs. The shadow hatch uses shdwcolr twice, so it
                                // shows as a solid.
                                if (con.hatchstyle == "Fill Style :")
                                {
                                    HatchBrush horizontalBrush = new HatchBrush(con.Hatch, c1, c2);
                                    HatchBrush shadt = new HatchBrush(con.Hatch, con.shdwcolr, con.shdwcolr);
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(horizontalBrush, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shadt, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(horizontalBrush, tpath);
                                    }
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(horizontalBrush, tpath);
                                    }
                                    horizontalBrush.Dispose();
                                }
                                // Transparent glyphs, so only the shadow and border are visible.
                                if (con.hatchstyle == "None" || con.hatchstyle == "")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    LinearGradientBrush shadn = new LinearGradientBrush(nwrec, con.shdwcolr, con.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shadn, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(lb, tpath);
                                    }
                                    lb.Dispose();
                                }
                                // The glyphs are filled with a texture copied from con.img; a null
                                // image throws and the element is skipped.
                                if (con.hatchstyle == "Image :")
                                {
                                    Image ch = new Bitmap(con.img);
                                    TextureBrush txt = new TextureBrush(ch);
                                    LinearGradientBrush shdwsolid = new LinearGradientBrush(nwrec, con.shdwcolr, con.shdwcolr, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                    if (con.shadowcheck == true)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(txt, tpath);
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, shdowug, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(shdwsolid, tpath);
                                        tpath.Reset();
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        e.Graphics.FillPath(txt, tpath);
                                    }
                                    if (con.shadowcheck == false)
                                    {
                                        tpath.Reset();
                                        if (con.Region != null)
                                        {
                                            con.Region.Dispose();
                                            con.Region = null;
                                        }
                                        tpath.AddString(con.Wingfonttext, fp.FontFamily, (int)fp.Style, (float)(int)fp.Size, nwrec, sf);
                                        if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                        e.Graphics.FillPath(txt, tpath);
                                    }
                                    // tpath now holds only the main glyphs, which are filled and
                                    // bordered once more.
                                    e.Graphics.FillPath(txt, tpath);
                                    if (con.toolbordercheck) e.Graphics.DrawPath(br, tpath);
                                    txt.Dispose();
                                    ch.Dispose();
                                }
                                e.Graphics.ResetTransform(); //zoom operation
                                e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                                br.Dispose();
                            }
                        }

                        catch
                        {

                        }

                        try
                        {
                            // Barcode and signature images are stretched into nwrec; a null image
                            // is skipped.
                            if (con.Name == "barcode" || con.Name == "sign")
                            {
                                if (con.img != null) { g.DrawImage(con.img, nwrec); }
                            }
                        }

                        catch
                        {

                        }

                        try
                        {
                            // Picture boxes draw their image and, when Picturebordercheck is set,
                            // a bordered rectangle on top; otherwise a clone of the image with no
                            // border.
                            if (con.Name == "UserControl_picbox")
                            {
                                if (con.Picturebordercheck == true)

                                {
                                    Color c1 = Color.FromArgb(con.transparency, con.color1);
                                    Color c2 = Color.FromArgb(con.transparency, con.color2);
                                    Pen br = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    br.DashStyle = con.Borderstyle1;
                                    g.DrawImage(con.img, nwrec);
                                    g.DrawRectangle(br, nwrec);
                                    br.Dispose();
                                }
                                else

                                {
                                    Color c1 = Color.FromArgb(con.transparency, con.color1);
                                    Color c2 = Color.FromArgb(con.transparency, con.color2);
                                    Pen br = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    br.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                    g.DrawImage((Image)con.img.Clone(), nwrec);
                                    br.Dispose();
                                }
                            }
                        }
                        catch
                        {
                        }


                        try
                        {
                            // The line pen has a single colour at full alpha, with the control's
                            // width, dash and caps.
                            if (con.Name == "line")
                            {
                                Color c1 = Color.FromArgb(255, con.linecolor);
                                LinearGradientBrush lb = new LinearGradientBrush(nwrec, c1, c1, System.Drawing.Drawing2D.LinearGradientMode.Horizontal);
                                Pen p1 = new Pen(lb, con.Borderwidth);
                                p1.DashStyle = con.Dashstyle;
                                p1.StartCap = con.startcap;
                                p1.EndCap = con.endcap;
                                // Endpoints are inset 15 units inside nwrec. For nwrec = (0, 0,
                                // 30, 120), Vertical gives (15, 15)–(15, 105) and resizes the
                                // control to 30 × 120. Horizontal and Vertical also rewrite
                                // con.Size, and any unknown direction reuses the stored endpoints.
                                if (con.linedirection == "Horizontal") { con.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15); con.Size = new Size(nwrec.Width, 30); }
                                if (con.linedirection == "Vertical") { con.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15); con.Size = new Size(30, nwrec.Height); }
                                if (con.linedirection == "DownX") { con.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15); }
                                if (con.linedirection == "DownY") { con.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15); con.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15); }

                                g.DrawLine(p1, con.linepoint1, con.linepoint2);
                                p1.Dispose();
                            }
                        }
                        catch
                        {

                        }

                        try
                        {
                            // Blank text and zero-size bounds are skipped.
                            if (con.Name == "TextLabel" && con.Text1.Trim().Length > 0 && nwrec.Width != 0 && nwrec.Height != 0)
                            {

                                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                                // Labels are not given the S_X and S_Y zoom: they are scaled by
                                // MainPanelwidth / panelWidth and MainPanelheight / panelHeight
                                // only under FitToFrame.
                                g.ResetTransform();
                                if (FitToFrame)
                                {
                                    g.ScaleTransform(MainPanelwidth / panelWidth, MainPanelheight / panelHeight);
                                }
                                if (flip180Image == 0)
                                {
                                    // The position is multiplied by 1.0416666 and rounded: X 40
                                    // with xTranslation 8 gives 48 × 1.0416666 ≈ 50. The width and
                                    // height are left as they were.
                                    nwrec.X = Convert.ToInt32((con.Bounds.X + xTranslation) * 1.0416666f);
                                    nwrec.Y = Convert.ToInt32((con.Bounds.Y + yTranslation) * 1.0416666f);
                                }
                                else
                                {
                                    nwrec.X = Convert.ToInt32(((panelWidth - con.Width) - con.Location.X + xTranslation) * 1.0416666f);
                                    nwrec.Y = Convert.ToInt32(((panelHeight - con.Height) - con.Location.Y + yTranslation) * 1.0416666f);
                                }
                                System.Drawing.StringFormat sf2 = new System.Drawing.StringFormat();

                                // Left, Center and Right map to Near, Center and Far; sf2 is used
                                // only for auto-size or shrink labels.
                                if (con.stringalign == "Left")
                                {
                                    sf2.Alignment = StringAlignment.Near;
                                }
                                if (con.stringalign == "Center")
                                {
                                    sf2.Alignment = StringAlignment.Center;
                                }
                                if (con.stringalign == "Right")
                                {
                                    sf2.Alignment = StringAlignment.Far;
                                }

                                sf2.Trimming = StringTrimming.None;


                                float Width, Height;
                                // The text size is measured under the label's transform and sizes
                                // the box below.
                                Width = g.MeasureString(con.Text1, con.tfont).Width;
                                Height = g.MeasureString(con.Text1, con.tfont).Height;

                                // Rotates by RotationAngle1 plus flip180Image about nwrec's
                                // centre.
                                g.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                g.RotateTransform(con.RotationAngle1 + flip180Image);
                                g.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));



                                Rectangle Rxt = new Rectangle();
                                // A fixed label's box is the larger of the measured text and the
                                // control, moved 4 units left, or 20 when flipped with the text
                                // wider than the panel, in which case the width is capped at
                                // panelWidth first.
                                if (con.txtautochk == false && con.txtshrink == false)
                                {
                                    if (Width > panelWidth && flip180Image == 180)
                                    {
                                        Width = panelWidth;
                                        int RectL = nwrec.Location.X - 20;
                                        Rxt = new Rectangle(RectL, nwrec.Location.Y, (int)Math.Max(Width, con.Width), (int)Math.Max(Height, con.Height));
                                    }
                                    else
                                    {
                                        int RectL = nwrec.Location.X - 4;
                                        Rxt = new Rectangle(RectL, nwrec.Location.Y, (int)Math.Max(Width, con.Width), (int)Math.Max(Height, con.Height));
                                    }
                                }
                                else
                                {
                                    // Auto-size or shrink labels use nwrec with 20 units added to
                                    // the height.
                                    Rxt = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
                                }
                                if (con.txtautochk == true || con.txtshrink == true)
                                {
                                    Rxt.Height = Rxt.Height + 20;
                                }

                                // The background fills the box; a gradient takes its extent and
                                // direction from nwrec.
                                if (con.Backcolorstyle == "Solid Brush")
                                {
                                    g.FillRectangle(new SolidBrush(con.backcolor1), Rxt);
                                }

                                if (con.Backcolorstyle == "Gradient")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, con.backcolor1, con.backcolor2, con.backangle);
                                    g.FillRectangle(lb, Rxt);
                                    lb.Dispose();
                                }

                                if (con.Forcolorstyle == "Gradient Color :")
                                {
                                    LinearGradientBrush lb = new LinearGradientBrush(nwrec, con.forcolor1, con.forcolor2, con.forangle);
                                    if (con.txtautochk == false && con.txtshrink == false)
                                    {
                                        // The box grows by 5 units just for drawing the string and
                                        // is restored so the border keeps the original size.
                                        Rxt.Width = Rxt.Width + 5;
                                        g.DrawString(con.Text1, con.tfont, lb, Rxt, StringFormat.GenericDefault);
                                        Rxt.Width = Rxt.Width - 5;
                                    }
                                    else
                                    {
                                        g.DrawString(con.Text1, con.tfont, lb, Rxt, sf2);
                                    }
                                    lb.Dispose();
                                }
                                else
                                {
                                    if (con.txtautochk == false && con.txtshrink == false)
                                    {
                                        Rxt.Width = Rxt.Width + 5;
                                        g.DrawString(con.Text1, con.tfont, new SolidBrush(con.forcolor1), Rxt, StringFormat.GenericDefault);
                                        Rxt.Width = Rxt.Width - 5;
                                    }
                                    else
                                    {
                                        g.DrawString(con.Text1, con.tfont, new SolidBrush(con.forcolor1), Rxt, sf2);
                                    }
                                }

                                // The optional border surrounds the same box as the background.
                                if (con.Bordercheck == true)
                                {
                                    Pen borderPen = new Pen(con.Bordercolor1, con.Borderwidth1);
                                    borderPen.DashStyle = con.Borderstyle1;
                                    g.DrawRectangle(borderPen, Rxt);
                                    borderPen.Dispose();
                                }

                                g.ResetTransform();

                                g.ScaleTransform(S_X, S_Y); //zoom operation



                                sf2.Dispose();
                            }

                            // Each element ends at zoom-only, so the next one starts from a known
                            // transform.
                            e.Graphics.ResetTransform();

                            e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                        }
                        catch
                        {
                        }
                    }
                    // Empties mainlist so it does not carry panel27's controls into the next call.
                    mainlist.Clear();
                }
                catch (Exception ex)
                {
                    // Element failures show a plain message box; the border and demo text still
                    // follow.
                    MessageBox.Show(ex.Message);
                }
                // The card outline goes on top of all elements, using the child's border pen
                // settings.
                if (child1.borderflag)
                {
                    e.Graphics.DrawPath(pen, path);
                }
                path.Dispose();
                pen.Dispose();
                e.Graphics.ResetTransform();

                e.Graphics.ScaleTransform(S_X, S_Y);

                // With Program.YES_ITS_DEMO set, textDemo is centred over the panel with the page
                // rotation applied.
                if (Program.YES_ITS_DEMO)
                {
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    e.Graphics.TranslateTransform(dark.Location.X + dark.Width / 2, dark.Location.Y + dark.Height / 2);
                    e.Graphics.RotateTransform(flip180Image);
                    e.Graphics.TranslateTransform(-(dark.Location.X + dark.Width / 2), -(dark.Location.Y + dark.Height / 2));

                    strformatDemo.Alignment = StringAlignment.Center;
                    strformatDemo.LineAlignment = StringAlignment.Center;

                    SizeF Size = new SizeF();
                    // fontDemo is replaced by what AppropriateFont returns for 6F, 50F, dark's
                    // size and textDemo.
                    fontDemo = AppropriateFont(e.Graphics, 6F, 50F, dark.Size, textDemo, fontDemo, out Size);

                    // The ring outlines get textDemo ten times over, joined by spaces; other
                    // outlines get it once.
                    e.Graphics.DrawString(child1.gtshpe == "Standard Size (120 * 120)" || child1.gtshpe == "Mini Size (80 * 80)" ? string.Join(" ", Enumerable.Repeat(textDemo, 10)) : textDemo, fontDemo, myBrushDemo, new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight), strformatDemo);
                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                }
            }
            catch
            {
                if (Program.YES_ITS_DEMO)
                {
                    // dark2 rebuilds the panel rectangle from panel26 because dark is not in scope
                    // inside the catch, so the demo text is still drawn after a failure.
                    RectangleF dark2 = (RectangleF)MainForm.mainfrm.panel26.ClientRectangle;
                    dark2.X = MainForm.mainfrm.panel26.ClientRectangle.X + xTranslation;
                    dark2.Y = MainForm.mainfrm.panel26.ClientRectangle.Y + yTranslation;

                    // The transform is reset to zoom-only, since the failure may have left any
                    // rotation in place.
                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;


                    e.Graphics.TranslateTransform(dark2.Location.X + dark2.Width / 2, dark2.Location.Y + dark2.Height / 2);
                    e.Graphics.RotateTransform(flip180Image);
                    e.Graphics.TranslateTransform(-(dark2.Location.X + dark2.Width / 2), -(dark2.Location.Y + dark2.Height / 2));

                    strformatDemo.Alignment = StringAlignment.Center;
                    strformatDemo.LineAlignment = StringAlignment.Center;

                    SizeF Size = new SizeF();
                    fontDemo = AppropriateFont(e.Graphics, 6F, 50F, dark2.Size, textDemo, fontDemo, out Size);
                    e.Graphics.DrawString(child1.gtshpe == "Standard Size (120 * 120)" || child1.gtshpe == "Mini Size (80 * 80)" ? string.Join(" ", Enumerable.Repeat(textDemo, 10)) : textDemo, fontDemo, myBrushDemo, new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight), strformatDemo);

                    e.Graphics.ResetTransform();

                    e.Graphics.ScaleTransform(S_X, S_Y); //zoom operation
                }
            }
        }
    }
}
