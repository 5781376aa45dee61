/*
 * Routes mouse clicks from the page panel and from the UserControl2 elements placed on it, and
 * opens the signature and barcode editor dialogs. The fields selectcontrol and controlflag carry
 * the selection between handlers. click sets them when an element is left-clicked, and
 * Child2_MouseClick clears controlflag when the bare page is left-clicked. Right clicks read
 * controlflag to choose between the element menu (contextMenuStrip1) and the page menu
 * (contextMenuStrip2). A left click on an unlocked element shows the property panel that matches
 * the element's Name, and an empty WordArt or text label is deleted instead of selected. Most
 * handlers swallow every exception, so a failure part-way leaves the interface in whatever state
 * the earlier steps produced.
 */
using ZenbeNor.Controls;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZenbeNor
{
    public partial class Child2 : Panel
    {
        /// <summary>
        /// Copies this page's gamma, brightness, contrast and hue fields into MainForm's four track
        /// bars so the sliders show this page's adjustments. TrackBar.Value throws
        /// ArgumentOutOfRangeException for a value outside the bar's Minimum..Maximum, and nothing
        /// here catches it.
        /// </summary>
        public void chngecolor()
        {
            MainForm.mainfrm.trackBarGamma.Value = gamma;
            MainForm.mainfrm.trackBar2.Value = brightness;
            MainForm.mainfrm.trackBar3.Value = contrast;
            MainForm.mainfrm.trackBar4.Value = hue;
        }

        /// <summary>
        /// Click handler for signature elements. The cast runs before signaturecontrol's try block,
        /// so a sender that is not a UserControl2 throws here rather than being swallowed.
        /// </summary>
        public void signature_click(object sender, EventArgs e)
        {
            signaturecontrol((UserControl2)sender);
        }

        /// <summary>
        /// Opens the modal Signature dialog for one element. It goes on if the image file exists,
        /// if _imgpath is the literal "Default", or if shadowcheck is set. Otherwise it shows the
        /// missing path in a message. All exceptions are swallowed.
        /// </summary>
        public void signaturecontrol(UserControl2 control)
        {
            try
            {
                if (File.Exists(control._imgpath) || control._imgpath == "Default" || control.shadowcheck)
                {
                    if (control != null)
                    {
                        if (control.enable)
                        {
                            // With _control set, the dialog starts from reset tool properties
                            // (resettoolproperty). Otherwise it is filled from this element's own
                            // settings (toolproperty). Both paths first pass the element's image,
                            // location and size through retdata.
                            if (control._control)
                            {
                                Point newpoint = new Point(0, 0);
                                DrawingShapes.RemoveShape(newpoint, 10000f);
                                Signature signature = new Signature();
                                signature.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                signature.resettoolproperty();
                                signature.ShowDialog();
                                // ShowDialog is modal, so retshape is cleared only after the user
                                // closes the editor.
                                retshape = "";
                            }
                            else
                            {
                                Signature signature2 = new Signature();
                                signature2.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                signature2.toolproperty(control);
                                signature2.ShowDialog();
                            }
                        }
                        else
                        {
                            // A locked element (enable false) only gets this notice, and no dialog
                            // opens.
                            MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Image is not found.\n(" + control._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Click handler for barcode elements. The cast sits outside barcodecontrol's try block, as
        /// in signature_click.
        /// </summary>
        public void img_click(object sender, EventArgs e)
        {
            barcodecontrol((UserControl2)sender);
        }

        /// <summary>
        /// Opens the barcode editor. It follows the same _control and enable branches as
        /// signaturecontrol, but there is no image-path check.
        /// </summary>
        public void barcodecontrol(UserControl2 control)
        {
            try
            {
                if (control != null)
                {
                    if (control.enable)
                    {
                        if (control._control)
                        {
                            TestApp testApp = new TestApp();
                            testApp.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            testApp.resettoolproperty();
                            testApp.ShowDialog();
                            // As in the signature path, retshape is cleared once the modal TestApp
                            // dialog returns.
                            retshape = "";
                        }
                        else
                        {
                            TestApp testApp2 = new TestApp();
                            testApp2.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            testApp2.toolproperty(control);
                            testApp2.ShowDialog();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mouse handler attached to each element on the page. A left click makes the sender the
        /// selection and fills the property panel. A right click does not change selectcontrol; it
        /// acts on the current selection and opens a context menu.
        /// </summary>
        public void click(object sender, MouseEventArgs e)
        {
            try
            {
                // Runs for every button before any selection logic, so Child1's data and menu
                // items are refreshed even when the click ends early.
                Child1.child.refreshdata();
                Child1.child.enable();
                if (e.Button == MouseButtons.Left)
                {
                    // Only a left click replaces the selection. A right click on another element
                    // leaves the previous element in selectcontrol.
                    selectcontrol = (UserControl2)sender;
                    MainForm.mainfrm.enablecon();
                    // The paste entries in Child1 and MainForm are enabled only while
                    // copypastecontrol holds a copied element. All four are kept in step.
                    if (MainForm.mainfrm.copypastecontrol != null)
                    {
                        Child1.child.Paste.Enabled = true;
                        MainForm.mainfrm.pastecon.Enabled = true;
                        MainForm.mainfrm.PasteControl.Enabled = true;
                        Child1.child.pastetoolStripMenuItem1.Enabled = true;
                    }
                    else
                    {
                        Child1.child.Paste.Enabled = false;
                        Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        MainForm.mainfrm.pastecon.Enabled = false;
                        MainForm.mainfrm.PasteControl.Enabled = false;
                    }
                    if (selectcontrol.Parent != null)
                    {
                        selectcontrol.Parent.Invalidate();
                        // A WordArt with empty Wordtext, or a TextLabel with empty text, is
                        // deleted when clicked. Its handles are removed, it leaves Controls, the
                        // selection is cleared, and the property panel is taken away. For example,
                        // inserting a text label, leaving it blank and clicking it removes it from
                        // the page.
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }
                        else if (selectcontrol.Name == "TextLabel" && selectcontrol.text == "")
                        {
                            PickBox.picbox.removehandles();
                            Controls.Remove(selectcontrol);
                            selectcontrol = null;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.removepanel7();
                            return;
                        }
                    }
                    // Marks that an element is selected. The right-click branch below and
                    // Child2_MouseClick read this flag.
                    controlflag = true;
                }
                // The same empty-text cleanup runs against the current selection. Because a right
                // click does not reassign selectcontrol, this can delete a previously selected
                // blank element rather than the one under the cursor.
                if (e.Button == MouseButtons.Right)
                {
                    if (selectcontrol != null)
                    {
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }
                        else if (selectcontrol.Name == "TextLabel" && selectcontrol.text == "")
                        {
                            PickBox.picbox.removehandles();
                            Controls.Remove(selectcontrol);
                            selectcontrol = null;
                            controlflag = false;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.removepanel7();
                            return;
                        }
                    }
                    // Cursor.Position is in screen coordinates, which ContextMenuStrip.Show(Point)
                    // expects, so the menu opens at the pointer.
                    if (controlflag)
                    {
                        Point position = Cursor.Position;
                        Point point = new Point(position.X, Cursor.Position.Y);
                        Child1.child.enable();
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.Paste.Enabled = true;
                        }
                        else
                        {
                            Child1.child.Paste.Enabled = false;
                        }
                        Child1.child.contextMenuStrip1.Show(point);
                    }
                    // Nothing in the block above changes controlflag, so exactly one of the two
                    // menus opens. The page menu also takes the selection handles away.
                    if (!controlflag)
                    {
                        Point position2 = Cursor.Position;
                        Point point2 = new Point(position2.X, Cursor.Position.Y);
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }
                        Child1.child.contextMenuStrip2.Show(point2);
                        PickBox.picbox.Remove();
                    }
                }
                // Right-clicking a picture element whose image file is gone calls
                // Child1.child.disable2 after the menu has been shown.
                if (selectcontrol != null && selectcontrol.Name == "UserControl_picbox" && e.Button == MouseButtons.Right && selectcontrol.Parent != null && !File.Exists(selectcontrol._imgpath))
                {
                    Child1.child.disable2();
                }
                Invalidate();
                // A left-clicked element still attached to a parent either gets the locked notice
                // or has its property panel filled. Only the branch matching its Name runs.
                if (selectcontrol != null && e.Button == MouseButtons.Left && selectcontrol.Parent != null)
                {
                    if (!selectcontrol.enable)
                    {
                        // For a locked element the handles are removed once per child control, and
                        // the property panel is taken away after the notice.
                        foreach (object control in Controls)
                        {
                            _ = (UserControl2)control;
                            PickBox.picbox.Remove();
                        }
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        MainForm.mainfrm.removepanel7();
                    }
                    else
                    {
                        // panel7 is added to panel12 only when it is missing, so repeat clicks do
                        // not add it twice. The drawing area is recentred only on that first
                        // insertion.
                        if (!MainForm.mainfrm.panel12.Controls.Contains(MainForm.mainfrm.panel7))
                        {
                            Focus();
                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                            child2.CenterDrawingArea(1.0);
                        }
                        // Each Name branch makes one of tabControl2–5 or panel25 visible at (3,
                        // 45), 258 pixels wide, hides the others, sets label6's title and loads
                        // the element's values through a MainForm call.
                        if (selectcontrol.Name == "line")
                        {
                            Child1.child.enableshortcuts();
                            MainForm.mainfrm.label6.Text = "Line Property";
                            MainForm.mainfrm.tabControl2.Visible = true;
                            MainForm.mainfrm.tabControl2.Size = new Size(258, 403);
                            MainForm.mainfrm.tabControl2.Location = new Point(3, 45);
                            MainForm.mainfrm.tabControl3.Visible = false;
                            MainForm.mainfrm.tabControl4.Visible = false;
                            MainForm.mainfrm.tabControl5.Visible = false;
                            MainForm.mainfrm.tabControl6.Visible = false;
                            MainForm.mainfrm.panel25.Visible = false;
                            MainForm.mainfrm.linefunction(selectcontrol);
                        }
                        // The picture panel opens only if the image file still exists. Otherwise
                        // the property panel is removed and the missing path is shown.
                        if (selectcontrol.Name == "UserControl_picbox")
                        {
                            Child1.child.enableshortcuts();
                            if (File.Exists(selectcontrol._imgpath))
                            {
                                MainForm.mainfrm.label6.Text = "Picture Property";
                                MainForm.mainfrm.tabControl2.Visible = false;
                                MainForm.mainfrm.tabControl3.Size = new Size(258, 444);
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
                                MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                        // Unlike the other branches, the text branch does not call
                        // enableshortcuts. It also runs loaddataset before textfunction, whereas
                        // the shape branch runs loaddataset after toolfunction.
                        if (selectcontrol.Name == "TextLabel")
                        {
                            MainForm.mainfrm.label6.Text = "Text Property";
                            MainForm.mainfrm.tabControl2.Visible = false;
                            MainForm.mainfrm.tabControl4.Size = new Size(258, 479);
                            MainForm.mainfrm.tabControl4.Location = new Point(3, 45);
                            MainForm.mainfrm.tabControl3.Visible = false;
                            MainForm.mainfrm.tabControl4.Visible = true;
                            MainForm.mainfrm.tabControl5.Visible = false;
                            MainForm.mainfrm.tabControl6.Visible = false;
                            MainForm.mainfrm.panel25.Visible = false;
                            MainForm.mainfrm.loaddataset();
                            MainForm.mainfrm.textfunction(selectcontrol);
                        }
                        // Signatures and barcodes share panel25, which is given an ivory
                        // background. No MainForm loader is called for them, so their values are
                        // edited through the dialogs opened by signature_click and img_click.
                        if (selectcontrol.Name == "sign" || selectcontrol.Name == "barcode")
                        {
                            Child1.child.enableshortcuts();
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
                            MainForm.mainfrm.panel25.Size = new Size(258, 269);
                            MainForm.mainfrm.panel25.Location = new Point(3, 45);
                            MainForm.mainfrm.panel25.BackColor = Color.Ivory;
                        }
                        // Eleven shape-like Names share tabControl5 and toolfunction; only the
                        // title in label6 differs between them.
                        if (selectcontrol.Name == "Arc" || selectcontrol.Name == "CustomPolygon" || selectcontrol.Name == "Diamond" || selectcontrol.Name == "Pieshape" || selectcontrol.Name == "RoundedRec" || selectcontrol.Name == "UserControl_star" || selectcontrol.Name == "UserControl_traingle" || selectcontrol.Name == "UserControl1" || selectcontrol.Name == "UserControlrec" || selectcontrol.Name == "Wingdingsfont" || selectcontrol.Name == "wordart")
                        {
                            Child1.child.enableshortcuts();
                            // The panel opens unless the fill is an image whose file is gone. For
                            // example, hatchstyle "Image :" with a non-empty imgpath and no file
                            // at _imgpath shows the message. Any other hatchstyle passes whatever
                            // the paths hold.
                            if (File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
                            {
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
                                MainForm.mainfrm.tabControl5.Size = new Size(258, 466);
                                MainForm.mainfrm.tabControl5.Location = new Point(3, 45);
                                MainForm.mainfrm.tabControl3.Visible = false;
                                MainForm.mainfrm.tabControl4.Visible = false;
                                MainForm.mainfrm.tabControl5.Visible = true;
                                MainForm.mainfrm.tabControl6.Visible = false;
                                MainForm.mainfrm.panel25.Visible = false;
                                MainForm.mainfrm.toolfunction(selectcontrol);
                                MainForm.mainfrm.loaddataset();
                            }
                            else
                            {
                                MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the page context menu by matching the clicked item's exact Text. An item whose
        /// text matches none of the four does nothing, and exceptions are swallowed.
        /// </summary>
        public void contextitem2_click(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                ToolStripItem clickeditem = e.ClickedItem;
                if (clickeditem.Text == "Select Background")
                {
                    MainForm.mainfrm.changeback();
                }
                if (clickeditem.Text == "Export")
                {
                    MainForm.mainfrm.saveimage();
                }
                if (clickeditem.Text == "Properties")
                {
                    MainForm.mainfrm.properties();
                }
                if (clickeditem.Text == "Insert Styles")
                {
                    // "Insert Styles" only brings tabPage4 forward and inserts nothing itself.
                    MainForm.mainfrm.tabPage4.Show();
                }
            }
            catch
            {
            }
        }

        private void Child2_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono hands the page a click outside its Region too (in a disc's hole, past a round
            // card's edge); such a click is left to the work area, as on Windows.
            if (Region != null && !Region.IsVisible(e.Location))
                return;
            // After the region test, focus and shortcuts move to the page whichever button was
            // used.
            try
            {
                Focus();
                Child1.child.enableshortcuts();
                // With a background image (dskimg), the background panel is enabled. Its sliders
                // and previews are refreshed only when this page is the one hosted in
                // MainForm.panel1. Without one, the panel is disabled and all five preview boxes
                // are cleared.
                if (dskimg != null)
                {
                    MainForm.mainfrm.panel9.Enabled = true;
                    if (MainForm.mainfrm.panel1.Controls.Contains(child2))
                    {
                        // Same four slider assignments as chngecolor, with the same range rule.
                        MainForm.mainfrm.trackBarGamma.Value = gamma;
                        MainForm.mainfrm.trackBar2.Value = brightness;
                        MainForm.mainfrm.trackBar3.Value = contrast;
                        MainForm.mainfrm.trackBar4.Value = hue;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = dskimg;
                        MainForm.mainfrm.changebackeffect(dummyimage);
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
                // changeback is called after the previews are set up, on every click that passes
                // the region test.
                MainForm.mainfrm.changeback();
                // A left click on the bare page clears controlflag and the handles but leaves
                // selectcontrol pointing at the last element. A later right click therefore shows
                // the page menu, while the blank-text cleanup below can still delete that element.
                if (e.Button == MouseButtons.Left && selectcontrol != null)
                {
                    PickBox.picbox.Remove();
                    controlflag = false;
                    MainForm.mainfrm.disablecon();
                }
                if (e.Button == MouseButtons.Right)
                {
                    if (selectcontrol != null)
                    {
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                base.Controls.Remove(selectcontrol);
                                selectcontrol = null;
                                controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;
                            }
                        }
                        else if (selectcontrol.Name == "TextLabel" && selectcontrol.text == "")
                        {
                            PickBox.picbox.removehandles();
                            base.Controls.Remove(selectcontrol);
                            selectcontrol = null;
                            controlflag = false;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.removepanel7();
                            return;
                        }
                    }
                    // Unlike click, this path neither refreshes the Paste item before showing
                    // contextMenuStrip1 nor removes the handles after showing contextMenuStrip2.
                    if (controlflag)
                    {
                        Point position = Cursor.Position;
                        Point point = new Point(position.X, Cursor.Position.Y);
                        Child1.child.contextMenuStrip1.Show(point);
                    }
                    if (!controlflag)
                    {
                        Point position2 = Cursor.Position;
                        Point point2 = new Point(position2.X, Cursor.Position.Y);
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }
                        Child1.child.contextMenuStrip2.Show(point2);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Comparison for sorting elements by TabIndex, with TabIndex 0 placed before every other
        /// value and equal indexes returning 0. For example, indexes 3, 0, 1 sort to 0, 1, 3.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            if (c1.TabIndex == 0)
            {
                if (c2.TabIndex == 0)
                {
                    return 0;
                }
                return -1;
            }
            if (c2.TabIndex == 0)
            {
                return 1;
            }
            int num = c1.TabIndex.CompareTo(c2.TabIndex);
            if (num != 0)
            {
                return num;
            }
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
    }
}
