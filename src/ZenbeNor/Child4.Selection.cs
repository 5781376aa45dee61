/*
 * Drives selection and menus on the page: a left click on a placed UserControl2 stores it in
 * selectcontrol, sets controlflag and shows the property panel that matches the item's Name, while
 * a left click on the bare page clears controlflag and refreshes the background-adjustment
 * controls. A right click on either opens contextMenuStrip1 when controlflag is set and
 * contextMenuStrip2 when it is not, so the flag left by the last left click picks the menu.
 * Signature and barcode items open modal dialogs seeded from the item's image, position and size.
 * Work is shared through the static MainForm.mainfrm, Child1.child and PickBox.picbox instances,
 * and most handlers swallow every exception in an empty catch.
 */
namespace ZenbeNor
{
    using ZenbeNor.Controls;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.IO;
    using System.Windows.Forms;
    using System.Drawing.Imaging;
    using System.Drawing.Printing;

    public partial class Child4 : Control
    {
        /// <summary>
        /// Copies the page's four stored adjustments (gamma, brightness, contrast, hue) into the
        /// matching MainForm track bars, the same step Child4_MouseClick performs inline. There is
        /// no try here, so a stored value outside a bar's Minimum..Maximum raises
        /// ArgumentOutOfRangeException to the caller.
        /// </summary>
        public void chngecolor()
        {
            MainForm.mainfrm.trackBarGamma.Value= gamma;
            MainForm.mainfrm.trackBar2.Value = brightness;
            MainForm.mainfrm.trackBar3.Value = contrast;
            MainForm.mainfrm.trackBar4.Value = hue;
        }

        /// <summary>
        /// Click handler for a signature item. The cast assumes only UserControl2 instances are
        /// wired to it; any other sender throws InvalidCastException, which escapes this handler
        /// because the cast sits outside the try in signaturecontrol.
        /// </summary>
        public void signature_click(object sender, EventArgs e)
        {
            UserControl2 control = (UserControl2)sender;
            this.signaturecontrol(control);

        }

