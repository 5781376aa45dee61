/*
 * Renders one card onto a print page. It paints a Child4's clip shape, background, grid and
 * watermark, then every UserControl2 on the main form's panel29. All drawing goes through
 * e.Graphics, whose transform is repeatedly reset to the base scale S_X, S_Y and rotated by
 * flip180Image about a chosen centre, so each section restores that base state for the next. The
 * card offset xTranslation, yTranslation, the size panelWidth, panelHeight and cached objects such
 * as mybmp4 and mainlist are form fields shared with other code. Most sections swallow their own
 * exceptions, and in demo mode a demo text is stamped on top.
 */
using ZenbeNor.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace ZenbeNor.Printing
{
    public partial class PrintDocument2 : Form
    {

        /// <summary>
        /// Paints child1's card and the panel29 elements straight into e.Graphics at page scale
        /// S_X, S_Y. It reads the form fields xTranslation, yTranslation, panelWidth, panelHeight,
        /// flip180Image, FitToFrame and count, so these must be set before the call. It also
        /// changes some on-screen state as it goes: panel9's Enabled flag, child1.grid,
        /// child1.BackgroundImage, and the Size, Region and line endpoints of some elements.
        /// </summary>
        private void Child4_Paint(Child4 child1, PrintPageEventArgs e)
        {
            // Outer guard: any exception the inner blocks do not handle, including one raised
            // before the card is drawn, falls to the catch at the end. That catch only draws the
            // demo stamp, and only when that mode is on.
            try
            {
                // Base state used throughout: identity, then scale by S_X, S_Y. Every later
                // section returns to exactly this pair of calls, so a new section added here
                // should start from it and leave it behind.
                e.Graphics.ResetTransform();
                e.Graphics.ScaleTransform(S_X, S_Y);
                // The pivot for the whole-card flip is the centre of panel26's client rectangle
                // moved by the card offset. A 300 by 200 client area with offsets 20 and 10 gives
                // a pivot at 170, 110.
                RectangleF rectImageBorder = MainForm.mainfrm.panel26.ClientRectangle;
                rectImageBorder.X = MainForm.mainfrm.panel26.ClientRectangle.X + (float)xTranslation;
                rectImageBorder.Y = MainForm.mainfrm.panel26.ClientRectangle.Y + (float)yTranslation;
                // Translate to the pivot, rotate, translate back: this rotates about the pivot
                // instead of the page origin. With flip180Image at 180 the card turns upside down
                // in place; at 0 the three calls leave the transform unchanged.
                e.Graphics.TranslateTransform(rectImageBorder.Location.X + rectImageBorder.Width / 2, rectImageBorder.Location.Y + rectImageBorder.Height / 2);
                e.Graphics.RotateTransform(flip180Image);
                e.Graphics.TranslateTransform(-(rectImageBorder.Location.X + rectImageBorder.Width / 2), -(rectImageBorder.Location.Y + rectImageBorder.Height / 2));
                // G1 refers to the same Graphics object as e.Graphics, so transforms and quality
                // settings made through either name affect both.
                Graphics G1 = e.Graphics;
                // gp holds the card outline. It serves first as the clip and, after all elements,
                // as the path stroked for the card border. It stays empty if gtshpe matches none
                // of the shapes below.
                GraphicsPath gp = new GraphicsPath();
                // Pen for the card border, stroked at the end of this method in the child's border
                // colour, width and dash style.
                Pen p = new Pen(child1.chldbrdrclr, child1.chldbrdrwd);
                try
                {
                    p.DashStyle = child1.chlddash;
                    if (child1.gtshpe == "Rectangle")
                    {
                        // Rectangle outline placed at the card offset with the card's full width
                        // and height.
                        gp.AddRectangle(new RectangleF((float)xTranslation, (float)yTranslation, (float)panelWidth, (float)panelHeight));
                        // SetClip replaces the current clip with the card outline. Nothing in this
                        // method resets the clip, so every later fill, grid line, watermark and
                        // element is cut to this shape.
                        e.Graphics.SetClip(gp);
                    }
                    if (child1.gtshpe == "Rounded Rectangle")
                    {
                        // RoundedRectangle.Create returns a new path that replaces gp. The offsets
                        // are truncated to int here; 15 is the same value used for RoundedRec
                        // elements below.
                        gp = RoundedRectangle.Create((int)xTranslation, (int)yTranslation, panelWidth, panelHeight, 15);
                        e.Graphics.SetClip(gp);
                    }
                    if (child1.gtshpe == "Ellipse")
                    {
                        // Ellipse inscribed in the card rectangle.
                        gp.AddEllipse(xTranslation, yTranslation, (float)panelWidth, (float)panelHeight);
                        e.Graphics.SetClip(gp);
                    }
                    // Ring shape: a 120-unit circle centred in the card plus the full inscribed
                    // ellipse. GraphicsPath fills with the alternate rule by default, so where the
                    // small circle lies inside the large one it becomes a hole in the clip. For a
                    // 300 by 200 card, x1 is 150 − 60 = 90 and y1 is 100 − 60 = 40.
                    if (child1.gtshpe == "Standard Size (120 * 120)")
                    {
                        int x1 = ((int)panelWidth / 2) - 60;
                        int y1 = ((int)panelHeight / 2) - 60;
                        gp.AddEllipse(x1 + (float)xTranslation, y1 + (float)yTranslation, 120, 120);
                        gp.AddEllipse(xTranslation, yTranslation, (float)panelWidth, (float)panelHeight);
                        e.Graphics.SetClip(gp);
                    }

                    // Builds the clip with the same ring construction as the standard case above.
                    if (child1.gtshpe == "Mini Size (80 * 80)")
                    {
                        int x1 = ((int)panelWidth / 2) - 60;
                        int y1 = ((int)panelHeight / 2) - 60;
                        gp.AddEllipse(x1 + (float)xTranslation, y1 + (float)yTranslation, 120f, 120f);
                        gp.AddEllipse(xTranslation, yTranslation, (float)panelWidth, (float)panelHeight);
                        e.Graphics.SetClip(gp);
                    }
                    // DRAW BACKGROUND //
                    if (child1.ctype == "Solid Color")
                    {
                        // panel9 on the main form is disabled for every background type except
                        // Image, where it is enabled, so each paint pass also changes that panel's
                        // state on screen.
                        MainForm.mainfrm.panel9.Enabled = false;
                        // The brush is stored in child1.b and disposed right after the fill, so
                        // child1.b holds a disposed brush once this returns.
                        child1.b = new SolidBrush(child1.clr);
                        e.Graphics.FillPath(child1.b, gp);
                        child1.b.Dispose();
                    }
                    if (child1.ctype == "Gradient")
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        // The gradient runs from clr to clrg at angle anstyle across the card
                        // rectangle; FillPath limits it to the card outline built above.
                        child1.b1 = new LinearGradientBrush(new Rectangle((int)xTranslation, (int)yTranslation, panelWidth, panelHeight), child1.clr, child1.clrg, (float)child1.anstyle);
                        e.Graphics.FillPath(child1.b1, gp);
                        child1.b1.Dispose();
                    }
                    if (child1.ctype == "Image")
                    {
                        // Errors while drawing the image background are swallowed here, leaving
                        // that area unpainted; grids and elements are still drawn.
                        try
                        {
                            if (child1.dskimg != null)
                            {
                                MainForm.mainfrm.panel9.Enabled = true;
                                // Clears the child control's own BackgroundImage whenever an image
                                // background is printed, which also changes the on-screen control.
                                child1.BackgroundImage = null;
                                // An empty imgfiller counts as Stretch: the image is scaled to the
                                // full card size, ignoring its aspect ratio.
                                if (child1.imgfiller == "Stretch" || child1.imgfiller == "")
                                {
                                    e.Graphics.DrawImage(child1.dskimg, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                if (child1.imgfiller == "Tile")
                                {
                                    // The tiled bitmap is built into the field mybmp4 only when
                                    // count is 1. For any other count, the bitmap from an earlier
                                    // call is drawn again, so the image and tile mode must not
                                    // change between those calls.
                                    if (count == 1)
                                    {
                                        // The texture brush repeats the image from the bitmap's
                                        // top-left corner, so tiles start at the card's corner
                                        // once the bitmap is drawn at the card offset.
                                        TextureBrush tb1 = new TextureBrush(child1.dskimg, WrapMode.Tile);
                                        mybmp4 = new Bitmap(panelWidth, panelHeight);
                                        Graphics g1 = Graphics.FromImage(mybmp4);
                                        // The bitmap matches the card size exactly, so drawing it
                                        // at panelWidth by panelHeight below maps it one to one
                                        // without stretching.
                                        g1.FillRectangle(tb1, 0, 0, panelWidth, panelHeight);
                                        tb1.Dispose();
                                        g1.Dispose();
                                    }
                                    // Drawn for every call, cached or freshly built; the card clip
                                    // trims it to the card outline.
                                    e.Graphics.DrawImage(mybmp4, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                if (child1.imgfiller == "TileFlipX")
                                {
                                    if (count == 1)
                                    {
                                        // Same caching as Tile, but neighbouring tiles are
                                        // mirrored horizontally.
                                        TextureBrush tb1 = new TextureBrush(child1.dskimg, WrapMode.TileFlipX);
                                        mybmp4 = new Bitmap(panelWidth, panelHeight);
                                        Graphics g1 = Graphics.FromImage(mybmp4);
                                        g1.FillRectangle(tb1, 0, 0, panelWidth, panelHeight);
                                        tb1.Dispose();
                                        g1.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp4, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                if (child1.imgfiller == "TileFlipXY")
                                {
                                    if (count == 1)
                                    {
                                        // Same caching, with tiles mirrored on both axes.
                                        TextureBrush tb1 = new TextureBrush(child1.dskimg, WrapMode.TileFlipXY);
                                        mybmp4 = new Bitmap(panelWidth, panelHeight);
                                        Graphics g1 = Graphics.FromImage(mybmp4);
                                        g1.FillRectangle(tb1, 0, 0, panelWidth, panelHeight);
                                        tb1.Dispose();
                                        g1.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp4, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                if (child1.imgfiller == "TileFlipY")
                                {
                                    if (count == 1)
                                    {
                                        // Same caching, with tiles mirrored vertically.
                                        TextureBrush tb1 = new TextureBrush(child1.dskimg, WrapMode.TileFlipY);
                                        mybmp4 = new Bitmap(panelWidth, panelHeight);
                                        Graphics g1 = Graphics.FromImage(mybmp4);
                                        g1.FillRectangle(tb1, 0, 0, panelWidth, panelHeight);
                                        tb1.Dispose();
                                        g1.Dispose();
                                    }
                                    e.Graphics.DrawImage(mybmp4, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                                // Clamp draws the image stretched over the card, the same call as
                                // the Stretch case.
                                if (child1.imgfiller == "Clamp")
                                {
                                    e.Graphics.DrawImage(child1.dskimg, xTranslation, yTranslation, panelWidth, panelHeight);
                                }
                            }
                            else
                            {
                                // Without a loaded image, an Image background prints as plain
                                // white inside the card outline.
                                child1.b = new SolidBrush(Color.White);
                                e.Graphics.FillPath(child1.b, gp);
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
                        // The hatch pattern is chosen from imgfiller by stylefiller; clr is the
                        // hatch foreground and clrg its background.
                        child1.style = child1.stylefiller(child1.imgfiller);
                        // The brush is local and disposed right after the fill, unlike the solid
                        // and gradient brushes, which are stored on child1.
                        HatchBrush tx = new HatchBrush(child1.style, child1.clr, child1.clrg);
                        e.Graphics.FillPath(tx, gp);
                        tx.Dispose();
                    }
                    // This quality setting applies to the grid, watermark and card border that
                    // follow.
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    // DRAW GRIDS //
                    float F_X = 0.4F; float F_Y = F_X;
                    // The grid pen uses the child's gridcolor at the default one-unit width and is
                    // disposed after either grid style.
                    Pen pn = new Pen(child1.gridcolor);
                    // gridview4 and gridtype4 are read from the main form, so printing follows
                    // whatever grid the editor currently shows. As a side effect, child1.grid is
                    // set to match gridview4.
                    if (MainForm.mainfrm.gridview4 == true)
                    {
                        child1.grid = true;
                        if (MainForm.mainfrm.gridtype4 == "Dotted Grid")
                        {
                            // Dots fall every 20 × F_X = 8 units, and <= includes the far edge. A
                            // 300-wide card gives x = 0, 8, … 296, which is 38 columns.
                            for (float x = 0; x <= panelWidth; x += (20 * F_X))
                            {
                                for (float y = 0; y <= panelHeight; y += (20 * F_Y))
                                {
                                    // Each dot is a line one unit long. The float coordinates are
                                    // truncated to int after adding the card offset.
                                    e.Graphics.DrawLine(pn, new System.Drawing.Point((int)(x + xTranslation), (int)(y + yTranslation)), new System.Drawing.Point((int)(x + 1 + xTranslation), (int)(y + yTranslation)));
                                }
                            }
                        }
                        if (MainForm.mainfrm.gridtype4 == "Checked Grid")
                        {
                            // Checked lines start one gridsize in and stop before the far edge, so
                            // none lies on the card border. gridsize must be positive for these
                            // loops to advance. With gridsize 25 and width 100, vertical lines
                            // fall at 25, 50 and 75.
                            for (int g1 = child1.gridsize; g1 < panelWidth; g1 = g1 + child1.gridsize)
                            {
                                // Vertical lines run the full card height at the card offset.
                                G1.DrawLine(pn, g1 + xTranslation, 0 + yTranslation, g1 + xTranslation, panelHeight + yTranslation);
                            }
                            for (int i1 = child1.gridsize; i1 < panelHeight; i1 = i1 + child1.gridsize)
                            {
                                // Horizontal lines run the full card width, spaced the same way as
                                // the vertical ones.
                                G1.DrawLine(pn, 0 + xTranslation, i1 + yTranslation, panelWidth + xTranslation, i1 + yTranslation);
                            }
                        }
                    }
                    pn.Dispose();
                    if (MainForm.mainfrm.gridview4 == false)
                    {
                        child1.grid = false;
                    }
                    // Watermark section: its own catch is empty, so a failure here only leaves the
                    // watermark out.
                    if (child1.watermarkcheck == true)
                    {
                        try
                        {
                            // Rebuilds the transform: scale is applied only when FitToFrame is
                            // set, unlike the base state, followed by the same flip about the card
                            // pivot.
                            e.Graphics.ResetTransform();
                            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                            if (FitToFrame == true)
                            {
                                e.Graphics.ScaleTransform(S_X, S_Y);
                            }
                            e.Graphics.TranslateTransform(rectImageBorder.Location.X + rectImageBorder.Width / 2, rectImageBorder.Location.Y + rectImageBorder.Height / 2);
                            e.Graphics.RotateTransform(flip180Image);
                            e.Graphics.TranslateTransform(-(rectImageBorder.Location.X + rectImageBorder.Width / 2), -(rectImageBorder.Location.Y + rectImageBorder.Height / 2));
                            // Converts opacity percent to alpha: 40 gives 0.40 × 255 = 102. Values
                            // above 100 give an alpha over 255, which Color.FromArgb rejects, so
                            // the catch below drops the watermark without a message.
                            decimal trans = (decimal)child1.watermarkopacity / 100;
                            int trans2 = (int)(trans * 255M);
                            // The brush keeps the watermark colour's RGB and replaces only its
                            // alpha.
                            SolidBrush brush = new SolidBrush(Color.FromArgb(trans2, child1.watermrkclr));
                            Graphics gs = this.CreateGraphics();
                            // The text size is measured on the print Graphics with its current
                            // transform and drives every placement below.
                            SizeF size = e.Graphics.MeasureString(child1.watermarktext, child1.watermarkfont);
                            gs.Dispose();
                            int x1 = 0;
                            int y1 = 0;
                            if (child1.watermarkposition == "Center")
                            {
                                if (FitToFrame == true)
                                {
                                    // Horizontal centring. With FitToFrame it is (panelWidth −
                                    // text width) / 2, so 300 and 100 give 100; otherwise the card
                                    // width is first multiplied by S_X.
                                    x1 = System.Convert.ToInt32((panelWidth - size.Width) / 2f);
                                }
                                else
                                {
                                    x1 = System.Convert.ToInt32((panelWidth * S_X - size.Width) / 2f);
                                }
                                // The cast happens before dividing, so this is integer division. A
                                // 200-high card with 45.5-high text gives (int)154.5 = 154, then
                                // 77.
                                y1 = (int)(panelHeight - size.Height) / 2;
                                // The computed offsets are relative to the card, so the card
                                // offset is added when drawing.
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush, new System.Drawing.PointF(x1 + xTranslation, y1 + yTranslation));
                            }
                            else if (child1.watermarkposition == "Bottom")
                            {
                                if (FitToFrame == true)
                                {
                                    x1 = (int)(panelWidth - size.Width) / 2;
                                }
                                else
                                {
                                    x1 = (int)(panelWidth * S_X - size.Width) / 2;
                                }
                                // Bottom places the text so its measured box ends at the card's
                                // bottom edge.
                                y1 = (int)(panelHeight - size.Height);
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush, new System.Drawing.PointF(x1 + xTranslation, y1 + yTranslation));
                            }
                            else if (child1.watermarkposition == "Top")
                            {
                                if (FitToFrame == true)
                                {
                                    x1 = (int)(panelWidth - size.Width) / 2;
                                }
                                else
                                {
                                    x1 = (int)(panelWidth * S_X - size.Width) / 2;
                                }
                                // Top uses a fifteenth of the spare height as its margin: a
                                // 200-high card with 50-high text gives 150 / 15 = 10.
                                y1 = (int)(panelHeight - size.Height) / 15;
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush, new System.Drawing.PointF(x1 + xTranslation, y1 + yTranslation));
                            }
                            else if (child1.watermarkposition == "Diagonal X")
                            {
                                // Diagonal positions always rescale to S_X, S_Y whatever
                                // FitToFrame is, then add the card diagonal's angle to the flip.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                                // angle = atan(height / width) in degrees. A 300 by 200 pivot
                                // rectangle gives atan(0.667) ≈ 33.7°, so the text runs from
                                // top-left to bottom-right.
                                double slope = (double)rectImageBorder.Height / (double)rectImageBorder.Width;
                                double angle = Math.Atan(slope) * 180 / Math.PI;
                                e.Graphics.TranslateTransform(rectImageBorder.Location.X + rectImageBorder.Width / 2, rectImageBorder.Location.Y + rectImageBorder.Height / 2);
                                // The text rotates about the card pivot, so its centred position
                                // stays on the card's centre line along the diagonal.
                                e.Graphics.RotateTransform((float)angle + flip180Image);
                                e.Graphics.TranslateTransform(-(rectImageBorder.Location.X + rectImageBorder.Width / 2), -(rectImageBorder.Location.Y + rectImageBorder.Height / 2));
                                if (FitToFrame == true)
                                {
                                    x1 = System.Convert.ToInt32((panelWidth - size.Width) / 2f);
                                }
                                else
                                {
                                    x1 = System.Convert.ToInt32((panelWidth * S_X - size.Width) / 2f);
                                }
                                y1 = (int)(panelHeight - size.Height) / 2;
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush, new System.Drawing.PointF(x1 + xTranslation, y1 + yTranslation));
                                // Restores the base state after the rotated text so the following
                                // code starts unrotated.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                            }
                            else if (child1.watermarkposition == "Diagonal Y")
                            {
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                                double slope = (double)rectImageBorder.Height / (double)rectImageBorder.Width;
                                double angle = Math.Atan(slope) * 180 / Math.PI;
                                e.Graphics.TranslateTransform(rectImageBorder.Location.X + rectImageBorder.Width / 2, rectImageBorder.Location.Y + rectImageBorder.Height / 2);
                                // The negated angle runs the text along the other diagonal, from
                                // bottom-left to top-right.
                                e.Graphics.RotateTransform((float)-angle + flip180Image);
                                e.Graphics.TranslateTransform(-(rectImageBorder.Location.X + rectImageBorder.Width / 2), -(rectImageBorder.Location.Y + rectImageBorder.Height / 2));
                                if (FitToFrame == true)
                                {
                                    x1 = System.Convert.ToInt32((panelWidth - size.Width) / 2f);
                                }
                                else
                                {
                                    x1 = System.Convert.ToInt32((panelWidth * S_X - size.Width) / 2f);
                                }
                                y1 = (int)(panelHeight - size.Height) / 2;
                                e.Graphics.DrawString(child1.watermarktext, child1.watermarkfont, brush, new System.Drawing.PointF(x1 + xTranslation, y1 + yTranslation));
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                            }
                        }
                        catch
                        {
                            
                        }
                    }
                    else
                    {
                         child1.watermarkcheck = false;
                    }
                    // Base state again before the elements; any watermark rotation is dropped
                    // here.
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(S_X, S_Y);
                    // DRAW IMAGES,TEXTBOX,TEXTLABELS,BARCODES,SIGNATURE,WORDART,ARCS
                    MainForm.mainfrm.dirty = true;
                }
                catch (Exception ex)
                {
                    // Errors from the clip, background, grid or watermark show a message owned by
                    // this form, and element drawing still runs in the next block.
                    MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                try
                {
                    // High-quality settings apply to all element drawing; the TextLabel branch
                    // sets some of them again.
                    G1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    G1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    G1.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    G1.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    GraphicsPath gp1 = new GraphicsPath();
                    // mainlist is a shared field. It is cleared before and after the loop so it
                    // holds only this call's elements.
                    mainlist.Clear();
                    // The foreach casts every control in panel29 to UserControl2. A control of
                    // another type throws here, before any element is drawn, and the catch at the
                    // end of this block reports it.
                    foreach (UserControl2 sb1 in MainForm.mainfrm.panel29.Controls)
                    {
                        mainlist.Add(sb1);
                    }
                    // Draw order is the order sortMyInputs produces; later elements paint over
                    // earlier ones.
                    mainlist.Sort(sortMyInputs);
                    foreach (UserControl2 user in mainlist)
                    {
                        // nwrec is a field holding the current element's page rectangle; the
                        // TextLabel branch later overwrites its position.
                        nwrec = user.Bounds;

                        // Unflipped, the element bounds are just moved by the card offset.
                        // Flipped, the position is reflected through the card centre: panelWidth
                        // 300, X 20 and width 50 give 230 before the offset. With the extra 180°
                        // turn about each element's centre below, this reproduces the layout
                        // rotated 180° about the card.
                        if (flip180Image == 0)
                        {
                            nwrec.X = nwrec.X + System.Convert.ToInt32(xTranslation);
                            nwrec.Y = nwrec.Y + System.Convert.ToInt32(yTranslation);
                        }
                        else
                        {
                            // Only the position is reflected; width and height are kept from the
                            // element's bounds.
                            nwrec.X = panelWidth - user.Width - user.Location.X + System.Convert.ToInt32(xTranslation);
                            nwrec.Y = panelHeight - user.Height - user.Location.Y + System.Convert.ToInt32(yTranslation);
                        }
                        // Per-element transform: base scale, then rotation by user.rotate plus the
                        // flip about the element's centre. Barcode, signature, picture box and
                        // line kinds draw with this transform, because the shape and Wingdings
                        // blocks do not run for them.
                        G1.ResetTransform();
                        G1.ScaleTransform(S_X, S_Y);
                        G1.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, (nwrec.Location.Y + nwrec.Height / 2));
                        G1.RotateTransform(user.rotate + flip180Image);
                        G1.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                        // strformat is used to place wordart and Wingdings text inside nwrec.
                        StringFormat strformat = new StringFormat();
                        if (user.stringalign == "Left")
                        {
                            strformat.Alignment = StringAlignment.Center;
                        }
                        if (user.stringalign == "Center")
                        {
                            strformat.Alignment = StringAlignment.Center;
                        }
                        if (user.stringalign == "Right")
                        {
                            strformat.Alignment = StringAlignment.Center;
                        }
                        strformat.Trimming = StringTrimming.None;
                        // font1 is a copy of the element's font; the Wingdings branch may replace
                        // it with a font sized to the element.
                        Font font1 = new Font(user.tfont.FontFamily, user.tfont.Size, user.tfont.Style);


                        #region Creating Path of Different shapes like (Rectangle,Polygon,RoundedRectangle,Traingle etc..).
                        // Shape block: an exception here silently skips the rest of this element's
                        // shape drawing, and the later kind checks for the same element still run.
                        try
                        {
                            // A path is built only for these names; for any other element gp1
                            // keeps whatever it held before.
                            if (user.Name == "UserControlrec" || user.Name == "UserControl_traingle" || user.Name == "UserControl1" || user.Name == "CustomPolygon" || user.Name == "Diamond" || user.Name == "Pieshape" || user.Name == "UserControl_star" || user.Name == "RoundedRec" || user.Name == "wordart" || user.Name == "balloon1rotate" || user.Name == "Arc")
                            {
                                gp1 = new GraphicsPath();
                                if (user.Name == "UserControlrec")
                                {
                                    // Plain rectangle covering the element's page rectangle.
                                    gp1.AddRectangle(nwrec);
                                }
                                if (user.Name == "UserControl_traingle")
                                {
                                    Point[] p1 = new Point[3];
                                    // Triangle with its apex at top centre and its base along the
                                    // bottom edge.
                                    p1[0] = new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height);
                                    p1[1] = new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height);
                                    p1[2] = new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y);
                                    gp1.AddPolygon(p1);
                                }
                                if (user.Name == "UserControl1")
                                {
                                    // Ellipse inscribed in the element rectangle.
                                    gp1.AddEllipse(nwrec);
                                }
                                if (user.Name == "CustomPolygon")
                                {
                                    // Eight-point outline: the four corners, with a point between
                                    // each pair pushed a quarter of the size inwards. For an 80 by
                                    // 80 rect at the origin: (0,0), (40,20), (80,0), (60,40),
                                    // (80,80), (40,60), (0,80), (20,40).
                                    Point[] p1 = new Point[8];
                                    p1[0] = new Point(nwrec.Location.X, nwrec.Location.Y);
                                    p1[1] = new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 4);
                                    p1[2] = new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y);
                                    p1[3] = new Point(nwrec.Location.X + (nwrec.Width * 3) / 4, nwrec.Location.Y + nwrec.Height / 2);
                                    p1[4] = new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + nwrec.Height);
                                    p1[5] = new Point(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + ((nwrec.Height * 3) / 4));
                                    p1[6] = new Point(nwrec.Location.X, nwrec.Location.Y + nwrec.Height);
                                    p1[7] = new Point(nwrec.Location.X + (nwrec.Width / 4), nwrec.Location.Y + nwrec.Height / 2);
                                    gp1.AddPolygon(p1);
                                }
                                if (user.Name == "Diamond")
                                {
                                    Point[] p1 = new Point[4];
                                    // Diamond through the midpoints of the left, top, right and
                                    // bottom edges.
                                    p1[0] = new Point(nwrec.Location.X, nwrec.Location.Y + (nwrec.Height / 2));
                                    p1[1] = new Point(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y);
                                    p1[2] = new Point(nwrec.Location.X + nwrec.Width, nwrec.Location.Y + (nwrec.Height / 2));
                                    p1[3] = new Point(nwrec.Location.X + (nwrec.Width / 2), nwrec.Location.Y + nwrec.Height);
                                    gp1.AddPolygon(p1);
                                }
                                if (user.Name == "Pieshape")
                                {
                                    // GDI+ angles run clockwise from the positive x axis, so
                                    // starting at 180 and sweeping 270 leaves the lower-left
                                    // quarter out of the pie.
                                    gp1.AddPie(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 180, 270);
                                }
                                if (user.Name == "RoundedRec")
                                {
                                    // Create returns a new path that replaces the one made just
                                    // above.
                                    gp1 = RoundedRectangle.Create(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height, 15);
                                }
                                if (user.Name == "wordart")
                                {
                                    // Wordart is the outline of the text laid out in nwrec, with
                                    // the font size truncated to whole units.
                                    gp1.AddString(user.Wordtext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                }
                                if (user.Name == "Arc")
                                {
                                    // The arc is an open figure; when filled it closes along its
                                    // chord.
                                    gp1.AddArc(nwrec, user.arcstartangle, user.arcsweepangle);
                                }

                                if (user.Name == "UserControl_star")
                                {
                                    // Ten-point star with coordinates in 64ths of the size: outer
                                    // points at top centre, right, lower right, lower left and
                                    // left, with inner points between them. Integer division
                                    // truncates, so a width of 100 puts point 1 at 42 × 100 / 64 =
                                    // 65.
                                    PointF[] points = new PointF[10];
                                    points[0].X = nwrec.X + (nwrec.Width / 2);
                                    points[0].Y = nwrec.Y;
                                    points[1].X = nwrec.X + (42 * nwrec.Width / 64);
                                    points[1].Y = nwrec.Y + (19 * nwrec.Height / 64);
                                    points[2].X = nwrec.X + nwrec.Width;
                                    points[2].Y = nwrec.Y + (22 * nwrec.Height / 64);
                                    points[3].X = nwrec.X + (48 * nwrec.Width / 64);
                                    points[3].Y = nwrec.Y + (38 * nwrec.Height / 64);
                                    points[4].X = nwrec.X + (52 * nwrec.Width / 64);
                                    points[4].Y = nwrec.Y + nwrec.Height;
                                    points[5].X = nwrec.X + (nwrec.Width / 2);
                                    points[5].Y = nwrec.Y + (52 * nwrec.Height / 64);
                                    points[6].X = nwrec.X + (12 * nwrec.Width / 64);
                                    points[6].Y = nwrec.Y + nwrec.Height;
                                    points[7].X = nwrec.X + (nwrec.Width / 4);
                                    points[7].Y = nwrec.Y + (38 * nwrec.Height / 64);
                                    points[8].X = nwrec.X;
                                    points[8].Y = nwrec.Y + (22 * nwrec.Height / 64);
                                    points[9].X = nwrec.X + (22 * nwrec.Width / 64);
                                    points[9].Y = nwrec.Y + (19 * nwrec.Height / 64);
                                    gp1.AddPolygon(points);
                                }
                                // e.Graphics and G1 are the same object, so these calls rebuild
                                // the per-element rotation about the element's centre, here with
                                // user.rotate truncated to whole degrees.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                                G1.TranslateTransform((nwrec.Location.X + nwrec.Width / 2), (nwrec.Location.Y + nwrec.Height / 2));
                                e.Graphics.RotateTransform((int)user.rotate + flip180Image);
                                G1.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                                #endregion



                                // Filling the path with solid color or image as texturebrush or gradientbrush //
                                Color c1 = Color.FromArgb(user.transparency, user.color1);
                                // Both colours take their alpha from user.transparency, which must
                                // be 0 to 255 for FromArgb to accept it.
                                Color c2 = Color.FromArgb(user.transparency, user.color2);
                                // Border pen in the element's colour, width and dash style. It is
                                // drawn only when toolbordercheck is set, and always after the
                                // fill so it lies on top.
                                Pen pen = new Pen(user._color, user._borderwidth);
                                pen.DashStyle = user._dashstyle;
                                // Both fill kinds paint a linear gradient from c1 to c2 at
                                // _gradientangle across nwrec.
                                if (user.hatchstyle == "Fill Gradient :" || user.hatchstyle == "Fill Color :")
                                {
                                    // The gradient rectangle is the element's page rectangle, so
                                    // the colour ramp follows the element's position and size.
                                    LinearGradientBrush b1 = new LinearGradientBrush(nwrec, c1, c2, user._gradientangle);
                                    if (user.toolbordercheck)
                                    {
                                        G1.FillPath(b1, gp1);
                                    }
                                    else
                                    {
                                        G1.FillPath(b1, gp1);
                                    }
                                    if (user.toolbordercheck)
                                    {
                                        G1.DrawPath(pen, gp1);
                                    }
                                    b1.Dispose();
                                }
                                if (user.hatchstyle == "Fill Style :")
                                {
                                    // Hatch fill in user.Hatch with c1 over c2.
                                    HatchBrush b1 = new HatchBrush(user.Hatch, c1, c2);
                                    if (user.toolbordercheck)
                                    {
                                        G1.FillPath(b1, gp1);
                                    }
                                    else
                                    {
                                        G1.FillPath(b1, gp1);
                                    }
                                    if (user.toolbordercheck)
                                    {
                                        G1.DrawPath(pen, gp1);
                                    }
                                    b1.Dispose();
                                }
                                if (user.hatchstyle == "None" || user.hatchstyle == "")
                                {
                                    // Fully transparent fill, so only the border shows, and only
                                    // when toolbordercheck is set.
                                    LinearGradientBrush b1 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                                    if (user.toolbordercheck)
                                    {
                                        G1.FillPath(b1, gp1);
                                    }
                                    else
                                    {
                                        G1.FillPath(b1, gp1);
                                    }
                                    if (user.toolbordercheck)
                                    {
                                        G1.DrawPath(pen, gp1);
                                    }
                                    b1.Dispose();
                                }
                                if (user.hatchstyle == "Image :")
                                {
                                    try
                                    {
                                        // The image mask is built in the control's own
                                        // coordinates, because it clips a bitmap of the control's
                                        // size rather than the page.
                                        GraphicsPath gpm2 = new GraphicsPath();
                                        if (user.Name == "UserControlrec")
                                        {
                                            gpm2.AddRectangle(user.ClientRectangle);
                                        }
                                        if (user.Name == "UserControl_traingle")
                                        {
                                            Point[] p1 = new Point[3];
                                            p1[0] = new Point(user.ClientRectangle.Location.X, user.ClientRectangle.Location.Y + user.ClientRectangle.Height);
                                            p1[1] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width, user.ClientRectangle.Location.Y + user.ClientRectangle.Height);
                                            p1[2] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width / 2, user.ClientRectangle.Location.Y);
                                            gpm2.AddPolygon(p1);
                                        }
                                        if (user.Name == "UserControl1")
                                        {
                                            gpm2.AddEllipse(user.ClientRectangle);
                                        }
                                        if (user.Name == "CustomPolygon")
                                        {
                                            Point[] p1 = new Point[8];
                                            p1[0] = new Point(user.ClientRectangle.Location.X, user.ClientRectangle.Location.Y);
                                            p1[1] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width / 2, user.ClientRectangle.Location.Y + user.ClientRectangle.Height / 4);
                                            p1[2] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width, user.ClientRectangle.Location.Y);
                                            p1[3] = new Point(user.ClientRectangle.Location.X + (user.ClientRectangle.Width * 3) / 4, user.ClientRectangle.Location.Y + user.ClientRectangle.Height / 2);
                                            p1[4] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width, user.ClientRectangle.Location.Y + user.ClientRectangle.Height);
                                            p1[5] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width / 2, user.ClientRectangle.Location.Y + (user.ClientRectangle.Height * 3) / 4);
                                            p1[6] = new Point(user.ClientRectangle.Location.X, user.ClientRectangle.Location.Y + user.ClientRectangle.Height);
                                            p1[7] = new Point(user.ClientRectangle.Location.X + (user.ClientRectangle.Width / 4), user.ClientRectangle.Location.Y + user.ClientRectangle.Height / 2);
                                            gpm2.AddPolygon(p1);
                                        }
                                        if (user.Name == "Diamond")
                                        {
                                            Point[] p1 = new Point[4];
                                            p1[0] = new Point(user.ClientRectangle.Location.X, user.ClientRectangle.Location.Y + (user.ClientRectangle.Height / 2));
                                            p1[1] = new Point(user.ClientRectangle.Location.X + (user.ClientRectangle.Width / 2), user.ClientRectangle.Location.Y);
                                            p1[2] = new Point(user.ClientRectangle.Location.X + user.ClientRectangle.Width, user.ClientRectangle.Location.Y + (user.ClientRectangle.Height / 2));
                                            p1[3] = new Point(user.ClientRectangle.Location.X + (user.ClientRectangle.Width / 2), user.ClientRectangle.Location.Y + user.ClientRectangle.Height);
                                            gpm2.AddPolygon(p1);
                                        }
                                        if (user.Name == "Pieshape")
                                        {
                                            gpm2.AddPie(user.ClientRectangle.Location.X, user.ClientRectangle.Location.Y, user.ClientRectangle.Width, user.ClientRectangle.Height, 180, 270);
                                        }
                                        if (user.Name == "RoundedRec")
                                        {
                                            gpm2 = RoundedRectangle.Create(user.ClientRectangle.Location.X, user.ClientRectangle.Location.Y, user.ClientRectangle.Width, user.ClientRectangle.Height, 15);
                                        }
                                        if (user.Name == "wordart")
                                        {
                                            gpm2.AddString(user.Wordtext, font1.FontFamily, (int)font1.Style, (int)font1.Size, user.ClientRectangle, strformat);
                                        }
                                        if (user.Name == "Arc")
                                        {
                                            gpm2.AddArc(user.ClientRectangle, user.arcstartangle, user.arcsweepangle);
                                        }
                                        if (user.Name == "UserControl_star")
                                        {
                                            PointF[] points = new PointF[10];
                                            points[0].X = user.ClientRectangle.X + (user.ClientRectangle.Width / 2);
                                            points[0].Y = user.ClientRectangle.Y;
                                            points[1].X = user.ClientRectangle.X + (42 * user.ClientRectangle.Width / 64);
                                            points[1].Y = user.ClientRectangle.Y + (19 * user.ClientRectangle.Height / 64);
                                            points[2].X = user.ClientRectangle.X + user.ClientRectangle.Width;
                                            points[2].Y = user.ClientRectangle.Y + (22 * user.ClientRectangle.Height / 64);
                                            points[3].X = user.ClientRectangle.X + (48 * user.ClientRectangle.Width / 64);
                                            points[3].Y = user.ClientRectangle.Y + (38 * user.ClientRectangle.Height / 64);
                                            points[4].X = user.ClientRectangle.X + (52 * user.ClientRectangle.Width / 64);
                                            points[4].Y = user.ClientRectangle.Y + user.ClientRectangle.Height;
                                            points[5].X = user.ClientRectangle.X + (user.ClientRectangle.Width / 2);
                                            points[5].Y = user.ClientRectangle.Y + (52 * user.ClientRectangle.Height / 64);
                                            points[6].X = user.ClientRectangle.X + (12 * user.ClientRectangle.Width / 64);
                                            points[6].Y = user.ClientRectangle.Y + user.ClientRectangle.Height;
                                            points[7].X = user.ClientRectangle.X + (user.ClientRectangle.Width / 4);
                                            points[7].Y = user.ClientRectangle.Y + (38 * user.ClientRectangle.Height / 64);
                                            points[8].X = user.ClientRectangle.X;
                                            points[8].Y = user.ClientRectangle.Y + (22 * user.ClientRectangle.Height / 64);
                                            points[9].X = user.ClientRectangle.X + (22 * user.ClientRectangle.Width / 64);
                                            points[9].Y = user.ClientRectangle.Y + (19 * user.ClientRectangle.Height / 64);
                                            gpm2.AddPolygon(points);
                                        }
                                        // The image is stretched to the control size and cut to
                                        // the shape mask, then drawn into nwrec under the
                                        // element's rotation.
                                        Bitmap myBitmap = new Bitmap(user.Width, user.Height);
                                        Graphics myGraphics = Graphics.FromImage(myBitmap);
                                        myGraphics.SetClip(gpm2);
                                        myGraphics.DrawImage(user.image, user.ClientRectangle);
                                        myGraphics.Dispose();
                                        e.Graphics.DrawImage(myBitmap, nwrec);
                                        myBitmap.Dispose();
                                        myGraphics.Dispose();
                                        gpm2.Dispose();
                                        if (user.toolbordercheck)
                                        {
                                            // The border uses the page-space path gp1, so it lines
                                            // up with the masked image drawn into nwrec.
                                            G1.DrawPath(pen, gp1);
                                        }
                                    }
                                    catch
                                    {

                                    }
                                }
                                // Back to the base state at the end of the shape block.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                                pen.Dispose();
                                strformat.Dispose();
                            }
                        }
                        catch
                        {

                        }



                        try
                        {
                            // Wingdings symbol. rect is nwrec shifted by the shadow offsets
                            // dupshdw1 and dupshdw2, and is where the shadow glyph is placed.
                            if (user.Name == "Wingdingsfont")
                            {
                                Rectangle rect = new Rectangle(nwrec.Location.X + System.Convert.ToInt32(user.dupshdw1), nwrec.Location.Y + System.Convert.ToInt32(user.dupshdw2), nwrec.Width, nwrec.Height);
                                // The symbol is sized to the smaller side, so a 60 by 40 rect
                                // gives a 40-unit font. A zero side keeps the font copied from
                                // tfont.
                                int min = Math.Min(nwrec.Width, nwrec.Height);
                                if (min != 0)
                                {
                                    font1 = new Font(user.Wingfontname, min);
                                }
                                // Every fill branch below resets gp1 first, so this glyph stays in
                                // gp1 only when hatchstyle matches none of them.
                                gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                Color c1 = Color.FromArgb(user.transparency, user.color1);
                                Color c2 = Color.FromArgb(user.transparency, user.color2);
                                Pen pen = new Pen(user._color, user._borderwidth);
                                pen.DashStyle = user._dashstyle;
                                // Rotation about the symbol's centre, as for the other elements.
                                G1.ResetTransform();
                                G1.ScaleTransform(S_X, S_Y);
                                G1.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, (nwrec.Location.Y + nwrec.Height / 2));
                                G1.RotateTransform(user.rotate + flip180Image);
                                G1.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                                if (user.hatchstyle == "Fill Gradient :" || user.hatchstyle == "Fill Color :")
                                {
                                    LinearGradientBrush b1 = new LinearGradientBrush(nwrec, c1, c2, user._gradientangle);
                                    // b2 is the shadow brush: a gradient from shdwcolr to the same
                                    // colour, which paints as one solid colour.
                                    LinearGradientBrush b2 = new LinearGradientBrush(nwrec, user.shdwcolr, user.shdwcolr, user._gradientangle);
                                    if (user.shadowcheck)
                                    {
                                        gp1.Reset();
                                        // Clears any Region set on the on-screen control,
                                        // disposing it first, so the control is no longer clipped
                                        // by it.
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        // Each AddString appends to gp1. Each later fill covers
                                        // every glyph added so far, which is how the shadow glyph
                                        // gets painted along with the main one, until gp1 is reset
                                        // so the last fill paints the main glyph over its shadow.
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(b1, gp1);
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, rect, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(b2, gp1);
                                        gp1.Reset();
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(b1, gp1);
                                    }
                                    if (user.shadowcheck == false)
                                    {
                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        // gp1 was just reset and is empty, so this stroke draws
                                        // nothing; the visible outline comes from the DrawPath
                                        // after AddString.
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        // The fill comes after the outline, so it covers the inner
                                        // half of the border stroke.
                                        G1.FillPath(b1, gp1);
                                    }
                                    b1.Dispose();
                                }
                                if (user.hatchstyle == "Fill Style :")
                                {
                                    HatchBrush b1 = new HatchBrush(user.Hatch, c1, c2);
                                    // The hatch shadow uses the same pattern with shdwcolr for
                                    // both colours, so it prints as solid shadow colour.
                                    HatchBrush b2 = new HatchBrush(user.Hatch, user.shdwcolr, user.shdwcolr);
                                    if (user.shadowcheck)
                                    {
                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(b1, gp1);
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, rect, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(b2, gp1);
                                        gp1.Reset();
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(b1, gp1);
                                    }
                                    if (user.shadowcheck == false)
                                    {
                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(b1, gp1);
                                    }
                                    b1.Dispose();
                                }
                                if (user.hatchstyle == "None" || user.hatchstyle == "")
                                {
                                    // With no fill, the glyph itself stays transparent; only the
                                    // shadow and the border show.
                                    LinearGradientBrush b1 = new LinearGradientBrush(nwrec, Color.Transparent, Color.Transparent, LinearGradientMode.Horizontal);
                                    LinearGradientBrush b2 = new LinearGradientBrush(nwrec, user.shdwcolr, user.shdwcolr, LinearGradientMode.Horizontal);
                                    if (user.shadowcheck)
                                    {

                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(b1, gp1);
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, rect, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(b2, gp1);
                                        gp1.Reset();
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(b1, gp1);

                                    }
                                    if (user.shadowcheck == false)
                                    {
                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(b1, gp1);
                                    }
                                    b1.Dispose();
                                }


                                if (user.hatchstyle == "Image :")
                                {
                                    // The texture brush tiles a copy of user.img from the page
                                    // origin, not from the symbol's corner.
                                    Bitmap v1 = new Bitmap(user.img);
                                    TextureBrush tbh = new TextureBrush(v1);
                                    LinearGradientBrush b2 = new LinearGradientBrush(nwrec, user.shdwcolr, user.shdwcolr, LinearGradientMode.Horizontal);
                                    if (user.shadowcheck)
                                    {
                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(tbh, gp1);
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, rect, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(b2, gp1);
                                        gp1.Reset();
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        G1.FillPath(tbh, gp1);
                                    }
                                    if (user.shadowcheck == false)
                                    {
                                        gp1.Reset();
                                        if (user.Region != null)
                                        {
                                            user.Region.Dispose();
                                            user.Region = null;
                                        }
                                        gp1.AddString(user.Wingfonttext, font1.FontFamily, (int)font1.Style, (int)font1.Size, nwrec, strformat);
                                        if (user.toolbordercheck)
                                        {
                                            G1.DrawPath(pen, gp1);
                                        }
                                        G1.FillPath(tbh, gp1);
                                    }
                                    // Whichever branch ran, gp1 now holds only the main glyph, so
                                    // it is filled and outlined once more here.
                                    G1.FillPath(tbh, gp1);
                                    if (user.toolbordercheck)
                                    {
                                        G1.DrawPath(pen, gp1);
                                    }

                                    tbh.Dispose();
                                    v1.Dispose();
                                }
                                // Back to the base state after the symbol.
                                e.Graphics.ResetTransform();
                                e.Graphics.ScaleTransform(S_X, S_Y);
                                pen.Dispose();
                            }
                        }
                        catch
                        {
                        }
                        #region  barcodes//

                        try
                        {
                            // Barcode and signature are images drawn into nwrec under the
                            // per-element rotation; nothing is drawn when img is null.
                            if (user.Name == "barcode" || user.Name == "sign")
                            {
                                if ((user.img != null))
                                {
                                    G1.DrawImage(user.img, nwrec);
                                }
                            }
                        }
                        catch
                        {
                        }

                        #endregion

                        #region Picturebox //

                        try
                        {
                            if (user.Name == "UserControl_picbox")
                            {
                                // With Picturebordercheck set, the image is drawn first and then
                                // framed by a rectangle in the element's border colour, width and
                                // dash style.
                                if (user.Picturebordercheck)
                                {
                                    Color c1 = Color.FromArgb(user.transparency, user.color1);
                                    Color c2 = Color.FromArgb(user.transparency, user.color2);
                                    Pen pen = new Pen(user.Bordercolor1, user.Borderwidth1);
                                    pen.DashStyle = user.Borderstyle1;
                                    G1.DrawImage(user.img, nwrec);
                                    G1.DrawRectangle(pen, nwrec);
                                    pen.Dispose();
                                }
                                else
                                {
                                    Color c1 = Color.FromArgb(user.transparency, user.color1);
                                    Color c2 = Color.FromArgb(user.transparency, user.color2);
                                    Pen pen = new Pen(user.Bordercolor1, user.Borderwidth1);
                                    pen.DashStyle = DashStyle.Solid;
                                    // Without a border only the image is drawn, from a clone of
                                    // img.
                                    G1.DrawImage((Image)user.img.Clone(), nwrec);
                                    pen.Dispose();

                                }


                            }
                        }
                        catch
                        {
                        }

                        #endregion

                        #region Line //

                        try
                        {
                            if (user.Name == "line")
                            {
                                // The line colour is forced opaque; a gradient brush with equal
                                // ends paints it as one solid colour.
                                Color c = Color.FromArgb(255, user.linecolor);
                                LinearGradientBrush b = new LinearGradientBrush(nwrec, c, c, LinearGradientMode.Horizontal);
                                Pen p1 = new Pen(b, user.Borderwidth);
                                p1.DashStyle = user.Dashstyle;
                                p1.StartCap = user.startcap;
                                p1.EndCap = user.endcap;
                                // Endpoints are inset 15 units from the rect and written back to
                                // the control in page coordinates. Horizontal also resizes the
                                // control to a height of 30: a rect at 100, 50 that is 200 wide
                                // gives points (115, 65) and (285, 65).
                                if (user.linedirection == "Horizontal")
                                {
                                    user.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                    user.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                    user.Size = new Size(nwrec.Width, 30);
                                }
                                if (user.linedirection == "Vertical")
                                {
                                    // Vertical does the same with a width of 30.
                                    user.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                    user.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                                    user.Size = new Size(30, nwrec.Height);
                                }
                                if (user.linedirection == "DownX")
                                {
                                    // DownX runs from top-left to bottom-right and DownY from
                                    // top-right to bottom-left, both inset 15.
                                    user.linepoint1 = new Point(nwrec.X + 15, nwrec.Y + 15);
                                    user.linepoint2 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + nwrec.Height - 15);
                                }
                                if (user.linedirection == "DownY")
                                {
                                    user.linepoint1 = new Point(nwrec.X + nwrec.Width - 15, nwrec.Y + 15);
                                    user.linepoint2 = new Point(nwrec.X + 15, nwrec.Y + nwrec.Height - 15);
                                }
                                // The line is drawn between the endpoints just stored, with the
                                // element's dash style and end caps.
                                G1.DrawLine(p1, user.linepoint1, user.linepoint2);
                                p1.Dispose();
                            }
                        }
                        catch
                        {
                        }
                        #endregion

                        #region Textlabel //

                        try
                        {
                            // A label is skipped when its text is blank or its bounds have no
                            // width or height.
                            if (user.Name == "TextLabel" && user.Text1.Trim().Length > 0 && nwrec.Width != 0 && nwrec.Height != 0)
                            {
                                G1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                                G1.SmoothingMode = SmoothingMode.HighQuality;
                                // Labels drop the base scale. With FitToFrame they scale by
                                // MainPanelwidth / panelWidth and MainPanelheight / panelHeight;
                                // otherwise they draw unscaled.
                                G1.ResetTransform();
                                if (FitToFrame == true)
                                {
                                    G1.ScaleTransform(MainPanelwidth / panelWidth, MainPanelheight / panelHeight);
                                }
                                if (flip180Image == 0)
                                {
                                    // The position is recomputed from the control's bounds plus
                                    // the card offset, times a fixed factor: X 100 with
                                    // xTranslation 20 gives 120 × 1.0416666 = 125. Flipped labels
                                    // use the reflected position as above, and width and height
                                    // are kept from the bounds.
                                    nwrec.X = System.Convert.ToInt32((user.Bounds.X + xTranslation) * 1.0416666f);
                                    nwrec.Y = System.Convert.ToInt32((user.Bounds.Y + yTranslation) * 1.0416666f);
                                }
                                else
                                {
                                    nwrec.X = System.Convert.ToInt32(((panelWidth - user.Width - user.Location.X + xTranslation) * 1.0416666f));
                                    nwrec.Y = System.Convert.ToInt32(((panelHeight - user.Height - user.Location.Y + yTranslation) * 1.0416666f));
                                }
                                StringFormat labelFormat = new System.Drawing.StringFormat();
                                // labelFormat's alignment is used only when auto-size or shrink is
                                // on; the other path draws with StringFormat.GenericDefault.
                                if (user.stringalign == "Left")
                                {
                                    labelFormat.Alignment = StringAlignment.Near;
                                }
                                if (user.stringalign == "Center")
                                {
                                    labelFormat.Alignment = StringAlignment.Center;
                                }
                                if (user.stringalign == "Right")
                                {
                                    labelFormat.Alignment = StringAlignment.Far;
                                }
                                labelFormat.Trimming = StringTrimming.None;

                                // The measured text size sets the minimum box when neither
                                // auto-size nor shrink is on.
                                float txtwidth = G1.MeasureString(user.Text1, user.tfont).Width;
                                float txtheight = G1.MeasureString(user.Text1, user.tfont).Height;

                                // Rotation about the label's centre by RotationAngle1 plus the
                                // flip, applied to the same Graphics as G1.
                                e.Graphics.TranslateTransform(nwrec.Location.X + nwrec.Width / 2, nwrec.Location.Y + nwrec.Height / 2);
                                e.Graphics.RotateTransform(user.RotationAngle1 + flip180Image);
                                e.Graphics.TranslateTransform(-(nwrec.Location.X + nwrec.Width / 2), -(nwrec.Location.Y + nwrec.Height / 2));
                                Rectangle r1 = new Rectangle();
                                if (!user.txtautochk && !user.txtshrink)
                                {
                                    // A flipped label whose text is wider than the card is limited
                                    // to the card width and shifted 20 left; otherwise the box is
                                    // shifted 2 left. The box is at least the control's size: text
                                    // of 150 by 20 in a 100 by 30 control gives 150 by 30.
                                    if (txtwidth > panelWidth && flip180Image == 180)
                                    {
                                        txtwidth = panelWidth;
                                        r1 = new Rectangle(nwrec.Location.X - 20, nwrec.Location.Y, (int)Math.Max(txtwidth, user.Width), (int)Math.Max(txtheight, user.Height));
                                    }
                                    else
                                    {
                                        r1 = new Rectangle(nwrec.Location.X - 2, nwrec.Location.Y, (int)Math.Max(txtwidth, user.Width), (int)Math.Max(txtheight, user.Height));
                                    }
                                }
                                else
                                {
                                    // Auto-size or shrink draws into the control's own box, and 20
                                    // units are then added to its height.
                                    r1 = new Rectangle(nwrec.Location.X, nwrec.Location.Y, nwrec.Width, nwrec.Height);
                                }

                                if (user.txtautochk || user.txtshrink)
                                {
                                    r1.Height = r1.Height + 20;
                                }
                                // The background fill covers the whole label box r1 and is painted
                                // before the text.
                                if (user.Backcolorstyle == "Solid Brush")
                                {
                                    G1.FillRectangle(new SolidBrush(user.backcolor1), r1);
                                }
                                if (user.Backcolorstyle == "Gradient")
                                {
                                    // The back gradient runs from backcolor1 to backcolor2 at
                                    // backangle across nwrec and is then used to fill r1.
                                    LinearGradientBrush b = new LinearGradientBrush(nwrec, user.backcolor1, user.backcolor2, user.backangle);
                                    G1.FillRectangle(b, r1);
                                    b.Dispose();
                                }
                                if (user.Forcolorstyle == "Gradient Color :")
                                {
                                    LinearGradientBrush gb1 = new LinearGradientBrush(nwrec, user.forcolor1, user.forcolor2, user.forangle);
                                    if (!user.txtautochk && !user.txtshrink)
                                    {
                                        // The box is widened by 5 only for the DrawString call and
                                        // then restored, so the border below is drawn on the
                                        // unwidened box.
                                        r1.Width = r1.Width + 5;
                                        G1.DrawString(user.Text1, user.tfont, gb1, r1, StringFormat.GenericDefault);
                                        r1.Width = r1.Width - 5;
                                    }
                                    else
                                    {
                                        // Auto-size and shrink labels use labelFormat, so their
                                        // alignment applies inside r1.
                                        G1.DrawString(user.Text1, user.tfont, gb1, r1, labelFormat);
                                    }
                                    gb1.Dispose();
                                }
                                else
                                {
                                    if (!user.txtautochk && !user.txtshrink)
                                    {
                                        r1.Width = r1.Width + 5;
                                        G1.DrawString(user.Text1, user.tfont, new SolidBrush(user.forcolor1), r1, StringFormat.GenericDefault);
                                        r1.Width = r1.Width - 5;
                                    }
                                    else
                                    {
                                        G1.DrawString(user.Text1, user.tfont, new SolidBrush(user.forcolor1), r1, labelFormat);
                                    }
                                }
                                // Optional frame around the label box r1, in the element's border
                                // colour, width and dash style.
                                if (user.Bordercheck)
                                {
                                    Pen p1 = new Pen(user.Bordercolor1, user.Borderwidth1);
                                    p1.DashStyle = user.Borderstyle1;
                                    G1.DrawRectangle(p1, r1);
                                    p1.Dispose();
                                }
                                // Restores the base state for the next element.
                                G1.ResetTransform();
                                G1.ScaleTransform(S_X, S_Y);
                                labelFormat.Dispose();
                            }
                            e.Graphics.ResetTransform();
                            e.Graphics.ScaleTransform(S_X, S_Y);
                        }
                        catch
                        {
                        }
                        #endregion

                    }
                    // Clears the shared list so no element references remain after painting.
                    mainlist.Clear();
                }
                catch (Exception ex)
                {
                    // An error escaping the element loop stops the remaining elements and is shown
                    // in a message box.
                    MessageBox.Show(ex.Message);
                }
                // The card border is stroked last, over all elements, along the clip outline gp.
                if (child1.borderflag == true)
                {
                    e.Graphics.DrawPath(p, gp);
                }
                // gp and p are created by this method and disposed here once the border is drawn.
                gp.Dispose();
                p.Dispose();
                e.Graphics.ResetTransform();
                // The demo stamp is drawn at the base scale, as in the outer catch, so it covers
                // the card at any scale.
                e.Graphics.ScaleTransform(S_X, S_Y);
                // Demo mode is read from Program.YES_ITS_DEMO; when it is off, nothing more is
                // drawn.
                if (Program.YES_ITS_DEMO)
                {
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    // The demo stamp is rotated with the card, so it follows the flip.
                    e.Graphics.TranslateTransform(rectImageBorder.Location.X + rectImageBorder.Width / 2, rectImageBorder.Location.Y + rectImageBorder.Height / 2);
                    e.Graphics.RotateTransform(flip180Image);
                    e.Graphics.TranslateTransform(-(rectImageBorder.Location.X + rectImageBorder.Width / 2), -(rectImageBorder.Location.Y + rectImageBorder.Height / 2));
                    strformatDemo.Alignment = StringAlignment.Center;
                    strformatDemo.LineAlignment = StringAlignment.Center;
                    SizeF fontsize;
                    // The fontDemo field is replaced by what AppropriateFont returns for the pivot
                    // rectangle's size, textDemo and the range 6 to 50.
                    fontDemo = AppropriateFont(e.Graphics, 6, 50, rectImageBorder.Size, textDemo, fontDemo, out fontsize);

                    // The ring shapes get a long repeated demo string instead of textDemo; all
                    // three cases centre the text in the card box with strformatDemo.
                    if (child1.gtshpe == "Standard Size (120 * 120)")
                        e.Graphics.DrawString("ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo", fontDemo, myBrushDemo, new RectangleF((float)xTranslation, (float)yTranslation, (float)panelWidth, (float)panelHeight), strformatDemo);
                    else if (child1.gtshpe == "Mini Size (80 * 80)")
                        e.Graphics.DrawString("ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo", fontDemo, myBrushDemo, new RectangleF((float)xTranslation, (float)yTranslation, (float)panelWidth, (float)panelHeight), strformatDemo);
                    else
                        e.Graphics.DrawString(textDemo, fontDemo, myBrushDemo, new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight), strformatDemo);

                    // Leaves the Graphics in the base state.
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(S_X, S_Y);
                }
            }
            catch
            {
                // Fallback after a failure anywhere above: only the demo stamp is drawn, so in
                // demo mode the stamp is still attempted.
                if (Program.YES_ITS_DEMO)
                {
                    // rectImageBorder is rebuilt because the local from the try block is out of
                    // scope here.
                    RectangleF rectImageBorder = MainForm.mainfrm.panel26.ClientRectangle;
                    rectImageBorder.X = MainForm.mainfrm.panel26.ClientRectangle.X + (float)xTranslation;
                    rectImageBorder.Y = MainForm.mainfrm.panel26.ClientRectangle.Y + (float)yTranslation;
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(S_X, S_Y);
                    e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e.Graphics.TranslateTransform(rectImageBorder.Location.X + rectImageBorder.Width / 2, rectImageBorder.Location.Y + rectImageBorder.Height / 2);
                    e.Graphics.RotateTransform(flip180Image);
                    e.Graphics.TranslateTransform(-(rectImageBorder.Location.X + rectImageBorder.Width / 2), -(rectImageBorder.Location.Y + rectImageBorder.Height / 2));
                    strformatDemo.Alignment = StringAlignment.Center;
                    strformatDemo.LineAlignment = StringAlignment.Center;
                    SizeF fontsize;
                    fontDemo = AppropriateFont(e.Graphics, 6, 50, rectImageBorder.Size, textDemo, fontDemo, out fontsize);
                    // Same text choice as the main path.
                    if (child1.gtshpe == "Standard Size (120 * 120)")
                        e.Graphics.DrawString("ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo", fontDemo, myBrushDemo, new RectangleF((float)xTranslation, (float)yTranslation, (float)panelWidth, (float)panelHeight), strformatDemo);
                    else if (child1.gtshpe == "Mini Size (80 * 80)")
                        e.Graphics.DrawString("ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo ELTETIX Demo", fontDemo, myBrushDemo, new RectangleF((float)xTranslation, (float)yTranslation, (float)panelWidth, (float)panelHeight), strformatDemo);
                    else
                        e.Graphics.DrawString(textDemo, fontDemo, myBrushDemo, new RectangleF(xTranslation, yTranslation, panelWidth, panelHeight), strformatDemo);

                    // Leaves the Graphics in the base state.
                    e.Graphics.ResetTransform();
                    e.Graphics.ScaleTransform(S_X, S_Y);
                }
            }
        }


    }
}
