/*
 * Handles clicks on the design controls of a Child1 panel and adds new text labels to it. The
 * click handler chooses a path by mouse button and by the clicked control's Name string. A left
 * click selects the control, and the matching property tab is shown on MainForm.mainfrm. A right
 * click opens either the control menu or the panel menu. All paths share state through the panel's
 * selectcontrol and controlflag fields. retmessagetemplate builds a TextLabel, records an undo
 * snapshot, wires that same handler, and adds the label to the panel. controlsize and wraptext map
 * a measured text width to a box height in bands 380 pixels wide.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using StringAlignment = System.Drawing.StringAlignment;
using ZenbeNor.Controls;



using PdfSharp.Pdf;


using PdfSharp.Pdf.Advanced;
using ZenbeNor;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using BarcodeLib;



namespace ZenbeNor
{
    public partial class Child1 : System.Windows.Forms.Panel
    {
        #region Mouse event of panel
        /// <summary>
        /// Mouse handler for every UserControl2 hosted on the panel, hooked up as a MouseClick
        /// handler, for example in retmessagetemplate. The left and right button branches both set
        /// state that the shared steps after them read: selectcontrol, controlflag and the paste
        /// item enablement.
        /// </summary>
        public void click(Object sender, MouseEventArgs e)
        {
            // The whole body sits in a try with an empty catch, so any exception ends the handler
            // silently and leaves the UI as it stood at that moment.
            try
            {
                // Runs refreshdata and enable before any branch, so the menu state is reset
                // whichever button was pressed.
                refreshdata();            
                enable();
                if (e.Button == MouseButtons.Left)
                {
                    // Casting sender makes the clicked control the current selection; a sender
                    // that is not a UserControl2 throws here and falls into the empty catch.
                    selectcontrol = (ZenbeNor.Controls.UserControl2)sender;
                    MainForm.mainfrm.enablecon();
                    // Paste is offered only while MainForm.mainfrm.copypastecontrol holds
                    // something, and the two form items and two panel items are switched together
                    // so they stay in step.
                    if (MainForm.mainfrm.copypastecontrol != null)
                    {
                        Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                        pastetoolStripMenuItem1.Enabled = true;
                    }
                    else
                    {
                        Paste.Enabled = false;
                        pastetoolStripMenuItem1.Enabled = false;
                        MainForm.mainfrm.pastecon.Enabled = false;
                        MainForm.mainfrm.PasteControl.Enabled = false;
                    }

                    // A control whose Parent is null is no longer hosted, so the cleanup and
                    // empty-text checks below apply only to controls still on a panel.
                    if (selectcontrol.Parent != null)
                    {
                        selectcontrol.Parent.Invalidate();
                        // A wordart control with an empty Wordtext is removed at once: its handles
                        // go, it leaves Controls, the selection is cleared, and the property panel
                        // is hidden before the handler returns.
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }

                        else if (selectcontrol.Name == "TextLabel")
                        {
                            // Same removal for a TextLabel whose text is empty, so blank text
                            // controls never stay on the panel after being clicked.
                            if (selectcontrol.text == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }
                    }
                    // Marks that a control, not the bare panel, was the last left-click target;
                    // the right-click branch reads this to pick which context menu to show.
                    controlflag = true;
                }


                // A right click first repeats the empty wordart and TextLabel removal for the
                // current selection. That path also resets controlflag to false, so the panel
                // menu, not the control menu, is used next time.
                if (e.Button == MouseButtons.Right)
                {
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


                    // With a control selected, the control menu contextMenuStrip1 opens. Its Paste
                    // item is enabled only when copypastecontrol is set.
                    if (controlflag == true)
                    {
                        // loc equals Cursor.Position, which is in screen coordinates, the form
                        // that ContextMenuStrip.Show(Point) takes.
                        Point p = Cursor.Position;
                        Point loc = new Point(p.X, Cursor.Position.Y);
                        enable();
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Paste.Enabled = true;

                        }
                        else
                        {
                            Paste.Enabled = false;

                        }
                        
                        contextMenuStrip1.Show(loc);
                    }

                    // With no control selected, child.contextMenuStrip2 opens instead, its paste
                    // item following copypastecontrol, and PickBox.picbox.Remove clears any
                    // selection handles.
                    if (controlflag == false)
                    {
                        Point p = Cursor.Position;
                        Point loc = new Point(p.X, Cursor.Position.Y);
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            pastetoolStripMenuItem1.Enabled = true;

                        }
                        else
                        {
                            pastetoolStripMenuItem1.Enabled = false;

                        }
                        child.contextMenuStrip2.Show(loc);
                        PickBox.picbox.Remove();
                    }
                }
                // The steps from here on run for both buttons, after the menus above have already
                // been shown.
                child.Invalidate();
                // For a right-clicked picture whose file at _imgpath no longer exists, the form's
                // control commands and the menu items for cut, copy, paste, ordering and locking
                // are disabled, so the open menu offers none of them.
                if (selectcontrol.Name == "UserControl_picbox" && selectcontrol != null && e.Button == MouseButtons.Right && selectcontrol.Parent != null)
                {
                    if (File.Exists(selectcontrol._imgpath) == false)
                    {
                        MainForm.mainfrm.disablecon();
                        Cut.Enabled = false;
                        Copy.Enabled = false;
                        Paste.Enabled = false;
                        BringToFront.Enabled = false;
                        SendToBack.Enabled = false;
                        lck.Enabled = false;
                        unlck.Enabled = false;
                    }
                }
                // A left click on a control whose enable flag is false counts as a locked control.
                // Handles are removed, the user is told to unlock it, and the property panel is
                // hidden instead of being populated.
                if (selectcontrol != null)
                    if (e.Button == MouseButtons.Left)
                        if (selectcontrol.Parent != null)
                            if (selectcontrol.enable == false)
                            {
                                // PickBox.picbox.Remove is called once for each control on the
                                // panel.
                                foreach (object con in this.Controls)
                                {
                                    ZenbeNor.Controls.UserControl2 ctl = (ZenbeNor.Controls.UserControl2)con;
                                    PickBox.picbox.Remove();

                                }
                                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                                MainForm.mainfrm.removepanel7();

                            }

                // An unlocked control that was left-clicked gets the property view that matches
                // its Name. Every branch below hides the other tab controls and panel25, so
                // exactly one of them stays visible.
                if (selectcontrol != null)
                    if (e.Button == MouseButtons.Left)
                        if (selectcontrol.Parent != null)
                            if (selectcontrol.enable == true)
                            {
                                // panel7 may have been taken out of panel12 by removepanel7. If
                                // so, it is put back and child.CenterDrawingArea(1) is called
                                // before the tabs are filled.
                                if (MainForm.mainfrm.panel12.Controls.Contains(MainForm.mainfrm.panel7) == false)
                                {
                                    this.Focus();
                                    MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                    child.CenterDrawingArea(1);

                                }
                                // Lines use tabControl2, placed at (3, 45) with size 258 by 403,
                                // and linefunction fills it from the selection.
                                if (selectcontrol.Name == "line")
                                {
                                    enableshortcuts();
                                    MainForm.mainfrm.label6.Text = "Line Property";
                                    MainForm.mainfrm.tabControl2.Visible = true;
                                    MainForm.mainfrm.tabControl2.Size = new System.Drawing.Size(258, 403);
                                    MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
                                    MainForm.mainfrm.tabControl3.Visible = false;
                                    MainForm.mainfrm.tabControl4.Visible = false;
                                    MainForm.mainfrm.tabControl5.Visible = false;
                                    MainForm.mainfrm.tabControl6.Visible = false;
                                    MainForm.mainfrm.panel25.Visible = false;
                                    MainForm.mainfrm.linefunction(selectcontrol);
                                }
                                // Pictures get tabControl3 only when the file at _imgpath exists;
                                // otherwise the panel is hidden and the missing path is shown to
                                // the user.
                                if (selectcontrol.Name == "UserControl_picbox")
                                {
                                    enableshortcuts();
                                    if (File.Exists(selectcontrol._imgpath) == true)
                                    {
                                        MainForm.mainfrm.label6.Text = "Picture Property";
                                        MainForm.mainfrm.tabControl2.Visible = false;
                                        MainForm.mainfrm.tabControl3.Size = new System.Drawing.Size(258, 444);
                                        MainForm.mainfrm.tabControl3.Location = new Point(3, 45);
                                        MainForm.mainfrm.tabControl3.Visible = true;
                                        MainForm.mainfrm.tabControl4.Visible = false;
                                        MainForm.mainfrm.tabControl5.Visible = false;
                                        MainForm.mainfrm.tabControl6.Visible = false;
                                        MainForm.mainfrm.panel25.Visible = false;
                                        MainForm.mainfrm.picturefunction(selectcontrol);
                                    }
                                    else
                                    {
                                        MainForm.mainfrm.removepanel7();
                                        MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                                // Text labels use tabControl4 at 258 by 479. loaddataset runs
                                // before textfunction fills the tab from the selection.
                                if (selectcontrol.Name == "TextLabel")
                                {
                                    MainForm.mainfrm.label6.Text = "Text Property";
                                    MainForm.mainfrm.tabControl2.Visible = false;
                                    MainForm.mainfrm.tabControl4.Size = new System.Drawing.Size(258, 479);
                                    MainForm.mainfrm.tabControl4.Location = new Point(3, 45);
                                    MainForm.mainfrm.tabControl3.Visible = false;
                                    MainForm.mainfrm.tabControl4.Visible = true;
                                    MainForm.mainfrm.tabControl5.Visible = false;
                                    MainForm.mainfrm.tabControl6.Visible = false;
                                    MainForm.mainfrm.panel25.Visible = false;
                                    MainForm.mainfrm.loaddataset();
                                    MainForm.mainfrm.textfunction(selectcontrol);
                                }

                                // Signatures and barcodes share panel25 rather than a tab control;
                                // only the heading text in label6 differs between the two.
                                if (selectcontrol.Name == "sign" || selectcontrol.Name == "barcode")
                                {
                                    enableshortcuts();
                                    if (selectcontrol.Name == "sign")
                                    {
                                        MainForm.mainfrm.label6.Text = "Signature Property";
                                    }

                                    if (selectcontrol.Name == "barcode")
                                    {
                                        MainForm.mainfrm.label6.Text = "Barcode Property";
                                    }

                                    MainForm.mainfrm.tabControl2.Visible = false;
                                    MainForm.mainfrm.tabControl3.Visible = false;
                                    MainForm.mainfrm.tabControl4.Visible = false;
                                    MainForm.mainfrm.tabControl6.Visible = false;
                                    MainForm.mainfrm.tabControl5.Visible = false;
                                    MainForm.mainfrm.panel25.Visible = true;
                                    MainForm.mainfrm.panel25.Size = new System.Drawing.Size(258, 269);
                                    MainForm.mainfrm.panel25.Location = new Point(3, 45);
                                    MainForm.mainfrm.panel25.BackColor = System.Drawing.Color.Ivory;
                                }
                                // Every shape-like control in this list shares tabControl5, and
                                // only the heading in label6 changes with the Name.
                                if (selectcontrol.Name == "Arc" || selectcontrol.Name == "CustomPolygon" || selectcontrol.Name == "Diamond" || selectcontrol.Name == "Pieshape" || selectcontrol.Name == "RoundedRec" || selectcontrol.Name == "UserControl_star" || selectcontrol.Name == "UserControl_traingle" || selectcontrol.Name == "UserControl1" || selectcontrol.Name == "UserControlrec" || selectcontrol.Name == "Wingdingsfont" || selectcontrol.Name == "wordart")
                                {
                                    enableshortcuts();
                                    // The tab is refused only when all three tests fail:
                                    // hatchstyle is "Image :", imgpath is not empty, and the file
                                    // at _imgpath is missing. For example, a rectangle with a
                                    // solid fill and a stale path still opens, because its
                                    // hatchstyle differs.
                                    if (File.Exists(selectcontrol._imgpath) == true || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
                                    {
                                        // Maps each Name to its heading; a Name in the list above
                                        // with no branch here keeps whatever heading label6
                                        // already had.
                                        if (selectcontrol.Name == "UserControlrec")
                                        {
                                            MainForm.mainfrm.label6.Text = "Rectangle Property";
                                        }
                                        else if (selectcontrol.Name == "UserControl1")
                                        {
                                            MainForm.mainfrm.label6.Text = "Ellipse Property";
                                        }
                                        else if (selectcontrol.Name == "Arc")
                                        {
                                            MainForm.mainfrm.label6.Text = "Arc Property";
                                        }
                                        else if (selectcontrol.Name == "UserControl_traingle")
                                        {
                                            MainForm.mainfrm.label6.Text = "Triangle Property";
                                        }
                                        else if (selectcontrol.Name == "RoundedRec")
                                        {
                                            MainForm.mainfrm.label6.Text = "RoundedRectangle Property";
                                        }
                                        else if (selectcontrol.Name == "Wingdingsfont")
                                        {
                                            MainForm.mainfrm.label6.Text = "Style Property";
                                        }
                                        else if (selectcontrol.Name == "UserControl_star")
                                        {
                                            MainForm.mainfrm.label6.Text = "Star Property";
                                        }
                                        else if (selectcontrol.Name == "wordart")
                                        {
                                            MainForm.mainfrm.label6.Text = "WordArt Property";
                                        }
                                        else if (selectcontrol.Name == "Pieshape")
                                        {
                                            MainForm.mainfrm.label6.Text = "Pie Property";
                                        }
                                        else if (selectcontrol.Name == "Diamond")
                                        {
                                            MainForm.mainfrm.label6.Text = "Diamond Property";
                                        }
                                        else if (selectcontrol.Name == "CustomPolygon")
                                        {
                                            MainForm.mainfrm.label6.Text = "CustomPolygon Property";
                                        }
                                        MainForm.mainfrm.tabControl2.Visible = false;
                                        MainForm.mainfrm.tabControl5.Size = new System.Drawing.Size(258, 466);
                                        MainForm.mainfrm.tabControl5.Location = new Point(3, 45);
                                        MainForm.mainfrm.tabControl3.Visible = false;
                                        MainForm.mainfrm.tabControl4.Visible = false;
                                        MainForm.mainfrm.tabControl6.Visible = false;
                                        MainForm.mainfrm.tabControl5.Visible = true;
                                        MainForm.mainfrm.panel25.Visible = false;
                                        // toolfunction fills the tab from the selection first,
                                        // then loaddataset runs, the reverse of the text label
                                        // order.
                                        MainForm.mainfrm.toolfunction(selectcontrol);
                                        MainForm.mainfrm.loaddataset();
                                    }
                                    else
                                    {
                                        // Unlike the picture branch, this message path leaves
                                        // panel7 in place.
                                        MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
            }
            catch
            {
            }
        }      
        #endregion
        /// <summary>
        /// Creates a TextLabel showing s on this panel. The label gets default font, colour and
        /// border settings and is sized to its measured text. It is recorded for undo, wired to the
        /// click handler, and added on top of the other controls.
        /// </summary>
        public void retmessagetemplate(string s)
        {
            MainForm.mainfrm.dynamicflag = true;
            pencilflag = false;
            ZenbeNor.Controls.TextLabel tb = new ZenbeNor.Controls.TextLabel();
            // The new label's hash code becomes its ID and is also kept in the panel's id and
            // nameid fields.
            id = tb.GetHashCode();
            tb.ID = id;
            nameid = id;
            tb.text = s;
            // tfont, txtfont and duptxtfont each get their own 12 point Font instance with the
            // same family and style.
            tb.tfont = new Font("Microsoft Sans Serif", (float)12, FontStyle.Regular);
            tb.txtfont = new Font("Microsoft Sans Serif", (float)12, FontStyle.Regular);
            tb.duptxtfont = new Font("Microsoft Sans Serif", (float)12, FontStyle.Regular);
            tb.barsource = "Manual";
            tb.borderwidth = 2;
            tb.fcolor1 = Color.Black;
            tb.fcolor2 = Color.Black;
            tb.bcolor1 = Color.Transparent;
            tb.bcolor2 = Color.Transparent;
            tb._forclrstyle = "Solid Color";
            tb._backclrstyle = "Set Transparent";
            tb._bordercheck = false;
            tb.Control = false;
            tb.Location = new Point(40, 60);
            MainForm.mainfrm.fontDialog1.MinSize = 0;
            MainForm.mainfrm.fontDialog1.MaxSize = 0;
            // The label is passed to PickBox.picbox.WireControl before it is measured, sized or
            // added to the panel.
            PickBox.picbox.WireControl(tb);
            // CreateGraphics is called on the label itself, before it has a parent, only to
            // measure the text in its font.
            System.Drawing.Graphics ob = tb.CreateGraphics();
            float textwidth;
            float textheight;
            // MeasureString is called twice with the same arguments, once for the width and once
            // for the height.
            textwidth = ob.MeasureString(tb.text, tb.tfont).Width;
            textheight = ob.MeasureString(tb.text, tb.tfont).Height;
            // One pixel is added to the width, and both values go through Convert.ToInt32, which
            // rounds to the nearest integer with ties to even. For example, 83.4 by 18.6 becomes
            // 84 by 19.
            tb.Size = new Size(Convert.ToInt32(textwidth+1), Convert.ToInt32(textheight));
            // resizecontrol then adjusts the label using the panel's current and ft values, so the
            // final size can differ from the measured one.
            resizecontrol(tb, current, ft);
            // stype is stored in the undo record as part of the snapshot passed to Add1.
            int stype = 1;

            #region for undo redo
            // Snapshot of the label's full property set, taken after sizing but before the label
            // joins the panel. The undo store temp therefore holds the label's initial state,
            // keyed by the ID set above.
            temp.Add1(new Classinputstore(tb.BackgroundImage, tb.Name, tb.BackColor, tb.Wordtext, tb.Width, tb.Height, tb.Location, tb.Font,tb._wingfonttext, tb._wingfontname, tb.Color, tb.Borderwidth, tb.Dashstyle, tb.color1, tb.color2, tb.transparency, tb.rotate, tb.hatchstyle, tb.Hatch, tb.gradientrotate, tb.forcolor1, tb.forcolor2, tb.backcolor1, tb.backcolor2, tb.forangle, tb.backangle, tb.RotationAngle1, tb.Text1, tb.textfont, tb.Bordercolor1,
                                        tb.Borderwidth1, tb.Borderstyle1, stype, tb.Forcolorstyle, tb.Backcolorstyle, tb.Bordercheck, tb.Control,
                                       tb.imgpath, tb.image, tb.ID, tb.Brightness, tb.Gamma, tb.Contrast, tb.Hue,
                                       tb.gray, tb.invert, tb.flipvertical, tb.fliphorizontal, tb.Picturebordercheck, tb.baralign, tb.barlblloc, tb.barsource, tb.bardataset,
                                       tb.barencode, tb.barrotate, tb.enable, tb.startcap, tb.endcap, tb.linedirection, tb.linepoint1, tb.linepoint2, tb.linecolor, tb.bardata, tb.barcount,
                                       tb.shadowcheck, tb.shdwangle1, tb.shdwangle2, tb.shdwcolr, tb.TextOrientation, tb.toolbordercheck, tb.stringalign, tb.txtautochk,
                                       tb.arcstartangle, tb.arcsweepangle, tb.toolbordercheck, tb.stringalign, tb.txtautochk, tb.txtshrink, tb.dupshdw1, tb.dupshdw2,
                                       tb.barchk, tb.pencilshape, tb.duptxtfont, tb.barsize, tb.identification,tb.TabIndex));
            #endregion

            #region mouse event
            // Attaching click is what makes the new label selectable and gives it its property tab
            // when clicked.
            tb.MouseClick += new MouseEventHandler(click);
            #endregion

            // Marks the document as changed and enables both undo commands, since the snapshot
            // above gives them something to undo.
            MainForm.mainfrm.Dirty = true;
            MainForm.mainfrm.un.Enabled = true;
            MainForm.mainfrm.undo.Enabled = true;
            // The label must join Controls first, because tb.Parent is null until then and the
            // Invalidate call on the next line would throw.
            this.Controls.Add(tb);
            tb.Parent.Invalidate();
            tb.BringToFront();
            // chngecolor runs only when the panel has a dskimg set.
            if (dskimg != null)
            {
                chngecolor();
            }
        }
        /// <summary>
        /// Sets the box for text of a given measured width. The width is always width + 20. The
        /// height is height + 10 below 380, and height times n inside each later 380-pixel band,
        /// with n running from 2 up to 10 above 3420. borderwidth is then added. A width of exactly
        /// 380, 760, 1140 and so on matches no branch, and the size is left unchanged.
        /// </summary>
        public void controlsize(UserControl2 con, int width, int height)
        {
            if (width > 380 && width < 760)
            {
                // For example, width 500, height 20 and borderwidth 2 give a size of 520 by 42.
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 2) + con.borderwidth);
            }
            else if (width < 380)
            {
                // For example, width 200, height 20 and borderwidth 2 give a size of 220 by 32.
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height + 10) + con.borderwidth);
            }
            else if (width > 760 && width < 1140)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 3) + con.borderwidth);
            }
            else if (width > 1140 && width < 1520)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 4) + con.borderwidth);
            }
            else if (width > 1520 && width < 1900)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 5) + con.borderwidth);
            }
            else if (width > 1900 && width < 2280)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 6) + con.borderwidth);
            }
            else if (width > 2280 && width < 2660)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 7) + con.borderwidth);
            }
            else if (width > 2660 && width < 3040)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 8) + con.borderwidth);
            }
            else if (width > 3040 && width < 3420)
            {
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 9) + con.borderwidth);
            }
            else if (width > 3420)
            {
                // Every width above 3420 takes the factor 10, so the height stops growing past
                // that band.
                con.Size = new System.Drawing.Size(Convert.ToInt32(width + 20), Convert.ToInt32(height * 10) + con.borderwidth);
            }
        }

        /// <summary>
        /// Uses the same width bands as controlsize but passes the result to
        /// MainForm.mainfrm.setsize. Below 380 the width is passed through with height + 30.
        /// Otherwise 285 is passed for the second to fifth bands and 380 from the sixth band on,
        /// each with height times the band's factor. Exact multiples of 380 make no call at all.
        /// </summary>
        public void wraptext(UserControl2 con, float width, float height)
        {
            if (width > 380 && width < 760)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 2), con);
            }
            else if (width < 380)
            {
                // For example, width 200 and height 18 call setsize(200, 18, 48, con).
                MainForm.mainfrm.setsize(width, height, Convert.ToInt32(height + 30), con);
            }
            else if (width > 760 && width < 1140)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 3), con);
            }
            else if (width > 1140 && width < 1520)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 4), con);
            }
            else if (width > 1520 && width < 1900)
            {
                MainForm.mainfrm.setsize(285, height, Convert.ToInt32(height * 5), con);
            }
            else if (width > 1900 && width < 2280)
            {
                // From here on the first argument is 380. For example, width 2000 and height 18.5
                // give Convert.ToInt32(111.0), so setsize(380, 18.5, 111, con) is called.
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 6), con);
            }
            else if (width > 2280 && width < 2660)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 7), con);
            }
            else if (width > 2660 && width < 3040)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 8), con);
            }
            else if (width > 3040 && width < 3420)
            {
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 9), con);
            }
            else if (width > 3420)
            {
                // Widths above 3420 all use the factor 10, matching the last band of controlsize.
                MainForm.mainfrm.setsize(380, height, Convert.ToInt32(height * 10), con);
            }
        }
    }
}
