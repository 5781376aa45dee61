/*
 * Draws the card's sides into one bitmap at a chosen DPI and writes it out as an image file or as
 * a one-page PDF. The button handler caps the resolution, asks for a path with a filter that
 * matches the selected format, and sizes the bitmap from the panel size and from which of the four
 * side buttons are visible. It then wraps the bitmap's Graphics in a PrintPageEventArgs, so that
 * the existing Child paint handlers draw straight into the bitmap. Before each paint call it sets
 * the shared fields xTranslation, yTranslation and flip180Image to place that side and choose its
 * rotation, and it restores the offsets afterwards. start() is called before this work and end()
 * after the dialog is handled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Resources;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Data.OleDb;
using BarcodeLib;
using Excel = Microsoft.Office.Interop.Excel;

using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace ZenbeNor
{
    public partial class Export : Form
    {
        /// <summary>
        /// Export entry point. It reads the format, page-mode and layout radio buttons on this form
        /// and on Property.pro, and reads the visibility of four MainForm toolbar buttons, which
        /// stands for how many card sides exist.
        /// </summary>
        private void button1_Click(object ee, EventArgs XE)
        {
            try
            {
                // DPI is capped at 300 for every export, before the bitmap is sized from it.
                if (DPI > 300)
                {
                    DPI = 300;
                }
                // When all four side buttons are visible, the bitmap can be twice the panel size
                // in both directions, so the cap is lowered to 200 to limit its pixel count.
                if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == true && MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                {
                    if (DPI > 200)
                    {
                        DPI = 200;
                    }
                }
               
                // start() is called before the scale factors are set and before the dialog opens;
                // end() is called once the dialog has been handled.
                start();
                // The scale factors map 96-per-inch panel units to the export DPI. For example, a
                // DPI of 300 gives 300 / 96 = 3.125, and a DPI of 200 gives about 2.083.
                S_X = ((float)DPI / 96);
                S_Y = ((float)DPI / 96);
                SaveFileDialog save = new SaveFileDialog();

                save.Title = "Save as image";
                // Only the dialog filter is chosen here. The encoder used later is chosen by the
                // format field, not by these radio buttons.
                if (bmp5.Checked == true)
                {
                    save.Filter = "BMP (*.bmp)|*.bmp";
                }
                else if (png.Checked == true)
                {
                    save.Filter = "PNG (*.png)|*.png";
                }
                else if (icon.Checked == true)
                {
                    save.Filter = "ICO (*.ico)|*.ico";
                }
                else if (wmf.Checked == true)
                {
                    save.Filter = "WMF (*.wmf)|*.wmf";
                }

                else if (tiff.Checked == true)
                {
                    save.Filter = "TIFF (*.tiff)|*.tiff";
                }
                else if (emf.Checked == true)
                {
                    save.Filter = "EMF (*.emf)|*.emf";
                }
                else if (gif.Checked == true)
                {
                    save.Filter = "GIF (*.gif)|*.gif";
                }
                else if (jpg.Checked == true)
                {
                    save.Filter = "JPG (*.jpg)|*.jpg";
                }
                else if (pdf.Checked == true)
                {
                    save.Filter = "Pdf File|*.pdf;";
                    save.Title = "Save as Pdf";
                }        

                // If the dialog is cancelled, nothing is rendered or saved, and control goes
                // straight on to end().
                if (save.ShowDialog() == DialogResult.OK)
                {
                    // x and y hold one panel's width and height. They are the offsets that move a
                    // side into the right or lower half of a multi-side bitmap.
                    x = panelWidth;
                    y = panelHeight;

                    string str = save.FileName;                           
                    Bitmap bmp1 = null;
                    bool exported = true;

                    // In all-page mode the bitmap holds every visible side. Each of the other
                    // modes holds a single panel-sized side.
                    if (radioAllPage.Checked == true)
                    {
                        // Only the front button is visible, so the bitmap is one panel in size.
                        if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == false)
                        {
                            bmp1 = new Bitmap(Convert.ToInt32(panelWidth * (decimal)((float)(DPI / 96))), Convert.ToInt32(panelHeight * (decimal)((float)(DPI / 96))));
                        }
                        // There are two sides. radioButton4 stacks them vertically (double
                        // height), and radioButton3 sets them side by side (double width).
                        if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == true)
                        {
                            if (Property.pro.radioButton4.Checked == true)
                            {
                                bmp1 = new Bitmap(Convert.ToInt32(panelWidth * (decimal)((float)(DPI / 96))), Convert.ToInt32(panelHeight * (decimal)((float)(DPI / 96))) * 2);
                            }
                            if (Property.pro.radioButton3.Checked == true)
                            {
                                bmp1 = new Bitmap(Convert.ToInt32(panelWidth * (decimal)((float)(DPI / 96))) * 2, Convert.ToInt32(panelHeight * (decimal)((float)(DPI / 96))));
                            }
                        }
                        // There are four sides, laid out as a 2 x 2 grid, so both dimensions are
                        // doubled.
                        if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == true && MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                        {
                            bmp1 = new Bitmap(Convert.ToInt32(panelWidth * (decimal)((float)(DPI / 96))) * 2, Convert.ToInt32(panelHeight * (decimal)((float)(DPI / 96))) * 2);
                        }
                    }
                    else
                    {
                        // Front, back, left and right mode each render one side, so the bitmap is
                        // one panel in size.
                        bmp1 = new Bitmap(Convert.ToInt32(panelWidth * (decimal)((float)(DPI / 96))), Convert.ToInt32(panelHeight * (decimal)((float)(DPI / 96))));
                    }
                    // g draws into bmp1, and every paint handler below draws through it by way of
                    // e1.
                    Graphics g = Graphics.FromImage(bmp1);
                    g.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    g.SmoothingMode = SmoothingMode.HighQuality;
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    // The paint handlers expect print arguments. Here the page bounds are the
                    // whole bitmap and the margin rectangle is empty, so a printing routine can
                    // render to an image.
                    PrintPageEventArgs e1 = new PrintPageEventArgs(g, new Rectangle(0, 0, 0, 0), new Rectangle(0, 0, bmp1.Width, bmp1.Height), new System.Drawing.Printing.PageSettings());
                    // PNG keeps an alpha channel, so its background is cleared to transparent.
                    // Every other format gets a white background.
                    if (png.Checked == true)
                    {
                        e1.Graphics.Clear(Color.Transparent);
                    }
                    else
                    {
                        e1.Graphics.Clear(Color.White);
                    }
                    e1.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    e1.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                    e1.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    e1.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                    if (radioAllPage.Checked == true)
                    {                        
                        // PickBox.picbox.Remove() is called before any side is painted, in each of
                        // the single-side modes and in all-page mode.
                        PickBox.picbox.Remove();

                        if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == false)
                        {
                            // If painting fails, its message is shown and the export carries on,
                            // so the file is still saved with whatever had been drawn.
                            try
                            {
                                flip180Image = 0;
                                Child1_Paint(Child1.child, e1);

                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == true)
                        {
                            try
                            {
                                // The current translations are saved, so that each side can be
                                // offset in turn and the originals put back.
                                float temp = xTranslation, tempy = yTranslation;
                                if (Property.pro.radioButton4.Checked == true)
                                {
                                    flip180Image = 0;                                  
                                    // In the vertical layout the front is painted one panel height
                                    // lower, and the back is painted at the original position,
                                    // rotated 180 degrees.
                                    yTranslation = yTranslation + y;
                                    Child1_Paint(Child1.child, e1);
                                    yTranslation = tempy;
                                    flip180Image = 180;
                                    Child4_Paint(Child4.child4, e1);
                                }
                                // In the horizontal layout the front is moved one panel width to
                                // the right. The back is drawn at the original offset, and
                                // flip180Image is still 0 here, so the back is not rotated.
                                if (Property.pro.radioButton3.Checked == true)
                                {
                                    flip180Image = 0;                                    
                                    xTranslation = xTranslation + x;
                                    Child1_Paint(Child1.child, e1);
                                    xTranslation = temp;
                                    Child4_Paint(Child4.child4, e1);
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == true && MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                        {
                            try
                            {
                                float temp = xTranslation, tempy = yTranslation;
                                // With radioButton2, the 2 x 2 grid is: front at the bottom right
                                // unrotated, back at the top right, left side at the bottom left
                                // and right side at the top left, the last three rotated 180
                                // degrees.
                                if (Property.pro.radioButton2.Checked == true)
                                {
                                    flip180Image = 0;
                                    xTranslation = xTranslation + x;
                                    yTranslation = yTranslation + y;
                                    // After the front is painted, xTranslation is still temp + x.
                                    // Resetting only yTranslation therefore puts the back in the
                                    // top-right cell.
                                    Child1_Paint(Child1.child, e1);
                                    flip180Image = 180;
                                    yTranslation = tempy;
                                    Child4_Paint(Child4.child4, e1);

                                    // xTranslation goes back to temp and yTranslation gains y
                                    // again, which puts the left side in the bottom-left cell.
                                    flip180Image = 180;
                                    xTranslation = temp;
                                    yTranslation = yTranslation + y;
                                    Child2_Paint(Child2.child2, e1);

                                    // Both offsets are back to their saved values, so the right
                                    // side fills the top-left cell.
                                    flip180Image = 180;
                                    xTranslation = temp;
                                    yTranslation = tempy;
                                    Child3_Paint(Child3.child3, e1);
                                }
                                else
                                {
                                    // In the other grid, the front is at the bottom right and the
                                    // back at the bottom left, both unrotated. The left side is at
                                    // the top right and the right side at the top left, both
                                    // rotated 180 degrees.
                                    flip180Image = 0;
                                    xTranslation = xTranslation + x;
                                    yTranslation = yTranslation + y;
                                    Child1_Paint(Child1.child, e1);
                                    xTranslation = temp;
                                    Child4_Paint(Child4.child4, e1);

                                    // xTranslation was reset to temp for the back, so adding x
                                    // moves it right again, and resetting yTranslation puts the
                                    // left side in the top-right cell.
                                    flip180Image = 180;
                                    xTranslation = xTranslation + x;
                                    yTranslation = tempy;
                                    Child2_Paint(Child2.child2, e1);

                                    flip180Image = 180;
                                    xTranslation = temp;
                                    yTranslation = tempy;
                                    Child3_Paint(Child3.child3, e1);
                                }
                                // Both offsets are restored after either grid, so later paints and
                                // the live panels see the original translation.
                                xTranslation = temp;
                                yTranslation = tempy;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                    // Each single-side mode paints one side unrotated at the current translation,
                    // into a bitmap that is one panel in size.
                    if (radioFront.Checked == true)
                    {                        
                        PickBox.picbox.Remove();
                        try
                        {
                            flip180Image = 0;
                            Child1_Paint(Child1.child, e1);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    if (radioBack.Checked == true)
                    {                       
                        PickBox.picbox.Remove();
                        try
                        {
                            flip180Image = 0;
                            Child4_Paint(Child4.child4, e1);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    if (radioLeft.Checked == true)
                    {
                        PickBox.picbox.Remove();
                        try
                        {
                            flip180Image = 0;
                            Child2_Paint(Child2.child2, e1);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    if (radioRight.Checked == true)
                    {
                        PickBox.picbox.Remove();
                        try
                        {
                            flip180Image = 0;
                            Child3_Paint(Child3.child3, e1);

                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    // The bitmap's resolution is set to the export DPI, so the saved file records
                    // the DPI it was drawn at.
                    bmp1.SetResolution(DPI, DPI);
                    if (pdf.Checked == false)
                    {
                        // The format field is set outside this method and chooses the encoder. A
                        // value outside 1 to 8 matches no case.
                        switch (format)
                        {
                            case 1:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Png);
                                break;
                            case 2:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Jpeg);
                                break;
                            case 3:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Icon);
                                break;
                            case 4:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Tiff);
                                break;
                            case 5:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Gif);
                                break;
                            case 6:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Bmp);
                                break;
                            case 7:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Emf);
                                break;
                            case 8:
                                bmp1.Save(str, System.Drawing.Imaging.ImageFormat.Wmf);
                                break;

                        }
                        // The image branch frees the bitmap at once. GC.Collect then reclaims
                        // other unreferenced memory after the large allocation.
                        bmp1.Dispose();
                        GC.Collect();
                    }
                    else
                    {
                        string path = save.FileName;                        
                        try
                        {
                            XSize size;
                            size = new XSize();
                            // The PDF size is worked out in panel units, following the same layout
                            // rules that sized the bitmap, and is not scaled by DPI.
                            size.Width = panelWidth;
                            if (radioAllPage.Checked == true)
                            {
                                if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == false)
                                {
                                    size.Width = panelWidth;
                                    size.Height = (panelHeight);
                                }
                                if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == false && MainForm.mainfrm.toolStripButton66.Visible == false && MainForm.mainfrm.toolStripButton67.Visible == true)
                                {
                                    if (Property.pro.radioButton4.Checked == true)
                                    {
                                        size.Width = panelWidth;
                                        size.Height = (panelHeight * 2);
                                    }
                                    if (Property.pro.radioButton3.Checked == true)
                                    {
                                        size.Width = (panelWidth*2);
                                        size.Height = panelHeight;
                                    }
                                }
                                if (MainForm.mainfrm.toolStripButton64.Visible == true && MainForm.mainfrm.toolStripButton65.Visible == true && MainForm.mainfrm.toolStripButton66.Visible == true && MainForm.mainfrm.toolStripButton67.Visible == true)
                                {
                                    size.Width = (panelWidth*2);
                                    size.Height = (panelHeight*2);
                                }
                            }
                            else
                            {
                                size.Width = (panelWidth);
                                size.Height = panelHeight;
                            }
                            // The size is capped at 1587 wide and 2245 tall before the page size
                            // is chosen.
                            if (size.Width > 1587)
                            {
                                size.Width = 1587;
                            }
                            if (size.Height > 2245)
                            {
                                size.Height = 2245;
                            }
                            PdfDocument doc = new PdfDocument();
                            doc.Pages.Add(new PdfPage());
                            // A size over 794 wide or 1122.23 tall gives an A2 page. Anything
                            // smaller gives an A4 page.
                            if (size.Width > 794 || size.Height > 1122.23)
                            {
                                doc.Pages[0].Size = PdfSharp.PageSize.A2;
                            }
                            else
                            {
                                doc.Pages[0].Size = PdfSharp.PageSize.A4;
                            }

                            XGraphics gfx = XGraphics.FromPdfPage(doc.Pages[0]);
                            // The bitmap is encoded as PNG into memory so that PdfSharp can load
                            // it as an XImage without writing a temporary file.
                            MemoryStream bmpStream = new MemoryStream();
                            bmp1.Save(bmpStream, ImageFormat.Png);
                            // Saving leaves the stream at its end, so it is rewound before XImage
                            // reads from it.
                            bmpStream.Position = 0;
                            XImage importedJpg = XImage.FromStream(bmpStream);
                            // The first rectangle is where the image lands on the page, at 0.75 of
                            // the panel-unit size (a width of 800 becomes 600). The second
                            // rectangle selects the part of the image to draw and is sized to the
                            // page.
                            gfx.DrawImage(importedJpg, new XRect(0, 0, size.Width * 0.75, size.Height * 0.75), new XRect(0, 0, doc.Pages[0].Width, doc.Pages[0].Height), XGraphicsUnit.Point);

                            // The PDF is written to the path chosen in the dialog. Closing the
                            // document afterwards ends its use here.
                            doc.Save(path);
                            doc.Close();
                            bmp1.Dispose();
                            importedJpg.Dispose();
                            GC.Collect();

                        }
                        catch (Exception ex)
                        {
                            // A PDF failure is reported here, and exported is cleared so that the
                            // success message is not shown as well.
                            MessageBox.Show(ex.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            exported = false;
                        }

                    }
                    // This message is shown after either branch, unless the PDF branch has shown
                    // its own error.
                    if (exported)
                        MessageBox.Show("Card has exported successfully.", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Cleanup runs whichever format was chosen, releasing the bitmap and its
                    // Graphics. e1.Graphics is the same object as g.
                    bmp1.Dispose();
                    g.Dispose();
                    e1.Graphics.Dispose();
                    GC.Collect();
                }
                // end() runs whether the dialog was confirmed or cancelled, but it is skipped if
                // an exception reaches the outer catch.
                end();
            }
            catch (Exception ex)
            {
                // Any error not caught by an inner handler ends up here: bitmap creation, file
                // saving, or failures outside the painting and PDF blocks.
                MessageBox.Show(ex.Message.ToString(), "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
