/*
 * Turns a tool name into a new shape control placed on this canvas. gettoolshape compares the name
 * against a fixed set of strings, and the matching branch builds that kind of control. It gives
 * the control default colours, fonts and sizes, puts it a fifth of the way into the canvas, and
 * hooks it to the shared PickBox selector and to this canvas's click handler. Each branch then
 * stores a Classinputstore snapshot of the control in temp2, marks the main form dirty, enables
 * undo, adds the control to Controls and sets its tab order. State flows through Child3 fields and
 * static members of MainForm, PickBox and dataset, so MainForm.mainfrm and PickBox.picbox must
 * exist before this runs.
 */
using ZenbeNor.Controls;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Xml.Serialization;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing.Printing;
using ZenbeNor;

namespace ZenbeNor
{
    public partial class Child3 : System.Windows.Forms.Control
    {
        /// <summary>
        /// Creates and places the control for tool name s. Names are matched with string ==, so
        /// matching is exact and case-sensitive. An unknown or null name creates nothing, but the
        /// call still clears pencilflag, stores s in retshape and runs the dskimg step at the end.
        /// The tests are separate ifs rather than else-if. Each one compares retshape with a
        /// different literal, so one call normally yields one new control.
        /// </summary>
        public void gettoolshape(string s)
        {
           
            // Picking any tool, even one with no matching branch, turns pencil mode off first.
            pencilflag = false;
            
                // retshape is a field, so the chosen tool name stays set after the call; the shape
                // branches also copy it into each control's _controlname.
                retshape = s;
            // Every branch and the closing chngecolor call run inside this try. A throw stops the
            // current branch where it is. Whatever that branch already did stays done, such as the
            // id field or a temp2 entry. Later steps, such as Controls.Add, are skipped.
            try
            {
                // Barcode: builds a barcode control with full default settings, a fixed 132 by 98
                // frame, an image from the main form and a double-click handler.
                if (retshape == "Barcode")
                {
                    barcode obj1 = new barcode();
                    obj1._color1 = Color.Black;
                    obj1._color2 = Color.White;
                    obj1.text = "038000356216";
                    obj1._baralign = "Center";
                    obj1._barlblloc = "BottomCenter";
                    obj1._barsource = "Manual";
                    obj1._bardataset = "";
                    obj1._barencode = "UPC-A";
                    obj1._barrotate = "RotateNoneFlipNone";
                    obj1._shdwangle1 = 35;
                    obj1.shdwangle2 = 26;
                    obj1.barchk = false;
                    obj1._control = false;
                    obj1._barcount = 0;
                    // tfont and duptxtfont each get their own Font object of the same face and
                    // size, so the two are separate instances from the start.
                    obj1.tfont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular);
                    obj1.duptxtfont = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular);
                    // barsize (80 by 50) is set apart from the control's own Size, which is set
                    // later to 132 by 98, so the bar area and the control frame are sized
                    // independently.
                    obj1.barsize = new System.Drawing.Size(80, 50);
                    // The data table is read from the static dataset.datasetfrm instance; if that
                    // form is not yet set, the resulting exception is caught and shown below and
                    // no barcode is added.
                    obj1._bardata = dataset.datasetfrm.dataTable1;
                    obj1._bordercheck = true;
                    // The barcode ID comes from obj1's own hash code.
                    id = obj1.GetHashCode();
                    // The canvas-wide id field keeps this value after the call, so it always holds
                    // the ID of the most recent control created by any branch here.
                    obj1.ID = id;
                    // tab is always 1 and fills the snapshot's tab slot; the control's real
                    // TabIndex is passed separately as the last argument.
                    int tab = 1;
                    // The barcode's image is read from pictureBox22 on the main form at the moment
                    // of creation.
                    obj1.img = MainForm.mainfrm.pictureBox22.Image;
                    // WireControl hands the control to the shared PickBox.picbox instance used by
                    // every branch; here it runs before Location and Size are set.
                    PickBox.picbox.WireControl(obj1);
                    string font1 = obj1._wingfonttext;
                    // Position uses integer division by 5, so any remainder is dropped: for width1
                    // = 803 and height2 = 600 the control lands at (160, 120).
                    obj1.Location = new Point(width1 / 5, height2 / 5);
                    // Size is set after Location and before resizecontrol, so resizecontrol
                    // receives the 132 by 98 frame rather than the control's default size.
                    obj1.Size = new Size(132, 98);
                    // resizecontrol gets the control plus the canvas fields current and ft. Every
                    // branch calls it after Location is assigned, except the Text branch, which
                    // assigns Location afterwards.
                    resizecontrol(obj1, current, ft);
                    string fon = obj1._wingfontname;

                    // Add1 stores a Classinputstore snapshot of almost every property of the new
                    // control in temp2. Values are read now, so value-type properties such as
                    // TabIndex keep their current value even if the control changes later. The
                    // argument list is positional and must follow the constructor's parameter
                    // order exactly. toolbordercheck, stringalign and txtautochk each fill two
                    // slots, so a reordering has to keep both positions.
                    temp2.Add1(new Classinputstore(obj1.BackgroundImage, obj1.Name, obj1.BackColor, obj1.Wordtext, obj1.Width, obj1.Height, obj1.Location, obj1.Font, obj1._wingfonttext, obj1._wingfontname, obj1.Color, obj1.Borderwidth, obj1.Dashstyle, obj1.color1, obj1.color2, obj1.transparency, obj1.rotate, obj1.hatchstyle, obj1.Hatch, obj1.gradientrotate, obj1.forcolor1, obj1.forcolor2, obj1.backcolor1, obj1.backcolor2, obj1.forangle, obj1.backangle, obj1.RotationAngle1, obj1.Text1, obj1.textfont, obj1.Bordercolor1, obj1.Borderwidth1, obj1.Borderstyle1, tab, obj1.Forcolorstyle, obj1.Backcolorstyle, obj1.Bordercheck, obj1.Control, obj1.imgpath, obj1.image, obj1.ID, obj1.Brightness, obj1.Gamma, obj1.Contrast, obj1.Hue, obj1.gray, obj1.invert, obj1.flipvertical, obj1.fliphorizontal, obj1.Picturebordercheck, obj1.baralign, obj1.barlblloc, obj1.barsource, obj1.bardataset, obj1.barencode, obj1.barrotate, obj1.enable, obj1.startcap, obj1.endcap, obj1._linedirection, obj1.linepoint1, obj1.linepoint2, obj1.linecolor, obj1.bardata, obj1.barcount, obj1.shadowcheck, obj1.shdwangle1, obj1.shdwangle2, obj1.shdwcolr, obj1.TextOrientation, obj1.toolbordercheck, obj1.stringalign, obj1.txtautochk, obj1.arcstartangle, obj1.arcsweepangle, obj1.toolbordercheck, obj1.stringalign, obj1.txtautochk, obj1.txtshrink, obj1.dupshdw1, obj1.dupshdw2, obj1.barchk, obj1.pencilshape, obj1.duptxtfont, obj1.barsize, obj1.identification,obj1.TabIndex));

                    // Only the barcode gets a DoubleClick handler, img_click; the signature branch
                    // uses MouseDoubleClick with signature_click instead.
                    obj1.DoubleClick += new System.EventHandler(img_click);
                    // Single mouse clicks on every control created here go to this canvas's click
                    // handler.
                    obj1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    // Dirty marks the document as changed, and un and undo are both enabled. Every
                    // branch runs these three steps, though not at the same point in each branch.
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    // Adding to Controls makes this canvas the Parent. Parent is null before this
                    // step, so the Parent.Invalidate calls in the other branches must stay after
                    // their Add.
                    this.Controls.Add(obj1);
                    // TabIndex is asked of tabindx once the control is already a child of this
                    // canvas; the snapshot above holds the TabIndex from before this step.
                    obj1.TabIndex = MainForm.mainfrm.tabindx(this);
                    // BringToFront moves the new control to the top of the z-order, so it is drawn
                    // over overlapping siblings and gets their clicks first.
                    obj1.BringToFront();



                }
                // Rectangle: this branch shares its fill defaults with the Ellipse, Arc, Triangle,
                // Star, WordArt, Pie, Custom Polygon, Rounded Rectangle and Diamond branches.
                // Those defaults are color1 SteelBlue, color2 White, hatchstyle "Fill Gradient :",
                // transparency 255 and _borderwidth 2. Keep the hatchstyle text exactly as
                // written, including the space and colon, when copying it to a new shape.
                if (retshape == "Rectangle")
                {
                    UserControlrec obj2 = new UserControlrec();
                    id = obj2.GetHashCode();
                    obj2.ID = id;
                    obj2.color1 = Color.SteelBlue;
                    obj2.color2 = Color.White;
                    obj2.hatchstyle = "Fill Gradient :";
                    obj2.transparency = 255;
                    obj2.Location = new Point(width1 / 5, height2 / 5);
                    obj2._borderwidth = 2;
                    // _controlname copies retshape, so the control carries the exact tool string
                    // that selected it.
                    obj2._controlname = retshape;
                    obj2.Control = false;
                    // As in the Ellipse branch, TabIndex is set from tabindx before the control is
                    // added, so the snapshot below stores that value rather than the control's
                    // default.
                    int tabindexvalue = MainForm.mainfrm.tabindx(this);
                    obj2.TabIndex = tabindexvalue;
                    // Wiring to PickBox happens before resizecontrol and before the snapshot in
                    // this branch.
                    PickBox.picbox.WireControl(obj2);
                    resizecontrol(obj2, current, ft);
                    int tab = 1;
                    string font1 = obj2._wingfonttext;
                    string fon = obj2._wingfontname;

                    temp2.Add1(new Classinputstore(obj2.BackgroundImage, obj2.Name, obj2.BackColor, obj2.Wordtext, obj2.Width, obj2.Height, obj2.Location, obj2.Font, obj2._wingfonttext, obj2._wingfontname, obj2.Color, obj2.Borderwidth, obj2.Dashstyle, obj2.color1, obj2.color2, obj2.transparency, obj2.rotate, obj2.hatchstyle, obj2.Hatch, obj2.gradientrotate, obj2.forcolor1, obj2.forcolor2, obj2.backcolor1, obj2.backcolor2, obj2.forangle, obj2.backangle, obj2.RotationAngle1, obj2.Text1, obj2.textfont, obj2.Bordercolor1, obj2.Borderwidth1, obj2.Borderstyle1, tab, obj2.Forcolorstyle, obj2.Backcolorstyle, obj2.Bordercheck, obj2.Control, obj2.imgpath, obj2.image, obj2.ID, obj2.Brightness, obj2.Gamma, obj2.Contrast, obj2.Hue, obj2.gray, obj2.invert, obj2.flipvertical, obj2.fliphorizontal, obj2.Picturebordercheck, obj2.baralign, obj2.barlblloc, obj2.barsource, obj2.bardataset, obj2.barencode, obj2.barrotate, obj2.enable, obj2.startcap, obj2.endcap, obj2._linedirection, obj2.linepoint1, obj2.linepoint2, obj2.linecolor, obj2.bardata, obj2.barcount, obj2.shadowcheck, obj2.shdwangle1, obj2.shdwangle2, obj2.shdwcolr, obj2.TextOrientation, obj2.toolbordercheck, obj2.stringalign, obj2.txtautochk, obj2.arcstartangle, obj2.arcsweepangle, obj2.toolbordercheck, obj2.stringalign, obj2.txtautochk, obj2.txtshrink, obj2.dupshdw1, obj2.dupshdw2, obj2.barchk, obj2.pencilshape, obj2.duptxtfont, obj2.barsize, obj2.identification, obj2.TabIndex));

                    obj2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj2);
                    // After the Add above, Parent is this canvas; invalidating it asks for the
                    // whole canvas to be repainted with the new shape.
                    obj2.Parent.Invalidate();
                    // tabindx is asked again now that obj2 is among the children, and the result
                    // may differ from the first call; the stored snapshot keeps the earlier value.
                    obj2.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj2.BringToFront();
                }
                // Ellipse: built like Rectangle but with UserControl1, again setting TabIndex from
                // tabindx before the snapshot and again after Controls.Add.
                if (retshape == "Ellipse")
                {
                    UserControl1 obj3 = new UserControl1();
                    id = obj3.GetHashCode();
                    obj3.ID = id;
                    obj3.color1 = Color.SteelBlue;
                    obj3.color2 = Color.White;
                    obj3.hatchstyle = "Fill Gradient :";
                    obj3.transparency = 255;
                    obj3.Control = false;
                    obj3.Location = new Point(width1 / 5, height2 / 5);
                    obj3._borderwidth = 2;
                    obj3._controlname = retshape;
                    PickBox.picbox.WireControl(obj3);
                    resizecontrol(obj3, current, ft);
                    int tabindexvalue = MainForm.mainfrm.tabindx(this);
                    obj3.TabIndex = tabindexvalue;
                    int tab = 1;
                    string font1 = obj3._wingfonttext;
                    string fon = obj3._wingfontname;
                    temp2.Add1(new Classinputstore(obj3.BackgroundImage, obj3.Name, obj3.BackColor, obj3.Wordtext, obj3.Width, obj3.Height, obj3.Location, obj3.Font, obj3._wingfonttext, obj3._wingfontname, obj3.Color, obj3.Borderwidth, obj3.Dashstyle, obj3.color1, obj3.color2, obj3.transparency, obj3.rotate, obj3.hatchstyle, obj3.Hatch, obj3.gradientrotate, obj3.forcolor1, obj3.forcolor2, obj3.backcolor1, obj3.backcolor2, obj3.forangle, obj3.backangle, obj3.RotationAngle1, obj3.Text1, obj3.textfont, obj3.Bordercolor1, obj3.Borderwidth1, obj3.Borderstyle1, tab, obj3.Forcolorstyle, obj3.Backcolorstyle, obj3.Bordercheck, obj3.Control, obj3.imgpath, obj3.image, obj3.ID, obj3.Brightness, obj3.Gamma, obj3.Contrast, obj3.Hue, obj3.gray, obj3.invert, obj3.flipvertical, obj3.fliphorizontal, obj3.Picturebordercheck, obj3.baralign, obj3.barlblloc, obj3.barsource, obj3.bardataset, obj3.barencode, obj3.barrotate, obj3.enable, obj3.startcap, obj3.endcap, obj3._linedirection, obj3.linepoint1, obj3.linepoint2, obj3.linecolor, obj3.bardata, obj3.barcount, obj3.shadowcheck, obj3.shdwangle1, obj3.shdwangle2, obj3.shdwcolr, obj3.TextOrientation, obj3.toolbordercheck, obj3.stringalign, obj3.txtautochk, obj3.arcstartangle, obj3.arcsweepangle, obj3.toolbordercheck, obj3.stringalign, obj3.txtautochk, obj3.txtshrink, obj3.dupshdw1, obj3.dupshdw2, obj3.barchk, obj3.pencilshape, obj3.duptxtfont, obj3.barsize, obj3.identification,obj3.TabIndex));

                    obj3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj3);
                    obj3.Parent.Invalidate();
                    obj3.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj3.BringToFront();
                }
                // Arc: uses the shared fill defaults but makes no Control assignment, so Control
                // keeps whatever value the Arc constructor gives it.
                if (retshape == "Arc")
                {
                    Arc obj4 = new Arc();
                    id = obj4.GetHashCode();
                    obj4.ID = id;
                    // toolbordercheck is turned on only for the arc among the shapes created here.
                    obj4.toolbordercheck = true;
                    obj4.color1 = Color.SteelBlue;
                    obj4.color2 = Color.White;
                    obj4.hatchstyle = "Fill Gradient :";
                    obj4.transparency = 255;
                    obj4.Location = new Point(width1 / 5, height2 / 5);
                    obj4._borderwidth = 2;
                    obj4._controlname = retshape;
                    PickBox.picbox.WireControl(obj4);
                    resizecontrol(obj4, current, ft);
                    int tab = 1;
                    string font1 = obj4._wingfonttext;
                    string fon = obj4._wingfontname;
                    temp2.Add1(new Classinputstore(obj4.BackgroundImage, obj4.Name, obj4.BackColor, obj4.Wordtext, obj4.Width, obj4.Height, obj4.Location, obj4.Font, obj4._wingfonttext, obj4._wingfontname, obj4.Color, obj4.Borderwidth, obj4.Dashstyle, obj4.color1, obj4.color2, obj4.transparency, obj4.rotate, obj4.hatchstyle, obj4.Hatch, obj4.gradientrotate, obj4.forcolor1, obj4.forcolor2, obj4.backcolor1, obj4.backcolor2, obj4.forangle, obj4.backangle, obj4.RotationAngle1, obj4.Text1, obj4.textfont, obj4.Bordercolor1, obj4.Borderwidth1, obj4.Borderstyle1, tab, obj4.Forcolorstyle, obj4.Backcolorstyle, obj4.Bordercheck, obj4.Control, obj4.imgpath, obj4.image, obj4.ID, obj4.Brightness, obj4.Gamma, obj4.Contrast, obj4.Hue, obj4.gray, obj4.invert, obj4.flipvertical, obj4.fliphorizontal, obj4.Picturebordercheck, obj4.baralign, obj4.barlblloc, obj4.barsource, obj4.bardataset, obj4.barencode, obj4.barrotate, obj4.enable, obj4.startcap, obj4.endcap, obj4._linedirection, obj4.linepoint1, obj4.linepoint2, obj4.linecolor, obj4.bardata, obj4.barcount, obj4.shadowcheck, obj4.shdwangle1, obj4.shdwangle2, obj4.shdwcolr, obj4.TextOrientation, obj4.toolbordercheck, obj4.stringalign, obj4.txtautochk, obj4.arcstartangle, obj4.arcsweepangle, obj4.toolbordercheck, obj4.stringalign, obj4.txtautochk, obj4.txtshrink, obj4.dupshdw1, obj4.dupshdw2, obj4.barchk, obj4.pencilshape, obj4.duptxtfont, obj4.barsize, obj4.identification, obj4.TabIndex));

                    obj4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj4);
                    obj4.Parent.Invalidate();
                    obj4.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj4.BringToFront();
                }
                // Triangle: uses the shared fill defaults on UserControl_traingle, with
                // resizecontrol called before Control is set false.
                if (retshape == "Triangle")
                {
                    UserControl_traingle obj5 = new UserControl_traingle();
                    id = obj5.GetHashCode();
                    obj5.ID = id;
                    obj5.color1 = Color.SteelBlue;
                    obj5.color2 = Color.White;
                    obj5.hatchstyle = "Fill Gradient :";
                    obj5.transparency = 255;
                    obj5._borderwidth = 2;
                    obj5.Location = new Point(width1 / 5, height2 / 5);
                    obj5._controlname = retshape;
                    resizecontrol(obj5, current, ft);
                    obj5.Control = false;
                    int tab = 1;
                    string font1 = obj5._wingfonttext;
                    string fon = obj5._wingfontname;
                    temp2.Add1(new Classinputstore(obj5.BackgroundImage, obj5.Name, obj5.BackColor, obj5.Wordtext, obj5.Width, obj5.Height, obj5.Location, obj5.Font, obj5._wingfonttext, obj5._wingfontname, obj5.Color, obj5.Borderwidth, obj5.Dashstyle, obj5.color1, obj5.color2, obj5.transparency, obj5.rotate, obj5.hatchstyle, obj5.Hatch, obj5.gradientrotate, obj5.forcolor1, obj5.forcolor2, obj5.backcolor1, obj5.backcolor2, obj5.forangle, obj5.backangle, obj5.RotationAngle1, obj5.Text1, obj5.textfont, obj5.Bordercolor1, obj5.Borderwidth1, obj5.Borderstyle1, tab, obj5.Forcolorstyle, obj5.Backcolorstyle, obj5.Bordercheck, obj5.Control, obj5.imgpath, obj5.image, obj5.ID, obj5.Brightness, obj5.Gamma, obj5.Contrast, obj5.Hue, obj5.gray, obj5.invert, obj5.flipvertical, obj5.fliphorizontal, obj5.Picturebordercheck, obj5.baralign, obj5.barlblloc, obj5.barsource, obj5.bardataset, obj5.barencode, obj5.barrotate, obj5.enable, obj5.startcap, obj5.endcap, obj5._linedirection, obj5.linepoint1, obj5.linepoint2, obj5.linecolor, obj5.bardata, obj5.barcount, obj5.shadowcheck, obj5.shdwangle1, obj5.shdwangle2, obj5.shdwcolr, obj5.TextOrientation, obj5.toolbordercheck, obj5.stringalign, obj5.txtautochk, obj5.arcstartangle, obj5.arcsweepangle, obj5.toolbordercheck, obj5.stringalign, obj5.txtautochk, obj5.txtshrink, obj5.dupshdw1, obj5.dupshdw2, obj5.barchk, obj5.pencilshape, obj5.duptxtfont, obj5.barsize, obj5.identification,obj5.TabIndex));
                    // In the Triangle, Star, Text, Pie and Custom Polygon branches WireControl
                    // runs after the snapshot, so anything it changes on the control is not among
                    // the stored values.
                    PickBox.picbox.WireControl(obj5);
                    obj5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj5);
                    obj5.Parent.Invalidate();
                    obj5.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj5.BringToFront();
                }
                // Star: same defaults and order as Triangle, using UserControl_star.
                if (retshape == "Star")
                {
                    UserControl_star obj6 = new UserControl_star();
                    id = obj6.GetHashCode();
                    obj6.ID = id;
                    obj6.color1 = Color.SteelBlue;
                    obj6.color2 = Color.White;
                    obj6.hatchstyle = "Fill Gradient :";
                    obj6.transparency = 255;
                    obj6.Control = false;
                    obj6._borderwidth = 2;
                    obj6.Location = new Point(width1 / 5, height2 / 5);
                    obj6._controlname = retshape;
                    resizecontrol(obj6, current, ft);
                    int tab = 1;
                    string font1 = obj6._wingfonttext;
                    string fon = obj6._wingfontname;
                    temp2.Add1(new Classinputstore(obj6.BackgroundImage, obj6.Name, obj6.BackColor, obj6.Wordtext, obj6.Width, obj6.Height, obj6.Location, obj6.Font, obj6._wingfonttext, obj6._wingfontname, obj6.Color, obj6.Borderwidth, obj6.Dashstyle, obj6.color1, obj6.color2, obj6.transparency, obj6.rotate, obj6.hatchstyle, obj6.Hatch, obj6.gradientrotate, obj6.forcolor1, obj6.forcolor2, obj6.backcolor1, obj6.backcolor2, obj6.forangle, obj6.backangle, obj6.RotationAngle1, obj6.Text1, obj6.textfont, obj6.Bordercolor1, obj6.Borderwidth1, obj6.Borderstyle1, tab, obj6.Forcolorstyle, obj6.Backcolorstyle, obj6.Bordercheck, obj6.Control, obj6.imgpath, obj6.image, obj6.ID, obj6.Brightness, obj6.Gamma, obj6.Contrast, obj6.Hue, obj6.gray, obj6.invert, obj6.flipvertical, obj6.fliphorizontal, obj6.Picturebordercheck, obj6.baralign, obj6.barlblloc, obj6.barsource, obj6.bardataset, obj6.barencode, obj6.barrotate, obj6.enable, obj6.startcap, obj6.endcap, obj6._linedirection, obj6.linepoint1, obj6.linepoint2, obj6.linecolor, obj6.bardata, obj6.barcount, obj6.shadowcheck, obj6.shdwangle1, obj6.shdwangle2, obj6.shdwcolr, obj6.TextOrientation, obj6.toolbordercheck, obj6.stringalign, obj6.txtautochk, obj6.arcstartangle, obj6.arcsweepangle, obj6.toolbordercheck, obj6.stringalign, obj6.txtautochk, obj6.txtshrink, obj6.dupshdw1, obj6.dupshdw2, obj6.barchk, obj6.pencilshape, obj6.duptxtfont, obj6.barsize, obj6.identification, obj6.TabIndex));

                    PickBox.picbox.WireControl(obj6);
                    obj6.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(obj6);
                    obj6.Parent.Invalidate();
                    obj6.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj6.BringToFront();
                }
                // WordArt: sizes the control to its text drawn in a 48-point bold font, then
                // places it like the other shapes.
                if (retshape == "WordArt")
                {
                    // The constructor receives ABCD; the size below is measured from Wordtext, so
                    // it fits whatever text the control holds after construction.
                    wordart obj7 = new wordart("ABCD");
                    id = obj7.GetHashCode();
                    obj7.ID = id;
                    obj7.color1 = Color.SteelBlue;
                    obj7.color2 = Color.White;
                    obj7.hatchstyle = "Fill Gradient :";
                    obj7.stringalign = "Left";
                    obj7.transparency = 255;
                    obj7.Control = false;
                    obj7._borderwidth = 2;
                    // Measuring uses a Graphics from this canvas, not from obj7, which has no
                    // parent yet at this point.
                    Graphics g = this.CreateGraphics();
                    obj7.tfont = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold);
                    obj7.duptxtfont = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold);
                    // MeasureString is called twice with the same text and font, once to read the
                    // width and once to read the height.
                    float width = g.MeasureString(obj7.Wordtext, obj7.tfont).Width;
                    float height = g.MeasureString(obj7.Wordtext, obj7.tfont).Height;
                    // Five pixels are added each way and Convert.ToInt32 rounds to the nearest
                    // integer: a measured 151.3 by 73.6 becomes 156.3 by 78.6, stored as 156 by
                    // 79.
                    obj7.Size = new Size(Convert.ToInt32(width + 5), Convert.ToInt32(height + 5));
                    // Here Location is set after Size, the reverse of the barcode branch; both
                    // still come before resizecontrol.
                    obj7.Location = new Point(width1 / 5, height2 / 5);
                    obj7._controlname = retshape;
                    PickBox.picbox.WireControl(obj7);
                    resizecontrol(obj7, current, ft);
                    int tab = 1;
                    string font1 = obj7._wingfonttext;
                    string fon = obj7._wingfontname;
                    temp2.Add1(new Classinputstore(obj7.BackgroundImage, obj7.Name, obj7.BackColor, obj7.Wordtext, obj7.Width, obj7.Height, obj7.Location, obj7.Font, obj7._wingfonttext, obj7._wingfontname, obj7.Color, obj7.Borderwidth, obj7.Dashstyle, obj7.color1, obj7.color2, obj7.transparency, obj7.rotate, obj7.hatchstyle, obj7.Hatch, obj7.gradientrotate, obj7.forcolor1, obj7.forcolor2, obj7.backcolor1, obj7.backcolor2, obj7.forangle, obj7.backangle, obj7.RotationAngle1, obj7.Text1, obj7.textfont, obj7.Bordercolor1, obj7.Borderwidth1, obj7.Borderstyle1, tab, obj7.Forcolorstyle, obj7.Backcolorstyle, obj7.Bordercheck, obj7.Control, obj7.imgpath, obj7.image, obj7.ID, obj7.Brightness, obj7.Gamma, obj7.Contrast, obj7.Hue, obj7.gray, obj7.invert, obj7.flipvertical, obj7.fliphorizontal, obj7.Picturebordercheck, obj7.baralign, obj7.barlblloc, obj7.barsource, obj7.bardataset, obj7.barencode, obj7.barrotate, obj7.enable, obj7.startcap, obj7.endcap, obj7._linedirection, obj7.linepoint1, obj7.linepoint2, obj7.linecolor, obj7.bardata, obj7.barcount, obj7.shadowcheck, obj7.shdwangle1, obj7.shdwangle2, obj7.shdwcolr, obj7.TextOrientation, obj7.toolbordercheck, obj7.stringalign, obj7.txtautochk, obj7.arcstartangle, obj7.arcsweepangle, obj7.toolbordercheck, obj7.stringalign, obj7.txtautochk, obj7.txtshrink, obj7.dupshdw1, obj7.dupshdw2, obj7.barchk, obj7.pencilshape, obj7.duptxtfont, obj7.barsize, obj7.identification, obj7.TabIndex));

                    obj7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj7);
                    obj7.Parent.Invalidate();
                    obj7.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj7.BringToFront();
                }
                // Text: a label with transparent background, black text and no border, sized to
                // its text in a 12-point font.
                if (retshape == "Text")
                {
                    TextLabel obj8 = new TextLabel();
                    id = obj8.GetHashCode();
                    obj8.ID = id;
                    obj8._controlname = retshape;
                    // tfont, txtfont and duptxtfont each get their own 12-point regular Font
                    // object; measurement below uses tfont.
                    obj8.tfont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
                    obj8.txtfont=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
                    obj8.duptxtfont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular);
                    obj8.barsource = "Manual";
                    obj8.text = "Text";
                    // Foreground colours are black with the style Solid Color, and background
                    // colours are transparent with the style Set Transparent. These style strings
                    // are stored as given.
                    obj8.fcolor1 = Color.Black;
                    obj8.fcolor2 = Color.Black;
                    obj8.bcolor1 = Color.Transparent;
                    obj8.bcolor2 = Color.Transparent;
                    obj8._forclrstyle = "Solid Color";
                    obj8._backclrstyle = "Set Transparent";
                    obj8.borderwidth = 2;
                    // Unlike the barcode, the text label starts with its border check off.
                    obj8._bordercheck = false;
                    int tab = 1;
                    // This Graphics comes from obj8 itself; CreateGraphics makes the control
                    // create its window handle if it does not have one yet.
                    System.Drawing.Graphics g = obj8.CreateGraphics();
                    float width = g.MeasureString(obj8.Text1, obj8.tfont).Width;
                    float height = g.MeasureString(obj8.Text1, obj8.tfont).Height;
                    // Padding is 3 pixels in width and 5 in height: a measured 34.2 by 18.4
                    // becomes 37.2 by 23.4, rounded to 37 by 23.
                    obj8.Size = new Size(Convert.ToInt32(width + 3), Convert.ToInt32(height + 5));
                    string font1 = obj8._wingfonttext;
                    string fon = obj8._wingfontname;
                    // Only in this branch does resizecontrol run before Location is assigned, so
                    // any position it sets is replaced by the fifth-of-canvas point set just
                    // after.
                    resizecontrol(obj8, current, ft);
                    obj8.Control = false; 
                    obj8.Location = new Point(width1 / 5, height2 / 5);

                    temp2.Add1(new Classinputstore(obj8.BackgroundImage, obj8.Name, obj8.BackColor, obj8.Wordtext, obj8.Width, obj8.Height, obj8.Location, obj8.Font, obj8._wingfonttext, obj8._wingfontname, obj8.Color, obj8.Borderwidth, obj8.Dashstyle, obj8.color1, obj8.color2, obj8.transparency, obj8.rotate, obj8.hatchstyle, obj8.Hatch, obj8.gradientrotate, obj8.forcolor1, obj8.forcolor2, obj8.backcolor1, obj8.backcolor2, obj8.forangle, obj8.backangle, obj8.RotationAngle1, obj8.Text1, obj8.textfont, obj8.Bordercolor1, obj8.Borderwidth1, obj8.Borderstyle1, tab, obj8.Forcolorstyle, obj8.Backcolorstyle, obj8.Bordercheck, obj8.Control, obj8.imgpath, obj8.image, obj8.ID, obj8.Brightness, obj8.Gamma, obj8.Contrast, obj8.Hue, obj8.gray, obj8.invert, obj8.flipvertical, obj8.fliphorizontal, obj8.Picturebordercheck, obj8.baralign, obj8.barlblloc, obj8.barsource, obj8.bardataset, obj8.barencode, obj8.barrotate, obj8.enable, obj8.startcap, obj8.endcap, obj8._linedirection, obj8.linepoint1, obj8.linepoint2, obj8.linecolor, obj8.bardata, obj8.barcount, obj8.shadowcheck, obj8.shdwangle1, obj8.shdwangle2, obj8.shdwcolr, obj8.TextOrientation, obj8.toolbordercheck, obj8.stringalign, obj8.txtautochk, obj8.arcstartangle, obj8.arcsweepangle, obj8.toolbordercheck, obj8.stringalign, obj8.txtautochk, obj8.txtshrink, obj8.dupshdw1, obj8.dupshdw2, obj8.barchk, obj8.pencilshape, obj8.duptxtfont, obj8.barsize, obj8.identification, obj8.TabIndex));

                    PickBox.picbox.WireControl(obj8);
                    MainForm.mainfrm.Dirty = true;
                    // dynamicflag on the main form is set here and in no other branch of this
                    // method.
                    MainForm.mainfrm.dynamicflag = true;
                    obj8.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;

                    this.Controls.Add(obj8);
                    obj8.Parent.Invalidate();
                    obj8.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj8.BringToFront();
                }
                
                // Pie: marks the form dirty and enables undo before resizecontrol and the
                // snapshot, so a throw in those steps leaves the flags set with no shape added.
                if (retshape == "Pie")
                {
                    Pieshape obj9 = new Pieshape();
                    id = obj9.GetHashCode();
                    obj9.ID = id;
                    obj9.color1 = Color.SteelBlue;
                    obj9.color2 = Color.White;
                    obj9.hatchstyle = "Fill Gradient :";
                    obj9.transparency = 255;
                    obj9._borderwidth = 2;
                    obj9.Control = false;
                    obj9.Location = new Point(width1 / 5, height2 / 5);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    obj9._controlname = retshape;
                    resizecontrol(obj9, current, ft);
                    int tab = 1;
                    string font1 = obj9._wingfonttext;
                    string fon = obj9._wingfontname;
                    temp2.Add1(new Classinputstore(obj9.BackgroundImage, obj9.Name, obj9.BackColor, obj9.Wordtext, obj9.Width, obj9.Height, obj9.Location, obj9.Font, obj9._wingfonttext, obj9._wingfontname, obj9.Color, obj9.Borderwidth, obj9.Dashstyle, obj9.color1, obj9.color2, obj9.transparency, obj9.rotate, obj9.hatchstyle, obj9.Hatch, obj9.gradientrotate, obj9.forcolor1, obj9.forcolor2, obj9.backcolor1, obj9.backcolor2, obj9.forangle, obj9.backangle, obj9.RotationAngle1, obj9.Text1, obj9.textfont, obj9.Bordercolor1, obj9.Borderwidth1, obj9.Borderstyle1, tab, obj9.Forcolorstyle, obj9.Backcolorstyle, obj9.Bordercheck, obj9.Control, obj9.imgpath, obj9.image, obj9.ID, obj9.Brightness, obj9.Gamma, obj9.Contrast, obj9.Hue, obj9.gray, obj9.invert, obj9.flipvertical, obj9.fliphorizontal, obj9.Picturebordercheck, obj9.baralign, obj9.barlblloc, obj9.barsource, obj9.bardataset, obj9.barencode, obj9.barrotate, obj9.enable, obj9.startcap, obj9.endcap, obj9._linedirection, obj9.linepoint1, obj9.linepoint2, obj9.linecolor, obj9.bardata, obj9.barcount, obj9.shadowcheck, obj9.shdwangle1, obj9.shdwangle2, obj9.shdwcolr, obj9.TextOrientation, obj9.toolbordercheck, obj9.stringalign, obj9.txtautochk, obj9.arcstartangle, obj9.arcsweepangle, obj9.toolbordercheck, obj9.stringalign, obj9.txtautochk, obj9.txtshrink, obj9.dupshdw1, obj9.dupshdw2, obj9.barchk, obj9.pencilshape, obj9.duptxtfont, obj9.barsize, obj9.identification, obj9.TabIndex));

                    PickBox.picbox.WireControl(obj9);
                    obj9.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    this.Controls.Add(obj9);
                    obj9.Parent.Invalidate();
                    obj9.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj9.BringToFront();
                }
                // Custom Polygon: enables undo right after the ID is assigned and sets Dirty
                // before positioning, ahead of any step that can fail later in the branch.
                if (retshape == "Custom Polygon")
                {
                    CustomPolygon obj10 = new CustomPolygon();
                    id = obj10.GetHashCode();
                    obj10.ID = id;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    obj10.color1 = Color.SteelBlue;
                    obj10.color2 = Color.White;
                    obj10.hatchstyle = "Fill Gradient :";
                    obj10.transparency = 255;
                    obj10._borderwidth = 2;
                    obj10.Control = false;
                    MainForm.mainfrm.Dirty = true;
                    obj10.Location = new Point(width1 / 5, height2 / 5);
                    obj10._controlname = retshape;
                    resizecontrol(obj10, current, ft);
                    int tab = 1;
                    string font1 = obj10._wingfonttext;
                    string fon = obj10._wingfontname;
                    temp2.Add1(new Classinputstore(obj10.BackgroundImage, obj10.Name, obj10.BackColor, obj10.Wordtext, obj10.Width, obj10.Height, obj10.Location, obj10.Font, obj10._wingfonttext, obj10._wingfontname, obj10.Color, obj10.Borderwidth, obj10.Dashstyle, obj10.color1, obj10.color2, obj10.transparency, obj10.rotate, obj10.hatchstyle, obj10.Hatch, obj10.gradientrotate, obj10.forcolor1, obj10.forcolor2, obj10.backcolor1, obj10.backcolor2, obj10.forangle, obj10.backangle, obj10.RotationAngle1, obj10.Text1, obj10.textfont, obj10.Bordercolor1, obj10.Borderwidth1, obj10.Borderstyle1, tab, obj10.Forcolorstyle, obj10.Backcolorstyle, obj10.Bordercheck, obj10.Control, obj10.imgpath, obj10.image, obj10.ID, obj10.Brightness, obj10.Gamma, obj10.Contrast, obj10.Hue, obj10.gray, obj10.invert, obj10.flipvertical, obj10.fliphorizontal, obj10.Picturebordercheck, obj10.baralign, obj10.barlblloc, obj10.barsource, obj10.bardataset, obj10.barencode, obj10.barrotate, obj10.enable, obj10.startcap, obj10.endcap, obj10._linedirection, obj10.linepoint1, obj10.linepoint2, obj10.linecolor, obj10.bardata, obj10.barcount, obj10.shadowcheck, obj10.shdwangle1, obj10.shdwangle2, obj10.shdwcolr, obj10.TextOrientation, obj10.toolbordercheck, obj10.stringalign, obj10.txtautochk, obj10.arcstartangle, obj10.arcsweepangle, obj10.toolbordercheck, obj10.stringalign, obj10.txtautochk, obj10.txtshrink, obj10.dupshdw1, obj10.dupshdw2, obj10.barchk, obj10.pencilshape, obj10.duptxtfont, obj10.barsize, obj10.identification, obj10.TabIndex));

                    PickBox.picbox.WireControl(obj10);
                    obj10.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    this.Controls.Add(obj10);
                    obj10.Parent.Invalidate();
                    obj10.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj10.BringToFront();
                }
                // Rounded Rectangle: shared fill defaults on RoundedRec, with WireControl before
                // resizecontrol and before the snapshot, as in Rectangle.
                if (retshape == "Rounded Rectangle")
                {
                    RoundedRec obj11 = new RoundedRec();
                    id = obj11.GetHashCode();
                    obj11.ID = id;
                    obj11._borderwidth = 2;
                    obj11._controlname = retshape;
                    obj11.color1 = Color.SteelBlue;
                    obj11.color2 = Color.White;
                    obj11.hatchstyle = "Fill Gradient :";
                    obj11.transparency = 255;
                    obj11.Control = false;
                    obj11.Location = new Point(width1 / 5, height2 / 5);
                    PickBox.picbox.WireControl(obj11);
                    resizecontrol(obj11, current, ft);
                    int tab = 1;
                    string font1 = obj11._wingfonttext;
                    string fon = obj11._wingfontname;
                    temp2.Add1(new Classinputstore(obj11.BackgroundImage, obj11.Name, obj11.BackColor, obj11.Wordtext, obj11.Width, obj11.Height, obj11.Location, obj11.Font, obj11._wingfonttext, obj11._wingfontname, obj11.Color, obj11.Borderwidth, obj11.Dashstyle, obj11.color1, obj11.color2, obj11.transparency, obj11.rotate, obj11.hatchstyle, obj11.Hatch, obj11.gradientrotate, obj11.forcolor1, obj11.forcolor2, obj11.backcolor1, obj11.backcolor2, obj11.forangle, obj11.backangle, obj11.RotationAngle1, obj11.Text1, obj11.textfont, obj11.Bordercolor1, obj11.Borderwidth1, obj11.Borderstyle1, tab, obj11.Forcolorstyle, obj11.Backcolorstyle, obj11.Bordercheck, obj11.Control, obj11.imgpath, obj11.image, obj11.ID, obj11.Brightness, obj11.Gamma, obj11.Contrast, obj11.Hue, obj11.gray, obj11.invert, obj11.flipvertical, obj11.fliphorizontal, obj11.Picturebordercheck, obj11.baralign, obj11.barlblloc, obj11.barsource, obj11.bardataset, obj11.barencode, obj11.barrotate, obj11.enable, obj11.startcap, obj11.endcap, obj11._linedirection, obj11.linepoint1, obj11.linepoint2, obj11.linecolor, obj11.bardata, obj11.barcount, obj11.shadowcheck, obj11.shdwangle1, obj11.shdwangle2, obj11.shdwcolr, obj11.TextOrientation, obj11.toolbordercheck, obj11.stringalign, obj11.txtautochk, obj11.arcstartangle, obj11.arcsweepangle, obj11.toolbordercheck, obj11.stringalign, obj11.txtautochk, obj11.txtshrink, obj11.dupshdw1, obj11.dupshdw2, obj11.barchk, obj11.pencilshape, obj11.duptxtfont, obj11.barsize, obj11.identification, obj11.TabIndex));

                    obj11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;

                    this.Controls.Add(obj11);
                    obj11.Parent.Invalidate();
                    obj11.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj11.BringToFront();
                
                }
                // Diamond: WireControl runs after resizecontrol but before the snapshot, so what
                // it sets is captured.
                if (retshape == "Diamond")
                {
                    Diamond obj12 = new Diamond();
                    id = obj12.GetHashCode();
                    obj12.ID = id;
                    obj12.color1 = Color.SteelBlue;
                    obj12.color2 = Color.White;
                    obj12.hatchstyle = "Fill Gradient :";
                    obj12.transparency = 255;
                    obj12.Location = new Point(width1 / 5, height2 / 5);
                    obj12._borderwidth = 2;
                    obj12._controlname = retshape;
                    resizecontrol(obj12, current, ft);
                    obj12.Control = false;
                    PickBox.picbox.WireControl(obj12);
                    int tab = 1;
                    string font1 = obj12._wingfonttext;
                    string fon = obj12._wingfontname;
                    temp2.Add1(new Classinputstore(obj12.BackgroundImage, obj12.Name, obj12.BackColor, obj12.Wordtext, obj12.Width, obj12.Height, obj12.Location, obj12.Font, obj12._wingfonttext, obj12._wingfontname, obj12.Color, obj12.Borderwidth, obj12.Dashstyle, obj12.color1, obj12.color2, obj12.transparency, obj12.rotate, obj12.hatchstyle, obj12.Hatch, obj12.gradientrotate, obj12.forcolor1, obj12.forcolor2, obj12.backcolor1, obj12.backcolor2, obj12.forangle, obj12.backangle, obj12.RotationAngle1, obj12.Text1, obj12.textfont, obj12.Bordercolor1, obj12.Borderwidth1, obj12.Borderstyle1, tab, obj12.Forcolorstyle, obj12.Backcolorstyle, obj12.Bordercheck, obj12.Control, obj12.imgpath, obj12.image, obj12.ID, obj12.Brightness, obj12.Gamma, obj12.Contrast, obj12.Hue, obj12.gray, obj12.invert, obj12.flipvertical, obj12.fliphorizontal, obj12.Picturebordercheck, obj12.baralign, obj12.barlblloc, obj12.barsource, obj12.bardataset, obj12.barencode, obj12.barrotate, obj12.enable, obj12.startcap, obj12.endcap, obj12._linedirection, obj12.linepoint1, obj12.linepoint2, obj12.linecolor, obj12.bardata, obj12.barcount, obj12.shadowcheck, obj12.shdwangle1, obj12.shdwangle2, obj12.shdwcolr, obj12.TextOrientation, obj12.toolbordercheck, obj12.stringalign, obj12.txtautochk, obj12.arcstartangle, obj12.arcsweepangle, obj12.toolbordercheck, obj12.stringalign, obj12.txtautochk, obj12.txtshrink, obj12.dupshdw1, obj12.dupshdw2, obj12.barchk, obj12.pencilshape, obj12.duptxtfont, obj12.barsize, obj12.identification, obj12.TabIndex));

                    obj12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(obj12);
                    obj12.Parent.Invalidate();
                    obj12.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj12.BringToFront();
                }
                // Line: sets no fill colours; it gets a black solid stroke of width 3, a
                // horizontal direction and flat caps at both ends.
                if (retshape == "Line")
                {
                    line obj13 = new line();
                    id = obj13.GetHashCode();
                    obj13.ID = id;
                    // Width goes through the Borderwidth property here rather than _borderwidth as
                    // in the filled shapes.
                    obj13.Borderwidth = 3;
                    obj13._linecolor = Color.Black;
                    obj13._dashstyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    obj13._linedir = "Horizontal";
                    // The start cap is set through _startcap and the end cap through endcap; both
                    // are LineCap.Flat.
                    obj13._startcap = LineCap.Flat;
                    obj13.endcap = LineCap.Flat;
                    obj13._controlname = retshape;
                    PickBox.picbox.WireControl(obj13);
                   int tab = 1;
                    string font1 = obj13._wingfonttext;
                    string fon = obj13._wingfontname;
                    // Location is set after WireControl and just before resizecontrol.
                    obj13.Location = new Point(width1 / 5, height2 / 5);
                    resizecontrol(obj13, current, ft);
                    temp2.Add1(new Classinputstore(obj13.BackgroundImage, obj13.Name, obj13.BackColor, obj13.Wordtext, obj13.Width, obj13.Height, obj13.Location, obj13.Font, obj13._wingfonttext, obj13._wingfontname, obj13.Color, obj13.Borderwidth, obj13.Dashstyle, obj13.color1, obj13.color2, obj13.transparency, obj13.rotate, obj13.hatchstyle, obj13.Hatch, obj13.gradientrotate, obj13.forcolor1, obj13.forcolor2, obj13.backcolor1, obj13.backcolor2, obj13.forangle, obj13.backangle, obj13.RotationAngle1, obj13.Text1, obj13.textfont, obj13.Bordercolor1, obj13.Borderwidth1, obj13.Borderstyle1, tab, obj13.Forcolorstyle, obj13.Backcolorstyle, obj13.Bordercheck, obj13.Control, obj13.imgpath, obj13.image, obj13.ID, obj13.Brightness, obj13.Gamma, obj13.Contrast, obj13.Hue, obj13.gray, obj13.invert, obj13.flipvertical, obj13.fliphorizontal, obj13.Picturebordercheck, obj13.baralign, obj13.barlblloc, obj13.barsource, obj13.bardataset, obj13.barencode, obj13.barrotate, obj13.enable, obj13.startcap, obj13.endcap, obj13._linedirection, obj13.linepoint1, obj13.linepoint2, obj13.linecolor, obj13.bardata, obj13.barcount, obj13.shadowcheck, obj13.shdwangle1, obj13.shdwangle2, obj13.shdwcolr, obj13.TextOrientation, obj13.toolbordercheck, obj13.stringalign, obj13.txtautochk, obj13.arcstartangle, obj13.arcsweepangle, obj13.toolbordercheck, obj13.stringalign, obj13.txtautochk, obj13.txtshrink, obj13.dupshdw1, obj13.dupshdw2, obj13.barchk, obj13.pencilshape, obj13.duptxtfont, obj13.barsize, obj13.identification, obj13.TabIndex));

                    obj13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj13);
                    obj13.Parent.Invalidate();
                    obj13.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj13.BringToFront();
                }
                // Signature: a control that takes the canvas's DrawingShapes value and an image
                // from the main form, with its own double-click handler.
                if (retshape == "Signature")
                {
                    sign obj14 = new sign();
                    
                    // The signature ID also comes from its own hash code.
                    id = obj14.GetHashCode();
                    obj14.ID = id;
                    int tab = 1;
                    // The signature starts with shadow off, border width 2 and imgpath Default.
                    obj14.shadowcheck = false;
                    obj14.Borderwidth = 2;
                    obj14.imgpath = "Default";
                    // pencilshape takes the canvas's DrawingShapes value as it is at this moment.
                    obj14.pencilshape = DrawingShapes;
                    // The image comes from pictureBox23's BackgroundImage, whereas the barcode
                    // reads pictureBox22's Image.
                    obj14.img = MainForm.mainfrm.pictureBox23.BackgroundImage;
                    PickBox.picbox.WireControl(obj14);
                    string font1 = obj14._wingfonttext;
                    obj14.Location = new Point(width1 / 5, height2 / 5);
                    resizecontrol(obj14, current, ft);
                    string fon = obj14._wingfontname;


                    temp2.Add1(new Classinputstore(obj14.BackgroundImage, obj14.Name, obj14.BackColor, obj14.Wordtext, obj14.Width, obj14.Height, obj14.Location, obj14.Font, obj14._wingfonttext, obj14._wingfontname, obj14.Color, obj14.Borderwidth, obj14.Dashstyle, obj14.color1, obj14.color2, obj14.transparency, obj14.rotate, obj14.hatchstyle, obj14.Hatch, obj14.gradientrotate, obj14.forcolor1, obj14.forcolor2, obj14.backcolor1, obj14.backcolor2, obj14.forangle, obj14.backangle, obj14.RotationAngle1, obj14.Text1, obj14.textfont, obj14.Bordercolor1, obj14.Borderwidth1, obj14.Borderstyle1, tab, obj14.Forcolorstyle, obj14.Backcolorstyle, obj14.Bordercheck, obj14.Control, obj14.imgpath, obj14.image, obj14.ID, obj14.Brightness, obj14.Gamma, obj14.Contrast, obj14.Hue, obj14.gray, obj14.invert, obj14.flipvertical, obj14.fliphorizontal, obj14.Picturebordercheck, obj14.baralign, obj14.barlblloc, obj14.barsource, obj14.bardataset, obj14.barencode, obj14.barrotate, obj14.enable, obj14.startcap, obj14.endcap, obj14._linedirection, obj14.linepoint1, obj14.linepoint2, obj14.linecolor, obj14.bardata, obj14.barcount, obj14.shadowcheck, obj14.shdwangle1, obj14.shdwangle2, obj14.shdwcolr, obj14.TextOrientation, obj14.toolbordercheck, obj14.stringalign, obj14.txtautochk, obj14.arcstartangle, obj14.arcsweepangle, obj14.toolbordercheck, obj14.stringalign, obj14.txtautochk, obj14.txtshrink, obj14.dupshdw1, obj14.dupshdw2, obj14.barchk, obj14.pencilshape, obj14.duptxtfont, obj14.barsize, obj14.identification, obj14.TabIndex));


                    // Double-clicks go to signature_click through MouseDoubleClick, whose handler
                    // receives the mouse position and button.
                    obj14.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.signature_click);
                    obj14.MouseClick += new System.Windows.Forms.MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(obj14);
                    obj14.Parent.Invalidate();
                    obj14.TabIndex = MainForm.mainfrm.tabindx(this);
                    obj14.BringToFront();

                }
                // chngecolor runs after any branch, or after none, whenever dskimg is set. It is
                // still inside the try, so its errors are reported the same way.
                if (dskimg != null)
                {
                    chngecolor();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown as a message box with only the exception text. The method then
                // returns normally, and the caller is not told that creation failed.
                MessageBox.Show(ex.Message);
            }
            }
        
    }
}
