/*
 * Creates one drawing-tool control on this panel from a tool name. gettoolshape compares the name
 * against a fixed set of strings, and the matching branch builds the control, gives it default
 * looks and a position, and joins it to the editor. Every branch runs the same sequence, with
 * small changes of order: an ID from GetHashCode, defaults, a Location at a fifth of width1 and
 * height2, PickBox wiring, resizecontrol with the shared current and ft fields, a Classinputstore
 * snapshot pushed through temp.Add1, a click handler, the main form's Dirty and undo switches,
 * Controls.Add, a TabIndex from tabindx, and BringToFront. The fields retshape, id and pencilflag
 * stay changed after each call, and chngecolor runs last whenever dskimg is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Data.Odbc;
using System.IO.Ports;
using BarcodeLib;
using PdfSharp;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
namespace ZenbeNor
{
    public partial class Child1 : Panel
    {      
        /// <summary>
        /// Receives the tool name. The tests are separate if statements, not else-if, so each one
        /// is checked in turn; with case-sensitive string equality only one can match a given name.
        /// A name outside the set, or null, creates nothing but still reaches the dskimg check at
        /// the end. For example, "rectangle" in lower case matches no branch.
        /// </summary>
        public void gettoolshape(string s)
        {
            // Cleared on every call before any branch is chosen, whether or not a shape ends up
            // being created.
            pencilflag = false;
            // Kept in the field, not only the parameter, because every branch compares retshape
            // and most copy it into the new control's _controlname. The field still holds the last
            // requested name after this method returns.
            this.retshape = s;
            try
            {

                // Barcode branch: the control starts with black bars on white, a fixed sample
                // value and UPC-A encoding. It is then sized, recorded and added like the other
                // shapes.
                if (retshape == "Barcode")
                {
                    barcode bar = new barcode();

                    bar._color1 = Color.Black;
                    bar._color2 = Color.White;
                    // Twelve digits, the length of a UPC-A code including its check digit. This
                    // value and the UPC-A encoding set below go together, so changing either one
                    // may require changing the other.
                    bar.text = "038000356216";

                    // Alignment, label location, source and rotation are plain strings rather than
                    // enums, so their exact spelling matters. RotateNoneFlipNone is the same text
                    // as the RotateFlipType member name.
                    bar._baralign = "Center";
                    bar._barlblloc = "BottomCenter";
                    bar._barsource = "Manual";
                    bar._bardataset = "";
                    bar._barencode = "UPC-A";
                    bar._barrotate = "RotateNoneFlipNone";
                    bar._shdwangle1 = 35;
                    bar.shdwangle2 = 26;                
                    bar.barchk = false;
                    bar._control = false;
                    bar._barcount = 0;


                    // tfont and duptxtfont get two separate Font objects with the same face, size
                    // and style, each created with its own new expression.
                    bar.tfont = new Font("Microsoft Sans Serif", 14,
                           FontStyle.Regular);
                    bar.duptxtfont = new Font("Microsoft Sans Serif", 14,
                            FontStyle.Regular);
                    // barsize (80 by 50) is a separate value from the control's own Size, which is
                    // set to 132 by 98 further down. Nothing here ties the two together.
                    bar.barsize = new Size(80, 50);
                    // Points the barcode at dataTable1 on the shared dataset form, while its
                    // source stays Manual and _bardataset stays an empty string.
                    bar._bardata = dataset.datasetfrm.dataTable1;

                    // The barcode is the one shape given _bordercheck = true here; the Text branch
                    // sets the same member to false.
                    bar._bordercheck = true;
                    
                    // This ID comes from the barcode's own hash code, as with all other shapes.
                    id = bar.GetHashCode();
                    bar.ID = id;

                   
                    // This literal 1 goes into the argument slot right after Borderstyle1,
                    // separately from the control's own identification property, which is passed
                    // near the end.
                    int identification1 = 1;
                    
                  
                    // Whatever image pictureBox22 on the main form holds at this moment becomes
                    // the barcode's img; if that Image is null, null is what gets assigned.
                    bar.img = MainForm.mainfrm.pictureBox22.Image;
                    // Wired into the shared pick box before Location is set, the same order the
                    // Line and Signature branches use. The other branches set Location before
                    // wiring.
                    PickBox.picbox.WireControl(bar);
                    string s2 = bar._wingfonttext;
                    // Integer division places each new shape a fifth of the way in. With width1 =
                    // 800 and height2 = 600 the point is (160, 120); with width1 = 799 it is 159,
                    // because the remainder is dropped. Every branch uses this same point, so
                    // shapes added one after another all start at one spot.
                    bar.Location = new Point(width1 / 5, height2 / 5);
                                       
                    // The explicit size is assigned before resizecontrol, which then receives the
                    // control together with the current and ft fields.
                    bar.Size = new System.Drawing.Size(132,98);                    
                    resizecontrol(bar, current, ft);
                    string s1 = bar._wingfontname;
                
                    // The snapshot reads the control's property values as they stand now: after
                    // defaults, placement and resizecontrol, but before Controls.Add and the final
                    // TabIndex from tabindx. identification1 fills the slot after Borderstyle1.
                    // The same large argument list, in the same order, appears in every branch, so
                    // a change to Classinputstore's parameters must be made in all of them.
                    temp.Add1(new Classinputstore(bar.BackgroundImage, bar.Name, bar.BackColor, bar.Wordtext, bar.Width, bar.Height,

                       bar.Location, bar.Font, bar._wingfonttext, bar._wingfontname, bar.Color, bar.Borderwidth, bar.Dashstyle, bar.color1, bar.color2,
                      bar.transparency, bar.rotate, bar.hatchstyle, bar.Hatch, bar.gradientrotate, bar.forcolor1, bar.forcolor2,
                      bar.backcolor1, bar.backcolor2, bar.forangle, bar.backangle, bar.RotationAngle1, bar.Text1,
                      bar.textfont, bar.Bordercolor1, bar.Borderwidth1, bar.Borderstyle1, identification1, bar.Forcolorstyle, 
                      bar.Backcolorstyle, bar.Bordercheck, bar.Control, bar.imgpath, bar.image,
                      bar.ID, bar.Brightness, bar.Gamma, bar.Contrast, bar.Hue, bar.gray, bar.invert, bar.flipvertical, bar.fliphorizontal,
                      bar.Picturebordercheck,bar.baralign,bar.barlblloc,bar.barsource,bar.bardataset,
                      bar.barencode,bar.barrotate,bar.enable,bar.startcap,bar.endcap,bar.linedirection,bar.linepoint1,
                      bar.linepoint2,bar.linecolor,bar.bardata,bar.barcount,bar.shadowcheck,bar.shdwangle1,bar.shdwangle2,
                      bar.shdwcolr,bar.TextOrientation,bar.toolbordercheck,bar.stringalign,bar.txtautochk,
                      bar.arcstartangle,bar.arcsweepangle,bar.toolbordercheck,bar.stringalign,bar.txtautochk,bar.txtshrink,bar.dupshdw1,
                      bar.dupshdw2,bar.barchk,bar.pencilshape,bar.duptxtfont,bar.barsize,bar.identification,bar.TabIndex ));
                    // Barcode is one of two branches with a second mouse hook. A double click goes
                    // to img_click, on top of the MouseClick to click that every shape gets.
                    bar.DoubleClick += new EventHandler(img_click);
                    bar.MouseClick += new MouseEventHandler(click);
                    
                    // Sets the main form's Dirty flag and enables its un and undo controls. Every
                    // branch does these three assignments, in varying order; Pie and Custom
                    // Polygon do them before the snapshot is stored.
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;

                    // Adding the control to this panel's Controls makes the panel its Parent. Only
                    // after that does the TabIndex below come from tabindx, and BringToFront then
                    // moves the new control above its existing siblings in z-order.
                    this.Controls.Add(bar);
                    // tabindx is passed the child field cast to Control, not the new bar, and its
                    // return value becomes the TabIndex. Because the snapshot was taken earlier,
                    // the stored TabIndex is the value from before this assignment.
                    bar.TabIndex = MainForm.mainfrm.tabindx(( Control)child);
                    bar.BringToFront();

            }

                // Rectangle branch: SteelBlue to White colors, hatchstyle "Fill Gradient :" kept
                // verbatim including the trailing space and colon, transparency 255 and border
                // width 2. These are the same defaults the Ellipse, Arc, Triangle, Star, Pie,
                // Custom Polygon, Rounded Rectangle and Diamond branches use.
                UserControlrec u1;
            if (retshape == "Rectangle")            
                {
                    u1 = new UserControlrec();

                    id = u1.GetHashCode();
                    u1.ID = id;


                    u1.color1 = Color.SteelBlue;
                    u1.color2 = Color.White;
                    u1.hatchstyle = "Fill Gradient :";
                    u1.transparency = 255;
                    u1.Location = new Point(width1 / 5, height2 / 5);
                    u1._borderwidth = 2;
                    u1._controlname = retshape;
                    u1.Control = false;

                    // The first TabIndex is taken before the control is on the panel. That is the
                    // value the snapshot records, even though TabIndex is assigned again after
                    // Controls.Add.
                    int x = MainForm.mainfrm.tabindx((Control)child);
                    u1.TabIndex = x;
                    PickBox.picbox.WireControl(u1);
                    resizecontrol(u1, current, ft);

                    int identification = 1;


                    string s1 = u1._wingfonttext;
                    string s2 = u1._wingfontname;
                    temp.Add1(new Classinputstore(u1.BackgroundImage, u1.Name, u1.BackColor, u1.Wordtext, u1.Width, u1.Height,

                        u1.Location, u1.Font, u1._wingfonttext, u1._wingfontname, u1.Color, u1.Borderwidth, u1.Dashstyle, u1.color1, u1.color2,
                       u1.transparency, u1.rotate, u1.hatchstyle, u1.Hatch, u1.gradientrotate, u1.forcolor1, u1.forcolor2,
                       u1.backcolor1, u1.backcolor2, u1.forangle, u1.backangle, u1.RotationAngle1, u1.Text1,
                       u1.textfont, u1.Bordercolor1, u1.Borderwidth1, u1.Borderstyle1, identification, u1.Forcolorstyle, u1.Backcolorstyle, u1.Bordercheck, u1.Control,u1.imgpath,u1.image,
                       u1.ID,u1.Brightness,u1.Gamma,u1.Contrast,u1.Hue,u1.gray,u1.invert,u1.flipvertical,u1.fliphorizontal,
                       u1.Picturebordercheck,u1.baralign,u1.barlblloc,u1.barsource,u1.bardataset,
                      u1.barencode, u1.barrotate, u1.enable, u1.startcap, u1.endcap, u1.linedirection, u1.linepoint1, u1.linepoint2, u1.linecolor,
                      u1.bardata, u1.barcount, u1.shadowcheck, u1.shdwangle1, u1.shdwangle2, u1.shdwcolr, u1.TextOrientation, u1.toolbordercheck, u1.stringalign, u1.txtautochk,
                      u1.arcstartangle, u1.arcsweepangle, u1.toolbordercheck, u1.stringalign, u1.txtautochk, u1.txtshrink, u1.dupshdw1,
                      u1.dupshdw2, u1.barchk, u1.pencilshape, u1.duptxtfont, u1.barsize, u1.identification, u1.TabIndex));

                    // Every shape hooks MouseClick to the same click handler on this panel, so one
                    // method serves all shape types.
                    u1.MouseClick += new MouseEventHandler(click);
                    
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(u1);
                    // Invalidate on the parent asks this panel to repaint. Parent is non-null here
                    // only because Controls.Add ran just before; calling it before the add would
                    // throw a NullReferenceException, which the catch below would turn into a
                    // message box.
                    u1.Parent.Invalidate();
                    u1.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u1.BringToFront();

            }

            UserControl1 u2;
                // Ellipse branch: same setup as Rectangle, except that WireControl and
                // resizecontrol run before TabIndex is first set. TabIndex is still assigned both
                // before the snapshot and after Controls.Add.
                if (retshape == "Ellipse")
                {
                   u2 = new UserControl1();

                    id = u2.GetHashCode();
                    u2.ID = id;

                    u2.color1 = Color.SteelBlue;
                    u2.color2 = Color.White;
                    u2.hatchstyle = "Fill Gradient :";
                    u2.transparency = 255;
                    u2.Control = false;
                    u2.Location = new Point(width1 / 5, height2 / 5);
                    u2._borderwidth = 2;
                    u2._controlname = retshape;
                    PickBox.picbox.WireControl(u2);              
                    resizecontrol(u2, current, ft);
                    
                    int x1 = MainForm.mainfrm.tabindx((Control)child);
                    u2.TabIndex = x1;
                    int identification = 1;
 
               

                string s1 = u2._wingfonttext;
                string s2 = u2._wingfontname;
                temp.Add1(new Classinputstore(u2.BackgroundImage, u2.Name, u2.BackColor, u2.Wordtext, u2.Width, u2.Height,

                        u2.Location, u2.Font, u2._wingfonttext, u2._wingfontname, u2.Color, u2.Borderwidth, u2.Dashstyle, u2.color1, u2.color2,
                       u2.transparency, u2.rotate, u2.hatchstyle, u2.Hatch, u2.gradientrotate, u2.forcolor1, u2.forcolor2,
                       u2.backcolor1, u2.backcolor2, u2.forangle, u2.backangle, u2.RotationAngle1, u2.Text1,
                       u2.textfont, u2.Bordercolor1, u2.Borderwidth1, u2.Borderstyle1, identification, u2.Forcolorstyle, u2.Backcolorstyle, u2.Bordercheck, u2.Control,u2.imgpath,u2.image,
                       u2.ID,u2.Brightness,u2.Gamma,u2.Contrast,u2.Hue,u2.gray,u2.invert,u2.flipvertical,u2.fliphorizontal,
                       u2.Picturebordercheck,u2.baralign,u2.barlblloc,u2.barsource,u2.bardataset,
                      u2.barencode, u2.barrotate, u2.enable, u2.startcap, u2.endcap, u2.linedirection, u2.linepoint1, u2.linepoint2, u2.linecolor,
                      u2.bardata, u2.barcount, u2.shadowcheck, u2.shdwangle1, u2.shdwangle2, u2.shdwcolr, u2.TextOrientation, u2.toolbordercheck, u2.stringalign, u2.txtautochk,
                      u2.arcstartangle, u2.arcsweepangle, u2.toolbordercheck, u2.stringalign, u2.txtautochk, u2.txtshrink, u2.dupshdw1,
                      u2.dupshdw2, u2.barchk, u2.pencilshape, u2.duptxtfont, u2.barsize, u2.identification, u2.TabIndex));



                u2.MouseClick += new MouseEventHandler(click);
                
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(u2);
                    u2.Parent.Invalidate();
                    u2.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u2.BringToFront();

            }

            Arc u3;
                // Arc branch: it turns toolbordercheck on and is the only fill shape that does not
                // set Control to false. Whatever Control holds by default is therefore what the
                // snapshot reads.
                if (retshape == "Arc")
                {
                    u3 = new Arc();

                    id = u3.GetHashCode();
                    u3.ID = id;

                    u3.toolbordercheck = true;

                    u3.color1 = Color.SteelBlue;
                    u3.color2 = Color.White;
                    u3.hatchstyle = "Fill Gradient :";
                    u3.transparency = 255;
                    u3.Location = new Point(width1 / 5, height2 / 5);
                    u3._borderwidth = 2;
                    u3._controlname = retshape;
                    PickBox.picbox.WireControl(u3);
                    resizecontrol(u3, current, ft);
                    int identification = 1;

                string s1 = u3._wingfonttext;
                string s2 = u3._wingfontname;
                temp.Add1(new Classinputstore(u3.BackgroundImage, u3.Name, u3.BackColor, u3.Wordtext, u3.Width, u3.Height,

                    u3.Location, u3.Font, u3._wingfonttext, u3._wingfontname, u3.Color, u3.Borderwidth, u3.Dashstyle, u3.color1, u3.color2,
                   u3.transparency, u3.rotate, u3.hatchstyle, u3.Hatch, u3.gradientrotate, u3.forcolor1, u3.forcolor2,
                   u3.backcolor1, u3.backcolor2, u3.forangle, u3.backangle, u3.RotationAngle1, u3.Text1,
                   u3.textfont, u3.Bordercolor1, u3.Borderwidth1, u3.Borderstyle1, identification, u3.Forcolorstyle, u3.Backcolorstyle, u3.Bordercheck, u3.Control,u3.imgpath,u3.image,
                   u3.ID,u3.Brightness,u3.Gamma,u3.Contrast,u3.Hue,u3.gray,u3.invert,u3.flipvertical,u3.fliphorizontal,
                       u3.Picturebordercheck,u3.baralign,u3.barlblloc,u3.barsource,u3.bardataset,
                      u3.barencode, u3.barrotate, u3.enable, u3.startcap, u3.endcap, u3.linedirection, u3.linepoint1, u3.linepoint2, u3.linecolor,
                      u3.bardata, u3.barcount, u3.shadowcheck, u3.shdwangle1, u3.shdwangle2, u3.shdwcolr, u3.TextOrientation, u3.toolbordercheck, u3.stringalign, u3.txtautochk,
                      u3.arcstartangle, u3.arcsweepangle, u3.toolbordercheck, u3.stringalign, u3.txtautochk, u3.txtshrink, u3.dupshdw1,
                      u3.dupshdw2,u3.barchk,u3.pencilshape,u3.duptxtfont,u3.barsize ,u3.identification,u3.TabIndex ));

                    u3.MouseClick += new MouseEventHandler(click);

                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(u3);
                    u3.Parent.Invalidate();
                    u3.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u3.BringToFront();

            }

            UserControl_traingle u4;
                // Triangle branch: resizecontrol runs before Control is set to false, and
                // WireControl is called only after the snapshot is stored. In Rectangle and
                // Ellipse, by contrast, wiring comes before the snapshot.
                if (retshape == "Triangle")
                {
                    u4 = new UserControl_traingle();

                    id = u4.GetHashCode();
                    u4.ID = id;
                    u4.color1 = Color.SteelBlue;
                    u4.color2 = Color.White;
                    u4.hatchstyle = "Fill Gradient :";
                    u4.transparency = 255;
                    u4._borderwidth = 2;
                    u4.Location = new Point(width1 / 5, height2 / 5);
                    u4._controlname = retshape;
                    resizecontrol(u4, current, ft);
                    u4.Control = false;
                    int identification1 = 1;

                string s1 = u4._wingfonttext;
                string s2 = u4._wingfontname;
                temp.Add1(new Classinputstore(u4.BackgroundImage, u4.Name, u4.BackColor, u4.Wordtext, u4.Width, u4.Height,

                        u4.Location, u4.Font, u4._wingfonttext, u4._wingfontname, u4.Color, u4.Borderwidth, u4.Dashstyle, u4.color1, u4.color2,
                       u4.transparency, u4.rotate, u4.hatchstyle, u4.Hatch, u4.gradientrotate, u4.forcolor1, u4.forcolor2,
                       u4.backcolor1, u4.backcolor2, u4.forangle, u4.backangle, u4.RotationAngle1, u4.Text1,
                       u4.textfont, u4.Bordercolor1, u4.Borderwidth1, u4.Borderstyle1, identification1, u4.Forcolorstyle, u4.Backcolorstyle, u4.Bordercheck, u4.Control,u4.imgpath,u4.image,
                       u4.ID,u4.Brightness,u4.Gamma,u4.Contrast,u4.Hue,u4.gray,u4.invert,u4.flipvertical,u4.fliphorizontal,
                       u4.Picturebordercheck,u4.baralign,u4.barlblloc,u4.barsource,u4.bardataset,
                      u4.barencode, u4.barrotate, u4.enable, u4.startcap, u4.endcap, u4.linedirection, u4.linepoint1, u4.linepoint2, u4.linecolor,
                      u4.bardata, u4.barcount, u4.shadowcheck, u4.shdwangle1, u4.shdwangle2, u4.shdwcolr, u4.TextOrientation, u4.toolbordercheck, u4.stringalign, u4.txtautochk,
                      u4.arcstartangle, u4.arcsweepangle, u4.toolbordercheck, u4.stringalign, u4.txtautochk, u4.txtshrink, u4.dupshdw1,
                      u4.dupshdw2, u4.barchk, u4.pencilshape, u4.duptxtfont, u4.barsize, u4.identification, u4.TabIndex));
                // Wiring after temp.Add1 means the snapshot was taken before PickBox touched the
                // control.
                PickBox.picbox.WireControl(u4);

                    u4.MouseClick += new MouseEventHandler(click);

                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(u4);
                    u4.Parent.Invalidate();                    
                    u4.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u4.BringToFront();
            }

            UserControl_star u5;
                // Star branch: same defaults and order as Triangle, with the pick box also wired
                // after the snapshot.
                if (retshape == "Star")
                {
                    u5 = new UserControl_star();

                    id = u5.GetHashCode();
                    u5.ID = id;

                    u5.color1 = Color.SteelBlue;
                    u5.color2 = Color.White;
                    u5.hatchstyle = "Fill Gradient :";
                    u5.transparency = 255;
                    u5.Control = false;
                    u5._borderwidth = 2;
                    u5.Location = new Point(width1 / 5, height2 / 5);
                    u5._controlname = retshape;
                    resizecontrol(u5, current, ft);

                    int identification1 = 1;

                string s1 = u5._wingfonttext;
                string s2 = u5._wingfontname;
                temp.Add1(new Classinputstore(u5.BackgroundImage, u5.Name, u5.BackColor, u5.Wordtext, u5.Width, u5.Height,

                        u5.Location, u5.Font, u5._wingfonttext, u5._wingfontname, u5.Color, u5.Borderwidth, u5.Dashstyle, u5.color1, u5.color2,
                       u5.transparency, u5.rotate, u5.hatchstyle, u5.Hatch, u5.gradientrotate, u5.forcolor1, u5.forcolor2,
                       u5.backcolor1, u5.backcolor2, u5.forangle, u5.backangle, u5.RotationAngle1, u5.Text1,
                       u5.textfont, u5.Bordercolor1, u5.Borderwidth1, u5.Borderstyle1, identification1, u5.Forcolorstyle, u5.Backcolorstyle, u5.Bordercheck, u5.Control,u5.imgpath,u5.image,
                       u5.ID,u5.Brightness,u5.Gamma,u5.Contrast,u5.Hue,u5.gray,u5.invert,u5.flipvertical,u5.fliphorizontal,
                       u5.Picturebordercheck,u5.baralign,u5.barlblloc,u5.barsource,u5.bardataset,
                      u5.barencode, u5.barrotate, u5.enable, u5.startcap, u5.endcap, u5.linedirection, u5.linepoint1, u5.linepoint2, u5.linecolor,
                      u5.bardata, u5.barcount, u5.shadowcheck, u5.shdwangle1, u5.shdwangle2, u5.shdwcolr, u5.TextOrientation, u5.toolbordercheck, u5.stringalign, u5.txtautochk,
                      u5.arcstartangle, u5.arcsweepangle, u5.toolbordercheck, u5.stringalign, u5.txtautochk, u5.txtshrink, u5.dupshdw1,
                      u5.dupshdw2, u5.barchk, u5.pencilshape, u5.duptxtfont, u5.barsize, u5.identification, u5.TabIndex));

                // As in Triangle, Pie and Custom Polygon, the pick box is wired only after the
                // record is stored.
                PickBox.picbox.WireControl(u5);

                    u5.MouseClick += new MouseEventHandler(click);                   
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;                   
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(u5);
                    u5.Parent.Invalidate();
                    u5.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u5.BringToFront();

            }

            wordart u6;
                // WordArt branch: the control is built from the string ABCD and then sized from
                // what its Wordtext measures, instead of from a fixed size.
                if(retshape=="WordArt")
                {
                    u6 = new wordart("ABCD");

                    id = u6.GetHashCode();
                    u6.ID = id;

                    u6.color1 = Color.SteelBlue;
                    u6.color2 = Color.White;
                    u6.hatchstyle = "Fill Gradient :";
                    u6.stringalign = "Left";
                    u6.transparency = 255;
                    u6.Control = false;
                    u6._borderwidth = 2;
                    // Measuring uses a Graphics created on this panel, so the result follows this
                    // panel's device. The same 48-point bold face is assigned to tfont and
                    // duptxtfont as two separate Font objects.
                    Graphics gg = this.CreateGraphics();
                    u6.tfont = new Font(
                         "Microsoft Sans Serif", 48,
                            FontStyle.Bold);
                    u6.duptxtfont = new Font(
                         "Microsoft Sans Serif", 48,
                            FontStyle.Bold);
                    // MeasureString is called twice with the same text and font, once for the
                    // width and once for the height.
                    float width = gg.MeasureString(u6.Wordtext, u6.tfont).Width;
                    float height = gg.MeasureString(u6.Wordtext, u6.tfont).Height;
                    // Five pixels are added in each direction, and Convert.ToInt32 rounds to the
                    // nearest integer, with halves going to even. A measured 200.6 by 73.2 becomes
                    // 205.6 by 78.2 and then a Size of 206 by 78.
                    u6.Size = new Size(Convert.ToInt32(width + 5), Convert.ToInt32(height + 5));
                    u6.Location = new Point(width1 / 5, height2 / 5);

                    u6._controlname = retshape;
                PickBox.picbox.WireControl(u6);
                      resizecontrol(u6, current, ft);
                int identification1 = 1;

                string s1 = u6._wingfonttext;
                string s2 = u6._wingfontname;
                temp.Add1(new Classinputstore(u6.BackgroundImage, u6.Name, u6.BackColor, u6.Wordtext, u6.Width, u6.Height,

                        u6.Location, u6.Font, u6._wingfonttext, u6._wingfontname, u6.Color, u6.Borderwidth, u6.Dashstyle, u6.color1, u6.color2,
                       u6.transparency, u6.rotate, u6.hatchstyle, u6.Hatch, u6.gradientrotate, u6.forcolor1, u6.forcolor2,
                       u6.backcolor1, u6.backcolor2, u6.forangle, u6.backangle, u6.RotationAngle1, u6.Text1,
                       u6.textfont, u6.Bordercolor1, u6.Borderwidth1, u6.Borderstyle1, identification1, u6.Forcolorstyle, u6.Backcolorstyle, u6.Bordercheck, u6.Control,u6.imgpath,u6.image,
                       u6.ID,u6.Brightness,u6.Gamma,u6.Contrast,u6.Hue,u6.gray,u6.invert,u6.flipvertical,u6.fliphorizontal,
                       u6.Picturebordercheck,u6.baralign,u6.barlblloc,u6.barsource,u6.bardataset,
                      u6.barencode, u6.barrotate, u6.enable, u6.startcap, u6.endcap, u6.linedirection, u6.linepoint1, u6.linepoint2, u6.linecolor,
                      u6.bardata, u6.barcount, u6.shadowcheck, u6.shdwangle1, u6.shdwangle2, u6.shdwcolr, u6.TextOrientation, u6.toolbordercheck, u6.stringalign, u6.txtautochk,
                      u6.arcstartangle, u6.arcsweepangle, u6.toolbordercheck, u6.stringalign, u6.txtautochk, u6.txtshrink, u6.dupshdw1,
                      u6.dupshdw2, u6.barchk, u6.pencilshape, u6.duptxtfont, u6.barsize, u6.identification, u6.TabIndex));

                    u6.MouseClick += new MouseEventHandler(click);
                    
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(u6);
                    u6.Parent.Invalidate();                  
                    u6.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u6.BringToFront();

                }

                   ZenbeNor.Controls.TextLabel u7;
                   // Text branch: a TextLabel showing the word Text in 12-point regular type, with
                   // black solid foreground, transparent background and no border check.
                   if (retshape == "Text")
                  {
                      u7 = new ZenbeNor.Controls.TextLabel();

                    id = u7.GetHashCode();
                    u7.ID = id;

                    // Three separate 12-point fonts go to tfont, txtfont and duptxtfont. Measuring
                    // below uses tfont only.
                    u7._controlname = retshape;
                    u7.tfont = new Font(
                         "Microsoft Sans Serif", 12,
                            FontStyle.Regular);
                    u7.txtfont = new Font(
                          "Microsoft Sans Serif", 12,
                             FontStyle.Regular);
                    u7.duptxtfont = new Font(
                        "Microsoft Sans Serif", 12,
                           FontStyle.Regular);
                    u7.barsource = "Manual";
                    u7.text = "Text";
                    u7.fcolor1 = System.Drawing.Color.Black;
                    u7.fcolor2 = System.Drawing.Color.Black;
                    // Both background colors are Transparent and the background style is the
                    // string "Set Transparent", while both foreground colors are Black under
                    // "Solid Color".
                    u7.bcolor1 = System.Drawing.Color.Transparent;
                    u7.bcolor2 = System.Drawing.Color.Transparent;
                    u7._forclrstyle = "Solid Color";
                    u7._backclrstyle = "Set Transparent";
                    u7.borderwidth = 2;
                    u7._bordercheck = false;
  

                    int identification1 = 1;
                    // This Graphics comes from the label itself, before the label has a parent,
                    // and it measures Text1 with tfont.
                    Graphics g = u7.CreateGraphics();
                    float width = g.MeasureString(u7.Text1, u7.tfont).Width;
                    float height = g.MeasureString(u7.Text1, u7.tfont).Height;
                    // Width gets 3 pixels of padding and height gets 5. A measured 33.4 by 18.2
                    // gives 36.4 by 23.2, which rounds to a Size of 36 by 23.
                    u7.Size = new Size(Convert.ToInt32(width+3), Convert.ToInt32(height + 5));
                    string s1 = u7._wingfonttext;
                    string s2 = u7._wingfontname;
                    // In this branch resizecontrol runs before Location is assigned, the reverse
                    // of most other branches, so it receives the label at whatever Location it had
                    // before this point.
                    resizecontrol(u7, current, ft);
                    u7.Control = false;
                    u7.Location = new Point(width1 / 5, height2 / 5);
                    temp.Add1(new Classinputstore(u7.BackgroundImage,u7.Name,u7.BackColor, u7.Wordtext, u7.Width, u7.Height, 
                         u7.Location,u7.Font,u7._wingfonttext,u7._wingfontname  ,u7.Color,u7.Borderwidth,u7.Dashstyle,u7.color1,u7.color2,
                        u7.transparency,u7.rotate,u7.hatchstyle,u7.Hatch,u7.gradientrotate,u7.forcolor1,u7.forcolor2,
                        u7.backcolor1,u7.backcolor2,u7.forangle,u7.backangle,u7.RotationAngle1,u7.Text1,
                        u7.textfont, u7.Bordercolor1, u7.Borderwidth1, u7.Borderstyle1, identification1, u7.Forcolorstyle, u7.Backcolorstyle, u7.Bordercheck, u7.Control,u7.imgpath,u7.image,
                        u7.ID,u7.Brightness,u7.Gamma,u7.Contrast,u7.Hue,u7.gray,u7.invert,u7.flipvertical,u7.fliphorizontal,
                       u7.Picturebordercheck,u7.baralign,u7.barlblloc,u7.barsource,u7.bardataset,
                      u7.barencode, u7.barrotate, u7.enable, u7.startcap, u7.endcap, u7.linedirection, u7.linepoint1, u7.linepoint2, u7.linecolor,
                      u7.bardata, u7.barcount, u7.shadowcheck, u7.shdwangle1, u7.shdwangle2, u7.shdwcolr, u7.TextOrientation, u7.toolbordercheck, u7.stringalign, u7.txtautochk,
                      u7.arcstartangle, u7.arcsweepangle, u7.toolbordercheck, u7.stringalign, u7.txtautochk, u7.txtshrink, u7.dupshdw1,
                      u7.dupshdw2, u7.barchk, u7.pencilshape, u7.duptxtfont, u7.barsize, u7.identification, u7.TabIndex));

                PickBox.picbox.WireControl(u7);
                   
                    MainForm.mainfrm.Dirty = true;
                    // Of all the branches, only this one sets the main form's dynamicflag.
                    MainForm.mainfrm.dynamicflag = true;

                    u7.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(u7);
                    u7.Parent.Invalidate();
                    u7.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u7.BringToFront();

            }

                ZenbeNor.Controls.Pieshape u8;
                // Pie branch: the main form's undo controls and Dirty flag are switched on partway
                // through the setup, before resizecontrol and the snapshot. If a later step
                // throws, they stay on even though no control was added.
                if (retshape == "Pie")
                {
                    u8 = new ZenbeNor.Controls.Pieshape();

                    id = u8.GetHashCode();
                    u8.ID = id;
                    u8.color1 = Color.SteelBlue;
                    u8.color2 = Color.White;
                    u8.hatchstyle = "Fill Gradient :";
                    u8.transparency = 255;
                    u8._borderwidth = 2;
                    u8.Control = false;
                    u8.Location = new Point(width1 / 5, height2 / 5);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    u8._controlname = retshape;
                    resizecontrol(u8, current, ft);
                    int identification1 = 1;

                string s1 = u8._wingfonttext;
                string s2 = u8._wingfontname;
                temp.Add1(new Classinputstore(u8.BackgroundImage, u8.Name, u8.BackColor, u8.Wordtext, u8.Width, u8.Height,

                        u8.Location, u8.Font, u8._wingfonttext, u8._wingfontname, u8.Color, u8.Borderwidth, u8.Dashstyle, u8.color1, u8.color2,
                       u8.transparency, u8.rotate, u8.hatchstyle, u8.Hatch, u8.gradientrotate, u8.forcolor1, u8.forcolor2,
                       u8.backcolor1, u8.backcolor2, u8.forangle, u8.backangle, u8.RotationAngle1, u8.Text1,
                       u8.textfont, u8.Bordercolor1, u8.Borderwidth1, u8.Borderstyle1, identification1, u8.Forcolorstyle, u8.Backcolorstyle, u8.Bordercheck, u8.Control,u8.imgpath,u8.image,
                        u8.ID,u8.Brightness,u8.Gamma,u8.Contrast,u8.Hue,u8.gray,u8.invert,u8.flipvertical,u8.fliphorizontal,
                        u8.Picturebordercheck,u8.baralign,u8.barlblloc,u8.barsource,u8.bardataset,
                      u8.barencode, u8.barrotate, u8.enable, u8.startcap, u8.endcap, u8.linedirection, u8.linepoint1, u8.linepoint2, u8.linecolor,
                      u8.bardata, u8.barcount, u8.shadowcheck, u8.shdwangle1, u8.shdwangle2, u8.shdwcolr, u8.TextOrientation, u8.toolbordercheck, u8.stringalign, u8.txtautochk,
                      u8.arcstartangle, u8.arcsweepangle, u8.toolbordercheck, u8.stringalign, u8.txtautochk, u8.txtshrink, u8.dupshdw1,
                      u8.dupshdw2, u8.barchk, u8.pencilshape, u8.duptxtfont, u8.barsize, u8.identification, u8.TabIndex));

                // Wired after the snapshot, as in Triangle and Star.
                PickBox.picbox.WireControl(u8);

                    u8.MouseClick += new MouseEventHandler(click);
                    this.Controls.Add(u8);
                    u8.Parent.Invalidate();                    
                    u8.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u8.BringToFront();

            }

                ZenbeNor.Controls.CustomPolygon u9;
                // Custom Polygon branch, matched including the space in the name. It uses the same
                // defaults as Pie and sets the main form's flags early in the same way, so they
                // stay set if a later step throws.
                if (retshape == "Custom Polygon")
                {
                    u9 = new ZenbeNor.Controls.CustomPolygon();

                    id = u9.GetHashCode();
                    u9.ID = id;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    u9.color1 = Color.SteelBlue;
                    u9.color2 = Color.White;
                    u9.hatchstyle = "Fill Gradient :";
                    u9.transparency = 255;
                    u9._borderwidth = 2;
                    u9.Control = false;
                    MainForm.mainfrm.Dirty = true;
                    u9.Location = new Point(width1 / 5, height2 / 5);
                    u9._controlname = retshape;
                    resizecontrol(u9, current, ft);

                    int identification1 = 1;

                string s1 = u9._wingfonttext;
                string s2 = u9._wingfontname;
                temp.Add1(new Classinputstore(u9.BackgroundImage, u9.Name, u9.BackColor, u9.Wordtext, u9.Width, u9.Height,

                        u9.Location, u9.Font, u9._wingfonttext, u9._wingfontname, u9.Color, u9.Borderwidth, u9.Dashstyle, u9.color1, u9.color2,
                       u9.transparency, u9.rotate, u9.hatchstyle, u9.Hatch, u9.gradientrotate, u9.forcolor1, u9.forcolor2,
                       u9.backcolor1, u9.backcolor2, u9.forangle, u9.backangle, u9.RotationAngle1, u9.Text1,
                       u9.textfont, u9.Bordercolor1, u9.Borderwidth1, u9.Borderstyle1, identification1, u9.Forcolorstyle, u9.Backcolorstyle, u9.Bordercheck, u9.Control,u9.imgpath,u9.image,
                       u9.ID,u9.Brightness,u9.Gamma,u9.Contrast,u9.Hue,u9.gray,u9.invert,u9.flipvertical,u9.fliphorizontal,
                       u9.Picturebordercheck,u9.baralign,u9.barlblloc,u9.barsource,u9.bardataset,
                      u9.barencode, u9.barrotate, u9.enable, u9.startcap, u9.endcap, u9.linedirection, u9.linepoint1, u9.linepoint2, u9.linecolor,
                      u9.bardata, u9.barcount, u9.shadowcheck, u9.shdwangle1, u9.shdwangle2, u9.shdwcolr, u9.TextOrientation, u9.toolbordercheck, u9.stringalign, u9.txtautochk,
                      u9.arcstartangle, u9.arcsweepangle, u9.toolbordercheck, u9.stringalign, u9.txtautochk, u9.txtshrink, u9.dupshdw1,
                      u9.dupshdw2, u9.barchk, u9.pencilshape, u9.duptxtfont, u9.barsize, u9.identification, u9.TabIndex));

                PickBox.picbox.WireControl(u9);

                    u9.MouseClick += new MouseEventHandler(click);
                    this.Controls.Add(u9);
                    u9.Parent.Invalidate();
                    u9.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u9.BringToFront();

            }

                RoundedRec u10;
                  // Rounded Rectangle branch, matched including the space: the pick box is wired
                  // right after Location and before resizecontrol.
                  if (retshape == "Rounded Rectangle")
                  {
                    u10 = new RoundedRec();

                    id = u10.GetHashCode();
                    u10.ID = id;
                    u10._borderwidth = 2;
                    u10._controlname = retshape;

                    u10.color1 = Color.SteelBlue;
                    u10.color2 = Color.White;
                    u10.hatchstyle = "Fill Gradient :";
                    u10.transparency = 255;
                    u10.Control = false;
                    u10.Location = new Point(width1 / 5, height2 / 5);
                    PickBox.picbox.WireControl(u10);
                    resizecontrol(u10, current, ft);


                    int identification1 = 1;

                string s1 = u10._wingfonttext;
                string s2 = u10._wingfontname;
                temp.Add1(new Classinputstore(u10.BackgroundImage, u10.Name, u10.BackColor, u10.Wordtext, u10.Width, u10.Height,

                        u10.Location, u10.Font, u10._wingfonttext, u10._wingfontname, u10.Color, u10.Borderwidth, u10.Dashstyle, u10.color1, u10.color2,
                       u10.transparency, u10.rotate, u10.hatchstyle, u10.Hatch, u10.gradientrotate, u10.forcolor1, u10.forcolor2,
                       u10.backcolor1, u10.backcolor2, u10.forangle, u10.backangle, u10.RotationAngle1, u10.Text1,
                       u10.textfont, u10.Bordercolor1, u10.Borderwidth1, u10.Borderstyle1, identification1, u10.Forcolorstyle, u10.Backcolorstyle, u10.Bordercheck,
                       u10.Control,u10.imgpath, u10.image,u10.ID,u10.Brightness,u10.Gamma,u10.Contrast,u10.Hue,u10.gray,u10.invert,u10.flipvertical,u10.fliphorizontal,
                       u10.Picturebordercheck,u10.baralign,u10.barlblloc,u10.barsource,u10.bardataset,
                      u10.barencode, u10.barrotate, u10.enable, u10.startcap, u10.endcap, u10.linedirection, u10.linepoint1, u10.linepoint2, u10.linecolor,
                      u10.bardata, u10.barcount, u10.shadowcheck, u10.shdwangle1, u10.shdwangle2, u10.shdwcolr, u10.TextOrientation, u10.toolbordercheck, u10.stringalign, u10.txtautochk,
                      u10.arcstartangle, u10.arcsweepangle, u10.toolbordercheck, u10.stringalign, u10.txtautochk, u10.txtshrink, u10.dupshdw1,
                      u10.dupshdw2, u10.barchk, u10.pencilshape, u10.duptxtfont, u10.barsize, u10.identification, u10.TabIndex));

                    u10.MouseClick += new MouseEventHandler(click); 
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(u10);
                    u10.Parent.Invalidate();                    
                    u10.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    u10.BringToFront();

            }
                Diamond dt;
                // Diamond branch: resizecontrol comes before Control is set to false and before
                // WireControl, so it sees the control with Control still unset.
                if (retshape == "Diamond")
                {
                    dt = new Diamond();

                    id = dt.GetHashCode();
                    dt.ID = id;
                    dt.color1 = Color.SteelBlue;
                    dt.color2 = Color.White;
                    dt.hatchstyle = "Fill Gradient :";
                    dt.transparency = 255;
                    dt.Location = new Point(width1 / 5, height2 / 5);
                    dt._borderwidth = 2;
                    dt._controlname = retshape;
                    resizecontrol(dt, current, ft);
                    dt.Control = false;
                    PickBox.picbox.WireControl(dt);

                    int identification1 = 1;

                string s1 = dt._wingfonttext;
                string s2 = dt._wingfontname;
                temp.Add1(new Classinputstore(dt.BackgroundImage, dt.Name, dt.BackColor, dt.Wordtext, dt.Width, dt.Height,

                        dt.Location, dt.Font, dt._wingfonttext, dt._wingfontname, dt.Color, dt.Borderwidth, dt.Dashstyle, dt.color1, dt.color2,
                       dt.transparency, dt.rotate, dt.hatchstyle, dt.Hatch, dt.gradientrotate, dt.forcolor1, dt.forcolor2,
                       dt.backcolor1, dt.backcolor2, dt.forangle, dt.backangle, dt.RotationAngle1, dt.Text1,
                       dt.textfont, dt.Bordercolor1, dt.Borderwidth1, dt.Borderstyle1, identification1, dt.Forcolorstyle, dt.Backcolorstyle, dt.Bordercheck, 
                       dt.Control,dt.imgpath, dt.image,dt.ID,dt.Brightness,dt.Gamma,dt.Contrast,dt.Hue,dt.gray,dt.invert,dt.flipvertical,dt.fliphorizontal,
                       dt.Picturebordercheck,dt.baralign,dt.barlblloc,dt.barsource,dt.bardataset,
                      dt.barencode, dt.barrotate, dt.enable, dt.startcap, dt.endcap, dt.linedirection, dt.linepoint1, dt.linepoint2, dt.linecolor,
                      dt.bardata, dt.barcount, dt.shadowcheck, dt.shdwangle1, dt.shdwangle2, dt.shdwcolr, dt.TextOrientation, dt.toolbordercheck, dt.stringalign, dt.txtautochk,
                      dt.arcstartangle, dt.arcsweepangle, dt.toolbordercheck, dt.stringalign, dt.txtautochk, dt.txtshrink, dt.dupshdw1,
                      dt.dupshdw2, dt.barchk, dt.pencilshape, dt.duptxtfont, dt.barsize, dt.identification, dt.TabIndex));


                    dt.MouseClick += new MouseEventHandler(click);
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    MainForm.mainfrm.Dirty = true;
                    this.Controls.Add(dt);
                    dt.Parent.Invalidate();
                    dt.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    dt.BringToFront();

            }

                line dz;
            // Line branch: no fill colors, hatch or transparency are set. The line is 3 wide,
            // solid, black and horizontal with flat caps, and it is wired to the pick box before
            // it gets a Location.
            if (retshape == "Line") 
                {
                    dz = new line();

                    id = dz.GetHashCode();
                    dz.ID = id;

                    // Set through the Borderwidth property rather than the _borderwidth member
                    // that the fill shapes assign.
                    dz.Borderwidth = 3;
                    dz._linecolor = Color.Black;
                    dz._dashstyle = DashStyle.Solid;
                    // Direction is the string "Horizontal", while dash style and both caps use the
                    // DashStyle and LineCap enums from System.Drawing.Drawing2D.
                    dz._linedir = "Horizontal";
                    dz._startcap = LineCap.Flat;
                    dz.endcap = LineCap.Flat;
                    dz._controlname = retshape;
                    PickBox.picbox.WireControl(dz);
                    int identification1 = 1;

                    string s1 = dz._wingfonttext;
                    string s2 = dz._wingfontname;
                    dz.Location = new Point(width1 / 5, height2 / 5);
                    resizecontrol(dz, current, ft);
                    temp.Add1(new Classinputstore(dz.BackgroundImage, dz.Name, dz.BackColor, dz.Wordtext, dz.Width, dz.Height,

                   dz.Location, dz.Font, dz._wingfonttext, dz._wingfontname, dz.Color, dz.Borderwidth, dz.Dashstyle, dz.color1, dz.color2,
                  dz.transparency, dz.rotate, dz.hatchstyle, dz.Hatch, dz.gradientrotate, dz.forcolor1, dz.forcolor2,
                  dz.backcolor1, dz.backcolor2, dz.forangle, dz.backangle, dz.RotationAngle1, dz.Text1,
                  dz.textfont, dz.Bordercolor1, dz.Borderwidth1, dz.Borderstyle1, identification1, dz.Forcolorstyle, dz.Backcolorstyle, dz.Bordercheck, dz.Control,
                  dz.imgpath, dz.image,dz.ID,dz.Brightness,dz.Gamma,dz.Contrast,dz.Hue,dz.gray,dz.invert,dz.flipvertical,dz.fliphorizontal,
                       dz.Picturebordercheck,dz.baralign,dz.barlblloc,dz.barsource,dz.bardataset,
                      dz.barencode, dz.barrotate, dz.enable, dz.startcap, dz.endcap, dz.linedirection, dz.linepoint1, dz.linepoint2, dz.linecolor,
                      dz.bardata, dz.barcount, dz.shadowcheck, dz.shdwangle1, dz.shdwangle2, dz.shdwcolr, dz.TextOrientation, dz.toolbordercheck, dz.stringalign, dz.txtautochk,
                      dz.arcstartangle, dz.arcsweepangle, dz.toolbordercheck, dz.stringalign, dz.txtautochk, dz.txtshrink, dz.dupshdw1,
                      dz.dupshdw2, dz.barchk, dz.pencilshape, dz.duptxtfont, dz.barsize, dz.identification, dz.TabIndex));

                  

                    dz.MouseClick += new MouseEventHandler(click);
     
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(dz);
                    dz.Parent.Invalidate();
                    dz.TabIndex = MainForm.mainfrm.tabindx((Control)child); 
                    dz.BringToFront();

                }

                sign d;
                // Signature takes its ID from its own hash code, like Barcode. It is the only
                // branch that does not set Location before wiring the pick box.
                if (retshape == "Signature")
                {
                    // Besides the hash-code ID, the signature gets its drawing state and image
                    // from this panel and the main form rather than from fixed defaults.
                    d = new sign();
                    id = d.GetHashCode();
                    d.ID = id;


                    int identification1 = 1;
                    d.shadowcheck = false;
                    d.Borderwidth = 2;
                    d.imgpath = "Default";
                    // pencilshape takes the current value of this panel's DrawingShapes field at
                    // the moment of the call.
                    d.pencilshape = DrawingShapes;
                    // The signature's img comes from the BackgroundImage of pictureBox23, whereas
                    // the barcode takes the Image of pictureBox22.
                    d.img = MainForm.mainfrm.pictureBox23.BackgroundImage;
                    // As in the Barcode and Line branches, the pick box is wired before Location
                    // is set; every other branch assigns Location first.
                    PickBox.picbox.WireControl(d);

                    string s2 = d._wingfonttext;

                    d.Location = new Point(width1 / 5, height2 / 5);
                    resizecontrol(d, current, ft);
 
                    string s1 = d._wingfontname;

                    temp.Add1(new Classinputstore(d.BackgroundImage, d.Name, d.BackColor, d.Wordtext, d.Width, d.Height,

                 d.Location, d.Font, d._wingfonttext, d._wingfontname, d.Color, d.Borderwidth, d.Dashstyle, d.color1, d.color2,
                d.transparency, d.rotate, d.hatchstyle, d.Hatch, d.gradientrotate, d.forcolor1, d.forcolor2,
                d.backcolor1, d.backcolor2, d.forangle, d.backangle, d.RotationAngle1, d.Text1,
                d.textfont, d.Bordercolor1, d.Borderwidth1, d.Borderstyle1, identification1, d.Forcolorstyle, d.Backcolorstyle,
                 d.Bordercheck, d.Control, d.imgpath, d.image,d.ID,d.Brightness,d.Gamma,d.Contrast,d.Hue,d.gray,d.invert,d.flipvertical,d.fliphorizontal,
                       d.Picturebordercheck,d.baralign,d.barlblloc,d.barsource,d.bardataset,
                      d.barencode, d.barrotate, d.enable, d.startcap, d.endcap, d.linedirection, d.linepoint1, d.linepoint2, d.linecolor,
                      d.bardata, d.barcount, d.shadowcheck, d.shdwangle1, d.shdwangle2, d.shdwcolr, d.TextOrientation, d.toolbordercheck, d.stringalign, d.txtautochk,
                      d.arcstartangle, d.arcsweepangle, d.toolbordercheck, d.stringalign, d.txtautochk, d.txtshrink, d.dupshdw1,
                      d.dupshdw2, d.barchk, d.pencilshape, d.duptxtfont, d.barsize, d.identification, d.TabIndex));
                    // A double click on the signature goes to signature_click, in addition to the
                    // MouseClick to click that all shapes share.
                    d.MouseDoubleClick += new MouseEventHandler(signature_click);
                    d.MouseClick += new MouseEventHandler(click);
                   
                    MainForm.mainfrm.Dirty = true;
                    MainForm.mainfrm.un.Enabled = true;
                    MainForm.mainfrm.undo.Enabled = true;
                    this.Controls.Add(d);
                    d.Parent.Invalidate();
                    d.TabIndex = MainForm.mainfrm.tabindx((Control)child);
                    d.BringToFront();
             
            }

                // Runs after whichever branch matched, and also when none matched; it is skipped
                // while dskimg is null.
                if (dskimg != null)
                {
                    // chngecolor is given nothing about the shape just created; whether it runs
                    // depends only on dskimg being non-null.
                    chngecolor();
                }

            }

            catch (Exception e)
            {
                // Any exception from the creation steps ends up here, and only its message is
                // shown. Steps that already ran stay done, such as a record added through
                // temp.Add1 or the main form's Dirty and undo switches, even if the control never
                // reached the panel.
                MessageBox.Show(e.Message);
            }
        }
    }
}
