/*
 * Handles mouse clicks on the page and on the controls placed on it. A left click on a control
 * stores it in selectcontrol, sets controlflag and shows the one property view that matches the
 * control's Name. A right click opens contextMenuStrip1 while a control is selected, or
 * contextMenuStrip2 for the page. Clicking the bare page clears controlflag and refreshes the
 * background-image controls, while signature and barcode controls open modal Signature or TestApp
 * dialogs seeded with the control's image and bounds. Most methods wrap their work in a try block
 * whose catch discards the exception, so a step that throws leaves the remaining UI updates undone
 * with no error shown.
 */
using ZenbeNor.Controls;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace ZenbeNor
{
    public partial class Child3 : System.Windows.Forms.Control
    {
        /// <summary>
        /// Pushes the page's stored gamma, brightness, contrast and hue into the four main-form
        /// track bars, the same assignments Child3_MouseClick makes when a background image is
        /// present. TrackBar.Value throws ArgumentOutOfRangeException for a value outside the bar's
        /// Minimum..Maximum, and nothing here catches it, so these fields must stay within each
        /// bar's range.
        /// </summary>
        public void chngecolor()
        {
            MainForm.mainfrm.trackBarGamma.Value = gamma;
            MainForm.mainfrm.trackBar2.Value = brightness;
            MainForm.mainfrm.trackBar3.Value = contrast;
            MainForm.mainfrm.trackBar4.Value = hue;
        }

        /// <summary>
        /// Sender must be a UserControl2 or the cast throws InvalidCastException; that throw
        /// happens here, outside the try block in signaturecontrol, so it is not swallowed.
        /// </summary>
        public void signature_click(object sender, EventArgs e)
        {
            UserControl2 control = (UserControl2)sender;
            signaturecontrol(control);
        }
        /// <summary>
        /// Opens the modal Signature dialog for a signature control. It proceeds only when the file
        /// at _imgpath exists, the path is the literal "Default", or shadowcheck is set; otherwise
        /// it reports the missing path. A locked control (enable false) gets the unlock message
        /// instead of a dialog, and _control chooses between resetting the dialog's tool settings
        /// and loading them from the control.
        /// </summary>
        public void signaturecontrol(UserControl2 control)
        {
            try
            {
                if (System.IO.File.Exists(control._imgpath) || control._imgpath == "Default"
                    || control.shadowcheck)
                {
                    if (control != null)
                    {
                        if (control.enable)
                        {
                            if (control._control)
                            {
                                // With _control set, DrawingShapes.RemoveShape is called before
                                // the dialog is even created.
                                Point p = new Point(0, 0);
                                DrawingShapes.RemoveShape(p, 10000);
                                Signature signature1 = new Signature();
                                // retdata gets the control's image, the main form, the control
                                // itself and its current location and size, and it runs first,
                                // ahead of resettoolproperty and ShowDialog.
                                signature1.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                signature1.resettoolproperty();
                                // ShowDialog blocks until the dialog closes, so retshape is
                                // cleared only after the user has finished with it.
                                signature1.ShowDialog();
                                retshape = "";
                            }
                            else
                            {
                                Signature signature = new Signature();
                                signature.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                // Without _control, the dialog's tool settings are taken from the
                                // existing control instead of being reset.
                                signature.toolproperty(control);
                                signature.ShowDialog();
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        }
                    }
                }
                else
                {
                    // The message quotes the path that failed the check, inside parentheses on a
                    // second line.
                    MessageBox.Show("Image is not found.\n(" + control._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception)
            {

            }
        }
        public void img_click(object sender, EventArgs e)
        {
            UserControl2 control = (UserControl2)sender;
            barcodecontrol(control);
        }
        /// <summary>
        /// Follows the same flow as signaturecontrol, but with the TestApp dialog and no image-file
        /// check, so a barcode control opens its dialog whatever _imgpath holds.
        /// </summary>
        public void barcodecontrol(UserControl2 control)
        {
            try
            {
                if (control != null)
                {
                    if (control.enable)
                    {
                        // _control picks the reset path and clears retshape after the modal dialog
                        // closes; otherwise the dialog is filled from the control's current tool
                        // settings.
                        if (control._control)
                        {
                            TestApp test_app1 = new TestApp();
                            test_app1.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            test_app1.resettoolproperty();
                            test_app1.ShowDialog();
                            retshape = "";
                        }
                        else
                        {
                            TestApp test_app = new TestApp();
                            test_app.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            test_app.toolproperty(control);
                            test_app.ShowDialog();
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// Mouse handler attached to each UserControl2 on the page. A left click makes sender the
        /// selection and sets controlflag. A right click leaves selectcontrol unchanged, so the
        /// empty-text cleanup and the picture check below act on whatever was last left-clicked.
        /// After the menus, a left click on an unlocked control shows the matching property view.
        /// </summary>
        public void click(object sender, MouseEventArgs e)
        {
            try
            {
                // Child1's enable and refreshdata run for every button, before any branching on
                // it.
                Child1.child.enable();
                Child1.child.refreshdata();

                if (e.Button == MouseButtons.Left)
                {
                    // Only a left click changes the selection; a sender that is not a UserControl2
                    // makes the cast throw, and the catch at the end then drops the whole click.
                    selectcontrol = (UserControl2)sender;

                    MainForm.mainfrm.enablecon();
                    // The paste items on both forms are enabled exactly when copypastecontrol
                    // holds something to paste.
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

                        // A wordart whose Wordtext is empty, or a TextLabel whose text is empty,
                        // is discarded on click. Its handles are removed, it leaves this page's
                        // Controls, the selection is cleared and the property panel is closed. The
                        // method then returns before controlflag is set, so on this path
                        // controlflag keeps its previous value.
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
                    // Reached only when the clicked control survived the empty-text check; this
                    // flag is what makes a later right click open the control menu rather than the
                    // page menu.
                    controlflag = true;
                }


                // Here selectcontrol is the last left-clicked control, not sender. An empty
                // wordart or TextLabel is discarded as above, and controlflag is also cleared so
                // no control menu opens.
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
                    // contextMenuStrip1 serves a selected control and contextMenuStrip2 the page;
                    // the two checks exclude each other because controlflag is not changed between
                    // them.
                    if (controlflag)
                    {
                        Point mouse = System.Windows.Forms.Control.MousePosition;
                        // X comes from Control.MousePosition and Y from Cursor.Position; both give
                        // the pointer in screen coordinates, which is what
                        // ContextMenuStrip.Show(Point) expects.
                        Point menu1 = new Point(mouse.X, System.Windows.Forms.Cursor.Position.Y);
                        Child1.child.enable();
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.Paste.Enabled = true;

                        }
                        else
                        {
                            Child1.child.Paste.Enabled = false;
                        }
                        Child1.child.contextMenuStrip1.Show(menu1);
                    }


                    // The page menu shows its paste item only when copypastecontrol holds
                    // something, and the pick box is removed around the menu so no handles stay on
                    // screen.
                    if (!controlflag)
                    {
                        PickBox.picbox.Remove();
                        Point mouse = System.Windows.Forms.Control.MousePosition;
                        Point menu2 = new Point(mouse.X, System.Windows.Forms.Cursor.Position.Y);

                        if (MainForm.mainfrm.copypastecontrol != null)
                        {

                            Child1.child.pastetoolStripMenuItem1.Enabled = true;

                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }

                        Child1.child.contextMenuStrip2.Show(menu2);
                        PickBox.picbox.Remove();
                    }
                }
                // On a right click, if the remembered selection is a picture control still on the
                // page whose image file no longer exists, Child1.child.disable2 is called.
                if (selectcontrol != null)
                {
                    if (selectcontrol.Name == "UserControl_picbox")
                    {
                        if (selectcontrol != null)
                        {
                            if (e.Button == MouseButtons.Right)
                            {
                                if (selectcontrol.Parent != null)
                                {
                                    if (!System.IO.File.Exists(selectcontrol._imgpath))
                                    {
                                        Child1.child.disable2();
                                    }
                                }
                            }
                        }
                    }
                }
                // Repaints the page after any selection change; every click that reaches this
                // point runs it, whichever button was used.
                this.Invalidate();

                if (selectcontrol != null)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        if (selectcontrol.Parent != null)
                        {
                            // A locked control stays in selectcontrol with controlflag set, but
                            // its pick box is removed, the unlock message is shown and the
                            // property panel is closed.
                            if (selectcontrol.enable == false)
                            {
                                // Each child is cast to UserControl2, so the page is expected to
                                // hold only those; any other child type throws here and the catch
                                // ends the click.
                                foreach (Control con in this.Controls)
                                {
                                    UserControl2 c = (UserControl2)con;
                                    PickBox.picbox.Remove();
                                }
                                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                                MainForm.mainfrm.removepanel7();
                            }
                            else if (selectcontrol.enable == true)
                            {
                                // panel7 is added to panel12 only when it is not there yet, and
                                // only that call focuses the page and runs CenterDrawingArea(1);
                                // later selections reuse the panel as it is.
                                if (!(MainForm.mainfrm.panel12.Controls.Contains(MainForm.mainfrm.panel7)))
                                {
                                    Focus();
                                    MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                                    CenterDrawingArea(1);

                                }
                                // The Name checks below pick at most one property view, because
                                // Name holds a single string. Each branch that opens a view shows
                                // its own tab control, or panel25, and hides the others. A Name
                                // matching no group leaves the panel as it was.
                                if (selectcontrol.Name == "line")
                                {
                                    Child1.child.enableshortcuts();
                                    MainForm.mainfrm.label6.Text = "Line Property";
                                    MainForm.mainfrm.tabControl2.Visible = true;
                                    // Size and Location are set again on each selection because
                                    // every view is placed at (3, 45) and they differ only in
                                    // height: 403, 444, 479, 269 and 466.
                                    MainForm.mainfrm.tabControl2.Size = new Size(258, 403);
                                    MainForm.mainfrm.tabControl2.Location = new System.Drawing.Point(3, 45);
                                    MainForm.mainfrm.tabControl3.Visible = false;
                                    MainForm.mainfrm.tabControl4.Visible = false;
                                    MainForm.mainfrm.tabControl5.Visible = false;
                                    MainForm.mainfrm.tabControl6.Visible = false;
                                    MainForm.mainfrm.panel25.Visible = false;
                                    MainForm.mainfrm.linefunction(selectcontrol);
                                }
                                if (selectcontrol.Name == "UserControl_picbox")
                                {
                                    Child1.child.enableshortcuts();
                                    // Picture properties open only if the file exists. Otherwise
                                    // the panel added above is removed again and the missing path
                                    // is reported.
                                    if (System.IO.File.Exists(selectcontrol._imgpath))
                                    {
                                        MainForm.mainfrm.label6.Text = "Picture Property";
                                        MainForm.mainfrm.tabControl2.Visible = false;
                                        MainForm.mainfrm.tabControl3.Size = new Size(258, 444);
                                        MainForm.mainfrm.tabControl3.Location = new System.Drawing.Point(3, 45);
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
                                        MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }

                                }
                                // Unlike the other kinds, text labels skip enableshortcuts here,
                                // and loaddataset runs before textfunction.
                                if (selectcontrol.Name == "TextLabel")
                                {
                                    MainForm.mainfrm.label6.Text = "Text Property";
                                    MainForm.mainfrm.tabControl2.Visible = false;
                                    MainForm.mainfrm.tabControl4.Size = new Size(258, 479);
                                    MainForm.mainfrm.tabControl4.Location = new System.Drawing.Point(3, 45);
                                    MainForm.mainfrm.tabControl3.Visible = false;
                                    MainForm.mainfrm.tabControl4.Visible = true;
                                    MainForm.mainfrm.tabControl5.Visible = false;
                                    MainForm.mainfrm.tabControl6.Visible = false;
                                    MainForm.mainfrm.panel25.Visible = false;
                                    MainForm.mainfrm.loaddataset();
                                    MainForm.mainfrm.textfunction(selectcontrol);
                                }
                                // Signature and barcode controls share panel25 and differ only in
                                // the heading text; no main-form function is called to fill that
                                // panel.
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
                                    MainForm.mainfrm.panel25.Location = new System.Drawing.Point(3, 45);
                                    MainForm.mainfrm.panel25.BackColor = Color.Ivory;

                                }

                                // Shape kinds share tabControl5. The fill check opens the view
                                // when the file at _imgpath exists, imgpath is empty, or
                                // hatchstyle is anything but "Image :". For example, a rectangle
                                // with a hatch fill opens even if its path is stale, while one
                                // filled with a now-missing image gets the not-found message.
                                if (selectcontrol.Name == "Arc" || selectcontrol.Name == "CustomPolygon" || selectcontrol.Name == "Diamond" || selectcontrol.Name == "Pieshape" || selectcontrol.Name == "RoundedRec" || selectcontrol.Name == "UserControl_star" || selectcontrol.Name == "UserControl_traingle" || selectcontrol.Name == "UserControl1" || selectcontrol.Name == "UserControlrec" || selectcontrol.Name == "Wingdingsfont" || selectcontrol.Name == "wordart")
                                {
                                    Child1.child.enableshortcuts();
                                    if (System.IO.File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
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
                                        MainForm.mainfrm.tabControl5.Location = new System.Drawing.Point(3, 45);
                                        MainForm.mainfrm.tabControl3.Visible = false;
                                        MainForm.mainfrm.tabControl4.Visible = false;
                                        MainForm.mainfrm.tabControl5.Visible = true;
                                        MainForm.mainfrm.tabControl6.Visible = false;
                                        MainForm.mainfrm.panel25.Visible = false;
                                        // Here toolfunction runs before loaddataset, the reverse
                                        // of the order used for text labels.
                                        MainForm.mainfrm.toolfunction(selectcontrol);
                                        MainForm.mainfrm.loaddataset();
                                    }
                                    else
                                    {
                                        MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Dispatches page context-menu items by their displayed Text, so changing an item's text
        /// disconnects it. Items with any other text do nothing, and an exception from a main-form
        /// call is discarded.
        /// </summary>
        public void contextitem2_click(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                ToolStripItem tsi = e.ClickedItem;
                if (tsi.Text == "Select Background")
                {
                    MainForm.mainfrm.changeback();
                }
                if (tsi.Text == "Export")
                {
                    MainForm.mainfrm.saveimage();
                }
                if (tsi.Text == "Properties")
                {
                    MainForm.mainfrm.properties();
                }
                if (tsi.Text == "Insert Styles")
                {
                    MainForm.mainfrm.tabPage4.Show();
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Records the main form's zoom box text as currentzoom when the page loads; any exception
        /// is ignored and currentzoom keeps its earlier value.
        /// </summary>
        private void Child3_Load(object sender, EventArgs e)
        {
            try
            {
                MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            }
            catch
            { }
        }
        /// <summary>
        /// Comparison that orders UserControl2 items by TabIndex and puts TabIndex 0 first. Two
        /// zeros compare equal, and any other pair is compared in ascending order. For TabIndex
        /// values 3, 0, 1, List.Sort with this comparison gives 0, 1, 3.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
            if (c1.TabIndex == 0)
            {
                if (c2.TabIndex == 0)
                    return 0;
                return -1;
            }
            else
            {
                if (c2.TabIndex == 0)
                {
                    return 1;
                }
            }
            int ret;

            if ((ret = c1.TabIndex.CompareTo(c2.TabIndex)) != 0)
                return ret;
            else
                return (c1.TabIndex.CompareTo(c2.TabIndex));
        }

        /// <summary>
        /// Click on the page itself, away from any placed control. It refreshes the
        /// background-image controls from dskimg. A left click then drops the selection state, and
        /// a right click opens the control menu or the page menu.
        /// </summary>
        private void Child3_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono hands the page a click outside its Region too (in a disc's hole, past a round
            // card's edge); such a click is left to the work area, as on Windows.
            if (Region != null && !Region.IsVisible(e.Location))
                return;
            try
            {
                this.Focus();
                Child1.child.enableshortcuts();
                // With a background image, panel9 is enabled. If this page is the one shown in
                // panel1, the track bars and preview also take the stored adjustments. Without an
                // image, panel9 is disabled and the five preview boxes are emptied.
                if (dskimg != null)
                {
                    MainForm.mainfrm.panel9.Enabled = true;
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child3.child3))
                    {
                        MainForm.mainfrm.trackBarGamma.Value = gamma;
                        MainForm.mainfrm.trackBar2.Value = brightness;
                        MainForm.mainfrm.trackBar3.Value = contrast;
                        MainForm.mainfrm.trackBar4.Value = hue;
                        // The preview box shows dskimg, while changebackeffect is given
                        // dummyimage.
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
                // changeback runs for every button, after the background-image controls are
                // updated.
                MainForm.mainfrm.changeback();
                if (e.Button == MouseButtons.Left)
                {
                    // The pick box is removed and controlflag cleared, but selectcontrol keeps its
                    // reference, so the empty-text check in a later right-click branch still sees
                    // the last selection.
                    if (selectcontrol != null)
                    {
                        PickBox.picbox.Remove();
                        controlflag = false;
                        MainForm.mainfrm.disablecon();
                    }

                }

                // The empty wordart and TextLabel cleanup matches the right-click branch of click,
                // including clearing controlflag before returning.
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
                    // Because any left click on the page clears controlflag, contextMenuStrip1
                    // opens here only while a control is selected and the page has not been
                    // left-clicked since. Unlike click, this path does not update the paste item's
                    // enabled state.
                    if (controlflag)
                    {
                        Point mouse = System.Windows.Forms.Control.MousePosition;
                        Point menu1 = new Point(mouse.X, System.Windows.Forms.Cursor.Position.Y);
                        Child1.child.contextMenuStrip1.Show(menu1);
                    }

                    // The page menu's paste item follows copypastecontrol, as in click, before
                    // contextMenuStrip2 is shown at the pointer.
                    if (!controlflag)
                    {
                        Point mouse = System.Windows.Forms.Control.MousePosition;
                        Point menu2 = new Point(mouse.X, System.Windows.Forms.Cursor.Position.Y);

                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }
                        Child1.child.contextMenuStrip2.Show(menu2);
                    }

                }
            }
            catch { }
        }
    }
}
