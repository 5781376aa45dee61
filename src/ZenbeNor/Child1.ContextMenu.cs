/*
 * Handles mouse clicks and context-menu commands for a design page panel, plus two drawing
 * helpers: a star-polygon builder and a name-to-hatch-style lookup. A click syncs the main form's
 * background-effect sliders and preview boxes with the page's background image, and clears the
 * current selection on a left click. A right click either deletes an empty text item or opens one
 * of two context menus. Cut, copy and select-background test which of four page panels (child,
 * Child2.child2, Child3.child3, Child4.child4) sits in MainForm.mainfrm.panel1 and act on that
 * page. Most menu items forward to MainForm.mainfrm, sharing copypastecontrol, selectcontrol,
 * controlflag and menu-item enabled states with it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class Child1 : Panel
    {
        /// <summary>
        /// Shared page instance that the handlers below compare against panel1's controls to tell
        /// whether this page is the one on screen; a Child1 other than this instance never passes
        /// those Contains checks.
        /// </summary>
        public static Child1 child = new Child1();

        /// <summary>
        /// Returns the ten vertices of a five-pointed star centred on Orig, alternating outer tips
        /// and inner notches, starting at the top tip and running clockwise so the array can be
        /// drawn as one closed polygon. Points 0 to 5 are computed from sines and cosines; points 6
        /// to 9 mirror points 4 to 1 across the vertical line through Orig. Example with Orig
        /// (100,100), outer 50, inner 20: pts[0]=(100,50), pts[1]≈(111.8,83.8),
        /// pts[2]≈(147.6,84.5), pts[4]≈(129.4,140.5), pts[5]=(100,120), pts[6]≈(70.6,140.5).
        /// </summary>
        private PointF[] Calculate5StarPoints(PointF Orig, float outerradius, float innerradius)
        {
            // Ten vertices around a full turn gives 36 degrees between neighbours; tips sit 72
            // degrees apart, the vertex_angle.
            double angle_between_points = 2 * Math.PI / 10;
            double vertex_angle = 2 * angle_between_points;
            // Sines and cosines of 36 and 72 degrees are computed once and reused for every offset
            // below.
            float sinA = (float)Math.Sin(angle_between_points);
            float sin2A = (float)Math.Sin(vertex_angle);
            float cosA = (float)Math.Cos(angle_between_points);
            // Every entry starts as a copy of Orig, since PointF is a struct, so each line below
            // only adds an offset from the centre.
            float cos2A = (float)Math.Cos(vertex_angle); PointF[] pts = {
            Orig, 
            Orig, Orig, Orig, 
            Orig, Orig, Orig, 
            Orig, Orig, Orig
        };
            // Screen coordinates grow downward, so subtracting from Y moves the top tip above the
            // centre.
            pts[0].Y -= outerradius;
            pts[1].X += innerradius * sinA;
            pts[1].Y -= innerradius * cosA;
            pts[2].X += outerradius * sin2A;
            pts[2].Y -= outerradius * cos2A;
            // The notch at 108 degrees from the top lies below the centre line, hence Y is
            // increased by inner*cos72 here rather than decreased.
            pts[3].X += innerradius * sin2A;
            pts[3].Y += innerradius * cos2A;
            pts[4].X += outerradius * sinA;
            pts[4].Y += outerradius * cosA;
            // The bottom notch lies straight below the centre at the inner radius.
            pts[5].Y += innerradius;
            // pts[6].X still equals Orig.X here, so this yields 2*Orig.X - pts[4].X, the mirror of
            // pts[4]; the same pattern gives points 7, 8 and 9 from points 3, 2 and 1.
            pts[6].X += pts[6].X - pts[4].X;
            pts[6].Y = pts[4].Y;
            pts[7].X += pts[7].X - pts[3].X;
            pts[7].Y = pts[3].Y;
            pts[8].X += pts[8].X - pts[2].X;
            pts[8].Y = pts[2].Y;
            pts[9].X += pts[9].X - pts[1].X;
            pts[9].Y = pts[1].Y;
            return pts;
        }

        /// <summary>
        /// Repaints toolStrip18 at once and marks two of its buttons for repaint, so their drawn
        /// state follows the current page data.
        /// </summary>
        public void refreshdata()
        {
            MainForm.mainfrm.toolStrip18.Refresh();
            MainForm.mainfrm.toolStripButton14.Invalidate();
            MainForm.mainfrm.toolStripButton15.Invalidate();     
        }

        /// <summary>
        /// Maps a style name to a GDI+ HatchStyle with an exact, case-sensitive string match. A
        /// name with no case, including null, leaves the LightUpwardDiagonal default.
        /// </summary>
        public System.Drawing.Drawing2D.HatchStyle stylefiller(string s)
        {
            // Default returned for any unmatched name.
            System.Drawing.Drawing2D.HatchStyle d2 = System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal;
            switch (s)
            {
                // The name "MinHorizontalVertical" yields the Horizontal hatch.
                case "MinHorizontalVertical":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Horizontal;
                    break;
                case "ForwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
                    break;
                case "BackwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal;
                    break;
                // "Max", "Cross" and "LargeGrid" all return the same Cross hatch.
                case "Max":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "Cross":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "LargeGrid":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Cross;
                    break;
                case "DiagonalCross":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DiagonalCross;
                    break;
                case "Percent05":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent05;
                    break;
                case "Percent10":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent10;
                    break;
                case "Percent20":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent20;
                    break;
                case "Percent25":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent25;
                    break;
                case "Percent30":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent30;
                    break;
                case "Percent40":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent40;
                    break;
                case "Percent50":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent50;
                    break;
                case "Percent60":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent60;
                    break;
                case "Percent70":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent70;
                    break;
                case "Percent75":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent75;
                    break;
                case "Percent80":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent80;
                    break;
                case "Percent90":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Percent90;
                    break;
                case "LightDownwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal;
                    break;
                case "LightUpwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal;
                    break;
                case "DarkDownwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal;
                    break;
                case "DarkUpwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal;
                    break;
                case "WideDownwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal;
                    break;
                case "WideUpwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal;
                    break;
                // This label is spelled "Lightvertical" with a lowercase v, and only that exact
                // spelling reaches LightVertical; any other casing gets the default.
                case "Lightvertical":
                    d2 = System.Drawing.Drawing2D.HatchStyle.LightVertical;
                    break;
                case "LightHorizontal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.LightHorizontal;
                    break;
                case "NarrowVertical":
                    d2 = System.Drawing.Drawing2D.HatchStyle.NarrowVertical;
                    break;
                case "NarrowHorizontal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal;
                    break;
                case "DarkVertical":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DarkVertical;
                    break;
                case "DarkHorizontal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DarkHorizontal;
                    break;
                case "DashedDownwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal;
                    break;
                case "DashedUpwardDiagonal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal;
                    break;
                case "DashedHorizontal":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DashedHorizontal;
                    break;
                case "DashedVertical":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DashedVertical;
                    break;
                case "SmallConfetti":
                    d2 = System.Drawing.Drawing2D.HatchStyle.SmallConfetti;
                    break;
                case "LargeConfetti":
                    d2 = System.Drawing.Drawing2D.HatchStyle.LargeConfetti;
                    break;
                case "ZigZag":
                    d2 = System.Drawing.Drawing2D.HatchStyle.ZigZag;
                    break;
                case "Wave":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Wave;
                    break;
                case "DiagonalBrick":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DiagonalBrick;
                    break;
                case "HorizontalBrick":
                    d2 = System.Drawing.Drawing2D.HatchStyle.HorizontalBrick;
                    break;
                // The name "WeavePlaid" yields the Weave hatch.
                case "WeavePlaid":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Weave;
                    break;
                case "Divot":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Divot;
                    break;
                case "DottedGrid":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DottedGrid;
                    break;
                case "DottedDiamond":
                    d2 = System.Drawing.Drawing2D.HatchStyle.DottedDiamond;
                    break;
                case "Shingle":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Shingle;
                    break;
                case "Trellis":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Trellis;
                    break;
                case "Sphere":
                    d2 = System.Drawing.Drawing2D.HatchStyle.Sphere;
                    break;
                case "SmallGrid":
                    d2 = System.Drawing.Drawing2D.HatchStyle.SmallGrid;
                    break;
                case "SmallCheckerBoard":
                    d2 = System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard;
                    break;
                case "LargeCheckerBoard":
                    d2 = System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard;
                    break;
                case "OutlinedDiamond":
                    d2 = System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond;
                    break;
                case "SolidDiamond":
                    d2 = System.Drawing.Drawing2D.HatchStyle.SolidDiamond;
                    break;
            }
            return d2;
        }
        /// <summary>
        /// handling this click of mouse 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Child1MouseClick(object sender, MouseEventArgs e)
        {
            // Mono hands the page a click outside its Region too (in a disc's hole, past a round
            // card's edge); such a click is left to the work area, as on Windows.
            if (Region != null && !Region.IsVisible(e.Location))
                return;
            // The empty catch swallows every exception. For example, a stored gamma outside
            // trackBarGamma's range makes the Value setter throw, and the selection clearing and
            // context menu below are then silently skipped for that click.
            try
            {
                this.Focus();
                enableshortcuts();

                // A page with a background image enables the effects panel. Its gamma, brightness,
                // contrast and hue are loaded into the sliders only when the shared instance is
                // the page currently in panel1. Without an image, the effects panel is disabled
                // and all preview boxes are emptied.
                if (dskimg != null)
                {
                    {
                        MainForm.mainfrm.panel9.Enabled = true;

                        if (MainForm.mainfrm.panel1.Controls.Contains(child))
                        {
                            // These setters run in order, so one that throws leaves the earlier
                            // sliders updated and the later ones and the preview unchanged.
                            MainForm.mainfrm.trackBarGamma.Value = this.gamma;
                            MainForm.mainfrm.trackBar2.Value = this.brightness;
                            MainForm.mainfrm.trackBar3.Value = this.contrast;
                            MainForm.mainfrm.trackBar4.Value = this.hue;
                            MainForm.mainfrm.pictureBox5.BackgroundImage = this.dskimg;
                            MainForm.mainfrm.changebackeffect(child.dummyimage);
                        }

                    }
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }
                // A left click on empty page area deselects: the pick-box handles go, controlflag
                // is cleared, and the main form's control commands are disabled.
                if (e.Button == MouseButtons.Left)
                {
                    if (selectcontrol != null)
                    {
                        {
                            PickBox.picbox.Remove();
                            controlflag = false;
                            MainForm.mainfrm.disablecon();
                        }
                    }
                }
                // Runs for every mouse button, after the selection and preview updates above.
                MainForm.mainfrm.changeback();
                if (e.Button == MouseButtons.Right)
                {
                    
                    // On a right click, a selected wordart or TextLabel whose text is empty is
                    // removed from the page and deselected, and the method returns with no menu
                    // shown.
                    if (selectcontrol != null)
                    {
                         if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }
                        else if (selectcontrol.Name == "TextLabel")
                        {
                            if (selectcontrol.text == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }
                        
                    }
                    // controlflag chooses the menu: while a control is flagged as selected, the
                    // control menu (contextMenuStrip1) opens; otherwise the page menu
                    // (contextMenuStrip2) opens.
                    if (controlflag == true)
                    {
                        // Show(Point) takes screen coordinates, so the menu is placed at the
                        // cursor's screen position rather than at e.Location, which is relative to
                        // the page.
                        Point p2 = Cursor.Position;
                        Point p = new Point(p2.X, Cursor.Position.Y);

                        contextMenuStrip1.Show(p);
                    }
                    if (controlflag==false)
                    {
                        Point p1 = System.Windows.Forms.Cursor.Position;
                        Point p = new Point(p1.X, System.Windows.Forms.Cursor.Position.Y);
                        // Paste in the page menu is enabled only while the main form holds a cut
                        // or copied control.
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            pastetoolStripMenuItem1.Enabled = false;
                        }                        
                           contextMenuStrip2.Show(p);
                    }                    
                }
            }
            catch
            {            
            }
        }


        /// <summary>
        /// Performs the same background sync and deselection as a left click in Child1MouseClick,
        /// but without the Region test, enableshortcuts, changeback or a button check. It deselects
        /// whenever a control is selected, and also swallows every exception.
        /// </summary>
        public void Click2()
        {
            try
            {
                this.Focus();
                if (dskimg != null)
                {
                    {
                        MainForm.mainfrm.panel9.Enabled=true;

                        if (MainForm.mainfrm.panel1.Controls.Contains(child))
                        {
                            MainForm.mainfrm.trackBarGamma.Value = this.gamma;
                            MainForm.mainfrm.trackBar2.Value = this.brightness;
                            MainForm.mainfrm.trackBar3.Value = this.contrast;
                            MainForm.mainfrm.trackBar4.Value = this.hue;
                            MainForm.mainfrm.pictureBox5.BackgroundImage = this.dskimg;
                            MainForm.mainfrm.changebackeffect(child.dummyimage);
                        }

                    }
                }
                else
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;

                }
               
                // A selection clears the pick box, controlflag and the main form's control
                // commands.
                if (selectcontrol != null)
                {
                    PickBox.picbox.Remove();
                    controlflag = false;
                    MainForm.mainfrm.disablecon();
                }
            }
            catch
            {
            }
        }
        

        /// <summary>
        /// handling cut click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cut_Click(object sender, EventArgs e)
        {
            // Each of the four page blocks runs independently, and any page found in panel1 with a
            // selected control gets handled. If several match, the last one processed leaves its
            // control in copypastecontrol. The first block reads this instance's selectcontrol
            // while the test is on the shared child.
            if (MainForm.mainfrm.panel1.Controls.Contains(child))
            {
                if (selectcontrol != null)
                {
                    // Only an unlocked control, with enable true, can be cut; a locked one
                    // produces an information box and nothing changes.
                    if (selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;

                        // The control is stored as the clipboard item before CutCopyPasteDelete
                        // runs with its first flag set, which selects the cut path in the main
                        // form. The paste items are enabled afterwards.
                        MainForm.mainfrm.copypastecontrol = selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                }
            }

            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.selectcontrol != null)
                {
                    if (Child2.child2.selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;

                        MainForm.mainfrm.copypastecontrol = Child2.child2.selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.selectcontrol != null)
                {
                    if (Child3.child3.selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                        MainForm.mainfrm.copypastecontrol = Child3.child3.selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.selectcontrol != null)
                {
                    if (Child4.child4.selectcontrol.enable == true)
                    {
                        pastetoolStripMenuItem1.Enabled = true;
                        MainForm.mainfrm.copypastecontrol = Child4.child4.selectcontrol;
                        MainForm.mainfrm.CutCopyPasteDelete(true, false, false);
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                    }
                    else
                    {
                        MessageBox.Show(this, "please unlock control to Cut", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// handling copy click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Copy_Click(object sender, EventArgs e)
        {
            // Mirrors Cut_Click per page, with no lock check and the second flag set for copy. A
            // selected control is stored in copypastecontrol and all paste entry points are
            // enabled.
            if (MainForm.mainfrm.panel1.Controls.Contains(child))
            {
                if (selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = child.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }
            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                if (Child2.child2.selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child2.child2.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }
            }

            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                if (Child3.child3.selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child3.child3.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }
            }
            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                if (Child4.child4.selectcontrol != null)
                {
                    pastetoolStripMenuItem1.Enabled = true;
                    MainForm.mainfrm.copypastecontrol = Child4.child4.selectcontrol;
                    MainForm.mainfrm.CutCopyPasteDelete(false, true, false);
                    MainForm.mainfrm.pastecon.Enabled = true;
                    MainForm.mainfrm.PasteControl.Enabled = true;
                    Paste.Enabled = true;
                }
            }

        }

        /// <summary>
        /// handling paste click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Paste_Click(object sender, EventArgs e)
        {
            // The third flag selects the paste path; what gets pasted is whatever copypastecontrol
            // holds in the main form.
            MainForm.mainfrm.CutCopyPasteDelete(false, false, true);
        }

        /// <summary>
        /// handling delete click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Delete_Click(object sender, EventArgs e)
        {
            // Delete runs in the main form first, then the pick-box handles are removed. disable()
            // then greys out the menu items that need a selection, and Paste too.
            MainForm.mainfrm.delete();
            PickBox.picbox.Remove();
            disable();

        }

        /// <summary>
        /// Enables the selection-dependent menu items and the main form's control commands. Paste
        /// is left as it is, since its state depends on the clipboard rather than on the selection.
        /// </summary>
        public void enable() 
        {
            MainForm.mainfrm.enablecon();
            Cut.Enabled = true;
            Copy.Enabled = true;
            Delete.Enabled = true;
            BringToFront.Enabled = true;
            SendToBack.Enabled = true;
            lck.Enabled = true;
            unlck.Enabled = true;
        }
        
        /// <summary>
        /// Unlike enable(), this also disables Paste, so after a delete Paste stays off until a
        /// later cut or copy turns it back on.
        /// </summary>
        public void disable()
        {
            MainForm.mainfrm.disablecon();
            Cut.Enabled = false;
            Copy.Enabled = false;
            Delete.Enabled = false;
            Paste.Enabled = false;
            BringToFront.Enabled = false;
            SendToBack.Enabled = false;
            lck.Enabled = false;
            unlck.Enabled = false;
        }

        private void BringToFront_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.bringfront();
        }

        private void SendToBack_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.sendback();
        }

        /// <summary>
        /// Resets the background through the main form, resizes, and loads slider values from
        /// whichever page in panel1 has a background image. Unlike the click handlers, it neither
        /// re-enables panel9 nor sets pictureBox5 in that case. The whole main form is repainted at
        /// the end.
        /// </summary>
        internal void SelectBackground_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeback();
            MainForm.mainfrm.resize();
            if (MainForm.mainfrm.panel1.Controls.Contains(child))
            {
                {
                    if (child.dskimg!=null)
                    {
                        MainForm.mainfrm.trackBarGamma.Value = child.gamma; 
                        MainForm.mainfrm.trackBar2.Value = child.brightness;
                        MainForm.mainfrm.trackBar3.Value = child.contrast;
                        MainForm.mainfrm.trackBar4.Value = child.hue;
                        MainForm.mainfrm.changebackeffect(child.dummyimage);
                    }
                    else 
                    {
                        MainForm.mainfrm.panel9.Enabled = false;
                        MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = null;

                    }
                    
                }                
            }

            if (MainForm.mainfrm.panel1.Controls.Contains(Child2.child2))
            {
                {
                    if (Child2.child2.dskimg!=null)
                    {
                        MainForm.mainfrm.trackBarGamma.Value = Child2.child2.gamma;
                        MainForm.mainfrm.trackBar2.Value = Child2.child2.brightness;
                        MainForm.mainfrm.trackBar3.Value = Child2.child2.contrast;
                        MainForm.mainfrm.trackBar4.Value = Child2.child2.hue;
                        MainForm.mainfrm.changebackeffect(Child2.child2.dummyimage);
                    }
                    else 
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;

                }
                   
                }
            }
           
            if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
            {
                {
                    if (Child3.child3.dskimg!=null)
                    {
                        MainForm.mainfrm.trackBarGamma.Value = Child3.child3.gamma;
                        MainForm.mainfrm.trackBar2.Value = Child3.child3.brightness;
                        MainForm.mainfrm.trackBar3.Value = Child3.child3.contrast;
                        MainForm.mainfrm.trackBar4.Value = Child3.child3.hue;
                        MainForm.mainfrm.changebackeffect(Child3.child3.dummyimage);
                    }
                    else 
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;

                }
                    
                }                
            }

            if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
            {
                {
                    if (Child4.child4.dskimg!=null)
                    {
                        MainForm.mainfrm.trackBarGamma.Value = Child4.child4.gamma;
                        MainForm.mainfrm.trackBar2.Value = Child4.child4.brightness;
                        MainForm.mainfrm.trackBar3.Value = Child4.child4.contrast;
                        MainForm.mainfrm.trackBar4.Value = Child4.child4.hue;
                        MainForm.mainfrm.changebackeffect(Child4.child4.dummyimage);
                    }
                    else 
                {
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;

                }
                   
                }               
            }
            MainForm.mainfrm.Refresh();
        }

        private void Export_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.saveimage();
        }

        private void Properties_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.properties();
        }

        private void lck_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.lockcont();
        }

        private void unlck_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.unlockcontrols();
        }

        /// <summary>
        /// The menu item's displayed Text is passed as the shape key, so renaming one of these
        /// items changes what changeshape receives.
        /// </summary>
        private void rectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(rectangleToolStripMenuItem.Text);
        }

        private void roundedRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(roundedRectangleToolStripMenuItem.Text);
        }

        private void ellipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(ellipseToolStripMenuItem.Text);
        }
        /// <summary>
        /// After the shape change, the main form's size routine for this item runs; the mini-size
        /// item does the same with _80.
        /// </summary>
        private void standardSize120120ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(standardSize120120ToolStripMenuItem.Text);
            MainForm.mainfrm._120();
        }
        private void miniSize8080ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.changeshape(miniSize8080ToolStripMenuItem.Text);
            MainForm.mainfrm._80();
        }
        /// <summary>
        /// Same paste action as Paste_Click, for the page menu's paste item.
        /// </summary>
        private void pastetoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MainForm.mainfrm.CutCopyPasteDelete(false, false, true);
        }

        private void Child1_Click(object sender, EventArgs e)
        {
            this.Focus();
        }

        /// <summary>
        /// Moving the page repaints its host panel1 so nothing is left behind at the old position.
        /// </summary>
        private void Child1_Move(object sender, EventArgs e)
        {
            MainForm.mainfrm.panel1.Refresh();
        }
        
    }//class closed

}
