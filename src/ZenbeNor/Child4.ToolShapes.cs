/*
 * Turns a tool name into a new design object on a card page and records the placement in an undo
 * history. One method matches the name against fourteen object types and fills in that type's
 * starting look. It places and sizes the object from page members, takes a snapshot into temp3,
 * and hooks the object up through PickBox.picbox and the page's click handlers. It depends on
 * state kept outside the method: members of this page such as retshape, id, pencilflag, temp3,
 * current, ft, width1 and height2; the static MainForm.mainfrm for its flags and source images;
 * and dataset.datasetfrm for barcode data. Order matters within each branch, because the snapshot
 * copies whatever the object holds at that moment, and the page must own the object before its
 * Parent can be repainted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    public partial class Child4 : Control
    {
        /// <summary>
        /// Places one new object on the card page for the tool name in s. It applies that tool's
        /// defaults, records a snapshot for undo, wires selection and click handling, marks the
        /// design as changed, and puts the object on top. Each branch is a separate if, not an
        /// else-if, and the names match exactly and are case-sensitive. A name that matches no
        /// branch adds nothing, but the colour step at the end still runs. Any exception is shown
        /// in a message box and swallowed. Steps already done before the failure stay done, so an
        /// object can end up wired or recorded without being added to the page.
        /// </summary>
        public void gettoolshape(string s) {
            // Picking any placement tool turns off pencil mode first, even when s matches no
            // branch.
            pencilflag = false;
            // retshape keeps the last tool name after this call returns. The branches also copy it
            // into _controlname, so the stored name has to match the branch strings exactly.
            retshape = s;
            // All fourteen branches and the final colour pass share one try block. An exception in
            // any branch jumps straight to the catch, which skips every later branch and also
            // skips the chngecolor call at the end.
            try{

                // The tests read retshape, not s. Both hold the same value for the whole call,
                // because no branch assigns retshape again.
                if (retshape == "Barcode") {
                     
                    // Unlike the shape branches, the barcode branch never sets _controlname. The
                    // barcode keeps whatever name value its constructor gives it.
                    barcode b = new barcode();
                    // The barcode's colour pair is black on white. It does not use the
                    // SteelBlue-to-White pair that the fill shapes start with, and it is set
                    // through the underscore members _color1 and _color2.
                    b._color1 = Color.Black;
                        b._color2 = Color.White;
                        // The default text is twelve digits, the length UPC-A takes. If the
                        // default encoding below changes, this text must change to something that
                        // encoding accepts.
                        b.text = "038000356216";
                        // The alignment, label location, source and rotation settings are all
                        // plain strings. Nothing here checks their spelling, so a misspelt value
                        // still compiles and is stored as written.
                        b._baralign = "Center";
                        b._barlblloc = "BottomCenter";
                        // The text label branch also sets its source to "Manual", with the same
                        // spelling. Keep the two in step if the value ever changes.
                        b._barsource = "Manual";
                        b._bardataset = "";
                        // This has to agree with the default text above. A mismatch only shows up
                        // later, when the barcode is drawn.
                        b._barencode = "UPC-A";
                        // The rotation string is spelled like the RotateFlipType member of the
                        // same name, but it is stored here as text, not as the enum value.
                        b._barrotate = "RotateNoneFlipNone";
                        // The two shadow angles are written through differently named members,
                        // _shdwangle1 and shdwangle2. The snapshot reads them back as shdwangle1
                        // and shdwangle2.
                        b._shdwangle1 = 35;
                        b.shdwangle2 = 26;
                        // The barcode starts with barchk off, _control off and a count of zero.
                        // The snapshot later reads these back as barchk, Control and barcount.
                        b.barchk = false;
                        b._control = false;
                        b._barcount = 0;
                        // tfont and duptxtfont are two separate Font objects with the same family,
                        // size and style. Changing or disposing one leaves the other untouched.
                        b.tfont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
                        b.duptxtfont = new Font("Microsoft Sans Serif", 14, FontStyle.Regular);
                        // This is the barcode's own size setting, kept apart from the control size
                        // of 132 x 98 set below.
                        b.barsize = new Size(80,50);
                        // The data table comes from the form reached through dataset.datasetfrm.
                        // If that member is null, this line throws, the catch shows the message,
                        // and the barcode is never added to the page.
                        b._bardata = dataset.datasetfrm.dataTable1;
                        // The barcode starts with its border check on. The text label branch
                        // starts with the same flag off.
                        b._bordercheck = true;
                        // id is a member of the page, not a local. After the call it holds the ID
                        // of the last object placed. Each ID is the object's hash code, and hash
                        // codes are not guaranteed to be unique.
                        id = b.GetHashCode();
                        b.ID = id;
                        int iuc = 1;
                        // The barcode takes its image from a picture box on the main form, so that
                        // box must hold an image when this tool is used.
                        b.img = MainForm.mainfrm.pictureBox22.Image;
                        // Here WireControl runs before the location and size are set. Other
                        // branches call it at other points: before resizecontrol, after it, or
                        // only after the snapshot.
                        PickBox.picbox.WireControl(b);
                        string value5 = b._wingfonttext;
                        // Every object starts at one fifth of the page width and height, using
                        // integer division. For example, width1 = 803 and height2 = 512 give the
                        // point (160, 102).
                        b.Location = new Point(width1 / 5, height2 / 5);
                        b.Size = new Size(132, 98);
                        // resizecontrol runs after the default size and location are set, so it
                        // works from those values. It also runs before the undo snapshot, so the
                        // snapshot records the size it leaves.
                        resizecontrol(b, current, ft);
                        string f2 = b._wingfontname;
                        // The undo snapshot is taken before the control is added to the page and
                        // before its final tab index is assigned. iuc = 1 is passed the same way
                        // in every branch. The order of arguments must match the Classinputstore
                        // constructor exactly, because many of them share a type and a swapped
                        // pair would still compile.
                        temp3.Add1(new Classinputstore(b.BackgroundImage, b.Name, b.BackColor, b.Wordtext, b.Width, b.Height, b.Location, b.Font, b._wingfonttext, b._wingfontname, b.Color, b.Borderwidth, b.Dashstyle, b.color1, b.color2, b.transparency, b.rotate, b.hatchstyle, b.Hatch, b.gradientrotate, b.forcolor1, b.forcolor2, b.backcolor1, b.backcolor2, b.forangle, b.backangle, b.RotationAngle1, b.Text1, b.textfont, b.Bordercolor1, b.Borderwidth1, b.Borderstyle1, iuc, b.Forcolorstyle, b.Backcolorstyle, b.Bordercheck, b.Control, b.imgpath, b.image, b.ID, b.Brightness, b.Gamma, b.Contrast, b.Hue, b.gray, b.invert, b.flipvertical, b.fliphorizontal, b.Picturebordercheck, b.baralign, b.barlblloc, b.barsource, b.bardataset, b.barencode, b.barrotate, b.enable, b.startcap, b.endcap, b.linedirection, b.linepoint1, b.linepoint2, b.linecolor, b.bardata, b.barcount, b.shadowcheck, b.shdwangle1, b.shdwangle2, b.shdwcolr, b.TextOrientation, b.toolbordercheck, b.stringalign, b.txtautochk, b.arcstartangle, b.arcsweepangle, b.toolbordercheck, b.stringalign, b.txtautochk, b.txtshrink, b.dupshdw1, b.dupshdw2, b.barchk, b.pencilshape, b.duptxtfont, b.barsize, b.identification, b.TabIndex));
                       // Only the barcode gets a double-click handler for its image. The signature
                       // gets its own handler. The shapes get only the single-click handler.
                       b.DoubleClick += new EventHandler(img_click);
                        // Every branch attaches the same click handler to MouseClick. The handler
                        // receives the button and position of each single click on the object.
                        b.MouseClick += new MouseEventHandler(click);
                        // These three flags are set before the control is added. If Add fails, the
                        // design still counts as changed and undo is still enabled.
                        MainForm.mainfrm.Dirty = true;
                        // Both un and undo on the main form are enabled together in all fourteen
                        // branches, so placing any object makes both available.
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        // Add must come before Parent.Invalidate in the other branches, because
                        // Parent is null until the control is in this.Controls.
                        this.Controls.Add(b);
                        // The tab index is taken after Add, so the count from tabindx includes the
                        // new control. This value replaces the one stored in the undo snapshot.
                        b.TabIndex = MainForm.mainfrm.tabindx(this);
                        // Bringing the control to the front puts the newest object on top of
                        // everything already on the page.
                        b.BringToFront();
                    }
                    // The rectangle branch is the only one that sets a tab index before the
                    // control is wired and sized. The other fill shapes otherwise follow the same
                    // steps.
                    if (retshape == "Rectangle") {
                
                        // Each branch declares its own locals, such as iuc, value5, f2, v and g,
                        // inside its braces, so the next branch can reuse the same names.
                        UserControlrec u = new UserControlrec(); 
                        id = u.GetHashCode();
                        u.ID = id;
                        // The ten fill shapes all start with this same look: SteelBlue to White,
                        // the "Fill Gradient :" style, transparency 255 and border width 2. They
                        // are the rectangle, ellipse, arc, triangle, star, word art, pie, custom
                        // polygon, rounded rectangle and diamond.
                        u.color1 = Color.SteelBlue;
                        u.color2 = Color.White;
                        // The style string is stored exactly as written, including the space and
                        // colon at its end. All ten fill branches use this same spelling, so a
                        // change here must be repeated in each of them to keep new shapes alike.
                        u.hatchstyle = "Fill Gradient :";
                        u.transparency = 255;
                        u.Location = new Point(width1 / 5, height2 / 5);
                        u._borderwidth = 2;
                        // The stored name is the exact tool string, so a rectangle is recorded as
                        // "Rectangle". For the two-word tools, the name keeps its space.
                        u._controlname = retshape;
                        u.Control = false;
                        // The tab index is set once here, before the control is added, and set
                        // again after Add. The snapshot stores this earlier value.
                        int v = MainForm.mainfrm.tabindx(this);
                        u.TabIndex = v;
                        // For the rectangle, wiring happens after the first tab index is set and
                        // before resizecontrol. The snapshot therefore sees the object after both
                        // wiring and resizing.
                        PickBox.picbox.WireControl(u);
                        resizecontrol(u, current, ft);
                        int iuc = 1;
                        string value5 = u._wingfonttext;
                        string f2 = u._wingfontname;
                        // All fourteen branches pass this same long argument list, with only the
                        // object variable changed. A change to the Classinputstore constructor has
                        // to be repeated in every one of them.
                        temp3.Add1(new Classinputstore(u.BackgroundImage, u.Name, u.BackColor, u.Wordtext, u.Width, u.Height, u.Location, u.Font, u._wingfonttext, u._wingfontname,  u.Color, u.Borderwidth, u.Dashstyle, u.color1, u.color2, u.transparency, u.rotate, u.hatchstyle, u.Hatch, u.gradientrotate, u.forcolor1, u.forcolor2, u.backcolor1, u.backcolor2, u.forangle, u.backangle, u.RotationAngle1, u.Text1, u.textfont, u.Bordercolor1, u.Borderwidth1, u.Borderstyle1, iuc, u.Forcolorstyle, u.Backcolorstyle, u.Bordercheck, u.Control, u.imgpath, u.image, u.ID, u.Brightness, u.Gamma, u.Contrast, u.Hue, u.gray, u.invert, u.flipvertical, u.fliphorizontal,u.Picturebordercheck,u.baralign,u.barlblloc,u.barsource,u.bardataset,u.barencode,u.barrotate,u.enable,u.startcap,u.endcap,u.linedirection,u.linepoint1,u.linepoint2,u.linecolor,u.bardata,u.barcount,u.shadowcheck,u.shdwangle1,u.shdwangle2,u.shdwcolr,u.TextOrientation,u.toolbordercheck,u.stringalign,u.txtautochk,u.arcstartangle,u.arcsweepangle,u.toolbordercheck,u.stringalign,u.txtautochk,u.txtshrink,u.dupshdw1,u.dupshdw2,u.barchk,u.pencilshape,u.duptxtfont,u.barsize,u.identification,u.TabIndex));
                        u.MouseClick += new MouseEventHandler(click);
                        MainForm.mainfrm.Dirty = true;
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        // Adding the rectangle makes this page its Parent, so the Parent used on
                        // the next line is this same page.
                        this.Controls.Add(u);
                        // The whole page is repainted, not only the new control, so the area
                        // around the new shape is redrawn too.
                        u.Parent.Invalidate();
                        u.TabIndex = MainForm.mainfrm.tabindx(this);
                        // Controls.Add puts a new child at the back of the z-order. Without
                        // BringToFront, the new object would be drawn behind the objects already
                        // on the page.
                        u.BringToFront();
                    }
                    // The ellipse follows the rectangle's steps, except that resizecontrol runs
                    // before the tab index is first set. The tab index it stores in the snapshot
                    // is therefore taken after resizing.
                    if (retshape == "Ellipse") {
                        UserControl1 ur = new UserControl1();
                        id = ur.GetHashCode();
                        ur.ID = id;
                        ur.color1 = Color.SteelBlue;
                        ur.color2 = Color.White;
                        ur.hatchstyle = "Fill Gradient :";
                        ur.transparency = 255;
                        ur.Control = false;
                        ur.Location = new Point(width1 / 5, height2 / 5);
                        ur._borderwidth = 2;
                        ur._controlname = retshape;
                        PickBox.picbox.WireControl(ur);
                        // resizecontrol gets the same current and ft values in every branch. Only
                        // the object passed in changes.
                        resizecontrol(ur, current, ft);    
                        int v = MainForm.mainfrm.tabindx(this);
                        ur.TabIndex = v;
                        int iuc = 1;
                        string value5 = ur._wingfonttext;
                        string f2 = ur._wingfontname;
                        temp3.Add1(new Classinputstore(ur.BackgroundImage, ur.Name, ur.BackColor, ur.Wordtext, ur.Width, ur.Height, ur.Location, ur.Font, ur._wingfonttext, ur._wingfontname,  ur.Color, ur.Borderwidth, ur.Dashstyle, ur.color1, ur.color2, ur.transparency, ur.rotate, ur.hatchstyle, ur.Hatch, ur.gradientrotate, ur.forcolor1, ur.forcolor2, ur.backcolor1, ur.backcolor2, ur.forangle, ur.backangle, ur.RotationAngle1, ur.Text1, ur.textfont, ur.Bordercolor1, ur.Borderwidth1, ur.Borderstyle1, iuc, ur.Forcolorstyle, ur.Backcolorstyle, ur.Bordercheck, ur.Control, ur.imgpath, ur.image, ur.ID, ur.Brightness, ur.Gamma, ur.Contrast, ur.Hue, ur.gray, ur.invert, ur.flipvertical, ur.fliphorizontal,ur.Picturebordercheck,ur.baralign,ur.barlblloc,ur.barsource,ur.bardataset,ur.barencode,ur.barrotate,ur.enable,ur.startcap,ur.endcap,ur.linedirection,ur.linepoint1,ur.linepoint2,ur.linecolor,ur.bardata,ur.barcount,ur.shadowcheck,ur.shdwangle1,ur.shdwangle2,ur.shdwcolr,ur.TextOrientation,ur.toolbordercheck,ur.stringalign,ur.txtautochk,ur.arcstartangle,ur.arcsweepangle,ur.toolbordercheck,ur.stringalign,ur.txtautochk,ur.txtshrink,ur.dupshdw1,ur.dupshdw2,ur.barchk,ur.pencilshape,ur.duptxtfont,ur.barsize,ur.identification,ur.TabIndex));
                        ur.MouseClick += new MouseEventHandler(click);
                        MainForm.mainfrm.Dirty = true;
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        this.Controls.Add(ur);
                        ur.Parent.Invalidate();
                        ur.TabIndex = MainForm.mainfrm.tabindx(this);
                        ur.BringToFront();
                    }
                    // The arc is the only object placed with toolbordercheck set to true. Its
                    // start and sweep angles are not set here, so the snapshot records whatever
                    // values the new Arc already holds.
                    if (retshape == "Arc") {
                        Arc au = new Arc();
                        id = au.GetHashCode();
                        // The ID and the border check are set together on this line, ahead of the
                        // fill defaults shared with the other shapes.
                        au.ID = id; au.toolbordercheck = true;
                        au.color1 = Color.SteelBlue;
                        au.color2 = Color.White;
                        au.hatchstyle = "Fill Gradient :";
                        au.transparency = 255;
                        au.Location = new Point(width1 / 5, height2 / 5);
                        au._borderwidth = 2;
                        au._controlname = retshape;

                        PickBox.picbox.WireControl(au);
                        // The arc is wired before it is resized and before the snapshot, in the
                        // same order as the ellipse.
                        resizecontrol(au, current, ft);

                        int iuc = 1;
                        string value5 = au._wingfonttext;
                        string f2 = au._wingfontname;
                        temp3.Add1(new Classinputstore(au.BackgroundImage, au.Name, au.BackColor, au.Wordtext, au.Width, au.Height, au.Location, au.Font, au._wingfonttext, au._wingfontname,  au.Color, au.Borderwidth, au.Dashstyle, au.color1, au.color2, au.transparency, au.rotate, au.hatchstyle, au.Hatch, au.gradientrotate, au.forcolor1, au.forcolor2, au.backcolor1, au.backcolor2, au.forangle, au.backangle, au.RotationAngle1, au.Text1, au.textfont, au.Bordercolor1, au.Borderwidth1, au.Borderstyle1, iuc, au.Forcolorstyle, au.Backcolorstyle, au.Bordercheck, au.Control, au.imgpath, au.image, au.ID, au.Brightness, au.Gamma, au.Contrast, au.Hue, au.gray, au.invert, au.flipvertical, au.fliphorizontal,au.Picturebordercheck,au.baralign,au.barlblloc,au.barsource,au.bardataset,au.barencode,au.barrotate,au.enable,au.startcap,au.endcap,au.linedirection,au.linepoint1,au.linepoint2,au.linecolor,au.bardata,au.barcount,au.shadowcheck,au.shdwangle1,au.shdwangle2,au.shdwcolr,au.TextOrientation,au.toolbordercheck,au.stringalign,au.txtautochk,au.arcstartangle,au.arcsweepangle,au.toolbordercheck,au.stringalign,au.txtautochk,au.txtshrink,au.dupshdw1,au.dupshdw2,au.barchk,au.pencilshape,au.duptxtfont,au.barsize,au.identification,au.TabIndex));
                        au.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true; ; MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true; 
                        // All three main-form flags are already set at this point. A failure in
                        // Add would leave the design marked as changed with nothing new on the
                        // page.
                        this.Controls.Add(au);
                        au.Parent.Invalidate();
                        au.TabIndex = MainForm.mainfrm.tabindx(this);
                        au.BringToFront();
                    }
                    // Here resizecontrol runs before Control is set to false, and WireControl runs
                    // only after the snapshot. Nothing WireControl changes can appear in the
                    // recorded snapshot.
                    if (retshape == "Triangle") {                       

                        UserControl_traingle us = new UserControl_traingle();
                        id=us.GetHashCode();
                        us.ID = id;
                        us.color1 = Color.SteelBlue;
                        us.color2 = Color.White;
                        us.hatchstyle = "Fill Gradient :";
                        us.transparency = 255;
                        us._borderwidth = 2;
                        // The triangle sets its border width before its location. As in every fill
                        // branch, both are set before resizecontrol runs.
                        us.Location = new Point(width1 / 5, height2 / 5);
                        us._controlname = retshape;
                        resizecontrol(us, current, ft);
                        us.Control = false;
                        int iuc = 1;
                        string value5 = us._wingfonttext;
                        string f2 = us._wingfontname;
                        temp3.Add1(new Classinputstore(us.BackgroundImage, us.Name, us.BackColor, us.Wordtext, us.Width, us.Height, us.Location, us.Font, us._wingfonttext, us._wingfontname,  us.Color, us.Borderwidth, us.Dashstyle, us.color1, us.color2, us.transparency, us.rotate, us.hatchstyle, us.Hatch, us.gradientrotate, us.forcolor1, us.forcolor2, us.backcolor1, us.backcolor2, us.forangle, us.backangle, us.RotationAngle1, us.Text1, us.textfont, us.Bordercolor1, us.Borderwidth1, us.Borderstyle1, iuc, us.Forcolorstyle, us.Backcolorstyle, us.Bordercheck, us.Control, us.imgpath, us.image, us.ID, us.Brightness, us.Gamma, us.Contrast, us.Hue, us.gray, us.invert, us.flipvertical, us.fliphorizontal,us.Picturebordercheck,us.baralign,us.barlblloc,us.barsource,us.bardataset,us.barencode,us.barrotate,us.enable,us.startcap,us.endcap,us.linedirection,us.linepoint1,us.linepoint2,us.linecolor,us.bardata,us.barcount,us.shadowcheck,us.shdwangle1,us.shdwangle2,us.shdwcolr,us.TextOrientation,us.toolbordercheck,us.stringalign,us.txtautochk,us.arcstartangle,us.arcsweepangle,us.toolbordercheck,us.stringalign,us.txtautochk,us.txtshrink,us.dupshdw1,us.dupshdw2,us.barchk,us.pencilshape,us.duptxtfont,us.barsize,us.identification,us.TabIndex));
                        // Wiring after the snapshot is shared by the triangle, star, text label,
                        // pie and custom polygon. The other branches wire the object earlier.
                        PickBox.picbox.WireControl(us);
                        us.MouseClick += new MouseEventHandler(click);
                        MainForm.mainfrm.Dirty = true;
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        this.Controls.Add(us);
                        us.Parent.Invalidate();
                        us.TabIndex = MainForm.mainfrm.tabindx(this);
                        us.BringToFront();
                    }

                    // The star takes the triangle's steps, except that Control is set to false
                    // before the border width and location, not after resizing.
                    if (retshape == "Star") {
                        UserControl_star star = new UserControl_star();
                        id = star.GetHashCode();
                        star.ID = id;
                        star.color1 = Color.SteelBlue;
                        star.color2 = Color.White;
                        star.hatchstyle = "Fill Gradient :";
                        star.transparency = 255;
                        star.Control = false;
                        star._borderwidth = 2;
                        star.Location = new Point(width1 / 5, height2 / 5);
                        star._controlname = retshape;
                        resizecontrol(star, current, ft);
                        int iuc = 1;
                        string value5 = star._wingfonttext;
                        string f2 = star._wingfontname;
                        temp3.Add1(new Classinputstore(star.BackgroundImage, star.Name, star.BackColor, star.Wordtext, star.Width, star.Height, star.Location, star.Font, star._wingfonttext, star._wingfontname,  star.Color, star.Borderwidth, star.Dashstyle, star.color1, star.color2, star.transparency, star.rotate, star.hatchstyle, star.Hatch, star.gradientrotate, star.forcolor1, star.forcolor2, star.backcolor1, star.backcolor2, star.forangle, star.backangle, star.RotationAngle1, star.Text1, star.textfont, star.Bordercolor1, star.Borderwidth1, star.Borderstyle1, iuc, star.Forcolorstyle, star.Backcolorstyle, star.Bordercheck, star.Control, star.imgpath, star.image, star.ID, star.Brightness, star.Gamma, star.Contrast, star.Hue, star.gray, star.invert, star.flipvertical, star.fliphorizontal,star.Picturebordercheck,star.baralign,star.barlblloc,star.barsource,star.bardataset,star.barencode,star.barrotate,star.enable,star.startcap,star.endcap,star.linedirection,star.linepoint1,star.linepoint2,star.linecolor,star.bardata,star.barcount,star.shadowcheck,star.shdwangle1,star.shdwangle2,star.shdwcolr,star.TextOrientation,star.toolbordercheck,star.stringalign,star.txtautochk,star.arcstartangle,star.arcsweepangle,star.toolbordercheck,star.stringalign,star.txtautochk,star.txtshrink,star.dupshdw1,star.dupshdw2,star.barchk,star.pencilshape,star.duptxtfont,star.barsize,star.identification,star.TabIndex));
                        PickBox.picbox.WireControl(star);
                        star.MouseClick += new MouseEventHandler(click);
                    // The three main-form flags are set in a different order here. As in every
                    // branch, all three are set before Add.
                    MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true; ; MainForm.mainfrm.Dirty = true;
                        this.Controls.Add(star);
                        star.Parent.Invalidate();
                        star.TabIndex = MainForm.mainfrm.tabindx(this);
                        star.BringToFront();
                    }

                     // Word art is the only fill shape whose size comes from measuring its text,
                     // not from resizecontrol alone.
                     if (retshape == "WordArt") {
                        // The text passed to the constructor becomes the word art's text, and
                        // Wordtext is what gets measured below.
                        wordart wa = new wordart("ABCD");
                        id = wa.GetHashCode();
                        wa.ID = id;
                        wa.color1 = Color.SteelBlue;
                        wa.color2 = Color.White;
                        wa.hatchstyle = "Fill Gradient :";
                        // Word art is the only object placed with a string alignment set, and it
                        // starts as "Left".
                        wa.stringalign = "Left";
                        wa.transparency = 255;
                        wa.Control = false;
                        wa._borderwidth = 2;
                        // Measuring uses a Graphics object from this page control, because the
                        // word art is not on the page yet.
                        Graphics g=CreateGraphics();
                        // 48-point bold is four times the text label's 12-point size, so word art
                        // starts far larger than a plain text label.
                        wa.tfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                        wa.duptxtfont = new Font("Microsoft Sans Serif", 48, FontStyle.Bold);
                        float max_width;
                        float max_height;
                        // Size is the text's measured extent plus 5 pixels each way, rounded by
                        // Convert.ToInt32. For example, a measurement of 150.4 x 74.2 gives a size
                        // of 155 x 79. Changing the font above changes this size.
                        max_width = g.MeasureString(wa.Wordtext, wa.tfont).Width;
                        max_height = g.MeasureString(wa.Wordtext, wa.tfont).Height;
                        // This size is set before resizecontrol runs, so resizecontrol starts from
                        // the measured text size.
                        wa.Size=new Size(Convert.ToInt32(max_width+5), Convert.ToInt32(max_height+5));
                        wa.Location = new Point(width1 / 5, height2 / 5);
                        wa._controlname = retshape;
                        PickBox.picbox.WireControl(wa);
                        // By this point the word art has its measured size and its location, so
                        // resizecontrol starts from both.
                        resizecontrol(wa, current, ft);
                        int iuc = 1;
                        string value5 = wa._wingfonttext;
                        string f2 = wa._wingfontname;
                        temp3.Add1(new Classinputstore(wa.BackgroundImage, wa.Name, wa.BackColor, wa.Wordtext, wa.Width, wa.Height, wa.Location, wa.Font, wa._wingfonttext, wa._wingfontname,  wa.Color, wa.Borderwidth, wa.Dashstyle, wa.color1, wa.color2, wa.transparency, wa.rotate, wa.hatchstyle, wa.Hatch, wa.gradientrotate, wa.forcolor1, wa.forcolor2, wa.backcolor1, wa.backcolor2, wa.forangle, wa.backangle, wa.RotationAngle1, wa.Text1, wa.textfont, wa.Bordercolor1, wa.Borderwidth1, wa.Borderstyle1, iuc, wa.Forcolorstyle, wa.Backcolorstyle, wa.Bordercheck, wa.Control, wa.imgpath, wa.image, wa.ID, wa.Brightness, wa.Gamma, wa.Contrast, wa.Hue, wa.gray, wa.invert, wa.flipvertical, wa.fliphorizontal,wa.Picturebordercheck,wa.baralign,wa.barlblloc,wa.barsource,wa.bardataset,wa.barencode,wa.barrotate,wa.enable,wa.startcap,wa.endcap,wa.linedirection,wa.linepoint1,wa.linepoint2,wa.linecolor,wa.bardata,wa.barcount,wa.shadowcheck,wa.shdwangle1,wa.shdwangle2,wa.shdwcolr,wa.TextOrientation,wa.toolbordercheck,wa.stringalign,wa.txtautochk,wa.arcstartangle,wa.arcsweepangle,wa.toolbordercheck,wa.stringalign,wa.txtautochk,wa.txtshrink,wa.dupshdw1,wa.dupshdw2,wa.barchk,wa.pencilshape,wa.duptxtfont,wa.barsize,wa.identification,wa.TabIndex));

                        // Word art gets only the shared click handler. It has no double-click
                        // handler, unlike the barcode and the signature.
                        wa.MouseClick += new MouseEventHandler(click);
                        MainForm.mainfrm.Dirty = true;
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        this.Controls.Add(wa);
                        wa.Parent.Invalidate();
                        wa.TabIndex = MainForm.mainfrm.tabindx(this);
                        wa.BringToFront();
                    }

                    // The text label sets no fill colours or hatch style. Its look comes from
                    // separate foreground and background colour pairs and their style strings.
                    if (retshape == "Text") {
                        Controls.TextLabel tl = new Controls.TextLabel();
                        id = tl.GetHashCode();
                        tl.ID = id;
                        tl._controlname = retshape;
                        // The label keeps three fonts: tfont, txtfont and duptxtfont. They all
                        // start at the same 12-point font. tfont is the one measured below.
                        tl.tfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular); ;
                        tl.txtfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);;
                        tl.duptxtfont = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular);;
                        tl.barsource = "Manual";
                      
                        tl.text = "Text";
                        // Both foreground colours are black with the "Solid Color" style, so the
                        // second colour of the pair matches the first.
                        tl.fcolor1 = Color.Black;
                        tl.fcolor2 = Color.Black;
                        // A transparent back colour together with the "Set Transparent" style lets
                        // the card show through the label.
                        tl.bcolor1 = Color.Transparent;
                        tl.bcolor2 = Color.Transparent;
                        // The two style strings are stored exactly as written. "Set Transparent"
                        // pairs with the transparent back colours set just above.
                        tl._forclrstyle = "Solid Color";
                        tl._backclrstyle = "Set Transparent";
                        // The border width is set to 2 but the border check is off, so the width
                        // is stored while the border stays turned off.
                        tl.borderwidth=2;
                        tl._bordercheck = false; 
                        int iuc = 1;
                        // Here the Graphics comes from the label itself, unlike word art, which
                        // measures on the page.
                        Graphics g=tl.CreateGraphics();
                        float max_width;
                        float max_height;
                        // Text1 is measured here rather than the text field set above. The result
                        // gets 3 pixels of width and 5 of height added, then rounded. For example,
                        // 33.6 x 18.1 becomes 37 x 23.
                        max_width=g.MeasureString(tl.Text1,tl.tfont).Width;
                        max_height = g.MeasureString(tl.Text1, tl.tfont).Height;
                        tl.Size=new Size(Convert.ToInt32(max_width+3),Convert.ToInt32(max_height+5));
                        string value5 = tl._wingfonttext;
                        string f2 = tl._wingfontname;
                        // resizecontrol starts from the measured text size set just above, but
                        // runs before the label's location is set.
                        resizecontrol(tl, current, ft);
                        tl.Control = false;
                        // The location is set after resizecontrol, so any location resizecontrol
                        // set is replaced before the snapshot. Every other branch sets the
                        // location before resizing.
                        tl.Location = new Point(width1 / 5, height2 / 5);
                        temp3.Add1(new Classinputstore(tl.BackgroundImage, tl.Name, tl.BackColor, tl.Wordtext, tl.Width, tl.Height, tl.Location, tl.Font, tl._wingfonttext, tl._wingfontname,  tl.Color, tl.Borderwidth, tl.Dashstyle, tl.color1, tl.color2, tl.transparency, tl.rotate, tl.hatchstyle, tl.Hatch, tl.gradientrotate, tl.forcolor1, tl.forcolor2, tl.backcolor1, tl.backcolor2, tl.forangle, tl.backangle, tl.RotationAngle1, tl.Text1, tl.textfont, tl.Bordercolor1, tl.Borderwidth1, tl.Borderstyle1, iuc, tl.Forcolorstyle, tl.Backcolorstyle, tl.Bordercheck, tl.Control, tl.imgpath, tl.image, tl.ID, tl.Brightness, tl.Gamma, tl.Contrast, tl.Hue, tl.gray, tl.invert, tl.flipvertical, tl.fliphorizontal,tl.Picturebordercheck,tl.baralign,tl.barlblloc,tl.barsource,tl.bardataset,tl.barencode,tl.barrotate,tl.enable,tl.startcap,tl.endcap,tl.linedirection,tl.linepoint1,tl.linepoint2,tl.linecolor,tl.bardata,tl.barcount,tl.shadowcheck,tl.shdwangle1,tl.shdwangle2,tl.shdwcolr,tl.TextOrientation,tl.toolbordercheck,tl.stringalign,tl.txtautochk,tl.arcstartangle,tl.arcsweepangle,tl.toolbordercheck,tl.stringalign,tl.txtautochk,tl.txtshrink,tl.dupshdw1,tl.dupshdw2,tl.barchk,tl.pencilshape,tl.duptxtfont,tl.barsize,tl.identification,tl.TabIndex));
                        // The text label is wired only after its snapshot, in the same late order
                        // as the triangle and star.
                        PickBox.picbox.WireControl(tl);
                        MainForm.mainfrm.Dirty = true;
                        // Only the text label sets dynamicflag when it is placed.
                        MainForm.mainfrm.dynamicflag = true;
                        tl.MouseClick += new MouseEventHandler(click);
                        MainForm.mainfrm.un.Enabled = true;
                        // The trailing second semicolon is an empty statement and does nothing.
                        MainForm.mainfrm.undo.Enabled = true; ;
                        this.Controls.Add(tl);
                        tl.Parent.Invalidate();
                        tl.TabIndex = MainForm.mainfrm.tabindx(this);
                        tl.BringToFront();
                    }
                    // The pie is placed without setting its start or sweep angles, so the snapshot
                    // records the values a new Pieshape already holds.
                    if (retshape == "Pie") {
                        Controls.Pieshape pie = new Controls.Pieshape();
                        id = pie.GetHashCode();
                        pie.ID = id;
                        pie.color1 = Color.SteelBlue;
                        pie.color2 = Color.White;
                        pie.hatchstyle = "Fill Gradient :";
                        pie.transparency = 255;
                        pie._borderwidth = 2;
                        pie.Control = false;
                        pie.Location = new Point(width1 / 5, height2 / 5);
                        // In this branch and in the polygon branch, the design is marked changed
                        // before the snapshot. A failure in resizecontrol or in building the
                        // snapshot still leaves the design marked as changed.
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true; MainForm.mainfrm.Dirty = true;
                        // The name is set after the flags, and the pie has no wiring call before
                        // resizecontrol.
                        pie._controlname = retshape;

                        resizecontrol(pie, current, ft);
                        int iuc = 1;
                        string value5 = pie._wingfonttext;
                        string f2 = pie._wingfontname;
                        temp3.Add1(new Classinputstore(pie.BackgroundImage, pie.Name, pie.BackColor, pie.Wordtext, pie.Width, pie.Height, pie.Location, pie.Font, pie._wingfonttext, pie._wingfontname,  pie.Color, pie.Borderwidth, pie.Dashstyle, pie.color1, pie.color2, pie.transparency, pie.rotate, pie.hatchstyle, pie.Hatch, pie.gradientrotate, pie.forcolor1, pie.forcolor2, pie.backcolor1, pie.backcolor2, pie.forangle, pie.backangle, pie.RotationAngle1, pie.Text1, pie.textfont, pie.Bordercolor1, pie.Borderwidth1, pie.Borderstyle1, iuc, pie.Forcolorstyle, pie.Backcolorstyle, pie.Bordercheck, pie.Control, pie.imgpath, pie.image, pie.ID, pie.Brightness, pie.Gamma, pie.Contrast, pie.Hue, pie.gray, pie.invert, pie.flipvertical, pie.fliphorizontal,pie.Picturebordercheck,pie.baralign,pie.barlblloc,pie.barsource,pie.bardataset,pie.barencode,pie.barrotate,pie.enable,pie.startcap,pie.endcap,pie.linedirection,pie.linepoint1,pie.linepoint2,pie.linecolor,pie.bardata,pie.barcount,pie.shadowcheck,pie.shdwangle1,pie.shdwangle2,pie.shdwcolr,pie.TextOrientation,pie.toolbordercheck,pie.stringalign,pie.txtautochk,pie.arcstartangle,pie.arcsweepangle,pie.toolbordercheck,pie.stringalign,pie.txtautochk,pie.txtshrink,pie.dupshdw1,pie.dupshdw2,pie.barchk,pie.pencilshape,pie.duptxtfont,pie.barsize,pie.identification,pie.TabIndex));

                        PickBox.picbox.WireControl(pie);
                        pie.MouseClick += new MouseEventHandler(click);
                        // The pie and polygon set no flags between wiring and Add, because both
                        // set all three flags before their snapshots.
                        this.Controls.Add(pie);
                        pie.Parent.Invalidate();
                        pie.TabIndex = MainForm.mainfrm.tabindx(this);
                        pie.BringToFront();
                    }

                    // The tool string contains a space and must match exactly, "Custom Polygon",
                    // and the stored _controlname keeps that space.
                    if (retshape == "Custom Polygon") {
                        Controls.CustomPolygon polygon = new Controls.CustomPolygon();
                        id = polygon.GetHashCode();
                        polygon.ID = id;
                        // The two undo controls are enabled here, before any fill default is set.
                        // Dirty is set a few lines later, still before resizecontrol.
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true; polygon.color1 = Color.SteelBlue;
                        polygon.color2 = Color.White;
                        polygon.hatchstyle = "Fill Gradient :";
                        polygon.transparency = 255;
                        polygon._borderwidth = 2;
                        polygon.Control = false;
                        MainForm.mainfrm.Dirty = true;
                        polygon.Location = new Point(width1 / 5, height2 / 5);
                        polygon._controlname = retshape;
                              // The polygon is resized at the default location, with no earlier
                              // size set in this branch, so resizecontrol starts from the size a
                              // new CustomPolygon has.
                              resizecontrol(polygon, current, ft);
                        int iuc = 1;
                        string value5 = polygon._wingfonttext;
                        string f2 = polygon._wingfontname;
                        temp3.Add1(new Classinputstore(polygon.BackgroundImage, polygon.Name, polygon.BackColor, polygon.Wordtext, polygon.Width, polygon.Height, polygon.Location, polygon.Font, polygon._wingfonttext, polygon._wingfontname,  polygon.Color, polygon.Borderwidth, polygon.Dashstyle, polygon.color1, polygon.color2, polygon.transparency, polygon.rotate, polygon.hatchstyle, polygon.Hatch, polygon.gradientrotate, polygon.forcolor1, polygon.forcolor2, polygon.backcolor1, polygon.backcolor2, polygon.forangle, polygon.backangle, polygon.RotationAngle1, polygon.Text1, polygon.textfont, polygon.Bordercolor1, polygon.Borderwidth1, polygon.Borderstyle1, iuc, polygon.Forcolorstyle, polygon.Backcolorstyle, polygon.Bordercheck, polygon.Control, polygon.imgpath, polygon.image, polygon.ID, polygon.Brightness, polygon.Gamma, polygon.Contrast, polygon.Hue, polygon.gray, polygon.invert, polygon.flipvertical, polygon.fliphorizontal,polygon.Picturebordercheck,polygon.baralign,polygon.barlblloc,polygon.barsource,polygon.bardataset,polygon.barencode,polygon.barrotate,polygon.enable,polygon.startcap,polygon.endcap,polygon.linedirection,polygon.linepoint1,polygon.linepoint2,polygon.linecolor,polygon.bardata,polygon.barcount,polygon.shadowcheck,polygon.shdwangle1,polygon.shdwangle2,polygon.shdwcolr,polygon.TextOrientation,polygon.toolbordercheck,polygon.stringalign,polygon.txtautochk,polygon.arcstartangle,polygon.arcsweepangle,polygon.toolbordercheck,polygon.stringalign,polygon.txtautochk,polygon.txtshrink,polygon.dupshdw1,polygon.dupshdw2,polygon.barchk,polygon.pencilshape,polygon.duptxtfont,polygon.barsize,polygon.identification,polygon.TabIndex));
                        PickBox.picbox.WireControl(polygon);
                        polygon.MouseClick += new MouseEventHandler(click);
                        this.Controls.Add(polygon);
                        polygon.Parent.Invalidate();
                        polygon.TabIndex = MainForm.mainfrm.tabindx(this);
                        polygon.BringToFront();
                    }

                    // This tool string also contains a space, "Rounded Rectangle", and it is
                    // copied into the stored name as it stands.
                    if (retshape == "Rounded Rectangle") {
                        RoundedRec rr = new RoundedRec();
                        id = rr.GetHashCode();
                        rr.ID = id;
                        rr._borderwidth = 2;
                        rr._controlname = retshape;
                        rr.color1 = Color.SteelBlue;
                        rr.color2 = Color.White;
                        rr.hatchstyle = "Fill Gradient :";
                        rr.transparency = 255;
                        rr.Control = false;
                        rr.Location = new Point(width1 / 5, height2 / 5);
                        // The rounded rectangle is wired before resizing, the same order as the
                        // ellipse, arc and word art.
                        PickBox.picbox.WireControl(rr);
                        resizecontrol(rr, current, ft);
                        int iuc = 1;
                        string value5 = rr._wingfonttext;
                        string f2 = rr._wingfontname;
                        temp3.Add1(new Classinputstore(rr.BackgroundImage, rr.Name, rr.BackColor, rr.Wordtext, rr.Width, rr.Height, rr.Location, rr.Font, rr._wingfonttext, rr._wingfontname,  rr.Color, rr.Borderwidth, rr.Dashstyle, rr.color1, rr.color2, rr.transparency, rr.rotate, rr.hatchstyle, rr.Hatch, rr.gradientrotate, rr.forcolor1, rr.forcolor2, rr.backcolor1, rr.backcolor2, rr.forangle, rr.backangle, rr.RotationAngle1, rr.Text1, rr.textfont, rr.Bordercolor1, rr.Borderwidth1, rr.Borderstyle1, iuc, rr.Forcolorstyle, rr.Backcolorstyle, rr.Bordercheck, rr.Control, rr.imgpath, rr.image, rr.ID, rr.Brightness, rr.Gamma, rr.Contrast, rr.Hue, rr.gray, rr.invert, rr.flipvertical, rr.fliphorizontal,rr.Picturebordercheck,rr.baralign,rr.barlblloc,rr.barsource,rr.bardataset,rr.barencode,rr.barrotate,rr.enable,rr.startcap,rr.endcap,rr.linedirection,rr.linepoint1,rr.linepoint2,rr.linecolor,rr.bardata,rr.barcount,rr.shadowcheck,rr.shdwangle1,rr.shdwangle2,rr.shdwcolr,rr.TextOrientation,rr.toolbordercheck,rr.stringalign,rr.txtautochk,rr.arcstartangle,rr.arcsweepangle,rr.toolbordercheck,rr.stringalign,rr.txtautochk,rr.txtshrink,rr.dupshdw1,rr.dupshdw2,rr.barchk,rr.pencilshape,rr.duptxtfont,rr.barsize,rr.identification,rr.TabIndex));
                        rr.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true; MainForm.mainfrm.Dirty = true;
                        this.Controls.Add(rr);
                        rr.Parent.Invalidate();
                        rr.TabIndex = MainForm.mainfrm.tabindx(this);
                        rr.BringToFront();
                    }
                    // The diamond is resized first, then Control is set to false, and it is wired
                    // just before the snapshot. Wiring does come before recording here, but after
                    // resizing.
                    if (retshape == "Diamond") {
                        Diamond di = new Diamond();
                        id = di.GetHashCode();
                        di.ID = id;
                        di.color1 = Color.SteelBlue;
                        di.color2 = Color.White;
                        di.hatchstyle = "Fill Gradient :";
                        di.transparency = 255;
                        di.Location = new Point(width1 / 5, height2 / 5);
                        di._borderwidth = 2;
                        di._controlname = retshape;
                        // The diamond's location is set before this call, as in the other fill
                        // shapes.
                        resizecontrol(di, current, ft);
                        di.Control = false;
                        PickBox.picbox.WireControl(di);
                        int iuc = 1;
                        string value5 = di._wingfonttext;
                        string f2 = di._wingfontname;
                        temp3.Add1(new Classinputstore(di.BackgroundImage, di.Name, di.BackColor, di.Wordtext, di.Width, di.Height, di.Location, di.Font, di._wingfonttext, di._wingfontname,  di.Color, di.Borderwidth, di.Dashstyle, di.color1, di.color2, di.transparency, di.rotate, di.hatchstyle, di.Hatch, di.gradientrotate, di.forcolor1, di.forcolor2, di.backcolor1, di.backcolor2, di.forangle, di.backangle, di.RotationAngle1, di.Text1, di.textfont, di.Bordercolor1, di.Borderwidth1, di.Borderstyle1, iuc, di.Forcolorstyle, di.Backcolorstyle, di.Bordercheck, di.Control, di.imgpath, di.image, di.ID, di.Brightness, di.Gamma, di.Contrast, di.Hue, di.gray, di.invert, di.flipvertical, di.fliphorizontal,di.Picturebordercheck,di.baralign,di.barlblloc,di.barsource,di.bardataset,di.barencode,di.barrotate,di.enable,di.startcap,di.endcap,di.linedirection,di.linepoint1,di.linepoint2,di.linecolor,di.bardata,di.barcount,di.shadowcheck,di.shdwangle1,di.shdwangle2,di.shdwcolr,di.TextOrientation,di.toolbordercheck,di.stringalign,di.txtautochk,di.arcstartangle,di.arcsweepangle,di.toolbordercheck,di.stringalign,di.txtautochk,di.txtshrink,di.dupshdw1,di.dupshdw2,di.barchk,di.pencilshape,di.duptxtfont,di.barsize,di.identification,di.TabIndex));
                        di.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true; MainForm.mainfrm.Dirty = true;
                        this.Controls.Add(di);
                        di.Parent.Invalidate();
                        di.TabIndex = MainForm.mainfrm.tabindx(this);
                        di.BringToFront();
                    }

                    // The line is the only object whose border width starts at 3. Every other
                    // branch that sets a width uses 2.
                    if (retshape == "Line") {
                        line l = new line();
                        id = l.GetHashCode();
                        l.ID = id;
                        // A line has no fill settings. Its look comes from its width, colour, dash
                        // style, direction and caps alone.
                        l.Borderwidth = 3;
                        // The colour is written through _linecolor and read back by the snapshot
                        // as linecolor.
                        l._linecolor = Color.Black;
                        l._dashstyle = System.Drawing.Drawing2D.DashStyle.Solid;
                        // The direction is stored as a string, so it must match whatever spelling
                        // the line control reads.
                        l._linedir = "Horizontal";
                        // Both caps are Flat, so the stroke ends exactly at its endpoints with no
                        // added cap shape. The start cap is written through _startcap and the end
                        // cap through endcap.
                        l._startcap = System.Drawing.Drawing2D.LineCap.Flat;
                        l.endcap = System.Drawing.Drawing2D.LineCap.Flat;
                        l._controlname = retshape;
                        PickBox.picbox.WireControl(l);
                        int iuc = 1;
                        string value5 = l._wingfonttext;
                        string f2 = l._wingfontname;
                        // The line is wired before its location is set. resizecontrol then works
                        // from this location.
                        l.Location=new Point(width1/5,height2/5);
                        resizecontrol(l, current, ft);
                        temp3.Add1(new Classinputstore(l.BackgroundImage, l.Name, l.BackColor, l.Wordtext, l.Width, l.Height, l.Location, l.Font, l._wingfonttext, l._wingfontname,  l.Color, l.Borderwidth, l.Dashstyle, l.color1, l.color2, l.transparency, l.rotate, l.hatchstyle, l.Hatch, l.gradientrotate, l.forcolor1, l.forcolor2, l.backcolor1, l.backcolor2, l.forangle, l.backangle, l.RotationAngle1, l.Text1, l.textfont, l.Bordercolor1, l.Borderwidth1, l.Borderstyle1, iuc, l.Forcolorstyle, l.Backcolorstyle, l.Bordercheck, l.Control, l.imgpath, l.image, l.ID, l.Brightness, l.Gamma, l.Contrast, l.Hue, l.gray, l.invert, l.flipvertical, l.fliphorizontal,l.Picturebordercheck,l.baralign,l.barlblloc,l.barsource,l.bardataset,l.barencode,l.barrotate,l.enable,l.startcap,l.endcap,l.linedirection,l.linepoint1,l.linepoint2,l.linecolor,l.bardata,l.barcount,l.shadowcheck,l.shdwangle1,l.shdwangle2,l.shdwcolr,l.TextOrientation,l.toolbordercheck,l.stringalign,l.txtautochk,l.arcstartangle,l.arcsweepangle,l.toolbordercheck,l.stringalign,l.txtautochk,l.txtshrink,l.dupshdw1,l.dupshdw2,l.barchk,l.pencilshape,l.duptxtfont,l.barsize,l.identification,l.TabIndex));
                        l.MouseClick += new MouseEventHandler(click);
                        MainForm.mainfrm.Dirty = true;
                        MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        this.Controls.Add(l);
                        l.Parent.Invalidate();
                        l.TabIndex = MainForm.mainfrm.tabindx(this);
                        l.BringToFront();
                    }
                    // Like the barcode, the signature branch never sets _controlname. It is the
                    // only branch besides the barcode that attaches a double-click handler.
                    if (retshape == "Signature") {
                        sign sg = new sign();
                        id = sg.GetHashCode();
                        sg.ID = id;
                        int iuc = 1;
                        // The signature is the only object placed with its shadow check explicitly
                        // turned off.
                        sg.shadowcheck = false;
                        sg.Borderwidth = 2;
                        // The image path is set to the string "Default" only for the signature.
                        // Every other branch leaves it as the new object holds it.
                        sg.imgpath = "Default";
                        // The signature takes the current DrawingShapes value as it stands when
                        // the tool is picked.
                        sg.pencilshape = DrawingShapes;
                        // The signature image comes from a picture box on the main form. Unlike
                        // the barcode, it reads BackgroundImage rather than Image.
                        sg.img = MainForm.mainfrm.pictureBox23.BackgroundImage;
                        PickBox.picbox.WireControl(sg);
                        string value5 = sg._wingfonttext;
                        sg.Location = new Point(width1 / 5, height2 / 5);
                        // The signature is resized after it is wired and placed, so resizecontrol
                        // sees its default location.
                        resizecontrol(sg, current, ft);
                        string f2 = sg._wingfontname;
                        temp3.Add1(new Classinputstore(sg.BackgroundImage, sg.Name, sg.BackColor, sg.Wordtext, sg.Width, sg.Height, sg.Location, sg.Font, sg._wingfonttext, sg._wingfontname,  sg.Color, sg.Borderwidth, sg.Dashstyle, sg.color1, sg.color2, sg.transparency, sg.rotate, sg.hatchstyle, sg.Hatch, sg.gradientrotate, sg.forcolor1, sg.forcolor2, sg.backcolor1, sg.backcolor2, sg.forangle, sg.backangle, sg.RotationAngle1, sg.Text1, sg.textfont, sg.Bordercolor1, sg.Borderwidth1, sg.Borderstyle1, iuc, sg.Forcolorstyle, sg.Backcolorstyle, sg.Bordercheck, sg.Control, sg.imgpath, sg.image, sg.ID, sg.Brightness, sg.Gamma, sg.Contrast, sg.Hue, sg.gray, sg.invert, sg.flipvertical, sg.fliphorizontal,sg.Picturebordercheck,sg.baralign,sg.barlblloc,sg.barsource,sg.bardataset,sg.barencode,sg.barrotate,sg.enable,sg.startcap,sg.endcap,sg.linedirection,sg.linepoint1,sg.linepoint2,sg.linecolor,sg.bardata,sg.barcount,sg.shadowcheck,sg.shdwangle1,sg.shdwangle2,sg.shdwcolr,sg.TextOrientation,sg.toolbordercheck,sg.stringalign,sg.txtautochk,sg.arcstartangle,sg.arcsweepangle,sg.toolbordercheck,sg.stringalign,sg.txtautochk,sg.txtshrink,sg.dupshdw1,sg.dupshdw2,sg.barchk,sg.pencilshape,sg.duptxtfont,sg.barsize,sg.identification,sg.TabIndex));
                        // MouseDoubleClick passes MouseEventArgs carrying the button and position.
                        // That is why signature_click is wrapped in a MouseEventHandler, while the
                        // barcode's img_click uses a plain EventHandler on DoubleClick.
                        sg.MouseDoubleClick += new MouseEventHandler(signature_click);
                        // A double click on the signature first raises MouseClick for the first
                        // press, so the shared click handler runs before signature_click.
                        sg.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                        MainForm.mainfrm.undo.Enabled = true;
                        this.Controls.Add(sg);
                        sg.Parent.Invalidate();
                        sg.TabIndex = MainForm.mainfrm.tabindx(this);
                        sg.BringToFront();
                    }
                    // The colour pass runs only when dskimg is set. It runs after whichever branch
                    // ran, and also when no branch matched.
                    if(dskimg!=null)chngecolor();
               }
               catch(Exception ex){MessageBox.Show(ex.Message);}
        }
    }
}
