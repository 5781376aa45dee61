/*
 * Part of the main window: the undo, redo and paste commands, the panel that shows one of four
 * child canvases, and a static handle, mainfrm, through which code reaches this form. delete
 * refreshes the paste commands, then takes the selected control off whichever child canvas panel1
 * holds. Before removing it, it stores a snapshot of all the control's settings in that canvas's
 * undo store, then turns undo on and redo off. resizepaste rescales a control's position, size and
 * font by a ratio, and for a shadowed Wingdingsfont control it also rescales values held on the
 * static Wingdingsfont.wingshape. Both methods work through static handles, such as Child1.child
 * to Child4.child4, PickBox.picbox and mainfrm, rather than through references passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZenbeNor.Controls;
using ZenbeNor.Properties;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace ZenbeNor
{
    public partial class MainForm : Form
    {
        public ToolStripButton un;

        public ToolStripButton re;

        /// <summary>
        /// delete turns this on only while mainfrm.copypastecontrol holds a control. delete reaches
        /// it through mainfrm, not through this form.
        /// </summary>
        public ToolStripButton pastecon;

        /// <summary>
        /// delete turns this on together with its toolbar button after a snapshot has been added to
        /// a canvas's undo store.
        /// </summary>
        public ToolStripMenuItem undo;

        /// <summary>
        /// delete turns this off together with its toolbar button after every removal that
        /// succeeds.
        /// </summary>
        public ToolStripMenuItem Redo;

        /// <summary>
        /// Follows the same rule as pastecon: delete enables it only while mainfrm.copypastecontrol
        /// is not null.
        /// </summary>
        public ToolStripMenuItem PasteControl;

        private ColorDialog c;

        private TrackBar Brightness;

        /// <summary>
        /// delete treats a child canvas as active only when this panel's Controls collection
        /// contains it. A canvas with a selection that is not on this panel is left alone.
        /// </summary>
        public Panel panel1;

        /// <summary>
        /// When not null, delete turns on all four paste commands: the two on this form and the two
        /// on Child1.child. When null, it turns them all off.
        /// </summary>
        public UserControl2 copypastecontrol;

		/// <summary>
		/// Static handle to the form. delete reads copypastecontrol and the paste commands through
		/// it, so it must point at a live form before delete runs. If it is null, the first access
		/// throws, the catch absorbs the exception, and delete does nothing else.
		/// </summary>
		public static MainForm mainfrm;

        /// <summary>
        /// Deletes the selected control of the active child canvas and can be undone. It first
        /// syncs the paste commands, then checks each of the four canvases in order, 1 to 4. A
        /// canvas is handled only if panel1 contains it and it has a selection. A locked selection
        /// (enable false) produces a message box and nothing is removed. In every handled case,
        /// removepanel7 runs afterwards.
        /// </summary>
        public void delete()
        {
            // Any exception in the body is swallowed and delete returns quietly. Steps already
            // done before the throw, such as a snapshot added or a control removed, stay in place.
            try
            {
                // This paste refresh runs on every call, even when no canvas has a selection.
                // Among the canvases, only Child1.child's paste items are updated here.
                if (mainfrm.copypastecontrol != null)
                {
                    Child1.child.Paste.Enabled = true;
                    mainfrm.pastecon.Enabled = true;
                    mainfrm.PasteControl.Enabled = true;
                    Child1.child.pastetoolStripMenuItem1.Enabled = true;
                }
                else
                {
                    Child1.child.Paste.Enabled = false;
                    Child1.child.pastetoolStripMenuItem1.Enabled = false;
                    mainfrm.pastecon.Enabled = false;
                    mainfrm.PasteControl.Enabled = false;
                }
                // The four canvas checks are separate ifs, not else-ifs. If panel1 held more than
                // one canvas with a selection, each would be handled in turn, and each could show
                // its own message box.
                if ((panel1.Controls.Contains(Child1.child)) && (Child1.child.selectcontrol != null))
                {
                    // enable false means the control is locked. The else branch shows a message,
                    // and the control and its selection stay as they are.
                    if (Child1.child.selectcontrol.enable == true)
                    {
                        // The snapshot is built before Controls.Remove and before selectcontrol is
                        // cleared, because every argument is read from the selected control. Built
                        // afterwards, it would read from null. Each canvas has its own store: temp
                        // here, then temp1, temp2 and temp3 for the other three.
                        Child1.child.temp.Add1(new Classinputstore(Child1.child.selectcontrol.BackgroundImage, Child1.child.selectcontrol.Name, Child1.child.selectcontrol.BackColor, Child1.child.selectcontrol.Wordtext, Child1.child.selectcontrol.Width, Child1.child.selectcontrol.Height, Child1.child.selectcontrol.Location, Child1.child.selectcontrol.Font, Child1.child.selectcontrol._wingfonttext, Child1.child.selectcontrol._wingfontname, Child1.child.selectcontrol.Color, Child1.child.selectcontrol.Borderwidth, Child1.child.selectcontrol.Dashstyle, Child1.child.selectcontrol.color1, Child1.child.selectcontrol.color2, Child1.child.selectcontrol.transparency, Child1.child.selectcontrol.rotate, Child1.child.selectcontrol.hatchstyle, Child1.child.selectcontrol.Hatch, Child1.child.selectcontrol.gradientrotate, Child1.child.selectcontrol.forcolor1, Child1.child.selectcontrol.forcolor2, Child1.child.selectcontrol.backcolor1, Child1.child.selectcontrol.backcolor2, Child1.child.selectcontrol.forangle, Child1.child.selectcontrol.backangle, Child1.child.selectcontrol.RotationAngle1, Child1.child.selectcontrol.Text1, Child1.child.selectcontrol.textfont, Child1.child.selectcontrol.Bordercolor1, Child1.child.selectcontrol.Borderwidth1, Child1.child.selectcontrol.Borderstyle1, 4, Child1.child.selectcontrol.Forcolorstyle, Child1.child.selectcontrol.Backcolorstyle, Child1.child.selectcontrol.Bordercheck, Child1.child.selectcontrol.Control, Child1.child.selectcontrol.imgpath, Child1.child.selectcontrol.image, Child1.child.selectcontrol.ID, Child1.child.selectcontrol.Brightness, Child1.child.selectcontrol.Gamma, Child1.child.selectcontrol.Contrast, Child1.child.selectcontrol.Hue, Child1.child.selectcontrol.gray, Child1.child.selectcontrol.invert, Child1.child.selectcontrol.flipvertical, Child1.child.selectcontrol.fliphorizontal, Child1.child.selectcontrol.Picturebordercheck, Child1.child.selectcontrol.baralign, Child1.child.selectcontrol.barlblloc, Child1.child.selectcontrol.barsource, Child1.child.selectcontrol.bardataset, Child1.child.selectcontrol.barencode, Child1.child.selectcontrol.barrotate, Child1.child.selectcontrol.enable, Child1.child.selectcontrol.startcap, Child1.child.selectcontrol.endcap, Child1.child.selectcontrol.linedirection, Child1.child.selectcontrol.linepoint1, Child1.child.selectcontrol.linepoint2, Child1.child.selectcontrol.linecolor, Child1.child.selectcontrol.bardata, Child1.child.selectcontrol.barcount, Child1.child.selectcontrol.shadowcheck, Child1.child.selectcontrol.shdwangle1, Child1.child.selectcontrol.shdwangle2, Child1.child.selectcontrol.shdwcolr, Child1.child.selectcontrol.TextOrientation, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.arcstartangle, Child1.child.selectcontrol.arcsweepangle, Child1.child.selectcontrol.toolbordercheck, Child1.child.selectcontrol.stringalign, Child1.child.selectcontrol.txtautochk, Child1.child.selectcontrol.txtshrink, Child1.child.selectcontrol.dupshdw1, Child1.child.selectcontrol.dupshdw2, Child1.child.selectcontrol.barchk, Child1.child.selectcontrol.pencilshape, Child1.child.selectcontrol.duptxtfont, Child1.child.selectcontrol.barsize, Child1.child.selectcontrol.identification, Child1.child.selectcontrol.TabIndex));
                        // Clears the PickBox handles before the control leaves the canvas. In this
                        // block this happens before disable(); the other three blocks call
                        // disable() first.
                        PickBox.picbox.removehandles();
                        Child1.child.Controls.Remove(Child1.child.selectcontrol);
                        // With the selection cleared, a second delete call finds nothing selected
                        // and skips this block.
                        Child1.child.selectcontrol = null;
                        un.Enabled = true;
                        undo.Enabled = true;
                        // Redo is switched off after the new snapshot, so both redo commands stay
                        // off until other code turns them on again.
                        Redo.Enabled = false;
                        re.Enabled = false;
                        disable();
                        // The controlflag of all four canvases is reset, not only the one that
                        // lost the control.
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        // Repaints the canvas so the removed control disappears at once.
                        Child1.child.Invalidate();
                    }
                    else
                    {
                        // Shown when the selection is locked. The selection and undo state are
                        // left unchanged.
                        System.Windows.Forms.MessageBox.Show(this, "Please unlock control to Delete.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    // Runs after both branches, whether or not the control was removed, as long as
                    // a selection existed.
                    this.removepanel7();
                }
                if ((panel1.Controls.Contains(Child2.child2)) && (Child2.child2.selectcontrol != null))
                {
                    if (Child2.child2.selectcontrol.enable == true)
                    {
                        // Same snapshot as for Child1, added to this canvas's own store, temp1.
                        // The other canvases' undo histories are not touched.
                        Child2.child2.temp1.Add1(new Classinputstore(Child2.child2.selectcontrol.BackgroundImage, Child2.child2.selectcontrol.Name, Child2.child2.selectcontrol.BackColor, Child2.child2.selectcontrol.Wordtext, Child2.child2.selectcontrol.Width, Child2.child2.selectcontrol.Height, Child2.child2.selectcontrol.Location, Child2.child2.selectcontrol.Font, Child2.child2.selectcontrol._wingfonttext, Child2.child2.selectcontrol._wingfontname, Child2.child2.selectcontrol.Color, Child2.child2.selectcontrol.Borderwidth, Child2.child2.selectcontrol.Dashstyle, Child2.child2.selectcontrol.color1, Child2.child2.selectcontrol.color2, Child2.child2.selectcontrol.transparency, Child2.child2.selectcontrol.rotate, Child2.child2.selectcontrol.hatchstyle, Child2.child2.selectcontrol.Hatch, Child2.child2.selectcontrol.gradientrotate, Child2.child2.selectcontrol.forcolor1, Child2.child2.selectcontrol.forcolor2, Child2.child2.selectcontrol.backcolor1, Child2.child2.selectcontrol.backcolor2, Child2.child2.selectcontrol.forangle, Child2.child2.selectcontrol.backangle, Child2.child2.selectcontrol.RotationAngle1, Child2.child2.selectcontrol.Text1, Child2.child2.selectcontrol.textfont, Child2.child2.selectcontrol.Bordercolor1, Child2.child2.selectcontrol.Borderwidth1, Child2.child2.selectcontrol.Borderstyle1, 4, Child2.child2.selectcontrol.Forcolorstyle, Child2.child2.selectcontrol.Backcolorstyle, Child2.child2.selectcontrol.Bordercheck, Child2.child2.selectcontrol.Control, Child2.child2.selectcontrol.imgpath, Child2.child2.selectcontrol.image, Child2.child2.selectcontrol.ID, Child2.child2.selectcontrol.Brightness, Child2.child2.selectcontrol.Gamma, Child2.child2.selectcontrol.Contrast, Child2.child2.selectcontrol.Hue, Child2.child2.selectcontrol.gray, Child2.child2.selectcontrol.invert, Child2.child2.selectcontrol.flipvertical, Child2.child2.selectcontrol.fliphorizontal, Child2.child2.selectcontrol.Picturebordercheck, Child2.child2.selectcontrol.baralign, Child2.child2.selectcontrol.barlblloc, Child2.child2.selectcontrol.barsource, Child2.child2.selectcontrol.bardataset, Child2.child2.selectcontrol.barencode, Child2.child2.selectcontrol.barrotate, Child2.child2.selectcontrol.enable, Child2.child2.selectcontrol.startcap, Child2.child2.selectcontrol.endcap, Child2.child2.selectcontrol.linedirection, Child2.child2.selectcontrol.linepoint1, Child2.child2.selectcontrol.linepoint2, Child2.child2.selectcontrol.linecolor, Child2.child2.selectcontrol.bardata, Child2.child2.selectcontrol.barcount, Child2.child2.selectcontrol.shadowcheck, Child2.child2.selectcontrol.shdwangle1, Child2.child2.selectcontrol.shdwangle2, Child2.child2.selectcontrol.shdwcolr, Child2.child2.selectcontrol.TextOrientation, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.arcstartangle, Child2.child2.selectcontrol.arcsweepangle, Child2.child2.selectcontrol.toolbordercheck, Child2.child2.selectcontrol.stringalign, Child2.child2.selectcontrol.txtautochk, Child2.child2.selectcontrol.txtshrink, Child2.child2.selectcontrol.dupshdw1, Child2.child2.selectcontrol.dupshdw2, Child2.child2.selectcontrol.barchk, Child2.child2.selectcontrol.pencilshape, Child2.child2.selectcontrol.duptxtfont, Child2.child2.selectcontrol.barsize, Child2.child2.selectcontrol.identification, Child2.child2.selectcontrol.TabIndex));
                        disable();
                        PickBox.picbox.removehandles();
                        Child2.child2.Controls.Remove(Child2.child2.selectcontrol);
                        Child2.child2.selectcontrol = null;
                        un.Enabled = true;
                        undo.Enabled = true;
                        Redo.Enabled = false;
                        re.Enabled = false;
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        Child2.child2.Invalidate();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Please unlock control to Delete.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    this.removepanel7();
                }
                if ((panel1.Controls.Contains(Child3.child3)) && (Child3.child3.selectcontrol != null))
                {
                    if (Child3.child3.selectcontrol.enable == true)
                    {
                        // Snapshot for the third canvas goes into temp2, built before the control
                        // is detached for the same reason as in the first block.
                        Child3.child3.temp2.Add1(new Classinputstore(Child3.child3.selectcontrol.BackgroundImage, Child3.child3.selectcontrol.Name, Child3.child3.selectcontrol.BackColor, Child3.child3.selectcontrol.Wordtext, Child3.child3.selectcontrol.Width, Child3.child3.selectcontrol.Height, Child3.child3.selectcontrol.Location, Child3.child3.selectcontrol.Font, Child3.child3.selectcontrol._wingfonttext, Child3.child3.selectcontrol._wingfontname, Child3.child3.selectcontrol.Color, Child3.child3.selectcontrol.Borderwidth, Child3.child3.selectcontrol.Dashstyle, Child3.child3.selectcontrol.color1, Child3.child3.selectcontrol.color2, Child3.child3.selectcontrol.transparency, Child3.child3.selectcontrol.rotate, Child3.child3.selectcontrol.hatchstyle, Child3.child3.selectcontrol.Hatch, Child3.child3.selectcontrol.gradientrotate, Child3.child3.selectcontrol.forcolor1, Child3.child3.selectcontrol.forcolor2, Child3.child3.selectcontrol.backcolor1, Child3.child3.selectcontrol.backcolor2, Child3.child3.selectcontrol.forangle, Child3.child3.selectcontrol.backangle, Child3.child3.selectcontrol.RotationAngle1, Child3.child3.selectcontrol.Text1, Child3.child3.selectcontrol.textfont, Child3.child3.selectcontrol.Bordercolor1, Child3.child3.selectcontrol.Borderwidth1, Child3.child3.selectcontrol.Borderstyle1, 4, Child3.child3.selectcontrol.Forcolorstyle, Child3.child3.selectcontrol.Backcolorstyle, Child3.child3.selectcontrol.Bordercheck, Child3.child3.selectcontrol.Control, Child3.child3.selectcontrol.imgpath, Child3.child3.selectcontrol.image, Child3.child3.selectcontrol.ID, Child3.child3.selectcontrol.Brightness, Child3.child3.selectcontrol.Gamma, Child3.child3.selectcontrol.Contrast, Child3.child3.selectcontrol.Hue, Child3.child3.selectcontrol.gray, Child3.child3.selectcontrol.invert, Child3.child3.selectcontrol.flipvertical, Child3.child3.selectcontrol.fliphorizontal, Child3.child3.selectcontrol.Picturebordercheck, Child3.child3.selectcontrol.baralign, Child3.child3.selectcontrol.barlblloc, Child3.child3.selectcontrol.barsource, Child3.child3.selectcontrol.bardataset, Child3.child3.selectcontrol.barencode, Child3.child3.selectcontrol.barrotate, Child3.child3.selectcontrol.enable, Child3.child3.selectcontrol.startcap, Child3.child3.selectcontrol.endcap, Child3.child3.selectcontrol.linedirection, Child3.child3.selectcontrol.linepoint1, Child3.child3.selectcontrol.linepoint2, Child3.child3.selectcontrol.linecolor, Child3.child3.selectcontrol.bardata, Child3.child3.selectcontrol.barcount, Child3.child3.selectcontrol.shadowcheck, Child3.child3.selectcontrol.shdwangle1, Child3.child3.selectcontrol.shdwangle2, Child3.child3.selectcontrol.shdwcolr, Child3.child3.selectcontrol.TextOrientation, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk, Child3.child3.selectcontrol.arcstartangle, Child3.child3.selectcontrol.arcsweepangle, Child3.child3.selectcontrol.toolbordercheck, Child3.child3.selectcontrol.stringalign, Child3.child3.selectcontrol.txtautochk, Child3.child3.selectcontrol.txtshrink, Child3.child3.selectcontrol.dupshdw1, Child3.child3.selectcontrol.dupshdw2, Child3.child3.selectcontrol.barchk, Child3.child3.selectcontrol.pencilshape, Child3.child3.selectcontrol.duptxtfont, Child3.child3.selectcontrol.barsize, Child3.child3.selectcontrol.identification, Child3.child3.selectcontrol.TabIndex));
                        disable();
                        PickBox.picbox.removehandles();
                        Child3.child3.Controls.Remove(Child3.child3.selectcontrol);
                        Child3.child3.selectcontrol = null;
                        un.Enabled = true;
                        undo.Enabled = true;
                        Redo.Enabled = false;
                        re.Enabled = false;
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        Child3.child3.Invalidate();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Please unlock control to Delete.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    this.removepanel7();
                }
                if ((panel1.Controls.Contains(Child4.child4)) && (Child4.child4.selectcontrol != null))
                {
                    if (Child4.child4.selectcontrol.enable == true)
                    {
                        // Snapshot for the fourth canvas goes into temp3, again built before the
                        // control is removed and the selection cleared.
                        Child4.child4.temp3.Add1(new Classinputstore(Child4.child4.selectcontrol.BackgroundImage, Child4.child4.selectcontrol.Name, Child4.child4.selectcontrol.BackColor, Child4.child4.selectcontrol.Wordtext, Child4.child4.selectcontrol.Width, Child4.child4.selectcontrol.Height, Child4.child4.selectcontrol.Location, Child4.child4.selectcontrol.Font, Child4.child4.selectcontrol._wingfonttext, Child4.child4.selectcontrol._wingfontname, Child4.child4.selectcontrol.Color, Child4.child4.selectcontrol.Borderwidth, Child4.child4.selectcontrol.Dashstyle, Child4.child4.selectcontrol.color1, Child4.child4.selectcontrol.color2, Child4.child4.selectcontrol.transparency, Child4.child4.selectcontrol.rotate, Child4.child4.selectcontrol.hatchstyle, Child4.child4.selectcontrol.Hatch, Child4.child4.selectcontrol.gradientrotate, Child4.child4.selectcontrol.forcolor1, Child4.child4.selectcontrol.forcolor2, Child4.child4.selectcontrol.backcolor1, Child4.child4.selectcontrol.backcolor2, Child4.child4.selectcontrol.forangle, Child4.child4.selectcontrol.backangle, Child4.child4.selectcontrol.RotationAngle1, Child4.child4.selectcontrol.Text1, Child4.child4.selectcontrol.textfont, Child4.child4.selectcontrol.Bordercolor1, Child4.child4.selectcontrol.Borderwidth1, Child4.child4.selectcontrol.Borderstyle1, 4, Child4.child4.selectcontrol.Forcolorstyle, Child4.child4.selectcontrol.Backcolorstyle, Child4.child4.selectcontrol.Bordercheck, Child4.child4.selectcontrol.Control, Child4.child4.selectcontrol.imgpath, Child4.child4.selectcontrol.image, Child4.child4.selectcontrol.ID, Child4.child4.selectcontrol.Brightness, Child4.child4.selectcontrol.Gamma, Child4.child4.selectcontrol.Contrast, Child4.child4.selectcontrol.Hue, Child4.child4.selectcontrol.gray, Child4.child4.selectcontrol.invert, Child4.child4.selectcontrol.flipvertical, Child4.child4.selectcontrol.fliphorizontal, Child4.child4.selectcontrol.Picturebordercheck, Child4.child4.selectcontrol.baralign, Child4.child4.selectcontrol.barlblloc, Child4.child4.selectcontrol.barsource, Child4.child4.selectcontrol.bardataset, Child4.child4.selectcontrol.barencode, Child4.child4.selectcontrol.barrotate, Child4.child4.selectcontrol.enable, Child4.child4.selectcontrol.startcap, Child4.child4.selectcontrol.endcap, Child4.child4.selectcontrol.linedirection, Child4.child4.selectcontrol.linepoint1, Child4.child4.selectcontrol.linepoint2, Child4.child4.selectcontrol.linecolor, Child4.child4.selectcontrol.bardata, Child4.child4.selectcontrol.barcount, Child4.child4.selectcontrol.shadowcheck, Child4.child4.selectcontrol.shdwangle1, Child4.child4.selectcontrol.shdwangle2, Child4.child4.selectcontrol.shdwcolr, Child4.child4.selectcontrol.TextOrientation, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk, Child4.child4.selectcontrol.arcstartangle, Child4.child4.selectcontrol.arcsweepangle, Child4.child4.selectcontrol.toolbordercheck, Child4.child4.selectcontrol.stringalign, Child4.child4.selectcontrol.txtautochk, Child4.child4.selectcontrol.txtshrink, Child4.child4.selectcontrol.dupshdw1, Child4.child4.selectcontrol.dupshdw2, Child4.child4.selectcontrol.barchk, Child4.child4.selectcontrol.pencilshape, Child4.child4.selectcontrol.duptxtfont, Child4.child4.selectcontrol.barsize, Child4.child4.selectcontrol.identification, Child4.child4.selectcontrol.TabIndex));
                        disable();
                        PickBox.picbox.removehandles();
                        Child4.child4.Controls.Remove(Child4.child4.selectcontrol);
                        Child4.child4.selectcontrol = null;
                        un.Enabled = true;
                        undo.Enabled = true;
                        Redo.Enabled = false;
                        re.Enabled = false;
                        Child1.child.controlflag = false;
                        Child2.child2.controlflag = false;
                        Child3.child3.controlflag = false;
                        Child4.child4.controlflag = false;
                        Child4.child4.Invalidate();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(this, "Please unlock control to Delete.", System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    this.removepanel7();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Scales c by the ratio f / i. Example: i = 100, f = 150 gives 1.5. Each result goes
        /// through Convert.ToInt32, which rounds to the nearest integer with halves going to the
        /// even neighbour. If i is 0, the quotient is infinite or NaN, Convert.ToInt32 throws
        /// OverflowException, and nothing here catches it.
        /// </summary>
        public void resizepaste(double i, int f, UserControl2 c)
        {
            // A control named exactly "UserControl2" keeps its size and font. Only its location is
            // scaled below.
            if (c.Name != "UserControl2")
            {
                // num is the scaled font size, used only for the lower-limit test. Example: size
                // 10 with ratio 1.5 gives 15.
                int num = Convert.ToInt32((double)c.tfont.Size * (double)f / i);
                // Example: 200 x 100 with ratio 1.5 becomes 300 x 150. With ratio 0.5 it becomes
                // 100 x 50.
                c.Size = new Size(Convert.ToInt32((double)c.Size.Width * (double)f / i), Convert.ToInt32((double)c.Size.Height * (double)f / i));
                // Sizes at or below 8 are raised to 8, so scaling down never makes text smaller
                // than 8 points. Example: size 12 with ratio 0.5 gives 6, so the font is set to 8.
                // Size 5 with ratio 1.5 gives 7.5, which rounds to 8, so it is also 8.
                if ((double)num <= 8.0)
                {
                    c.tfont = new Font(c.tfont.FontFamily, 8f, c.tfont.Style);
                }
                else
                {
                    // Recomputes the same rounded value as num, so fractions are dropped. Example:
                    // 11 with ratio 1.5 is 16.5, which rounds to the even 16.
                    c.tfont = new Font(c.tfont.FontFamily, (float)Convert.ToInt32((double)c.tfont.Size * (double)f / i), c.tfont.Style);
                }
            }
            // The location is always scaled, for every control name. Example: (40, 20) with ratio
            // 1.5 becomes (60, 30).
            c.Location = new Point(Convert.ToInt32((double)c.Location.X * (double)f / i), Convert.ToInt32((double)c.Location.Y * (double)f / i));
            // Applies only to a control named "Wingdingsfont" that has its shadow turned on.
            if ((c.Name == "Wingdingsfont") && (c.shadowcheck == true))
            {
                // These values live on the static Wingdingsfont.wingshape, not on c. Whatever
                // control that static points to is rescaled, and each call scales them again by
                // the ratio.
                Wingdingsfont.wingshape.sangle1 = Convert.ToInt32((double)Wingdingsfont.wingshape.sangle1 * (double)f / i);
                Wingdingsfont.wingshape.sangle2 = Convert.ToInt32((double)Wingdingsfont.wingshape.sangle2 * (double)f / i);
            }
        }
    }
}
