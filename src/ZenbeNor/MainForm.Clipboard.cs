/*
 * Cuts, copies and pastes one shape control on whichever of four child canvases panel1 currently
 * holds, and several can be handled in one call. Cut and copy put copypastecontrol on the
 * clipboard through ControlFactory.CopyCtrl2ClipBoard and store the zoom percentage of that moment
 * in controlvalue. Cut also records each selected control in its child's temp list before removing
 * it. Paste rebuilds a UserControl2 from the clipboard, adds it to each held child shifted by 20
 * pixels, records it and hands resizepaste both the stored zoom and the current zoom. If building
 * the pasted control throws, the catch path pastes a bitmap from processing() instead, and saves
 * or restores the picture settings through controlPaste.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Windows.Forms;
using ZenbeNor.Controls;
using Microsoft.Win32;

namespace ZenbeNor
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Only one action runs per call, chosen in the order Cut, Copy, Paste. Passing true for
        /// Cut ignores the other two flags, and with all three false only the final Refresh
        /// happens. Each action also needs copypastecontrol to be non-null and is skipped silently
        /// otherwise. Paste reads controlvalue, which the cut and copy branches set here, so its
        /// first argument to resizepaste comes from the last cut or copy.
        /// </summary>
        public void CutCopyPasteDelete(bool Cut, bool Copy, bool Paste)
        {
            // This restore comes first because every branch below parses the zoom from tZoom.Text.
            // The text is expected to be a whole number followed by a percent sign, such as 150%.
            tZoom.Text = tempcurrentzoom;
   if (Cut)
            {
              // The clipboard receives copypastecontrol, while the record and the removal below
              // use each child's own selectcontrol field; the method reads the two separately.
              if (copypastecontrol != null)
                {
                   ControlFactory CF = new ControlFactory();
                    // Cut passes true to retflag; the copy branch makes the same call with false.
                    CF.retflag(Cut, this);
                    // The control goes to the clipboard before any child removes it, so it is read
                    // while still in place.
                    ControlFactory.CopyCtrl2ClipBoard(copypastecontrol);
                    // PickBox.picbox.Remove runs before the selected control leaves its child,
                    // ahead of all the per-child work below.
                    PickBox.picbox.Remove();
                   string display2;
                    // Remove drops everything from the last percent sign onward, so 150% becomes
                    // 150 and Convert.ToInt32 gives 150. If there is no percent sign, LastIndexOf
                    // returns -1 and Remove throws ArgumentOutOfRangeException. Text that is not a
                    // whole number makes Convert.ToInt32 throw FormatException.
                    display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                    // controlvalue holds the zoom at cut time. A later paste passes it to
                    // resizepaste alongside the zoom of that moment, so a control cut at 100 and
                    // pasted at 200 produces the call resizepaste(100, 200, ct).
                    controlvalue = Convert.ToInt32(display2);

                    // Each of the four children is tested separately, so this runs for every child
                    // panel1 holds. Each block needs that child's selectcontrol to be non-null, or
                    // the first property read throws NullReferenceException.
                    if (panel1.Controls.Contains(Child1.child))
                    {
                    // The snapshot is built before Controls.Remove below, so every property is
                    // read while the control still sits on the child. Classinputstore takes its
                    // values by position, and the same long argument list appears in all eight
                    // calls in this method. A new property has to go in at the same position in
                    // each of them. Cut passes 4 in the position where paste passes 1.
                    Child1.child.temp.Add1(new Classinputstore(Child1.child.selectcontrol.BackgroundImage,
                        Child1.child.selectcontrol.Name,
                        Child1.child.selectcontrol.BackColor,
                        Child1.child.selectcontrol.Wordtext,
                        Child1.child.selectcontrol.Width,
                        Child1.child.selectcontrol.Height, 
                        Child1.child.selectcontrol.Location,
                        Child1.child.selectcontrol.Font,
                        Child1.child.selectcontrol._wingfonttext,
                        Child1.child.selectcontrol._wingfontname, 
                        Child1.child.selectcontrol.Color,
                        Child1.child.selectcontrol.Borderwidth, Child1.child.selectcontrol.Dashstyle,
                        Child1.child.selectcontrol.color1,
                        Child1.child.selectcontrol.color2,
                        Child1.child.selectcontrol.transparency,
                        Child1.child.selectcontrol.rotate,
                        Child1.child.selectcontrol.hatchstyle,
                        Child1.child.selectcontrol.Hatch,
                        Child1.child.selectcontrol.gradientrotate,
                        Child1.child.selectcontrol.forcolor1,
                        Child1.child.selectcontrol.forcolor2,
                        Child1.child.selectcontrol.backcolor1,
                        Child1.child.selectcontrol.backcolor2,
                        Child1.child.selectcontrol.forangle,
                        Child1.child.selectcontrol.backangle,
                        Child1.child.selectcontrol.RotationAngle1,
                        Child1.child.selectcontrol.Text1,
                        Child1.child.selectcontrol.textfont,
                        Child1.child.selectcontrol.Bordercolor1,
                        Child1.child.selectcontrol.Borderwidth1,
                        Child1.child.selectcontrol.Borderstyle1,
                        4,
                        Child1.child.selectcontrol.Forcolorstyle,
                        Child1.child.selectcontrol.Backcolorstyle,
                        Child1.child.selectcontrol.Bordercheck,
                        Child1.child.selectcontrol.Control,
                        Child1.child.selectcontrol.imgpath,
                        Child1.child.selectcontrol.image,
                        Child1.child.selectcontrol.ID,
                        Child1.child.selectcontrol.Brightness,
                        Child1.child.selectcontrol.Gamma,
                        Child1.child.selectcontrol.Contrast,
                        Child1.child.selectcontrol.Hue,
                        Child1.child.selectcontrol.gray,
                        Child1.child.selectcontrol.invert,
                        Child1.child.selectcontrol.flipvertical,
                        Child1.child.selectcontrol.fliphorizontal,
                        Child1.child.selectcontrol.Picturebordercheck,
                        Child1.child.selectcontrol.baralign,
                        Child1.child.selectcontrol.barlblloc,
                        Child1.child.selectcontrol.barsource,
                        Child1.child.selectcontrol.bardataset,
                        Child1.child.selectcontrol.barencode,
                        Child1.child.selectcontrol.barrotate,
                        Child1.child.selectcontrol.enable,
                        Child1.child.selectcontrol.startcap,
                        Child1.child.selectcontrol.endcap,
                        Child1.child.selectcontrol.linedirection,
                        Child1.child.selectcontrol.linepoint1,
                        Child1.child.selectcontrol.linepoint2,
                        Child1.child.selectcontrol.linecolor,
                        Child1.child.selectcontrol.bardata,
                        Child1.child.selectcontrol.barcount,
                        Child1.child.selectcontrol.shadowcheck,
                        Child1.child.selectcontrol.shdwangle1,
                        Child1.child.selectcontrol.shdwangle2,
                        Child1.child.selectcontrol.shdwcolr,
                        Child1.child.selectcontrol.TextOrientation,Child1.child.selectcontrol.toolbordercheck,
                        Child1.child.selectcontrol.stringalign,
                        Child1.child.selectcontrol.txtautochk,
                        Child1.child.selectcontrol.arcstartangle,
                        Child1.child.selectcontrol.arcsweepangle,
                        Child1.child.selectcontrol.toolbordercheck,
                        Child1.child.selectcontrol.stringalign,Child1.child.selectcontrol.txtautochk,
                        Child1.child.selectcontrol.txtshrink,
                        Child1.child.selectcontrol.dupshdw1,
                        Child1.child.selectcontrol.dupshdw2,
                        Child1.child.selectcontrol.barchk,Child1.child.selectcontrol.pencilshape,
                        
                        Child1.child.selectcontrol.duptxtfont,Child1.child.selectcontrol.barsize,Child1.child.selectcontrol.identification,Child1.child.selectcontrol.TabIndex
                        ));
                        // Removal follows the snapshot. Setting selectcontrol to null then leaves
                        // the child with no selection, and Invalidate repaints the area the
                        // control covered.
                        Child1.child.Controls.Remove(Child1.child.selectcontrol);
                        Child1.child.selectcontrol = null;
                        Child1.child.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child2.child2))
                    {
                        // This block records and removes in the same way as the first child's, but
                        // the record goes into the second child's temp1.
                        Child2.child2.temp1.Add1(new Classinputstore(Child2.child2.selectcontrol.BackgroundImage,
                            Child2.child2.selectcontrol.Name,
                            Child2.child2.selectcontrol.BackColor,
                            Child2.child2.selectcontrol.Wordtext,
                            Child2.child2.selectcontrol.Width,
                            Child2.child2.selectcontrol.Height,
                            Child2.child2.selectcontrol.Location,
                            Child2.child2.selectcontrol.Font,
                            Child2.child2.selectcontrol._wingfonttext,
                            Child2.child2.selectcontrol._wingfontname,
                            Child2.child2.selectcontrol.Color,
                            Child2.child2.selectcontrol.Borderwidth, Child2.child2.selectcontrol.Dashstyle,
                            Child2.child2.selectcontrol.color1,
                            Child2.child2.selectcontrol.color2,
                            Child2.child2.selectcontrol.transparency,
                            Child2.child2.selectcontrol.rotate,
                            Child2.child2.selectcontrol.hatchstyle,
                            Child2.child2.selectcontrol.Hatch,
                            Child2.child2.selectcontrol.gradientrotate,
                            Child2.child2.selectcontrol.forcolor1,
                            Child2.child2.selectcontrol.forcolor2,
                            Child2.child2.selectcontrol.backcolor1,
                            Child2.child2.selectcontrol.backcolor2,
                            Child2.child2.selectcontrol.forangle,
                            Child2.child2.selectcontrol.backangle,
                            Child2.child2.selectcontrol.RotationAngle1,
                            Child2.child2.selectcontrol.Text1,
                            Child2.child2.selectcontrol.textfont,
                            Child2.child2.selectcontrol.Bordercolor1,
                            Child2.child2.selectcontrol.Borderwidth1,
                            Child2.child2.selectcontrol.Borderstyle1,
                            4,
                            Child2.child2.selectcontrol.Forcolorstyle,
                            Child2.child2.selectcontrol.Backcolorstyle,
                            Child2.child2.selectcontrol.Bordercheck,
                            Child2.child2.selectcontrol.Control,
                            Child2.child2.selectcontrol.imgpath,
                            Child2.child2.selectcontrol.image,
                            Child2.child2.selectcontrol.ID,
                            Child2.child2.selectcontrol.Brightness,
                            Child2.child2.selectcontrol.Gamma,
                            Child2.child2.selectcontrol.Contrast,
                            Child2.child2.selectcontrol.Hue,
                            Child2.child2.selectcontrol.gray,
                            Child2.child2.selectcontrol.invert,
                            Child2.child2.selectcontrol.flipvertical,
                            Child2.child2.selectcontrol.fliphorizontal,
                            Child2.child2.selectcontrol.Picturebordercheck,
                            Child2.child2.selectcontrol.baralign,
                            Child2.child2.selectcontrol.barlblloc,
                            Child2.child2.selectcontrol.barsource,
                            Child2.child2.selectcontrol.bardataset,
                            Child2.child2.selectcontrol.barencode,
                            Child2.child2.selectcontrol.barrotate,
                            Child2.child2.selectcontrol.enable,
                            Child2.child2.selectcontrol.startcap,
                            Child2.child2.selectcontrol.endcap,
                            Child2.child2.selectcontrol.linedirection,
                            Child2.child2.selectcontrol.linepoint1,
                            Child2.child2.selectcontrol.linepoint2,
                            Child2.child2.selectcontrol.linecolor,
                            Child2.child2.selectcontrol.bardata,
                            Child2.child2.selectcontrol.barcount,
                            Child2.child2.selectcontrol.shadowcheck,
                            Child2.child2.selectcontrol.shdwangle1,
                            Child2.child2.selectcontrol.shdwangle2,
                            Child2.child2.selectcontrol.shdwcolr,
                            Child2.child2.selectcontrol.TextOrientation,Child2.child2.selectcontrol.toolbordercheck,
                            Child2.child2.selectcontrol.stringalign,
                            Child2.child2.selectcontrol.txtautochk,
                            Child2.child2.selectcontrol.arcstartangle,
                            Child2.child2.selectcontrol.arcsweepangle,
                            Child2.child2.selectcontrol.toolbordercheck,
                            Child2.child2.selectcontrol.stringalign,Child2.child2.selectcontrol.txtautochk,
                            Child2.child2.selectcontrol.txtshrink,
                            Child2.child2.selectcontrol.dupshdw1,
                            Child2.child2.selectcontrol.dupshdw2,
                            Child2.child2.selectcontrol.barchk, Child2.child2.selectcontrol.pencilshape,
                            
                            Child2.child2.selectcontrol.duptxtfont,Child2.child2.selectcontrol.barsize,Child2.child2.selectcontrol.identification,Child2.child2.selectcontrol.TabIndex
                            ));
                        // Remove, clear the selection and repaint, in the same order as for the
                        // first child.
                        Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol = null;
                        Child2.child2.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child3.child3))
                    {
                        // For the third child, the record goes to temp2 before the control is
                        // removed.
                        Child3.child3.temp2.Add1(new Classinputstore(Child3.child3.selectcontrol.BackgroundImage,
                            Child3.child3.selectcontrol.Name,
                            Child3.child3.selectcontrol.BackColor,
                            Child3.child3.selectcontrol.Wordtext,
                            Child3.child3.selectcontrol.Width,
                            Child3.child3.selectcontrol.Height,
                            Child3.child3.selectcontrol.Location,
                            Child3.child3.selectcontrol.Font,
                            Child3.child3.selectcontrol._wingfonttext,
                            Child3.child3.selectcontrol._wingfontname,
                            Child3.child3.selectcontrol.Color,
                            Child3.child3.selectcontrol.Borderwidth, Child3.child3.selectcontrol.Dashstyle,
                            Child3.child3.selectcontrol.color1,
                            Child3.child3.selectcontrol.color2,
                            Child3.child3.selectcontrol.transparency,
                            Child3.child3.selectcontrol.rotate,
                            Child3.child3.selectcontrol.hatchstyle,
                            Child3.child3.selectcontrol.Hatch,
                            Child3.child3.selectcontrol.gradientrotate,
                            Child3.child3.selectcontrol.forcolor1,
                            Child3.child3.selectcontrol.forcolor2,
                            Child3.child3.selectcontrol.backcolor1,
                            Child3.child3.selectcontrol.backcolor2,
                            Child3.child3.selectcontrol.forangle,
                            Child3.child3.selectcontrol.backangle,
                            Child3.child3.selectcontrol.RotationAngle1,
                            Child3.child3.selectcontrol.Text1,
                            Child3.child3.selectcontrol.textfont,
                            Child3.child3.selectcontrol.Bordercolor1,
                            Child3.child3.selectcontrol.Borderwidth1,
                            Child3.child3.selectcontrol.Borderstyle1,
                            4,
                            Child3.child3.selectcontrol.Forcolorstyle,
                            Child3.child3.selectcontrol.Backcolorstyle,
                            Child3.child3.selectcontrol.Bordercheck,
                            Child3.child3.selectcontrol.Control,
                            Child3.child3.selectcontrol.imgpath,
                            Child3.child3.selectcontrol.image,
                            Child3.child3.selectcontrol.ID,
                            Child3.child3.selectcontrol.Brightness,
                            Child3.child3.selectcontrol.Gamma,
                            Child3.child3.selectcontrol.Contrast,
                            Child3.child3.selectcontrol.Hue,
                            Child3.child3.selectcontrol.gray,
                            Child3.child3.selectcontrol.invert,
                            Child3.child3.selectcontrol.flipvertical,
                            Child3.child3.selectcontrol.fliphorizontal,
                            Child3.child3.selectcontrol.Picturebordercheck,
                            Child3.child3.selectcontrol.baralign,
                            Child3.child3.selectcontrol.barlblloc,
                            Child3.child3.selectcontrol.barsource,
                            Child3.child3.selectcontrol.bardataset,
                            Child3.child3.selectcontrol.barencode,
                            Child3.child3.selectcontrol.barrotate,
                            Child3.child3.selectcontrol.enable,
                            Child3.child3.selectcontrol.startcap,
                            Child3.child3.selectcontrol.endcap,
                            Child3.child3.selectcontrol.linedirection,
                            Child3.child3.selectcontrol.linepoint1,
                            Child3.child3.selectcontrol.linepoint2,
                            Child3.child3.selectcontrol.linecolor,
                            Child3.child3.selectcontrol.bardata,
                            Child3.child3.selectcontrol.barcount,
                            Child3.child3.selectcontrol.shadowcheck,
                            Child3.child3.selectcontrol.shdwangle1,
                            Child3.child3.selectcontrol.shdwangle2,
                            Child3.child3.selectcontrol.shdwcolr,
                            Child3.child3.selectcontrol.TextOrientation,Child3.child3.selectcontrol.toolbordercheck,
                            Child3.child3.selectcontrol.stringalign,
                            Child3.child3.selectcontrol.txtautochk,
                            Child3.child3.selectcontrol.arcstartangle,
                            Child3.child3.selectcontrol.arcsweepangle,
                            Child3.child3.selectcontrol.toolbordercheck,
                            Child3.child3.selectcontrol.stringalign,Child3.child3.selectcontrol.txtautochk,
                            Child3.child3.selectcontrol.txtshrink,
                            Child3.child3.selectcontrol.dupshdw1,
                            Child3.child3.selectcontrol.dupshdw2,
                            Child3.child3.selectcontrol.barchk,Child3.child3.selectcontrol.pencilshape,
                            
                            Child3.child3.selectcontrol.duptxtfont,Child3.child3.selectcontrol.barsize,Child3.child3.selectcontrol.identification,Child3.child3.selectcontrol.TabIndex
                            ));
                        // The order matches the other children: removal, null selection, repaint.
                        Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol = null;
                        Child3.child3.Invalidate();
                    }
                    if (panel1.Controls.Contains(Child4.child4))
                    {

                        // For the fourth child, the record goes to temp3, built from the same
                        // positional list.
                        Child4.child4.temp3.Add1(new Classinputstore(Child4.child4.selectcontrol.BackgroundImage,
                            Child4.child4.selectcontrol.Name,
                            Child4.child4.selectcontrol.BackColor,
                            Child4.child4.selectcontrol.Wordtext,
                            Child4.child4.selectcontrol.Width,
                            Child4.child4.selectcontrol.Height,
                            Child4.child4.selectcontrol.Location,
                            Child4.child4.selectcontrol.Font,
                            Child4.child4.selectcontrol._wingfonttext, 
                            Child4.child4.selectcontrol._wingfontname,
                            Child4.child4.selectcontrol.Color,
                            Child4.child4.selectcontrol.Borderwidth, Child4.child4.selectcontrol.Dashstyle, 
                            Child4.child4.selectcontrol.color1,
                            Child4.child4.selectcontrol.color2,
                            Child4.child4.selectcontrol.transparency,
                            Child4.child4.selectcontrol.rotate,
                            Child4.child4.selectcontrol.hatchstyle,
                            Child4.child4.selectcontrol.Hatch,
                            Child4.child4.selectcontrol.gradientrotate,
                            Child4.child4.selectcontrol.forcolor1,
                            Child4.child4.selectcontrol.forcolor2,
                            Child4.child4.selectcontrol.backcolor1,
                            Child4.child4.selectcontrol.backcolor2,
                            Child4.child4.selectcontrol.forangle,
                            Child4.child4.selectcontrol.backangle,
                            Child4.child4.selectcontrol.RotationAngle1,
                            Child4.child4.selectcontrol.Text1,
                            Child4.child4.selectcontrol.textfont,
                            Child4.child4.selectcontrol.Bordercolor1,
                            Child4.child4.selectcontrol.Borderwidth1,
                            Child4.child4.selectcontrol.Borderstyle1,
                            4,
                            Child4.child4.selectcontrol.Forcolorstyle,
                            Child4.child4.selectcontrol.Backcolorstyle,
                            Child4.child4.selectcontrol.Bordercheck,
                            Child4.child4.selectcontrol.Control,
                            Child4.child4.selectcontrol.imgpath, 
                            Child4.child4.selectcontrol.image,
                            Child4.child4.selectcontrol.ID,
                            Child4.child4.selectcontrol.Brightness,
                            Child4.child4.selectcontrol.Gamma,
                            Child4.child4.selectcontrol.Contrast,
                            Child4.child4.selectcontrol.Hue,
                            Child4.child4.selectcontrol.gray,
                            Child4.child4.selectcontrol.invert,
                            Child4.child4.selectcontrol.flipvertical,
                            Child4.child4.selectcontrol.fliphorizontal,
                            Child4.child4.selectcontrol.Picturebordercheck,
                            Child4.child4.selectcontrol.baralign,
                            Child4.child4.selectcontrol.barlblloc,
                            Child4.child4.selectcontrol.barsource,
                            Child4.child4.selectcontrol.bardataset,
                            Child4.child4.selectcontrol.barencode,
                            Child4.child4.selectcontrol.barrotate,
                            Child4.child4.selectcontrol.enable,
                            Child4.child4.selectcontrol.startcap, 
                            Child4.child4.selectcontrol.endcap,
                            Child4.child4.selectcontrol.linedirection,
                            Child4.child4.selectcontrol.linepoint1,
                            Child4.child4.selectcontrol.linepoint2,
                            Child4.child4.selectcontrol.linecolor,
                            Child4.child4.selectcontrol.bardata,
                            Child4.child4.selectcontrol.barcount,
                            Child4.child4.selectcontrol.shadowcheck,
                            Child4.child4.selectcontrol.shdwangle1,
                            Child4.child4.selectcontrol.shdwangle2,
                            Child4.child4.selectcontrol.shdwcolr,
                            Child4.child4.selectcontrol.TextOrientation,Child4.child4.selectcontrol.toolbordercheck,
                            Child4.child4.selectcontrol.stringalign,
                            Child4.child4.selectcontrol.txtautochk, 
                            Child4.child4.selectcontrol.arcstartangle,
                            Child4.child4.selectcontrol.arcsweepangle,
                            Child4.child4.selectcontrol.toolbordercheck,
                            Child4.child4.selectcontrol.stringalign,Child4.child4.selectcontrol.txtautochk,
                            Child4.child4.selectcontrol.txtshrink,
                            Child4.child4.selectcontrol.dupshdw1,
                            Child4.child4.selectcontrol.dupshdw2,
                            Child4.child4.selectcontrol.barchk,Child4.child4.selectcontrol.pencilshape,
                            Child4.child4.selectcontrol.duptxtfont,Child4.child4.selectcontrol.barsize,Child4.child4.selectcontrol.identification,Child4.child4.selectcontrol.TabIndex
                            ));
                        // The control is removed only after temp3 holds its snapshot.
                        Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol = null;
                        Child4.child4.Invalidate();
                    }
                    // status2 ends true after a cut; the copy branch sets it false.
                    status2 = true;
                    // A cut is a new edit, as a deletion is: undo on, redo off, and no selection left.
                    un.Enabled = true;
                    undo.Enabled = true;
                    Redo.Enabled = false;
                    re.Enabled = false;
                    // disable() runs first. Then controlflag is cleared on all four children,
                    // including any that panel1 does not hold.
                    disable();
                    Child1.child.controlflag = false;
                    Child2.child2.controlflag = false;
                    Child3.child3.controlflag = false;
                    Child4.child4.controlflag = false;
                Cut = false;
                 // With the selection gone, the commands that act on one are switched off: copy,
                 // delete, layering, lock and alignment. They are disabled in their menu, toolbar
                 // and first-child forms.
                 copycon.Enabled = false;
                Child1.child.Copy.Enabled = false;
                CopyControl.Enabled = false;
                deletecon.Enabled = false;
                Child1.child.Delete.Enabled = false;
                DeleteControl.Enabled = false;
                Child1.child.BringToFront.Enabled = false;
                Child1.child.SendToBack.Enabled = false;
                bringToFrontToolStripMenuItem.Enabled = false;
                sendToBackToolStripMenuItem.Enabled = false;
                brngfrnt.Enabled = false;
                sndback.Enabled = false;
                lockToolStripMenuItem.Enabled = false;
                unlockToolStripMenuItem.Enabled = false;
                lockcon.Enabled = false;
                unlockcon.Enabled = false;
                // The six alignment commands are each disabled in both their button form and their
                // menu-item form.
                leftalign.Enabled = false;
                topalgn.Enabled = false;
                bottomalign.Enabled = false;
                halign.Enabled = false;
                valign.Enabled = false;
                rytalign.Enabled = false;
                leftToolStripMenuItem.Enabled = false;
                rightToolStripMenuItem.Enabled = false;
                topToolStripMenuItem.Enabled = false;
                bottomToolStripMenuItem.Enabled = false;
                vcenterToolStripMenuItem.Enabled = false;
                hcenterToolStripMenuItem.Enabled = false;
                // removepanel7 is the last step of a cut and runs only when copypastecontrol was
                // non-null.
                removepanel7();
                }
            }
            else if (Copy)
            {
                // Copy leaves the canvas alone: no record is added and nothing is removed. Only
                // the clipboard, status2, controlvalue and the enabled state of the commands
                // change.
                if (copypastecontrol != null)
                {
                    ControlFactory CF = new ControlFactory();
                    // This is the same retflag call as in cut, but with false where cut passes
                    // true.
                    CF.retflag(false, this);
                    status2 = false;
                    // The copied control goes to the clipboard exactly as in the cut branch.
                    ControlFactory.CopyCtrl2ClipBoard(copypastecontrol);
                    string display2;
                    // This is the same zoom parse as in cut, and it throws on the same malformed
                    // text. The stored value becomes resizepaste's first argument on a later
                    // paste.
                    display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                    controlvalue = Convert.ToInt32(display2);
                    // After a copy the selection commands are disabled, and this includes the cut
                    // commands and the first child's lck and unlck items, which the cut branch
                    // leaves as they are.
                    copycon.Enabled = false;
                    Child1.child.Copy.Enabled = false;
                    CopyControl.Enabled = false;
                    deletecon.Enabled = false;
                    Child1.child.Delete.Enabled = false;
                    DeleteControl.Enabled = false;
                    cutcon.Enabled = false;
                    CutControl.Enabled = false;
                    Child1.child.Cut.Enabled = false;
                    Child1.child.BringToFront.Enabled = false;
                    Child1.child.SendToBack.Enabled = false;
                    Child1.child.lck.Enabled = false;
                    Child1.child.unlck.Enabled = false;
                      bringToFrontToolStripMenuItem.Enabled = false;
                      sendToBackToolStripMenuItem.Enabled = false;
                      brngfrnt.Enabled = false;
                      sndback.Enabled = false;
                      lockToolStripMenuItem.Enabled = false;
                      unlockToolStripMenuItem.Enabled = false;
                      lockcon.Enabled = false;
                      unlockcon.Enabled = false;
                      // All six alignment buttons and their six menu items are switched off here
                      // as well.
                      leftalign.Enabled = false;
                      topalgn.Enabled = false;
                      bottomalign.Enabled = false;
                      halign.Enabled = false;
                      valign.Enabled = false;
                      rytalign.Enabled = false;
                      leftToolStripMenuItem.Enabled = false;
                      rightToolStripMenuItem.Enabled = false;
                      topToolStripMenuItem.Enabled = false;
                      bottomToolStripMenuItem.Enabled = false;
                      vcenterToolStripMenuItem.Enabled = false;
                      hcenterToolStripMenuItem.Enabled = false;

                    
                }
            }
            else
                if (Paste)
                {
                    // Paste uses copypastecontrol only for its Name and its three text values; the
                    // control that is added is a new one built by ControlFactory.
                    if (copypastecontrol != null)
                    {
                        // Only these sixteen names lead to a paste. For any other name, including
                        // UserControl2, nothing is added and only the final Refresh runs.
                        if (copypastecontrol.Name == "Arc" || copypastecontrol.Name == "CustomPolygon" ||
                            copypastecontrol.Name == "Diamond" || copypastecontrol.Name == "Pieshape" || 
                            copypastecontrol.Name == "RoundedRec" || copypastecontrol.Name == "UserControl_star" || 
                            copypastecontrol.Name == "UserControl_traingle" || copypastecontrol.Name == "UserControl1" ||
                            copypastecontrol.Name == "UserControlrec" || copypastecontrol.Name == "Wingdingsfont" ||
                            copypastecontrol.Name == "wordart" || copypastecontrol.Name == "sign" || copypastecontrol.Name == "barcode" ||
                            copypastecontrol.Name == "TextLabel" || copypastecontrol.Name == "UserControl_picbox" || copypastecontrol.Name == "line")
                        {
                            // newstep runs before the clipboard is read, so it has already run
                            // even when building the control fails and the catch path takes over.
                            newstep();
                            #region copy control from vitual board to canvas
                            // Any exception in this block moves control to the catch below, which
                            // pastes an image instead; this covers reading the clipboard, parsing
                            // the zoom and any call in between. Anything done before the throw
                            // stays done, such as a control already added to a child.
                            try
                            {
                                // GetCtrlFromClipBoard receives the wingding text, the wingding
                                // font name and the Wordtext of copypastecontrol, and returns the
                                // UserControl2 that every held child works with below.
                                UserControl2 ct = ControlFactory.GetCtrlFromClipBoard(
                                copypastecontrol._wingfonttext, copypastecontrol._wingfontname, 
                                copypastecontrol.Wordtext);

                                // The pasted control gets its ID from its own GetHashCode and an
                                // empty identification string, replacing whatever the factory set
                                // for these two.
                                ct.ID = ct.GetHashCode();
                                ct.Cursor = Cursors.Hand;
                                ct.identification = "";
                                // A result still named UserControl2 is neither wired nor added to
                                // any child, and the undo controls are left unchanged.
                                if(ct.Name != "UserControl2")
                                {
                                    // WireControl is called once for ct, before ct is added to any
                                    // child.
                                    PickBox.picbox.WireControl(ct);
                                    ct.enable = true;

                                    // Each child held by panel1 goes through the same steps: hook
                                    // events, add the control, shift it 20 pixels, record it in
                                    // the child's temp list, rescale it, and give it the top of
                                    // the z-order and the next tab index.
                                    if (panel1.Controls.Contains(Child1.child))
                                    {
                                        // Clicks on the pasted control go to this child's click
                                        // handler.
                                        ct.MouseClick += Child1.child.click;
                                        // This compares references with barcode.bar, so the
                                        // double-click hook is added only when ct is that very
                                        // object, not for every control named barcode.
                                        if (ct == barcode.bar)
                                        {
                                            ct.DoubleClick += Child1.child.img_click;

                                        }
                                        // Controls named sign also get this child's signature
                                        // handler on mouse double-click.
                                        if (ct.Name == "sign")
                                        {
                                            ct.MouseDoubleClick += Child1.child.signature_click;
                                        }
                                        // The control is added to the child first and moved
                                        // afterwards.
                                        Child1.child.Controls.Add(ct);
                                        // The Text value marks the control as made by a paste.
                                        ct.Text = "created by copy&paste";
                                        // The copy keeps its size and moves 20 pixels right and 20
                                        // down from the bounds it came with. A source at (100, 50)
                                        // lands at (120, 70), so it does not sit exactly over a
                                        // source left at the same place.
                                        ct.SetBounds(ct.Bounds.X + 20, ct.Bounds.Y + 20, ct.Width, ct.Height);
                                        // The record is taken after the shift but before
                                        // resizepaste, so it holds the shifted location and the
                                        // size from the clipboard. The 1 sits in the position
                                        // where cut passes 4.
                                        Child1.child.temp.Add1(new Classinputstore(ct.BackgroundImage, ct.Name, ct.BackColor, ct.Wordtext, ct.Width, ct.Height,
                               ct.Location, ct.Font, ct._wingfonttext, ct._wingfontname, ct.Color, ct.Borderwidth, ct.Dashstyle, ct.color1, ct.color2,
                               ct.transparency, ct.rotate, ct.hatchstyle, ct.Hatch, ct.gradientrotate, ct.forcolor1, ct.forcolor2, ct.backcolor1,
                               ct.backcolor2, ct.forangle, ct.backangle, ct.RotationAngle1, ct.Text1, ct.textfont, ct.Bordercolor1, ct.Borderwidth1,
                               ct.Borderstyle1, 1, ct.Forcolorstyle, ct.Backcolorstyle, ct.Bordercheck, ct.Control, ct.imgpath, ct.image, ct.ID, ct.Brightness,
                               ct.Gamma, ct.Contrast, ct.Hue, ct.gray, ct.invert, ct.flipvertical, ct.fliphorizontal, ct.Picturebordercheck, ct.baralign, ct.barlblloc,
                               ct.barsource, ct.bardataset, ct.barencode, ct.barrotate, ct.enable,
                        ct.startcap, ct.endcap, ct.linedirection, ct.linepoint1, ct.linepoint2, ct.linecolor, ct.bardata, ct.barcount, ct.shadowcheck, ct.shdwangle1,
                        ct.shdwangle2, ct.shdwcolr, ct.TextOrientation,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.arcstartangle,
                        ct.arcsweepangle,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.txtshrink,
                        ct.dupshdw1,
                        ct.dupshdw2,
                        ct.barchk,
                        ct.pencilshape, 
                        ct.duptxtfont, ct.barsize, ct.identification, ct.TabIndex
                        ));

                                        string display2;
                                        // The zoom is parsed again here, at paste time, so current
                                        // can differ from controlvalue. If the zoom has not
                                        // changed since the copy, both numbers are equal.
                                        display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                                        int current;
                                        current = Convert.ToInt32(display2);
                                       // resizepaste receives the zoom at copy or cut time, the
                                       // zoom now, and the control, in that order.
                                       resizepaste(controlvalue, current, ct);
                                       
                                     
                                        // ct is shown first. It then gets the tab index tabindx
                                        // returns for this child, is brought to the front so it
                                        // lies above the other controls, and the child repaints.
                                        ct.Show();
                                        // The tab index is assigned after the record was taken, so
                                        // the record holds ct.TabIndex as it was before this line.
                                        int a = tabindx(Child1.child);
                                        ct.TabIndex = a;
                                        ct.BringToFront();
                                        Child1.child.Invalidate();
                                       
                                    }
                                    // The second child repeats the first child's steps and records
                                    // into temp1.
                                    if (panel1.Controls.Contains(Child2.child2))
                                    {
                                        // The handlers are added only for the child being
                                        // processed.
                                        ct.MouseClick += Child2.child2.click;
                                        if (ct == barcode.bar)
                                        {
                                            ct.DoubleClick += Child2.child2.img_click;

                                        }

                                        if (ct.Name == "sign")
                                        {
                                            ct.MouseDoubleClick += Child2.child2.signature_click;
                                        }

                                        // The control is added, given its Text and shifted 20
                                        // pixels, exactly as for the first child.
                                        Child2.child2.Controls.Add(ct);
                                        ct.Text = "created by copy&paste";
                                        ct.SetBounds(ct.Bounds.X + 20, ct.Bounds.Y + 20, ct.Width, ct.Height);
                                        // As for the first child, the record comes before
                                        // rescaling.
                                        Child2.child2.temp1.Add1(new Classinputstore(ct.BackgroundImage, ct.Name, ct.BackColor, ct.Wordtext, ct.Width, ct.Height,
                              ct.Location, ct.Font, ct._wingfonttext, ct._wingfontname, ct.Color, ct.Borderwidth, ct.Dashstyle, ct.color1, ct.color2,
                              ct.transparency, ct.rotate, ct.hatchstyle, ct.Hatch, ct.gradientrotate, ct.forcolor1, ct.forcolor2, ct.backcolor1,
                              ct.backcolor2, ct.forangle, ct.backangle, ct.RotationAngle1, ct.Text1, ct.textfont, ct.Bordercolor1, ct.Borderwidth1,
                              ct.Borderstyle1, 1, ct.Forcolorstyle, ct.Backcolorstyle, ct.Bordercheck, ct.Control, ct.imgpath, ct.image, ct.ID, ct.Brightness,
                              ct.Gamma, ct.Contrast, ct.Hue, ct.gray, ct.invert, ct.flipvertical, ct.fliphorizontal, ct.Picturebordercheck, ct.baralign,
                              ct.barlblloc, ct.barsource, ct.bardataset, ct.barencode, ct.barrotate, ct.enable,
                        ct.startcap, ct.endcap, ct.linedirection, ct.linepoint1, ct.linepoint2, ct.linecolor, ct.bardata, ct.barcount, ct.shadowcheck, ct.shdwangle1,
                        ct.shdwangle2, ct.shdwcolr, ct.TextOrientation,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.arcstartangle, ct.arcsweepangle,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.txtshrink,ct.dupshdw1,
                        ct.dupshdw2,ct.barchk,ct.pencilshape,
                        ct.duptxtfont, ct.barsize, ct.identification, ct.TabIndex
                        ));
                                        string display2;
                                        display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                                        int current;
                                        current = Convert.ToInt32(display2);
                                       // The rescaling uses the same two zoom values as in the
                                       // first child's block.
                                       resizepaste(controlvalue, current, ct);

                                        ct.Show();
                                        // The tab index comes from the second child's controls.
                                        int a = tabindx(Child2.child2);
                                        ct.TabIndex = a;
                                        ct.BringToFront();
                                        Child2.child2.Invalidate();
                                       
                                    }
                                    // The third child gets the same hooks, but its rescaling runs
                                    // before the record, so temp2 stores the location and size as
                                    // resizepaste leaves them.
                                    if (panel1.Controls.Contains(Child3.child3))
                                    {
                                        ct.MouseClick += Child3.child3.click;
                                        if (ct == barcode.bar)
                                        {
                                            // The same reference check against barcode.bar applies
                                            // for the third child.
                                            ct.DoubleClick += Child3.child3.img_click;

                                        }

                                        if (ct.Name == "sign")
                                        {
                                            ct.MouseDoubleClick += Child3.child3.signature_click;
                                        }
                                        // The control is added before the Text is set and before
                                        // the 20 pixel shift.
                                        Child3.child3.Controls.Add(ct);

                                        ct.Text = "created by copy&paste";
                                        ct.SetBounds(ct.Bounds.X + 20, ct.Bounds.Y + 20, ct.Width, ct.Height);
                                        string display2;
                                        display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                                        int current;
                                        current = Convert.ToInt32(display2);
                                       // This rescale runs ahead of the temp2 record, unlike in
                                       // the other three children's blocks.
                                       resizepaste(controlvalue, current, ct);

                                        // This record follows resizepaste, so it holds the
                                        // rescaled bounds.
                                        Child3.child3.temp2.Add1(new Classinputstore(ct.BackgroundImage, ct.Name, ct.BackColor, ct.Wordtext, ct.Width, ct.Height,
                              ct.Location, ct.Font, ct._wingfonttext, ct._wingfontname, ct.Color, ct.Borderwidth, ct.Dashstyle, ct.color1, ct.color2,
                              ct.transparency, ct.rotate, ct.hatchstyle, ct.Hatch, ct.gradientrotate, ct.forcolor1, ct.forcolor2, ct.backcolor1,
                              ct.backcolor2, ct.forangle, ct.backangle, ct.RotationAngle1, ct.Text1, ct.textfont, ct.Bordercolor1, ct.Borderwidth1,
                              ct.Borderstyle1, 1, ct.Forcolorstyle, ct.Backcolorstyle, ct.Bordercheck, ct.Control, ct.imgpath, ct.image, ct.ID, ct.Brightness, ct.Gamma,
                              ct.Contrast, ct.Hue, ct.gray, ct.invert, ct.flipvertical, ct.fliphorizontal, ct.Picturebordercheck, ct.baralign, ct.barlblloc,
                              ct.barsource, ct.bardataset, ct.barencode, ct.barrotate, ct.enable,
                        ct.startcap, ct.endcap, ct.linedirection, ct.linepoint1, ct.linepoint2, ct.linecolor, ct.bardata, ct.barcount, ct.shadowcheck, ct.shdwangle1,
                        ct.shdwangle2, ct.shdwcolr, ct.TextOrientation,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.arcstartangle,ct.arcsweepangle,
                        ct.toolbordercheck,ct.stringalign,ct.txtautochk,ct.txtshrink,
                        ct.dupshdw1,ct.dupshdw2,ct.barchk,ct.pencilshape,
                       
                        ct.duptxtfont, ct.barsize, ct.identification, ct.TabIndex
                        ));
                                        ct.Show();
                                        // The tab index comes from the third child.
                                        int a = tabindx(Child3.child3);
                                        ct.TabIndex = a;
                                        ct.BringToFront();
                                        Child3.child3.Invalidate();
                                    }
                                    // The fourth child follows the first child's order and records
                                    // into temp3 before rescaling.
                                    if (panel1.Controls.Contains(Child4.child4))
                                    {
                                        ct.MouseClick += Child4.child4.click;
                                        if (ct == barcode.bar)
                                        {
                                            ct.DoubleClick += Child4.child4.img_click;

                                        }

                                        if (ct.Name == "sign")
                                        {
                                            ct.MouseDoubleClick += Child4.child4.signature_click;
                                        }
                                        // The control is added to the fourth child before it is
                                        // moved.
                                        Child4.child4.Controls.Add(ct);
                                        ct.Text = "created by copy&paste";
                                        ct.SetBounds(ct.Bounds.X + 20, ct.Bounds.Y + 20, ct.Width, ct.Height);
                                        // The snapshot is taken after the shift and before
                                        // resizepaste, with 1 in the same position as the other
                                        // paste records.
                                        Child4.child4.temp3.Add1(new Classinputstore(ct.BackgroundImage, ct.Name, ct.BackColor, ct.Wordtext, ct.Width, ct.Height,
                          ct.Location, ct.Font, ct._wingfonttext, ct._wingfontname, ct.Color, ct.Borderwidth, ct.Dashstyle, ct.color1, ct.color2,
                          ct.transparency, ct.rotate, ct.hatchstyle, ct.Hatch, ct.gradientrotate, ct.forcolor1, ct.forcolor2, ct.backcolor1,
                          ct.backcolor2, ct.forangle, ct.backangle, ct.RotationAngle1, ct.Text1, ct.textfont, ct.Bordercolor1, ct.Borderwidth1,
                          ct.Borderstyle1, 1, ct.Forcolorstyle, ct.Backcolorstyle, ct.Bordercheck, ct.Control, ct.imgpath, ct.image, ct.ID, ct.Brightness,
                          ct.Gamma, ct.Contrast, ct.Hue, ct.gray, ct.invert, ct.flipvertical, ct.fliphorizontal, ct.Picturebordercheck, ct.baralign, ct.barlblloc,
                          ct.barsource, ct.bardataset, ct.barencode, ct.barrotate, ct.enable,
                        ct.startcap, ct.endcap, ct.linedirection, ct.linepoint1, ct.linepoint2, ct.linecolor, ct.bardata, ct.barcount, ct.shadowcheck, ct.shdwangle1,
                        ct.shdwangle2, ct.shdwcolr, ct.TextOrientation,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.arcstartangle, ct.arcsweepangle,ct.toolbordercheck,
                        ct.stringalign,ct.txtautochk,ct.txtshrink,ct.dupshdw1,
                        ct.dupshdw2,ct.barchk,ct.pencilshape,
                      ct.duptxtfont, ct.barsize, ct.identification, ct.TabIndex
                      ));
                                        string display2;
                                        display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                                        int current;
                                        current = Convert.ToInt32(display2);
                                       // The control is rescaled from the copy-time zoom to the
                                       // zoom now, after the record.
                                       resizepaste(controlvalue, current, ct);
                                        ct.Show();
                                        int a = tabindx(Child4.child4);
                                        ct.TabIndex = a;
                                        ct.BringToFront();
                                        Child4.child4.Invalidate();
                                       
                                    }
                                    // Undo is enabled through mainfrm once a control has been
                                    // wired, even if panel1 holds none of the four children.
                                    mainfrm.un.Enabled = true;
                                    mainfrm.undo.Enabled = true;
                                }//end if(ct.Name)
                            }//end try block
                            #endregion

                            #region clipboard else
                            catch
                            {
                                // This path runs when anything in the try throws, and it treats
                                // the paste as a picture. The path in textBox3 and a bitmap from
                                // processing() are handed to every child panel1 holds.
                                string s = textBox3.Text;
                                // d is a single bitmap shared by every child it is passed to, and
                                // it is disposed only after the last use below.
                                Bitmap d = processing();
                                string display2;
                                display2 = tZoom.Text.Remove(tZoom.Text.LastIndexOf('%'));
                                int current;
                                current = Convert.ToInt32(display2);

                                // Each held child receives the same bitmap and path through
                                // getdesktopimg2.
                                if (panel1.Controls.Contains(Child1.child))
                                {
                                    Child1.child.getdesktopimg2(d, s);


                                }
                                if (panel1.Controls.Contains(Child2.child2))
                                {
                                    Child2.child2.getdesktopimg2(d, s);
                                }
                                if (panel1.Controls.Contains(Child3.child3))
                                {
                                    Child3.child3.getdesktopimg2(d, s);
                                }
                                if (panel1.Controls.Contains(Child4.child4))
                                {
                                    Child4.child4.getdesktopimg2(d, s);
                                }

                                // addothereffects gets a second result from processing(), not d.
                                addothereffects(processing());
                                // Dispose runs after getdesktopimg2 and addothereffects have both
                                // returned, and GC.Collect then forces an immediate collection.
                                d.Dispose();
                                System.GC.Collect();
                                // The pick box handles are removed once the image paste is done.
                                PickBox.picbox.removehandles();

                                // pasteError sets the direction of the exchange with controlPaste.
                                // When it is true, the current picture settings are saved into a
                                // new UserControl2. When it is false, the saved settings are
                                // written back into the form's controls. Because it is reset to
                                // false below, later failing pastes restore the saved settings
                                // unless something sets it true again.
                                if (pasteError == true)
                                 {
                                 // This UserControl2 only holds values; it is not added to any
                                 // child here.
                                 controlPaste = new UserControl2();
                                 controlPaste.imgpath = textBox3.Text;
                                 controlPaste.Gamma = trackBar1.Value;
                                 controlPaste.Brightness = Brightness.Value;
                                 controlPaste.Contrast = trackBarcontrast.Value;
                                 controlPaste.Hue = trackBarhue.Value;
                                 controlPaste.gray = checkBox4.Checked;
                                 controlPaste.invert = checkBox5.Checked;
                                 controlPaste.fliphorizontal = checkBox7.Checked;
                                 controlPaste.flipvertical = checkBox6.Checked;
                                 // Convert.ToInt32 on the decimal from NumericUpDown rounds to the
                                 // nearest whole number and sends halves to the even one: 2.5
                                 // gives 2 and 3.5 gives 4.
                                 controlPaste.rotationAngle = Convert.ToInt32(numericUpDown7.Value);
                                 controlPaste.Picturebordercheck = checkBox1.Checked;
                                 controlPaste.Bordercolor1 = textBox4.BackColor;

                                 controlPaste.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
                                 // dash turns the combo box text into the value stored as
                                 // Borderstyle1.
                                 controlPaste.Borderstyle1 = dash(comboBox6.Text);
                                 }
                                 else
                                 {
                                 // This branch needs controlPaste to be non-null. If no saving
                                 // pass has run, the first property read throws
                                 // NullReferenceException, and since that happens inside the
                                 // catch, the exception leaves the method.
                                 textBox3.Text = controlPaste.imgpath;
                                 // TrackBar.Value and NumericUpDown.Value throw
                                 // ArgumentOutOfRangeException for values outside Minimum to
                                 // Maximum. The saved values were read from these same controls,
                                 // so they fit as long as the ranges are unchanged.
                                 trackBar1.Value = controlPaste.Gamma;
                                 Brightness.Value = controlPaste.Brightness;
                                 trackBarcontrast.Value = controlPaste.Contrast;
                                 trackBarhue.Value = controlPaste.Hue;
                                 checkBox4.Checked = controlPaste.gray;
                                 checkBox5.Checked = controlPaste.invert;
                                 checkBox7.Checked = controlPaste.fliphorizontal;
                                 checkBox6.Checked = controlPaste.flipvertical;
                                 // The saved int angle converts to decimal without loss when it is
                                 // written back.
                                 numericUpDown7.Value = controlPaste.rotationAngle;
                                 checkBox1.Checked = controlPaste.Picturebordercheck;
                                 textBox4.BackColor = controlPaste.Bordercolor1;

                                 numericUpDown6.Value = controlPaste.Borderwidth1;
                                 }
                    // This reset makes the next failing paste restore these settings instead of
                    // saving over them.
                    pasteError = false;
                            }
                            #endregion
                        }//end if(copypastecontrol.name)
                    }

                }
            // The form is repainted after every call, including calls where no branch did
            // anything.
            mainfrm.Refresh();
        }
    }
}
