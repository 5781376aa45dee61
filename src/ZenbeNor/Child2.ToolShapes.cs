/*
 * Creates one element on this canvas from a tool name and records it for undo. Each branch sets
 * the control's starting colours, fonts or text and places it at a fifth of width1 and height2. It
 * passes the control to PickBox.picbox.WireControl and to resizecontrol with the canvas fields
 * current and ft, then stores a Classinputstore snapshot through temp1.Add1. It then attaches the
 * shared click handler, marks the main form dirty, enables its two undo controls, adds the element
 * to Controls, takes a tab index from the main form and brings it to the front.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using BarcodeLib;
using ZenbeNor.Controls;
namespace ZenbeNor
{
    public partial class Child2 : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Places one new element for the tool named by s and adds it to this canvas. The checks
        /// are separate ifs, but exact string equality means at most one branch runs. An unknown
        /// name places nothing, though it still clears pencilflag, overwrites retshape and runs the
        /// colour step at the end.
        /// </summary>
        public void gettoolshape(string s)
        {
            // This is cleared before the name is checked, so choosing any tool, even an unknown
            // one, leaves pencil mode.
            pencilflag = false;
            // retshape is a field, so after the call it keeps the name just given, whether or not
            // a branch matched it. The branches below test retshape rather than s, and twelve of
            // the fourteen copy it into _controlname. C# string equality is ordinal and
            // case-sensitive, so "rectangle" or "Rectangle " with a trailing space matches
            // nothing. A null s makes every test false without throwing, and only the closing
            // dskimg step runs.
            retshape = s;
            // Any exception in a branch is shown to the user and stops the rest of that branch.
            // Steps already done stay done. For example, if the call after temp1.Add1 throws, an
            // undo entry exists for a control that was never added to Controls.
            try
            {
                // The barcode branch sets a full set of barcode defaults: two colours, a starting
                // code, centre alignment with the label at bottom centre, a manual source, the
                // UPC-A encoding and no rotation or flip. It sets no _controlname and no fill
                // values, so those keep what the barcode constructor gives them.
                if (retshape == "Barcode")
                {
                    barcode b = new barcode();
                    // The barcode's two colours start as black and white, set through the
                    // underscored fields rather than the color1 and color2 members that the
                    // snapshot later reads.
                    b._color1 = System.Drawing.Color.Black;
                    b._color2 = System.Drawing.Color.White; 
                    // A UPC-A code is 12 digits, 11 data digits plus a check digit, and this
                    // starting text has that length. A change to either this text or the encoding
                    // on the UPC-A line has to keep the two consistent.
                    b.text = "038000356216";
                    b._baralign = "Center";
                    b._barlblloc = "BottomCenter";
                    // The source is the string "Manual" and the dataset name is empty. The
                    // snapshot copies both later, reading them as barsource and bardataset.
                    b._barsource = "Manual";
                    b._bardataset = "";
                    b._barencode = "UPC-A";
                    // The rotation is kept as a string spelled like the RotateFlipType member for
                    // no rotation and no flip, not as the enum value itself.
                    b._barrotate= "RotateNoneFlipNone";
                    // The two shadow angles are set through differently named members, the
                    // underscored _shdwangle1 and the plain shdwangle2. The snapshot reads them
                    // back as shdwangle1 and shdwangle2.
                    b._shdwangle1 = 35;
                    b.shdwangle2 = 26;
                    // barchk, _control and _barcount start at false, false and 0, before the
                    // control is wired, placed or resized.
                    b.barchk = false;
                    b._control = false;
                    b._barcount = 0;
                    // Two separate 14-point regular Font objects are created, one for tfont and
                    // one for duptxtfont. Later changes to one object leave the other as it was.
                    b.tfont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
                    b.duptxtfont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
                    b.barsize = new System.Drawing.Size(80, 50);
                    // The data table is read through dataset.datasetfrm. If datasetfrm is null at
                    // this point, the member access throws and the catch below shows the message.
                    // The barcode is then never wired, snapshotted or added, and id keeps its
                    // previous value.
                    b._bardata = dataset.datasetfrm.dataTable1;
                    // The barcode starts with its border check on. The text label further down
                    // starts with it off.
                    b._bordercheck = true;
                    // The ID comes from the barcode's own hash code, as with the other elements.
                    id =b.GetHashCode();
                    b.ID = id;
                    // Flag is 1 in all fourteen branches. It is passed into the snapshot between
                    // Borderstyle1 and Forcolorstyle.
                    int Flag = 1;
                    // The barcode takes its image from a picture box on the main form, so that box
                    // must already hold an image when the tool is chosen.
                    b.img = MainForm.mainfrm.pictureBox22.Image;
                    // The barcode is handed to the pick box while it still has the constructor's
                    // location and size. Its Location and Size are set only after this call.
                    PickBox.picbox.WireControl(b);
                    string pass = b._wingfonttext;
                    // New elements start at one fifth of the canvas extents. For example, with
                    // width1 = 800 and height2 = 600 the element lands at (160, 120).
                    b.Location = new Point(width1 / 5, height2 / 5);               
                    // This fixed control size is separate from barsize (80 x 50) set above. It is
                    // applied before resizecontrol, so resizecontrol starts from 132 x 98.
                    b.Size = new System.Drawing.Size(132, 98);
                    // resizecontrol runs before the snapshot, so the stored width, height and
                    // location are the adjusted values.
                    resizecontrol(b, current, ft);
                    string brr = b._wingfontname;
                    // The undo snapshot is taken before Controls.Add and before TabIndex is
                    // assigned again below. It therefore records the size after resizecontrol and
                    // the TabIndex as it stands at this moment. Some properties, such as
                    // toolbordercheck, stringalign and txtautochk, appear twice in the argument
                    // list, so the positions must stay in step with the Classinputstore
                    // constructor.
                    temp1.Add1(new Classinputstore(b.BackgroundImage, b.Name, b.BackColor, b.Wordtext, b.Width, b.Height, b.Location, b.Font, b._wingfonttext, b._wingfontname, b.Color, b.Borderwidth, b.Dashstyle, b.color1, b.color2, b.transparency, b.rotate, b.hatchstyle, b.Hatch, b.gradientrotate, b.forcolor1, b.forcolor2, b.backcolor1, b.backcolor2, b.forangle, b.backangle, b.RotationAngle1, b.Text1, b.textfont, b.Bordercolor1, b.Borderwidth1, b.Borderstyle1, Flag, b.Forcolorstyle, b.Backcolorstyle,b.Bordercheck,b.Control,b.imgpath,b.image,b.ID,b.Brightness,b.Gamma,b.Contrast,b.Hue,b.gray,b.invert,b.flipvertical,b.fliphorizontal,b.Picturebordercheck,b.baralign,b.barlblloc,b.barsource,b.bardataset,b.barencode,b.barrotate,b.enable,b.startcap,b.endcap,b.linedirection,b.linepoint1,b.linepoint2,b.linecolor,b.bardata,b.barcount,b.shadowcheck,b.shdwangle1,b.shdwangle2,b.shdwcolr,b.TextOrientation,b.toolbordercheck,b.stringalign,b.txtautochk,b.arcstartangle,b.arcsweepangle,b.toolbordercheck,b.stringalign,b.txtautochk,b.txtshrink,b.dupshdw1,b.dupshdw2,b.barchk,b.pencilshape,b.duptxtfont,b.barsize,b.identification,b.TabIndex));
                    // Only the barcode gets a double-click handler from this method. Signatures
                    // use MouseDoubleClick below, and the shapes get only the shared click
                    // handler.
                    b.DoubleClick += new System.EventHandler(this.img_click);
                    // Each branch creates a new control, so each element gets exactly one
                    // MouseClick subscription to the canvas's click handler from this method.
                    b.MouseClick += new MouseEventHandler(this.click);
                    // These three main-form changes come after the snapshot but before
                    // Controls.Add. If Controls.Add throws, the document stays marked dirty and
                    // both undo controls stay enabled even though no barcode appears.
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    // Unlike the other branches, the barcode branch never invalidates its parent
                    // after adding.
                    this.Controls.Add(b);
                    // TabIndex is assigned after the control joins Controls. The value from
                    // tabindx may therefore differ from anything captured in the undo snapshot
                    // above.
                    b.TabIndex = MainForm.mainfrm.tabindx(child2);
                    // BringToFront must follow Controls.Add, since z-order only exists within the
                    // parent's collection. The new element ends up on top of all earlier ones.
                    b.BringToFront();
                }
                // The rectangle branch follows a sequence that most shape branches vary only
                // slightly. It sets the fill defaults and location, a _borderwidth of 2, the tool
                // name in _controlname and Control cleared. It then takes a provisional tab index,
                // wires the control, resizes it and records the snapshot.
                if (retshape == "Rectangle")
                {
                    UserControlrec rec = new UserControlrec();
                    // id is not declared in this method, so it is canvas state. Whichever branch
                    // runs last leaves the new element's hash code there after the method returns.
                    id = rec.GetHashCode();
                    rec.ID = id;
                    // Ten branches start from these same four values: SteelBlue and White in
                    // color1 and color2, the hatchstyle string "Fill Gradient :" with its trailing
                    // space and colon, and transparency 255. They are rectangle, ellipse, arc,
                    // triangle, star, wordart, pie, custom polygon, rounded rectangle and diamond.
                    rec.color1 = System.Drawing.Color.SteelBlue;
                    rec.color2 = System.Drawing.Color.White;
                    rec.hatchstyle = "Fill Gradient :";
                    rec.transparency = 255;
                    // Point takes ints, so width1 / 5 and height2 / 5 are integer divisions that
                    // drop the fraction. With a canvas of 803 x 599 the element lands at (160,
                    // 119), not at (160.6, 119.8).
                    rec.Location = new Point(width1/5,height2/5);
                    rec._borderwidth = 2;
                    // Because retshape equals s inside this branch, the stored name is exactly the
                    // string that selected it, here "Rectangle".
                    rec._controlname = retshape;
                    rec.Control = false;
                    // This first TabIndex is set before the snapshot, so the snapshot records it.
                    // It is then recomputed after Controls.Add.
                    int j = MainForm.mainfrm.tabindx(child2);
                    rec.TabIndex = j;
                    // The rectangle is wired to the pick box before resizecontrol runs. The
                    // triangle, star, text, pie and custom polygon branches instead wire only
                    // after their snapshots are recorded.
                    PickBox.picbox.WireControl(rec);
                    // resizecontrol receives the control together with the canvas fields current
                    // and ft. It runs after Location is set, so its starting location is the
                    // one-fifth point.
                    resizecontrol(rec, current, ft);
                    int Flag = 1;
                    string pass = rec._wingfonttext;
                    string brr = rec._wingfontname;
                    // Width and Height in this snapshot are read after resizecontrol, so they are
                    // the adjusted size rather than the constructor size.
                    temp1.Add1(new Classinputstore(rec.BackgroundImage, rec.Name, rec.BackColor, rec.Wordtext, rec.Width, rec.Height, rec.Location, rec.Font, rec._wingfonttext, rec._wingfontname, rec.Color, rec.Borderwidth, rec.Dashstyle, rec.color1, rec.color2, rec.transparency, rec.rotate, rec.hatchstyle, rec.Hatch, rec.gradientrotate, rec.forcolor1, rec.forcolor2, rec.backcolor1, rec.backcolor2, rec.forangle, rec.backangle, rec.RotationAngle1, rec.Text1, rec.textfont, rec.Bordercolor1, rec.Borderwidth1, rec.Borderstyle1, Flag, rec.Forcolorstyle, rec.Backcolorstyle,rec.Bordercheck,rec.Control,rec.imgpath,rec.image,rec.ID,rec.Brightness,rec.Gamma,rec.Contrast,rec.Hue,rec.gray,rec.invert,rec.flipvertical,rec.fliphorizontal,rec.Picturebordercheck,rec.baralign,rec.barlblloc,rec.barsource,rec.bardataset,rec.barencode,rec.barrotate,rec.enable,rec.startcap,rec.endcap,rec.linedirection,rec.linepoint1,rec.linepoint2,rec.linecolor,rec.bardata,rec.barcount,rec.shadowcheck,rec.shdwangle1,rec.shdwangle2,rec.shdwcolr,rec.TextOrientation,rec.toolbordercheck,rec.stringalign,rec.txtautochk,rec.arcstartangle,rec.arcsweepangle,rec.toolbordercheck,rec.stringalign,rec.txtautochk,rec.txtshrink,rec.dupshdw1,rec.dupshdw2,rec.barchk,rec.pencilshape,rec.duptxtfont, rec.barsize,rec.identification,rec.TabIndex));
                    rec.MouseClick += new MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(rec);
                    // Parent is non-null here only because Controls.Add has just run. Moving this
                    // line above the Add would throw.
                    rec.Parent.Invalidate();
                    // tabindx is called a second time with the same child2 argument. This later
                    // value replaces the provisional one on the control, while the undo entry
                    // keeps the first.
                    rec.TabIndex = MainForm.mainfrm.tabindx(child2);
                    rec.BringToFront();
                }
                // The ellipse branch matches the rectangle, except that resizecontrol runs before
                // the provisional tab index is taken and Control is cleared before the location is
                // set.
                if (retshape == "Ellipse")
                {
                    UserControl1 user1 = new UserControl1();
                    id = user1.GetHashCode();
                    user1.ID = id;
                    user1.color1 = System.Drawing.Color.SteelBlue;
                    user1.color2 = System.Drawing.Color.White;
                    user1.hatchstyle = "Fill Gradient :";
                    user1.transparency = 255;
                    user1.Control = false;
                    user1.Location = new Point(width1 / 5 ,height2 / 5);
                    user1._borderwidth = 2;
                    user1._controlname = retshape;
                    PickBox.picbox.WireControl(user1);
                    // As with the rectangle, wiring comes first and resizing second, both before
                    // the snapshot.
                    resizecontrol(user1,current,ft);
                    // As with the rectangle, this pre-snapshot TabIndex is the value the undo
                    // entry stores. It is replaced after the control is added.
                    int j = MainForm.mainfrm.tabindx(child2);
                    user1.TabIndex = j;
                    int Flag = 1;
                    string pass = user1._wingfonttext;
                    string brr = user1._wingfontname;
                    temp1.Add1(new Classinputstore(user1.BackgroundImage, user1.Name,user1.BackColor, user1.Wordtext, user1.Width, user1.Height, user1.Location, user1.Font, user1._wingfonttext, user1._wingfontname, user1.Color, user1.Borderwidth, user1.Dashstyle, user1.color1, user1.color2, user1.transparency, user1.rotate, user1.hatchstyle, user1.Hatch, user1.gradientrotate, user1.forcolor1, user1.forcolor2, user1.backcolor1, user1.backcolor2, user1.forangle, user1.backangle, user1.RotationAngle1, user1.Text1, user1.textfont, user1.Bordercolor1, user1.Borderwidth1, user1.Borderstyle1, Flag, user1.Forcolorstyle, user1.Backcolorstyle,user1.Bordercheck,user1.Control,user1.imgpath,user1.image,user1.ID,user1.Brightness,user1.Gamma,user1.Contrast,user1.Hue,user1.gray,user1.invert,user1.flipvertical,user1.fliphorizontal,user1.Picturebordercheck,user1.baralign,user1.barlblloc,user1.barsource,user1.bardataset,user1.barencode,user1.barrotate,user1.enable,user1.startcap,user1.endcap,user1.linedirection,user1.linepoint1,user1.linepoint2,user1.linecolor,user1.bardata,user1.barcount,user1.shadowcheck,user1.shdwangle1,user1.shdwangle2,user1.shdwcolr,user1.TextOrientation,user1.toolbordercheck,user1.stringalign,user1.txtautochk,user1.arcstartangle,user1.arcsweepangle,user1.toolbordercheck,user1.stringalign,user1.txtautochk,user1.txtshrink,user1.dupshdw1,user1.dupshdw2,user1.barchk,user1.pencilshape,user1.duptxtfont, user1.barsize,user1.identification,user1.TabIndex));
                    user1.MouseClick += new MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(user1);
                    user1.Parent.Invalidate();
                    user1.TabIndex = MainForm.mainfrm.tabindx(child2);
                    user1.BringToFront();
                }
                 // The arc, line and signature branches never assign Control. Their snapshots
                 // record whatever value the constructor left there. The arc also takes no
                 // provisional tab index.
                 if (retshape == "Arc")
                {
                    Arc arc1 = new Arc();
                    id = arc1.GetHashCode();
                    arc1.ID = id;
                    // Only the arc turns toolbordercheck on by default. The other shapes keep
                    // whatever their own constructors set.
                    arc1.toolbordercheck = true;
                    arc1.color1 = System.Drawing.Color.SteelBlue;
                    arc1.color2 = System.Drawing.Color.White;
                    arc1.hatchstyle = "Fill Gradient :";
                    arc1.transparency = 255;
                    arc1.Location = new Point(width1 / 5, height2 / 5);
                    arc1._borderwidth = 2;
                    arc1._controlname = retshape;
                    PickBox.picbox.WireControl(arc1);
                    // The arc keeps the rectangle's order: WireControl, then resizecontrol, then
                    // the snapshot.
                    resizecontrol(arc1, current, ft);
                   int Flag = 1;
                   string pass = arc1._wingfonttext;
                   string brr = arc1._wingfontname;
                    temp1.Add1(new Classinputstore(arc1.BackgroundImage, arc1.Name, arc1.BackColor, arc1.Wordtext, arc1.Width, arc1.Height, arc1.Location, arc1.Font, arc1._wingfonttext, arc1._wingfontname, arc1.Color, arc1.Borderwidth, arc1.Dashstyle, arc1.color1, arc1.color2, arc1.transparency, arc1.rotate, arc1.hatchstyle, arc1.Hatch, arc1.gradientrotate, arc1.forcolor1, arc1.forcolor2, arc1.backcolor1, arc1.backcolor2, arc1.forangle, arc1.backangle, arc1.RotationAngle1, arc1.Text1, arc1.textfont, arc1.Bordercolor1, arc1.Borderwidth1, arc1.Borderstyle1, Flag, arc1.Forcolorstyle, arc1.Backcolorstyle,arc1.Bordercheck,arc1.Control,arc1.imgpath,arc1.image,arc1.ID,arc1.Brightness,arc1.Gamma,arc1.Contrast,arc1.Hue,arc1.gray,arc1.invert,arc1.flipvertical,arc1.fliphorizontal,arc1.Picturebordercheck,arc1.baralign,arc1.barlblloc,arc1.barsource,arc1.bardataset,arc1.barencode,arc1.barrotate,arc1.enable,arc1.startcap,arc1.endcap,arc1.linedirection,arc1.linepoint1,arc1.linepoint2,arc1.linecolor,arc1.bardata,arc1.barcount,arc1.shadowcheck,arc1.shdwangle1,arc1.shdwangle2,arc1.shdwcolr,arc1.TextOrientation,arc1.toolbordercheck,arc1.stringalign,arc1.txtautochk,arc1.arcstartangle,arc1.arcsweepangle,arc1.toolbordercheck,arc1.stringalign,arc1.txtautochk,arc1.txtshrink,arc1.dupshdw1,arc1.dupshdw2,arc1.barchk,arc1.pencilshape,arc1.duptxtfont, arc1.barsize,arc1.identification,arc1.TabIndex));
                   arc1.MouseClick += new MouseEventHandler(this.click);
                   MainForm.mainfrm.Dirty = true;
                   MainForm.mainfrm.un.Enabled = true;
                   MainForm.mainfrm.undo.Enabled = true;
                   this.Controls.Add(arc1);
                    arc1.Parent.Invalidate();
                    arc1.TabIndex = MainForm.mainfrm.tabindx(child2);
                    arc1.BringToFront();
               }
               // The triangle branch clears Control after resizecontrol but still before the
               // snapshot, so its undo entry records false.
               if (retshape == "Triangle")
               {
                   UserControl_traingle user2 = new UserControl_traingle();
                   id = user2.GetHashCode();
                   user2.ID = id;
                   user2.color1 = System.Drawing.Color.SteelBlue;
                   user2.color2 = System.Drawing.Color.White;
                   user2.hatchstyle = "Fill Gradient :";
                   user2.transparency = 255;
                   user2._borderwidth = 2;
                   user2.Location = new Point(width1 / 5, height2 / 5);
                   user2._controlname = retshape;
                   // Here resizecontrol runs before WireControl, and the snapshot is taken before
                   // WireControl too. Other shapes wire first.
                   resizecontrol(user2, current, ft);
                   user2.Control = false;
                   int Flag = 1;
                   string pass = user2._wingfonttext;
                   string brr = user2._wingfontname;
                   temp1.Add1(new Classinputstore(user2.BackgroundImage,user2.Name, user2.BackColor, user2.Wordtext, user2.Width, user2.Height, user2.Location, user2.Font, user2._wingfonttext, user2._wingfontname, user2.Color, user2.Borderwidth, user2.Dashstyle, user2.color1, user2.color2, user2.transparency, user2.rotate, user2.hatchstyle, user2.Hatch, user2.gradientrotate, user2.forcolor1, user2.forcolor2, user2.backcolor1, user2.backcolor2, user2.forangle, user2.backangle, user2.RotationAngle1, user2.Text1, user2.textfont, user2.Bordercolor1, user2.Borderwidth1, user2.Borderstyle1, Flag, user2.Forcolorstyle, user2.Backcolorstyle,user2.Bordercheck,user2.Control,user2.imgpath,user2.image,user2.ID,user2.Brightness,user2.Gamma,user2.Contrast,user2.Hue,user2.gray,user2.invert,user2.flipvertical,user2.fliphorizontal,user2.Picturebordercheck,user2.baralign,user2.barlblloc,user2.barsource,user2.bardataset,user2.barencode,user2.barrotate,user2.enable,user2.startcap,user2.endcap,user2.linedirection,user2.linepoint1,user2.linepoint2,user2.linecolor,user2.bardata,user2.barcount,user2.shadowcheck,user2.shdwangle1,user2.shdwangle2,user2.shdwcolr,user2.TextOrientation,user2.toolbordercheck,user2.stringalign,user2.txtautochk,user2.arcstartangle,user2.arcsweepangle,user2.toolbordercheck,user2.stringalign,user2.txtautochk,user2.txtshrink,user2.dupshdw1,user2.dupshdw2,user2.barchk,user2.pencilshape,user2.duptxtfont, user2.barsize,user2.identification,user2.TabIndex));
                   // The triangle is wired to the pick box only after its undo snapshot is
                   // recorded.
                   PickBox.picbox.WireControl(user2);
                   user2.MouseClick += new MouseEventHandler(this.click);
                   MainForm.mainfrm.Dirty = true;
                   MainForm.mainfrm.un.Enabled = true;
                   MainForm.mainfrm.undo.Enabled = true;
                   this.Controls.Add(user2);
                    user2.Parent.Invalidate();
                    user2.TabIndex =  MainForm.mainfrm.tabindx(child2);
                    user2.BringToFront();
               }
               // The star branch follows the triangle: resize, snapshot, then wiring. It differs
               // only in clearing Control before the border width and location, and in enabling
               // the undo controls before marking the document dirty. The resulting state is the
               // same as in the triangle branch.
               if (retshape == "Star")
               {
                   UserControl_star user3 = new UserControl_star();
                   id = user3.GetHashCode();
                   user3.ID = id;
                   user3.color1 = System.Drawing.Color.SteelBlue;
                   user3.color2 = System.Drawing.Color.White;
                   user3.hatchstyle = "Fill Gradient :";
                   user3.transparency = 255;
                   user3.Control = false;
                   user3._borderwidth = 2;
                   user3.Location = new Point(width1 / 5, height2 / 5);
                   user3._controlname = retshape;
                   // No provisional tab index is set for the star, so the snapshot holds the
                   // TabIndex the constructor left.
                   resizecontrol(user3, current, ft);
                   int Flag = 1;
                   string pass = user3._wingfonttext;
                   string brr = user3._wingfontname;
                   temp1.Add1(new Classinputstore(user3.BackgroundImage, user3.Name, user3.BackColor, user3.Wordtext, user3.Width, user3.Height, user3.Location, user3.Font, user3._wingfonttext, user3._wingfontname, user3.Color, user3.Borderwidth, user3.Dashstyle, user3.color1, user3.color2, user3.transparency, user3.rotate, user3.hatchstyle, user3.Hatch, user3.gradientrotate, user3.forcolor1, user3.forcolor2, user3.backcolor1, user3.backcolor2, user3.forangle, user3.backangle, user3.RotationAngle1, user3.Text1, user3.textfont, user3.Bordercolor1, user3.Borderwidth1, user3.Borderstyle1, Flag, user3.Forcolorstyle, user3.Backcolorstyle,user3.Bordercheck,user3.Control,user3.imgpath,user3.image,user3.ID,user3.Brightness,user3.Gamma,user3.Contrast,user3.Hue,user3.gray,user3.invert,user3.flipvertical,user3.fliphorizontal,user3.Picturebordercheck,user3.baralign,user3.barlblloc,user3.barsource,user3.bardataset,user3.barencode,user3.barrotate,user3.enable,user3.startcap,user3.endcap,user3.linedirection,user3.linepoint1,user3.linepoint2,user3.linecolor,user3.bardata,user3.barcount,user3.shadowcheck,user3.shdwangle1,user3.shdwangle2,user3.shdwcolr,user3.TextOrientation,user3.toolbordercheck,user3.stringalign,user3.txtautochk,user3.arcstartangle,user3.arcsweepangle,user3.toolbordercheck,user3.stringalign,user3.txtautochk,user3.txtshrink,user3.dupshdw1,user3.dupshdw2,user3.barchk,user3.pencilshape,user3.duptxtfont, user3.barsize,user3.identification,user3.TabIndex));
                   // As with the triangle, wiring happens after the snapshot.
                   PickBox.picbox.WireControl(user3);
                   user3.MouseClick += new MouseEventHandler(this.click);
                   MainForm.mainfrm.un.Enabled = true;
                   MainForm.mainfrm.undo.Enabled = true;
                   MainForm.mainfrm.Dirty = true;
                   this.Controls.Add(user3);
                   user3.Parent.Invalidate();
                    user3.TabIndex =  MainForm.mainfrm.tabindx(child2);
                    user3.BringToFront();
               }
               // The wordart is the only filled shape whose size is measured from its text rather
               // than left to the constructor. Its string alignment starts as "Left".
               if (retshape == "WordArt")
               {        
                        // The wordart starts with this text. Its size below is measured from
                        // Wordtext, so the measurement assumes the constructor stores this text
                        // there.
                        wordart wordart = new wordart("ABCD");
                        id = wordart.GetHashCode();
                        wordart.ID = id;
                        wordart.color1 = System.Drawing.Color.SteelBlue;
                        wordart.color2 = System.Drawing.Color.White;
                        wordart.hatchstyle = "Fill Gradient :";
                        wordart.stringalign = "Left";
                        wordart.transparency = 255;
                        wordart.Control = false;
                        wordart._borderwidth = 2;
                        Graphics gfx;
                        // Measurement uses the canvas's Graphics, so the size follows the canvas
                        // device's DPI.
                        gfx = this.CreateGraphics();
                        // tfont and duptxtfont get two separate 48-point bold Font objects. Only
                        // tfont is passed to the measurement below.
                        wordart.tfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                        wordart.duptxtfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                        // The string is measured twice, once for width and once for height, with
                        // the same font and Graphics, so the two calls agree.
                        float dwidth = gfx.MeasureString(wordart.Wordtext, wordart.tfont).Width;
                        float dheight = gfx.MeasureString(wordart.Wordtext, wordart.tfont).Height;
                        // This adds 5 pixels of padding on each axis. Convert.ToInt32 rounds
                        // halves to even. For example, a measured 150.5 x 72.5 becomes 155.5 x
                        // 77.5, which rounds to 156 x 78.
                        wordart.Size = new Size(Convert.ToInt32(dwidth + 5), Convert.ToInt32(dheight + 5));
                        // The location is set after the measured size. The two values are
                        // independent, so swapping these two steps changes nothing.
                        wordart.Location = new Point(width1/5, height2/5);
                        wordart._controlname = retshape;
                        // The wordart is wired before resizecontrol, the same order as the
                        // rectangle.
                        PickBox.picbox.WireControl(wordart);
                        // resizecontrol sees the measured size set just above, not a default size.
                        resizecontrol(wordart,current,ft);                     
                        int Flag = 1;
                        string pass = wordart._wingfonttext;
                        string brr = wordart._wingfontname;
                        temp1.Add1(new Classinputstore(wordart.BackgroundImage, wordart.Name, wordart.BackColor, wordart.Wordtext, wordart.Width, wordart.Height, wordart.Location, wordart.Font, wordart._wingfonttext, wordart._wingfontname, wordart.Color, wordart.Borderwidth, wordart.Dashstyle, wordart.color1, wordart.color2, wordart.transparency, wordart.rotate, wordart.hatchstyle, wordart.Hatch, wordart.gradientrotate, wordart.forcolor1, wordart.forcolor2, wordart.backcolor1, wordart.backcolor2, wordart.forangle, wordart.backangle, wordart.RotationAngle1, wordart.Text1, wordart.textfont, wordart.Bordercolor1, wordart.Borderwidth1, wordart.Borderstyle1, Flag, wordart.Forcolorstyle, wordart.Backcolorstyle,wordart.Bordercheck,wordart.Control,wordart.imgpath,wordart.image,wordart.ID,wordart.Brightness,wordart.Gamma,wordart.Contrast,wordart.Hue,wordart.gray,wordart.invert,wordart.flipvertical,wordart.fliphorizontal,wordart.Picturebordercheck,wordart.baralign,wordart.barlblloc,wordart.barsource,wordart.bardataset,wordart.barencode,wordart.barrotate,wordart.enable,wordart.startcap,wordart.endcap,wordart.linedirection,wordart.linepoint1,wordart.linepoint2,wordart.linecolor,wordart.bardata,wordart.barcount,wordart.shadowcheck,wordart.shdwangle1,wordart.shdwangle2,wordart.shdwcolr,wordart.TextOrientation,wordart.toolbordercheck,wordart.stringalign,wordart.txtautochk,wordart.arcstartangle,wordart.arcsweepangle,wordart.toolbordercheck,wordart.stringalign,wordart.txtautochk,wordart.txtshrink,wordart.dupshdw1,wordart.dupshdw2,wordart.barchk,wordart.pencilshape,wordart.duptxtfont, wordart.barsize,wordart.identification,wordart.TabIndex));
                        wordart.MouseClick += new MouseEventHandler(this.click);
                        MainForm.mainfrm.Dirty = true;
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        this.Controls.Add(wordart);
                        wordart.Parent.Invalidate();
                        wordart.TabIndex = MainForm.mainfrm.tabindx(child2);
                        wordart.BringToFront();
               }
               // The text branch sets up a label with three 12-point fonts, black solid fore
               // colours, transparent back colours, the border check off and the starting text
               // "Text". It sizes the label from that text and only then fixes the location.
               if (retshape == "Text")
               {
                   TextLabel text = new TextLabel();
                   id = text.GetHashCode();
                   text.ID = id;
                   // _controlname is set right after the ID, so the label carries the name "Text"
                   // before any font or size is assigned.
                   text._controlname = retshape;
                   // tfont, txtfont and duptxtfont are three separate Font objects with identical
                   // settings. Changing one later does not change the others.
                   text.tfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
                   text.txtfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
                   text.duptxtfont = new Font("Microsoft Sans Serif", 12, FontStyle.Regular);
                   // The text label also gets barsource "Manual", the same string the barcode
                   // starts with. The snapshot copies it like any other field.
                   text.barsource = "Manual";
                   text.text = "Text";
                   // Both fore colours start black and both back colours start Transparent. The
                   // style strings "Solid Color" and "Set Transparent" are stored alongside them.
                   text.fcolor1 = System.Drawing.Color.Black;
                   text.fcolor2 = System.Drawing.Color.Black;
                   text.bcolor1 = System.Drawing.Color.Transparent;
                   text.bcolor2 = System.Drawing.Color.Transparent;
                   text._forclrstyle = "Solid Color";
                   text._backclrstyle = "Set Transparent";
                   // The label's border width goes through the lowercase borderwidth member rather
                   // than _borderwidth or Borderwidth, which other branches use.
                   text.borderwidth=2;
                   text._bordercheck = false;
                   int Flag = 1;
                   Graphics gfx;
                   // This Graphics comes from the label itself rather than the canvas. Calling
                   // CreateGraphics forces the label's window handle to be created before it has a
                   // parent.
                   gfx = text.CreateGraphics();
                   // Text1 is measured here. That assumes the assignment to text above is visible
                   // through Text1.
                   float dwidth = gfx.MeasureString(text.Text1, text.tfont).Width;
                   float dheight = gfx.MeasureString(text.Text1, text.tfont).Height;
                   // Width padding is 3 pixels and height padding is 5. For example, 30.2 x 18.4
                   // becomes 33 x 23 after rounding.
                   text.Size = new Size(Convert.ToInt32(dwidth + 3), Convert.ToInt32(dheight + 5));
                   string pass = text._wingfonttext;
                   string brr = text._wingfontname;
                   // For text, resizecontrol runs before Location is set. Location is then fixed
                   // at one fifth of the canvas, whatever resizecontrol did to it.
                   resizecontrol(text, current, ft);     
                   // Control is cleared after resizecontrol and before the snapshot, so the undo
                   // entry records false.
                   text.Control = false;
                   // The location is set just before the snapshot, so the undo entry holds this
                   // fixed starting point.
                   text.Location = new Point(width1/5, height2/5);
                   temp1.Add1(new Classinputstore(text.BackgroundImage, text.Name, text.BackColor, text.Wordtext, text.Width, text.Height, text.Location, text.Font, text._wingfonttext, text._wingfontname, text.Color, text.Borderwidth, text.Dashstyle, text.color1, text.color2, text.transparency, text.rotate, text.hatchstyle, text.Hatch, text.gradientrotate, text.forcolor1, text.forcolor2, text.backcolor1, text.backcolor2, text.forangle, text.backangle, text.RotationAngle1, text.Text1, text.textfont, text.Bordercolor1, text.Borderwidth1, text.Borderstyle1, Flag, text.Forcolorstyle, text.Backcolorstyle,text.Bordercheck,text.Control,text.imgpath,text.image,text.ID,text.Brightness,text.Gamma,text.Contrast,text.Hue,text.gray,text.invert,text.flipvertical,text.fliphorizontal,text.Picturebordercheck,text.baralign,text.barlblloc,text.barsource,text.bardataset,text.barencode,text.barrotate,text.enable,text.startcap,text.endcap,text.linedirection,text.linepoint1,text.linepoint2,text.linecolor,text.bardata,text.barcount,text.shadowcheck,text.shdwangle1,text.shdwangle2,text.shdwcolr,text.TextOrientation,text.toolbordercheck,text.stringalign,text.txtautochk,text.arcstartangle,text.arcsweepangle,text.toolbordercheck,text.stringalign,text.txtautochk,text.txtshrink,text.dupshdw1,text.dupshdw2,text.barchk,text.pencilshape,text.duptxtfont, text.barsize,text.identification,text.TabIndex));
                   // The label is wired to the pick box only after its snapshot, the same order as
                   // the triangle, star, pie and custom polygon.
                   PickBox.picbox.WireControl(text);
                   MainForm.mainfrm.Dirty = true;
                   // Only the Text tool sets dynamicflag on the main form.
                   MainForm.mainfrm.dynamicflag = true;
                   text.MouseClick += new MouseEventHandler(this.click);
                   MainForm.mainfrm.un.Enabled = true;
                   MainForm.mainfrm.undo.Enabled = true;
                   this.Controls.Add(text);
                   text.Parent.Invalidate();
                    text.TabIndex = MainForm.mainfrm.tabindx(child2);
                    text.BringToFront();
               }
               // The pie branch sets the fill defaults and location, raises the main-form flags
               // early, resizes, records the snapshot and only then wires the control. It takes no
               // provisional tab index.
               if (retshape == "Pie")
               {
                       Pieshape Prop1 = new Pieshape();
                       id = Prop1.GetHashCode();
                       Prop1.ID = id;
                       Prop1.color1 = System.Drawing.Color.SteelBlue;
                       Prop1.color2 = System.Drawing.Color.White;
                       Prop1.hatchstyle = "Fill Gradient :";
                       Prop1.transparency = 255;
                       Prop1._borderwidth = 2;
                       Prop1.Control = false;
                       Prop1.Location = new Point(width1/5, height2/5);
                       // For the pie, undo is enabled and the document is marked dirty before the
                       // control is built. An exception later in this branch still leaves those
                       // flags set.
                       MainForm.mainfrm.un.Enabled = true;
                       MainForm.mainfrm.undo.Enabled = true;
                       MainForm.mainfrm.Dirty = true;
                       Prop1._controlname = retshape;
                       // resizecontrol runs after Location and _controlname are set, so it starts
                       // from the one-fifth point. Its result is what the snapshot below stores.
                       resizecontrol(Prop1, current, ft);
                       int Flag = 1;
                       string pass = Prop1._wingfonttext;
                       string brr = Prop1._wingfontname;
                       temp1.Add1(new Classinputstore(Prop1.BackgroundImage, Prop1.Name, Prop1.BackColor, Prop1.Wordtext, Prop1.Width, Prop1.Height, Prop1.Location, Prop1.Font, Prop1._wingfonttext, Prop1._wingfontname, Prop1.Color, Prop1.Borderwidth, Prop1.Dashstyle, Prop1.color1, Prop1.color2, Prop1.transparency, Prop1.rotate, Prop1.hatchstyle, Prop1.Hatch, Prop1.gradientrotate, Prop1.forcolor1, Prop1.forcolor2, Prop1.backcolor1, Prop1.backcolor2, Prop1.forangle, Prop1.backangle, Prop1.RotationAngle1, Prop1.Text1, Prop1.textfont, Prop1.Bordercolor1, Prop1.Borderwidth1, Prop1.Borderstyle1, Flag, Prop1.Forcolorstyle, Prop1.Backcolorstyle,Prop1.Bordercheck,Prop1.Control,Prop1.imgpath,Prop1.image,Prop1.ID,Prop1.Brightness,Prop1.Gamma,Prop1.Contrast,Prop1.Hue,Prop1.gray,Prop1.invert,Prop1.flipvertical,Prop1.fliphorizontal,Prop1.Picturebordercheck,Prop1.baralign,Prop1.barlblloc,Prop1.barsource,Prop1.bardataset,Prop1.barencode,Prop1.barrotate,Prop1.enable,Prop1.startcap,Prop1.endcap,Prop1.linedirection,Prop1.linepoint1,Prop1.linepoint2,Prop1.linecolor,Prop1.bardata,Prop1.barcount,Prop1.shadowcheck,Prop1.shdwangle1,Prop1.shdwangle2,Prop1.shdwcolr,Prop1.TextOrientation,Prop1.toolbordercheck,Prop1.stringalign,Prop1.txtautochk,Prop1.arcstartangle,Prop1.arcsweepangle,Prop1.toolbordercheck,Prop1.stringalign,Prop1.txtautochk,Prop1.txtshrink,Prop1.dupshdw1,Prop1.dupshdw2,Prop1.barchk,Prop1.pencilshape,Prop1.duptxtfont, Prop1.barsize,Prop1.identification,Prop1.TabIndex));
                       PickBox.picbox.WireControl(Prop1);
                       Prop1.MouseClick += new MouseEventHandler(this.click);
                       this.Controls.Add(Prop1);
                       Prop1.Parent.Invalidate();
                    Prop1.TabIndex = MainForm.mainfrm.tabindx(child2);
                    Prop1.BringToFront();
               }
               // The custom polygon repeats the pie's order, except that Dirty is set between
               // clearing Control and setting the location rather than next to the undo controls.
               if (retshape == "Custom Polygon")
               {
                       CustomPolygon cp = new CustomPolygon();
                       id = cp.GetHashCode();
                       cp.ID = id;
                       // As with the pie, the undo buttons come on before the polygon exists. A
                       // failure later leaves them enabled with no new element.
                       MainForm.mainfrm.un.Enabled = true;
                       MainForm.mainfrm.undo.Enabled = true;
                       cp.color1 = System.Drawing.Color.SteelBlue;
                       cp.color2 = System.Drawing.Color.White;
                       cp.hatchstyle = "Fill Gradient :";
                       cp.transparency = 255;
                       cp._borderwidth = 2;
                       cp.Control = false;
                       MainForm.mainfrm.Dirty = true;
                       cp.Location = new Point(width1/5, height2/5);
                       cp._controlname = retshape;
                       // As with the pie, resizing and the snapshot both come before WireControl.
                       resizecontrol(cp, current, ft);
                       int Flag = 1;
                       string pass = cp._wingfonttext;
                       string brr = cp._wingfontname;
                       temp1.Add1(new Classinputstore(cp.BackgroundImage, cp.Name, cp.BackColor, cp.Wordtext, cp.Width, cp.Height, cp.Location, cp.Font, cp._wingfonttext, cp._wingfontname, cp.Color, cp.Borderwidth, cp.Dashstyle, cp.color1, cp.color2, cp.transparency, cp.rotate, cp.hatchstyle, cp.Hatch, cp.gradientrotate, cp.forcolor1, cp.forcolor2, cp.backcolor1, cp.backcolor2, cp.forangle, cp.backangle, cp.RotationAngle1, cp.Text1, cp.textfont, cp.Bordercolor1, cp.Borderwidth1, cp.Borderstyle1, Flag, cp.Forcolorstyle, cp.Backcolorstyle,cp.Bordercheck,cp.Control,cp.imgpath,cp.image,cp.ID,cp.Brightness,cp.Gamma,cp.Contrast,cp.Hue,cp.gray,cp.invert,cp.flipvertical,cp.fliphorizontal,cp.Picturebordercheck,cp.baralign,cp.barlblloc,cp.barsource,cp.bardataset,cp.barencode,cp.barrotate,cp.enable,cp.startcap,cp.endcap,cp.linedirection,cp.linepoint1,cp.linepoint2,cp.linecolor,cp.bardata,cp.barcount,cp.shadowcheck,cp.shdwangle1,cp.shdwangle2,cp.shdwcolr,cp.TextOrientation,cp.toolbordercheck,cp.stringalign,cp.txtautochk,cp.arcstartangle,cp.arcsweepangle,cp.toolbordercheck,cp.stringalign,cp.txtautochk,cp.txtshrink,cp.dupshdw1,cp.dupshdw2,cp.barchk,cp.pencilshape,cp.duptxtfont, cp.barsize,cp.identification,cp.TabIndex));
                       PickBox.picbox.WireControl(cp);
                       cp.MouseClick += new MouseEventHandler(this.click);
                        this.Controls.Add(cp);
                        cp.Parent.Invalidate();
                        cp.TabIndex = MainForm.mainfrm.tabindx(child2);
                        cp.BringToFront();
               }
               // The rounded rectangle follows the rectangle's order of wiring before resizing,
               // without a provisional tab index. It sets _borderwidth and _controlname before the
               // fill colours.
               if (retshape == "Rounded Rectangle")
               {
                   RoundedRec rounded = new RoundedRec();
                   id = rounded.GetHashCode();
                   rounded.ID = id;
                   rounded._borderwidth = 2;
                   rounded._controlname = retshape;
                   rounded.color1 = System.Drawing.Color.SteelBlue;
                   rounded.color2 = System.Drawing.Color.White;
                   rounded.hatchstyle = "Fill Gradient :";
                   rounded.transparency = 255;
                   rounded.Control = false;
                   rounded.Location = new Point(width1/5, height2/5);
                   PickBox.picbox.WireControl(rounded);
                   resizecontrol(rounded, current, ft);
                   int Flag = 1;
                   string pass = rounded._wingfonttext;
                   string brr = rounded._wingfontname;
                   temp1.Add1(new Classinputstore(rounded.BackgroundImage, rounded.Name, rounded.BackColor, rounded.Wordtext, rounded.Width, rounded.Height, rounded.Location, rounded.Font, rounded._wingfonttext, rounded._wingfontname, rounded.Color, rounded.Borderwidth, rounded.Dashstyle, rounded.color1, rounded.color2, rounded.transparency, rounded.rotate, rounded.hatchstyle, rounded.Hatch, rounded.gradientrotate, rounded.forcolor1, rounded.forcolor2, rounded.backcolor1, rounded.backcolor2, rounded.forangle, rounded.backangle, rounded.RotationAngle1, rounded.Text1, rounded.textfont, rounded.Bordercolor1, rounded.Borderwidth1, rounded.Borderstyle1, Flag, rounded.Forcolorstyle, rounded.Backcolorstyle,rounded.Bordercheck,rounded.Control,rounded.imgpath,rounded.image,rounded.ID,rounded.Brightness,rounded.Gamma,rounded.Contrast,rounded.Hue,rounded.gray,rounded.invert,rounded.flipvertical,rounded.fliphorizontal,rounded.Picturebordercheck,rounded.baralign,rounded.barlblloc,rounded.barsource,rounded.bardataset,rounded.barencode,rounded.barrotate,rounded.enable,rounded.startcap,rounded.endcap,rounded.linedirection,rounded.linepoint1,rounded.linepoint2,rounded.linecolor,rounded.bardata,rounded.barcount,rounded.shadowcheck,rounded.shdwangle1,rounded.shdwangle2,rounded.shdwcolr,rounded.TextOrientation,rounded.toolbordercheck,rounded.stringalign,rounded.txtautochk,rounded.arcstartangle,rounded.arcsweepangle,rounded.toolbordercheck,rounded.stringalign,rounded.txtautochk,rounded.txtshrink,rounded.dupshdw1,rounded.dupshdw2,rounded.barchk,rounded.pencilshape,rounded.duptxtfont, rounded.barsize,rounded.identification,rounded.TabIndex));
                   rounded.MouseClick += new MouseEventHandler(this.click);
                   MainForm.mainfrm.un.Enabled = true;
                   MainForm.mainfrm.undo.Enabled = true;
                   MainForm.mainfrm.Dirty = true;
                   this.Controls.Add(rounded);
                   rounded.Parent.Invalidate();
                    rounded.TabIndex = MainForm.mainfrm.tabindx(child2);
                    rounded.BringToFront();
               }
               // The diamond resizes first, then clears Control, then wires to the pick box before
               // the snapshot. This order sits between the rectangle's and the triangle's.
               if (retshape == "Diamond")
               {
                   Diamond diamond = new Diamond();  
                   id = diamond.GetHashCode();
                   diamond.ID = id;
                   diamond.color1 = System.Drawing.Color.SteelBlue;
                   diamond.color2 = System.Drawing.Color.White;
                   diamond.hatchstyle = "Fill Gradient :";
                   diamond.transparency = 255;
                   diamond.Location = new Point(width1/5, height2/5);
                   diamond._borderwidth = 2;
                   diamond._controlname = retshape;
                   // Location is already set when resizecontrol runs, so the diamond starts from
                   // the one-fifth point like the other shapes.
                   resizecontrol(diamond, current, ft);
                   diamond.Control = false;
                   PickBox.picbox.WireControl(diamond);
                   int Flag = 1;
                   string pass = diamond._wingfonttext;
                   string brr = diamond._wingfontname;
                   temp1.Add1(new Classinputstore(diamond.BackgroundImage, diamond.Name, diamond.BackColor, diamond.Wordtext, diamond.Width, diamond.Height, diamond.Location, diamond.Font, diamond._wingfonttext, diamond._wingfontname, diamond.Color, diamond.Borderwidth, diamond.Dashstyle, diamond.color1, diamond.color2, diamond.transparency, diamond.rotate, diamond.hatchstyle, diamond.Hatch, diamond.gradientrotate, diamond.forcolor1, diamond.forcolor2, diamond.backcolor1, diamond.backcolor2, diamond.forangle, diamond.backangle, diamond.RotationAngle1, diamond.Text1, diamond.textfont, diamond.Bordercolor1, diamond.Borderwidth1, diamond.Borderstyle1, Flag, diamond.Forcolorstyle, diamond.Backcolorstyle,diamond.Bordercheck,diamond.Control,diamond.imgpath,diamond.image,diamond.ID,diamond.Brightness,diamond.Gamma,diamond.Contrast,diamond.Hue,diamond.gray,diamond.invert,diamond.flipvertical,diamond.fliphorizontal,diamond.Picturebordercheck,diamond.baralign,diamond.barlblloc,diamond.barsource,diamond.bardataset,diamond.barencode,diamond.barrotate,diamond.enable,diamond.startcap,diamond.endcap,diamond.linedirection,diamond.linepoint1,diamond.linepoint2,diamond.linecolor,diamond.bardata,diamond.barcount,diamond.shadowcheck,diamond.shdwangle1,diamond.shdwangle2,diamond.shdwcolr,diamond.TextOrientation,diamond.toolbordercheck,diamond.stringalign,diamond.txtautochk,diamond.arcstartangle,diamond.arcsweepangle,diamond.toolbordercheck,diamond.stringalign,diamond.txtautochk,diamond.txtshrink,diamond.dupshdw1,diamond.dupshdw2,diamond.barchk,diamond.pencilshape,diamond.duptxtfont, diamond.barsize,diamond.identification,diamond.TabIndex));
                   diamond.MouseClick += new MouseEventHandler(this.click);
                   MainForm.mainfrm.un.Enabled = true;
                   MainForm.mainfrm.undo.Enabled = true;
                   MainForm.mainfrm.Dirty = true;
                   this.Controls.Add(diamond);
                   diamond.Parent.Invalidate();
                    diamond.TabIndex = MainForm.mainfrm.tabindx(child2);
                    diamond.BringToFront();
               }
               // The line sets no fill colours, transparency or Control. It takes a stroke colour,
               // dash style, direction and end caps instead.
               if (retshape == "Line")
               {
                       line line = new line();
                       id = line.GetHashCode();
                       line.ID = id;
                       // The line uses Borderwidth for its stroke width, 3 pixels. The shapes set
                       // _borderwidth to 2 instead.
                       line.Borderwidth = 3;
                       // The stroke starts black and solid, with the direction string
                       // "Horizontal".
                       line._linecolor = System.Drawing.Color.Black;
                       line._dashstyle = DashStyle.Solid;
                       line._linedir = "Horizontal";
                       // Both caps are LineCap.Flat, which in GDI+ ends a stroke exactly at its
                       // end points. The start cap is set through _startcap and the end cap
                       // through endcap.
                       line._startcap = LineCap.Flat;
                       line.endcap = LineCap.Flat;
                       line._controlname = retshape;
                       // The line is wired before its location is set, so at this call it still
                       // has the constructor's position.
                       PickBox.picbox.WireControl(line);
                       int Flag = 1;
                       string pass = line._wingfonttext;
                       string brr = line._wingfontname;
                       // The line's location is set after WireControl but before resizecontrol and
                       // the snapshot.
                       line.Location = new Point(width1/5, height2/5);
                       // No size is set for the line in this method, so resizecontrol starts from
                       // the size the line constructor gives.
                       resizecontrol(line, current, ft);
                       temp1.Add1(new Classinputstore(line.BackgroundImage, line.Name, line.BackColor, line.Wordtext, line.Width, line.Height, line.Location, line.Font, line._wingfonttext, line._wingfontname, line.Color, line.Borderwidth, line.Dashstyle, line.color1, line.color2, line.transparency, line.rotate, line.hatchstyle, line.Hatch, line.gradientrotate, line.forcolor1, line.forcolor2, line.backcolor1, line.backcolor2, line.forangle, line.backangle, line.RotationAngle1, line.Text1, line.textfont, line.Bordercolor1, line.Borderwidth1, line.Borderstyle1, Flag, line.Forcolorstyle, line.Backcolorstyle,line.Bordercheck,line.Control,line.imgpath,line.image,line.ID,line.Brightness,line.Gamma,line.Contrast,line.Hue,line.gray,line.invert,line.flipvertical,line.fliphorizontal,line.Picturebordercheck,line.baralign,line.barlblloc,line.barsource,line.bardataset,line.barencode,line.barrotate,line.enable,line.startcap,line.endcap,line.linedirection,line.linepoint1,line.linepoint2,line.linecolor,line.bardata,line.barcount,line.shadowcheck,line.shdwangle1,line.shdwangle2,line.shdwcolr,line.TextOrientation,line.toolbordercheck,line.stringalign,line.txtautochk,line.arcstartangle,line.arcsweepangle,line.toolbordercheck,line.stringalign,line.txtautochk,line.txtshrink,line.dupshdw1,line.dupshdw2,line.barchk,line.pencilshape,line.duptxtfont, line.barsize,line.identification,line.TabIndex));
                       line.MouseClick += new MouseEventHandler(this.click);
                       MainForm.mainfrm.Dirty = true;
                       MainForm.mainfrm.un.Enabled = true;
                       MainForm.mainfrm.undo.Enabled = true;
                       this.Controls.Add(line);
                       line.Parent.Invalidate();
                    line.TabIndex = MainForm.mainfrm.tabindx(child2);
                    line.BringToFront();
               }
               // The signature takes its content from outside the control: the canvas's current
               // DrawingShapes and the background image of the main form's pictureBox23. It sets
               // no _controlname, fill or Control.
               if (retshape == "Signature")
                {
                    sign sign=new sign();
                    // As with the barcode, the ID is the signature's own hash code.
                    id = sign.GetHashCode();
                    sign.ID = id;
                    int Flag = 1;
                    // The shadow starts off and the border width is 2, set through the Borderwidth
                    // member.
                    sign.shadowcheck=false;
                    sign.Borderwidth = 2;
                    // The string "Default" is stored as imgpath so the signature starts with its
                    // built-in image rather than a file.
                    sign.imgpath = "Default";
                    // The signature takes the canvas's current DrawingShapes as its pencil shape,
                    // so the strokes made before placing it travel with it.
                    sign.pencilshape = DrawingShapes;
                    // The signature image is the BackgroundImage of the main form's pictureBox23,
                    // not its Image.
                    sign.img = MainForm.mainfrm.pictureBox23.BackgroundImage;
                    // The signature is wired before its location is set and before resizecontrol,
                    // the same order as the barcode.
                    PickBox.picbox.WireControl(sign);
                    string pass = sign._wingfonttext;
                    sign.Location = new Point(width1/5,height2/5);               
                    // The location is set just before this call, so resizecontrol starts from the
                    // one-fifth point. The snapshot that follows stores its result.
                    resizecontrol(sign, current, ft);
                    string brr = sign._wingfontname;
                    temp1.Add1(new Classinputstore(sign.BackgroundImage, sign.Name, sign.BackColor, sign.Wordtext, sign.Width, sign.Height, sign.Location, sign.Font, sign._wingfonttext, sign._wingfontname, sign.Color, sign.Borderwidth, sign.Dashstyle, sign.color1, sign.color2, sign.transparency, sign.rotate, sign.hatchstyle, sign.Hatch, sign.gradientrotate, sign.forcolor1, sign.forcolor2, sign.backcolor1, sign.backcolor2, sign.forangle, sign.backangle, sign.RotationAngle1, sign.Text1, sign.textfont, sign.Bordercolor1, sign.Borderwidth1, sign.Borderstyle1, Flag, sign.Forcolorstyle, sign.Backcolorstyle,sign.Bordercheck,sign.Control,sign.imgpath,sign.image,sign.ID,sign.Brightness,sign.Gamma,sign.Contrast,sign.Hue,sign.gray,sign.invert,sign.flipvertical,sign.fliphorizontal,sign.Picturebordercheck,sign.baralign,sign.barlblloc,sign.barsource,sign.bardataset,sign.barencode,sign.barrotate,sign.enable,sign.startcap,sign.endcap,sign.linedirection,sign.linepoint1,sign.linepoint2,sign.linecolor,sign.bardata,sign.barcount,sign.shadowcheck,sign.shdwangle1,sign.shdwangle2,sign.shdwcolr,sign.TextOrientation,sign.toolbordercheck,sign.stringalign,sign.txtautochk,sign.arcstartangle,sign.arcsweepangle,sign.toolbordercheck,sign.stringalign,sign.txtautochk,sign.txtshrink,sign.dupshdw1,sign.dupshdw2,sign.barchk,sign.pencilshape,sign.duptxtfont, sign.barsize,sign.identification,sign.TabIndex));
                    // The signature double-click opens the signature handler. Its single click
                    // still goes to the shared click handler.
                    sign.MouseDoubleClick += new MouseEventHandler(this.signature_click);
                    sign.MouseClick += new MouseEventHandler(this.click);
                    MainForm.mainfrm.Dirty = true;   
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(sign);               
               sign.Parent.Invalidate();
                sign.TabIndex = MainForm.mainfrm.tabindx(child2);
                sign.BringToFront();
                }
                // After any tool choice, including an unknown name, the element colours are
                // refreshed whenever a desk image is loaded.
                if (dskimg != null)
                {
                   
                   // chngecolor runs after any matched branch has already added its element and
                   // brought it to the front. It also runs when no branch matched, as long as
                   // dskimg is not null.
                   chngecolor();  
                }    

    
            }
            catch (Exception ex)
            {
                // Only the message reaches the user. The exception type and stack are dropped, and
                // the method returns normally.
                MessageBox.Show(ex.Message);
            }
        }
    }
}