        /// <summary>
        /// Opens the Signature dialog for one item, but only when its image file exists, its path
        /// is the literal "Default", or shadowcheck is set; otherwise it shows the missing path. A
        /// locked item (enable false) gets the unlock message instead. Any exception, from the
        /// checks or from the dialog, ends in the empty catch with no message.
        /// </summary>
        public void signaturecontrol(UserControl2 control)
        {
            try
            {
                if ((System.IO.File.Exists(control._imgpath) == true) || (control._imgpath == "Default") || (control.shadowcheck == true))
                {
                    if (control != null)
                    {
                        if (control.enable == true)
                        {
                            // _control chooses between two dialog setups: true resets the dialog's
                            // tool properties, and false loads them from the item through
                            // toolproperty.
                            if (control._control == true)
                            {
                                Point point1 = new Point(0, 0);
                                // Before the reset-style dialog opens, DrawingShapes.RemoveShape
                                // is called with the origin and 10000f.
                                this.DrawingShapes.RemoveShape(point1, 10000f);
                                Signature signature = new Signature();
                                signature.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                                signature.resettoolproperty();
                                // ShowDialog is modal, so the clearing of retshape below runs only
                                // after the user closes the dialog.
                                signature.ShowDialog();
                                this.retshape = "";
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
        /// Same pattern as signature_click: the cast runs outside any try, so a sender that is not
        /// a UserControl2 throws InvalidCastException out of this handler.
        /// </summary>
        public void img_click(object sender, EventArgs e)
        {

            UserControl2 control = (UserControl2)sender;
            this.barcodecontrol(control);

        }

        /// <summary>
        /// Opens the barcode dialog (TestApp) for one item, following the same reset versus load
        /// rule as signaturecontrol. Unlike signatures, no image file check is made here, and no
        /// drawn shape is cleared.
        /// </summary>
        public void barcodecontrol(UserControl2 control)
        {
            try
            {
                if (control != null)
                {
                    if (control.enable == true)
                    {
                        // As in signaturecontrol, _control true opens TestApp with reset
                        // properties and clears retshape once the modal dialog returns; false
                        // loads the item's properties into the dialog.
                        if (control._control == true)
                        {
                            TestApp testApp1 = new TestApp();
                            testApp1.retdata(control.img, MainForm.mainfrm, control, control.Location.X, control.Location.Y, control.Size.Width, control.Size.Height);
                            testApp1.resettoolproperty();
                            testApp1.ShowDialog();
                            this.retshape = "";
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
        /// Mouse handler for placed items. Left click selects the sender and shows its property
        /// panel; right click shows a context menu. Both buttons first remove a wordart or text
        /// label whose text is empty and return early. The sender cast happens inside the try, so a
        /// non-UserControl2 sender is swallowed silently.
        /// </summary>
        public void click(object sender, MouseEventArgs e)
        {   
            try
            {
                // Child1.child is re-enabled and refreshed on every click, for either button,
                // before any selection logic runs.
                Child1.child.enable();
                Child1.child.refreshdata();
                
                if (e.Button == MouseButtons.Left)
                {
                   
                    // Only a left click changes selectcontrol, so a later right click acts on
                    // whichever item was last left-clicked, not necessarily the one under the
                    // cursor.
                    this.selectcontrol = (UserControl2)sender;
                    MainForm.mainfrm.enablecon();

                    // Paste entries in both menus follow copypastecontrol: enabled when something
                    // has been copied, disabled when it is null.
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
                        this.selectcontrol.Parent.Invalidate();

                        // An item named "wordart" never reaches the TextLabel branch, even when
                        // its Wordtext is non-empty; in that case it falls through to controlflag
                        // = true.
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                // Removing an empty item takes these steps in order: drop the
                                // pick-box handles, detach the item from this page, clear
                                // selectcontrol, disable MainForm's item actions and hide panel7.
                                // The return skips controlflag and all panel setup.
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                this.selectcontrol = null;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;


                            }
                        }

                        else if ((selectcontrol.Name == "TextLabel") && (selectcontrol.text == ""))
                        {
                            PickBox.picbox.removehandles();
                            this.Controls.Remove(selectcontrol);
                            this.selectcontrol = null;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.removepanel7();
                            return;
                        }
                    }
                       
                    // controlflag marks that an item is selected; the right-click branch below and
                    // Child4_MouseClick read it to choose between the item menu and the page menu.
                    this.controlflag = true;

                }
                if (e.Button == MouseButtons.Right)
                {
                    // The right-click path repeats the empty-item removal for the current
                    // selection and also clears controlflag, so the page menu is chosen on the
                    // next right click.
                    if (this.selectcontrol != null)
                    {
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                this.selectcontrol = null;
                                this.controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;

                            }
                        }

                        else if ((selectcontrol.Name == "TextLabel") && (selectcontrol.text == ""))
                        {
                            PickBox.picbox.removehandles();
                            this.Controls.Remove(selectcontrol);
                            this.selectcontrol = null;
                            this.controlflag = false;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.removepanel7();
                            return;
                        }
                    }
                    Point a;


                    if (this.controlflag)
                    {
                        // Cursor.Position is in screen coordinates, which is what
                        // ContextMenuStrip.Show(Point) expects, so the menu opens at the pointer
                        // whatever the page's scroll or zoom.
                        a = new Point(Cursor.Position.X, Cursor.Position.Y);
                        Child1.child.enable();
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.Paste.Enabled = true;
                        }
                        else
                        {
                            Child1.child.Paste.Enabled = false;
                        }
                        Child1.child.contextMenuStrip1.Show(a);
                    }

                    if (!this.controlflag)
                    {

                        // With no selection, the pick box is removed both before and after the
                        // page menu is shown.
                        PickBox.picbox.Remove();
                        Point a2;
                        a2 = new Point(Cursor.Position.X, Cursor.Position.Y);
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }
                        
                        Child1.child.contextMenuStrip2.Show(a2);
                        PickBox.picbox.Remove();
                    }
                }


                // A right click on a picture item whose image file is missing calls
                // Child1.child.disable2, limiting what the item menu offers for it.
                if (selectcontrol != null && selectcontrol.Name == "UserControl_picbox")
                {
                    if (selectcontrol != null && e.Button == MouseButtons.Right && selectcontrol.Parent != null && (System.IO.File.Exists(selectcontrol._imgpath) == false))
                    {
                        Child1.child.disable2();
                    }


                }

                this.Invalidate();

                // The property panel is set up only for a left click on an item that is still
                // attached to a parent; after the empty-item removals above, selectcontrol is null
                // here and this block is skipped.
                if (((this.selectcontrol != null) && (e.Button == MouseButtons.Left)) && !(this.selectcontrol.Parent == null))
                {
                    if (!this.selectcontrol.enable)
                    {
                        // The foreach casts every child of this page to UserControl2 and calls
                        // PickBox.picbox.Remove once per child, whatever the child is.
                        foreach (UserControl2 item in this.Controls)
                        {
                            PickBox.picbox.Remove();
                        }

                        MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        MainForm.mainfrm.removepanel7();

                    }
                    else if (this.selectcontrol.enable == true)
                    {
                        // panel7 is added to panel12 only when it is missing, so repeated clicks
                        // do not add it twice. The drawing area is re-centred at scale 1.0 because
                        // adding the panel changes the space left for the page.
                        if (!MainForm.mainfrm.panel12.Controls.Contains(MainForm.mainfrm.panel7))
                        {
                            this.Focus();
                            MainForm.mainfrm.panel12.Controls.Add(MainForm.mainfrm.panel7);
                            this.CenterDrawingArea(1.0);
                        }
                        // Each Name branch shows exactly one of tabControl2..tabControl6 or
                        // panel25, places it at (3, 45), hides the rest, then hands the item to
                        // the matching MainForm function. The branches are separate ifs, so Name
                        // decides which one runs.
                        if (this.selectcontrol.Name == "line")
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
                            MainForm.mainfrm.linefunction(this.selectcontrol);
                            
                        }
                        // A picture item whose image file is gone gets no property panel: panel7
                        // is removed and the missing path is shown instead.
                        if (this.selectcontrol.Name == "UserControl_picbox")
                        {
                            Child1.child.enableshortcuts();
                            if (System.IO.File.Exists(selectcontrol._imgpath))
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
                                MainForm.mainfrm.picturefunction(this.selectcontrol);
                            }
                            else
                            {
                                MainForm.mainfrm.removepanel7();
                                MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                        }

                        // Unlike the other branches, text labels do not call enableshortcuts.
                        // loaddataset runs before textfunction here, while the shape branch below
                        // runs it after toolfunction.
                        if (this.selectcontrol.Name == "TextLabel")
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
                            MainForm.mainfrm.textfunction(this.selectcontrol);
                        }

                        // Signatures and barcodes share panel25 instead of a tab control, and no
                        // MainForm property function is called for them; only the title differs.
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
                            MainForm.mainfrm.panel25.BackColor = System.Drawing.Color.Ivory;

                        }

                        // Names listed here all share tabControl5 and toolfunction; any Name that
                        // matches none of the branches leaves the property panel unchanged.
                        if (this.selectcontrol.Name == "Arc" || this.selectcontrol.Name == "CustomPolygon" || this.selectcontrol.Name == "Diamond" || this.selectcontrol.Name == "Pieshape" || this.selectcontrol.Name == "RoundedRec" || this.selectcontrol.Name == "UserControl_star" || this.selectcontrol.Name == "UserControl_traingle" || this.selectcontrol.Name == "UserControl1" || this.selectcontrol.Name == "UserControlrec" || this.selectcontrol.Name == "Wingdingsfont" || this.selectcontrol.Name == "wordart")
                        {
                            Child1.child.enableshortcuts();
                            // The panel opens if the fill image exists, imgpath is empty, or the
                            // hatch style is not "Image :". For example, an item with hatchstyle
                            // "Image :", a non-empty imgpath and a missing _imgpath file goes to
                            // the message instead. Note that this check reads imgpath while the
                            // file test reads _imgpath.
                            if (System.IO.File.Exists(selectcontrol._imgpath) || selectcontrol.imgpath == "" || selectcontrol.hatchstyle != "Image :")
                            {
                                if (this.selectcontrol.Name == "UserControlrec")
                                {
                                    MainForm.mainfrm.label6.Text = "Rectangle Property";
                                }
                                else if (this.selectcontrol.Name == "UserControl1")
                                {
                                    MainForm.mainfrm.label6.Text = "Ellipse Property";
                                }
                                else if (this.selectcontrol.Name == "Arc")
                                {
                                    MainForm.mainfrm.label6.Text = "Arc Property";
                                }
                                else if (this.selectcontrol.Name == "UserControl_traingle")
                                {
                                    MainForm.mainfrm.label6.Text = "Triangle Property";
                                }
                                else if (this.selectcontrol.Name == "RoundedRec")
                                {
                                    MainForm.mainfrm.label6.Text = "RoundedRectangle Property";
                                }
                                else if (this.selectcontrol.Name == "Wingdingsfont")
                                {
                                    MainForm.mainfrm.label6.Text = "Style Property";
                                }
                                else if (this.selectcontrol.Name == "UserControl_star")
                                {
                                    MainForm.mainfrm.label6.Text = "Star Property";
                                }
                                else if (this.selectcontrol.Name == "wordart")
                                {
                                    MainForm.mainfrm.label6.Text = "WordArt Property";
                                }
                                else if (this.selectcontrol.Name == "Pieshape")
                                {
                                    MainForm.mainfrm.label6.Text = "Pie Property";
                                }
                                else if (this.selectcontrol.Name == "Diamond")
                                {
                                    MainForm.mainfrm.label6.Text = "Diamond Property";
                                }
                                else if (this.selectcontrol.Name == "CustomPolygon")
                                {
                                    MainForm.mainfrm.label6.Text = "CustomPolygon Property";
                                }
                                MainForm.mainfrm.tabControl2.Visible = false;
                                MainForm.mainfrm.tabControl5.Size = new Size(258, 466);
                                MainForm.mainfrm.tabControl5.Location=new Point(3,45);
                                MainForm.mainfrm.tabControl3.Visible = false;
                                MainForm.mainfrm.tabControl4.Visible = false;
                                MainForm.mainfrm.tabControl5.Visible = true;
                                MainForm.mainfrm.tabControl6.Visible = false;
                                MainForm.mainfrm.panel25.Visible = false;
                                MainForm.mainfrm.toolfunction(this.selectcontrol);
                                MainForm.mainfrm.loaddataset();


                            }
                            else
                            {
                                MessageBox.Show("Image is not found.\n(" + selectcontrol._imgpath + ")", "Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            }
                        }
                       
                        

                    }
                    else
                    {

                        MainForm.mainfrm.panel12.Controls.Remove(MainForm.mainfrm.panel7);                              
                        this.CenterDrawingArea(1.0);
                        

                        
                    }

                }

            }
            catch
            {

            }

        }
        /// <summary>
        /// Page context-menu handler that dispatches on the clicked item's Text with exact string
        /// comparison, so changing a menu caption without changing the string here silently
        /// disables that entry. Each caption is tested separately, and at most one matches.
        /// </summary>
        public void contextitem2_click(object sender, ToolStripItemClickedEventArgs e)
        {
            try
            {
                ToolStripItem clickitem = e.ClickedItem;
                if (clickitem.Text == "Select Background")
                {
                    MainForm.mainfrm.changeback();
                }
                if (clickitem.Text == "Export")
                {
                    MainForm.mainfrm.saveimage();
                }
                if (clickitem.Text == "Properties")
                {
                    MainForm.mainfrm.properties();
                }
                if (clickitem.Text == "Insert Styles")
                {
                    MainForm.mainfrm.tabPage4.Show();
                }

            }

            catch
            {
            }
        }

        /// <summary>
        /// Records the zoom box text as MainForm's currentzoom when the page loads; a failure is
        /// ignored.
        /// </summary>
        private void Child4_Load(object sender, EventArgs e)
        {
            try
            {
                MainForm.mainfrm.currentzoom = MainForm.mainfrm.tZoom.Text;
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Comparison by TabIndex in which 0 sorts before every non-zero index and all other
        /// indices sort in ascending order. For example, indices 3, 0, 1 sort to 0, 1, 3, and two
        /// items with equal indices compare as 0. Because Control.TabIndex cannot be negative, the
        /// result matches plain ascending order.
        /// </summary>
        private static int sortMyInputs(UserControl2 c1, UserControl2 c2)
        {
                if (c1.TabIndex == 0)
                {
                    if (c2.TabIndex == 0)
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    if (c2.TabIndex == 0)
                    {
                        return 1;
                    }
                    else
                    {
                        int c = c1.TabIndex;
                        int retval = c.CompareTo(c2.TabIndex);
                        if (retval != 0)
                        {
                            return retval;

                        }
                        else
                        {
                            return c1.TabIndex.CompareTo(c2.TabIndex);
                        }
                    }
                }
        }
        
        /// <summary>
        /// Mouse handler for the bare page. It refreshes the background-adjustment controls from
        /// this page, and a left click drops the current item's selection. A right click removes an
        /// empty wordart or text label and otherwise opens a context menu chosen by controlflag.
        /// </summary>
        private void Child4_MouseClick(object sender, MouseEventArgs e)
        {
            // Mono hands the page a click outside its Region too (in a disc's hole, past a round
            // card's edge); such a click is left to the work area, as on Windows.
            if (Region != null && !Region.IsVisible(e.Location))
                return;
            try
            {
                // Focus and shortcuts are set first, so keyboard shortcuts act on this page after
                // any click that passes the Region test.
                this.Focus();
                Child1.child.enableshortcuts();
                // dskimg holds the page background. When it exists and this page is the one hosted
                // in panel1, its stored adjustments are pushed to the track bars, and its image is
                // shown in the preview together with the effect built from dummyimage.
                if (this.dskimg != null)
                {
                    MainForm.mainfrm.panel9.Enabled = true;
                    if (MainForm.mainfrm.panel1.Controls.Contains(Child4.child4))
                    {
                        
                        MainForm.mainfrm.trackBarGamma.Value = gamma;
                        MainForm.mainfrm.trackBar2.Value = brightness;
                        MainForm.mainfrm.trackBar3.Value = contrast;
                        MainForm.mainfrm.trackBar4.Value = hue;
                        MainForm.mainfrm.pictureBox5.BackgroundImage = this.dskimg;
                        MainForm.mainfrm.changebackeffect(this.dummyimage);
                    }
                }
                else
                {
                    // With no background image, the adjustment panel is disabled and all five
                    // preview boxes are cleared, so no previous page's thumbnails remain.
                    MainForm.mainfrm.panel9.Enabled = false;
                    MainForm.mainfrm.pictureBox33.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox34.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox35.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox36.BackgroundImage = null;
                    MainForm.mainfrm.pictureBox5.BackgroundImage = null;
                }

                // changeback runs on every click, whether or not a background image exists.
                MainForm.mainfrm.changeback();

                // Left click on the page deselects: handles are removed and controlflag is
                // cleared, but selectcontrol keeps its reference, so the empty-item check below
                // can still see the last item.
                if ((e.Button == MouseButtons.Left) && this.selectcontrol != null)
                {
                    PickBox.picbox.Remove();
                    this.controlflag = false;
                    MainForm.mainfrm.disablecon();

                }

                if (e.Button == MouseButtons.Right)
                {
                    if (this.selectcontrol != null)
                    {
                        if (selectcontrol.Name == "wordart")
                        {
                            if (selectcontrol.Wordtext == "")
                            {
                                PickBox.picbox.removehandles();
                                this.Controls.Remove(selectcontrol);
                                this.selectcontrol = null;
                                this.controlflag = false;
                                MainForm.mainfrm.disable();
                                MainForm.mainfrm.removepanel7();
                                return;

                            }
                        }

                        else if ((selectcontrol.Name == "TextLabel") && (selectcontrol.text == ""))
                        {
                            PickBox.picbox.removehandles();
                            this.Controls.Remove(selectcontrol);
                            this.selectcontrol = null;
                            this.controlflag = false;
                            MainForm.mainfrm.disable();
                            MainForm.mainfrm.removepanel7();
                            return;
                        }
                    }
                    Point a;
                    // Unlike the item handler, this path shows the item menu without refreshing
                    // its Paste entry from copypastecontrol.
                    if (this.controlflag)
                    {
                        a = new Point(Cursor.Position.X, Cursor.Position.Y);
                        Child1.child.contextMenuStrip1.Show(a);
                    }
                    if (!this.controlflag)
                    {
                        Point a2;
                        a2 = new Point(Cursor.Position.X, Cursor.Position.Y);
                        // The page menu's paste entry is enabled only when copypastecontrol holds
                        // a copied item.
                        if (MainForm.mainfrm.copypastecontrol != null)
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = true;
                        }
                        else
                        {
                            Child1.child.pastetoolStripMenuItem1.Enabled = false;
                        }
                        Child1.child.contextMenuStrip2.Show(a2);

                    }
                }
            }
            catch
            {

            }

        }
    }
}
