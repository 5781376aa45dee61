/*
 * Holds the main window's design state and the commands that act on the four card pages: page
 * lookup, saving and opening a design, per-page undo and redo, drawing order and alignment, the
 * Text, Picture, Line and Shape property tabs, background adjustment, zoom and card shape. Most
 * commands start from pageno, which finds the page in panel1, and reach that page's selected
 * element, undo store (kept on the page) and redo store (kept here) through small switch helpers.
 * Property edits go through insertintolist, which snapshots the element with flag 2, clears redo
 * and sets Dirty. Page fields are read and written by name through reflection, so a field a page
 * lacks is skipped or gets the default given here.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class MainForm : Form
    {
        // Card size in px (size1), cut/copy state and the zoom kept between pages.
        public double width, height;
        /// <summary>
        /// Written by childhtwd.
        /// </summary>
        public int width1, height2;
        public bool status2;
        public int controlvalue;
        public string tempcurrentzoom = "100%", currentzoom = "100%";
        public int removevalue = 100, currentvalue = 100;
        public int orignlht, orignlwd, inchwd, inchht;
        /// <summary>
        /// Written by discsize as percentages of 40, 80, 60 and 120.
        /// </summary>
        public int discsize11, discsize22, minidiscsize1, minidiscsize2;
        // Grid shown on each page and its style ("Dotted Grid" / "Checked Grid").
        public bool gridview, gridview2, gridview3, gridview4;
        /// <summary>
        /// Page n uses the field with suffix n, and page 1 the one with none; GridProperty and
        /// pagerecord both rely on this pairing.
        /// </summary>
        public string gridtype = "Dotted Grid", gridtype2 = "Dotted Grid", gridtype3 = "Dotted Grid", gridtype4 = "Dotted Grid";
        /// <summary>
        /// The last shape passed to changeshape.
        /// </summary>
        public string retshape = "";
        /// <summary>
        /// effectchngeflag is false while a property tab is being filled from an element, so the
        /// change events that filling raises do not write back or record undo.
        /// </summary>
        public bool dynamicflag, controlsizeflag = true, brngfrontflag, _enable, effectchngeflag = true, pasteError = true;
        // Set on every paint and print; Dirty is the design's unsaved-changes flag.
        public bool dirty;
        /// <summary>
        /// Backs Dirty; it is a different field from dirty above, so setting one leaves the other
        /// as it is.
        /// </summary>
        private bool changed;
        public UserControl2 controlPaste;
        public string openfile = "", savefile2 = "";
        // Redo stores of pages 1 to 4.
        public Template undotemp = new Template(), undotemp1 = new Template(), undotemp2 = new Template(), undotemp3 = new Template();
        // Mail settings, written back by the Mail window.
        public string UserName = "", EmailId = "", Password = "", SmptServer = "", PortNo = "";
        public int TypeOfEncrypted = -1;
        public bool EnableSSL;

        /// <summary>
        /// A plain flag with no change event; nothing here updates the window title when it turns
        /// true.
        /// </summary>
        public bool Dirty
        {
            get { return changed; }
            set { changed = value; }
        }

        #region pages
        /// <summary>
        /// The number (1 to 4) of the page shown in panel1, or 0 when none is.
        /// </summary>
        public int pageno()
        {
            // Checked in page order, so if more than one page were in panel1 the lowest number
            // would be returned.
            if (panel1.Controls.Contains(Child1.child)) return 1;
            if (panel1.Controls.Contains(Child2.child2)) return 2;
            if (panel1.Controls.Contains(Child3.child3)) return 3;
            if (panel1.Controls.Contains(Child4.child4)) return 4;
            return 0;
        }

        /// <summary>
        /// Null for any n outside 1..4, including the 0 pageno gives when no page is shown.
        /// </summary>
        public Control pageof(int n)
        {
            switch (n)
            {
                case 1: return Child1.child;
                case 2: return Child2.child2;
                case 3: return Child3.child3;
                case 4: return Child4.child4;
            }
            return null;
        }

        /// <summary>
        /// The selection each page keeps for itself; null for n outside 1..4.
        /// </summary>
        private UserControl2 selof(int n)
        {
            switch (n)
            {
                case 1: return Child1.child.selectcontrol;
                case 2: return Child2.child2.selectcontrol;
                case 3: return Child3.child3.selectcontrol;
                case 4: return Child4.child4.selectcontrol;
            }
            return null;
        }

        private void setsel(int n, UserControl2 c)
        {
            switch (n)
            {
                case 1: Child1.child.selectcontrol = c; break;
                case 2: Child2.child2.selectcontrol = c; break;
                case 3: Child3.child3.selectcontrol = c; break;
                case 4: Child4.child4.selectcontrol = c; break;
            }
        }

        /// <summary>
        /// Each page keeps its own undo store under a different field name: temp, temp1, temp2 and
        /// temp3.
        /// </summary>
        private Template undoof(int n)
        {
            switch (n)
            {
                case 1: return Child1.child.temp;
                case 2: return Child2.child2.temp1;
                case 3: return Child3.child3.temp2;
                case 4: return Child4.child4.temp3;
            }
            return null;
        }

        /// <summary>
        /// Redo stores live on this form, one per page, and are cleared by any new step recorded on
        /// that page.
        /// </summary>
        private Template redoof(int n)
        {
            switch (n)
            {
                case 1: return undotemp;
                case 2: return undotemp1;
                case 3: return undotemp2;
                case 4: return undotemp3;
            }
            return null;
        }

        /// <summary>
        /// The selected element of the page in panel1 when it is on that page, else null.
        /// </summary>
        private UserControl2 selected()
        {
            int n = pageno();
            UserControl2 c = selof(n);
            // selectcontrol can still point at an element that was removed or moved, so the parent
            // check guards every selection command; with no page shown, selof already gives null.
            if (c == null || c.Parent != pageof(n)) return null;
            return c;
        }

        private static void centre(int n)
        {
            // Any exception from CenterDrawingArea is swallowed, so the calling command carries
            // on.
            try
            {
                switch (n)
                {
                    case 1: Child1.child.CenterDrawingArea(1); break;
                    case 2: Child2.child2.CenterDrawingArea(1); break;
                    case 3: Child3.child3.CenterDrawingArea(1); break;
                    case 4: Child4.child4.CenterDrawingArea(1); break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Wires an element to page n as the insert path does, and puts it on the page.
        /// </summary>
        public void placecontrol(int n, UserControl2 c)
        {
            // Selection handles are wired first; then the page's click handler, and by Name only
            // "barcode" and "sign" elements get double-click editors.
            PickBox.picbox.WireControl(c);
            switch (n)
            {
                case 1:
                    c.MouseClick += Child1.child.click;
                    if (c.Name == "barcode") c.DoubleClick += Child1.child.img_click;
                    if (c.Name == "sign") c.MouseDoubleClick += Child1.child.signature_click;
                    break;
                case 2:
                    c.MouseClick += Child2.child2.click;
                    if (c.Name == "barcode") c.DoubleClick += Child2.child2.img_click;
                    if (c.Name == "sign") c.MouseDoubleClick += Child2.child2.signature_click;
                    break;
                case 3:
                    c.MouseClick += Child3.child3.click;
                    if (c.Name == "barcode") c.DoubleClick += Child3.child3.img_click;
                    if (c.Name == "sign") c.MouseDoubleClick += Child3.child3.signature_click;
                    break;
                case 4:
                    c.MouseClick += Child4.child4.click;
                    if (c.Name == "barcode") c.DoubleClick += Child4.child4.img_click;
                    if (c.Name == "sign") c.MouseDoubleClick += Child4.child4.signature_click;
                    break;
            }
            // The TabIndex read before the Add is written back after it, so the element keeps the
            // drawing order it came with.
            int tab = c.TabIndex;
            pageof(n).Controls.Add(c);
            c.TabIndex = tab;
            // In front of the elements painted under it, behind those painted over it.
            int front = 0;
            // Example: with elements of TabIndex 1, 3 and 5 and a new one of 4, only 5 is higher,
            // so the new one goes to child index 1, behind 5 and in front of 1 and 3; index 0 is
            // the front of the z-order.
            foreach (Control o in pageof(n).Controls)
            {
                if (o != c && o.TabIndex > tab) front++;
            }
            pageof(n).Controls.SetChildIndex(c, front);
        }

        private static object field(object o, string name)
        {
            // Looks up a public field of the page's runtime type by name; null when there is no
            // such field.
            System.Reflection.FieldInfo f = o.GetType().GetField(name);
            return f == null ? null : f.GetValue(o);
        }

        private static T field<T>(object o, string name, T d)
        {
            object v = field(o, name);
            // The default is used when the field is missing, null or of another type; a boxed int
            // read as double gives d, since the is test needs the exact type.
            return v is T ? (T)v : d;
        }
        #endregion

        #region document
        /// <summary>
        /// Resets the watermark fields of all four pages to their off state; each page gets its own
        /// new Font objects.
        /// </summary>
        public void watermark()
        {
            foreach (Control p in new Control[] { Child1.child, Child2.child2, Child3.child3, Child4.child4 })
            {
                setfield(p, "watermarkcheck", false);
                setfield(p, "watermarktext", "");
                setfield(p, "watermrkclr", Color.Gray);
                setfield(p, "watermarkfont", new Font("Microsoft Sans Serif", 12f, FontStyle.Regular));
                setfield(p, "waterfont1", new Font("Microsoft Sans Serif", 12f, FontStyle.Regular));
                setfield(p, "watermarkposition", "Center");
                p.Invalidate();
            }
        }

        private static void setfield(object o, string name, object v)
        {
            System.Reflection.FieldInfo f = o.GetType().GetField(name);
            // A missing field is skipped, but a value of the wrong type makes SetValue throw.
            if (f != null) f.SetValue(o, v);
        }

        /// <summary>
        /// Asks to save a changed design. Yes saves, No discards; Cancel (or a cancelled save)
        /// returns false so the caller stops.
        /// </summary>
        public bool CloseDocument()
        {
            // An unchanged design needs no prompt, and the caller may go on.
            if (!Dirty)
            {
                return true;
            }
            DialogResult r = MessageBox.Show(this, "Do you want to save the changes to the design?", Application.ProductName, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (r == DialogResult.Cancel)
            {
                return false;
            }
            if (r == DialogResult.Yes)
            {
                // Yes returns the save's result, so a cancelled Save As dialog or a failed write
                // also stops the caller.
                return SaveDocument(false);
            }
            // No discards the changes; clearing the flag means a second call does not ask again.
            Dirty = false;
            return true;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!CloseDocument())
            {
                // Cancelling the close keeps the window open with the design and its changes.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Document commands on or off after _enable (set by the caller: a design is open).
        /// </summary>
        public void enableControls()
        {
            // Only TabControls directly inside a Panel that is itself directly on the form are
            // switched.
            bool b = _enable;
            foreach (Control control in Controls)
            {
                if (control is Panel)
                {
                    foreach (Control control2 in control.Controls)
                    {
                        if (control2 is TabControl)
                        {
                            ((TabControl)control2).Enabled = b;
                        }
                    }
                }
            }
            foreach (ToolStripItem item in new ToolStripItem[] { toolStripMenuItem3, toolStripButton10, toolStripButton9, toolStripMenuItem6, toolStripDropDownButton1, toolStripButton2, toolsToolStripMenuItem, toolStripMenuItem1, insertToolStripMenuItem, helpToolStripMenuItem, viewToolStripMenuItem, saveAsImageToolStripMenuItem, saveAsPdfToolStripMenuItem, saveDesignlogAsToolStripMenuItem1, printToolStripMenuItem1, saveDesignLogAsToolStripMenuItem, toolStripButton8, toolStripButton6, toolStripButton12, Managedataset, Zoomincon, zoomoutcon, tZoom, fitwindw, toolStripButton41, Print, Export, Save, SaveAs, toolStripButton3, messagetoolStripButton4, toolStripButton4, toolStripButton5, toolStripButton7 })
            {
                item.Enabled = b;
            }
            // Turning commands on leaves undo, redo and the selection commands as they are; only
            // turning off forces them off too.
            if (!b)
            {
                un.Enabled = false;
                re.Enabled = false;
                undo.Enabled = false;
                Redo.Enabled = false;
                disablecon();
            }
        }

        /// <summary>
        /// Every document command on, after a design is loaded.
        /// </summary>
        public void enableallcontrols()
        {
            // enableControls reads _enable, so it has to be set first.
            _enable = true;
            enableControls();
            Open.Enabled = true;
            panel1.Visible = true;
        }

        /// <summary>
        /// Reads a design file: the four pages' records and elements.
        /// </summary>
        public static void loaddesign(string path, out Template1[] pages, out Template[] items)
        {
            // The file holds one object[] of eight entries: indexes 0 to 3 are the pages'
            // Template1 records and 4 to 7 their element lists, in page order.
            object[] o;
            using (FileStream fs = File.OpenRead(path))
            {
                // A file of another shape fails at the cast or at the index below, and the
                // exception goes to the caller.
                o = (object[])new BinaryFormatter().Deserialize(fs);
            }
            pages = new Template1[4];
            items = new Template[4];
            for (int i = 0; i < 4; i++)
            {
                pages[i] = (Template1)o[i];
                items[i] = (Template)o[i + 4];
            }
        }

        /// <summary>
        /// Opens a design: the four pages through their retchildrecord1 and their elements, then
        /// page 1 in panel1. A file that is not a design is refused.
        /// </summary>
        public void DeserializeData2(string path)
        {
            Template1[] pages;
            Template[] items;
            try
            {
                // Everything is read before any page is touched, so a file that fails here leaves
                // the open design as it was.
                loaddesign(path, out pages, out items);
            }
            catch (Exception)
            {
                // Nothing was read, so the next save asks for a name rather than writing over it.
                savefile2 = "";
                MessageBox.Show(this, "Invalid File.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                if (pageno() == 0)
                {
                    // No design was open: the commands openformfile turned on go off again.
                    _enable = false;
                    enableControls();
                }
                return;
            }
            try
            {
                // The handles are removed and all four pages emptied before loading, so no element
                // of the previous design stays on a page the new file leaves empty.
                PickBox.picbox.Remove();
                for (int n = 1; n <= 4; n++)
                {
                    pageof(n).Controls.Clear();
                }
                for (int n = 1; n <= 4; n++)
                {
                    // Cleared so that no page's selection points at a control that has just been
                    // taken off it.
                    setsel(n, null);
                }
                showpage(1);
                Child1.child.retchildrecord1(pages[0], false, path);
                Child2.child2.retchildrecord1(pages[1], false, path);
                Child3.child3.retchildrecord1(pages[2], false, path);
                Child4.child4.retchildrecord1(pages[3], false, path);
                // The zoom box text, such as "150%", becomes 150 by cutting at the last '%';
                // without a '%', LastIndexOf gives -1, Remove throws and the catch below reports
                // it.
                int now = Convert.ToInt32(tZoom.Text.Remove(tZoom.Text.LastIndexOf('%')));
                for (int n = 1; n <= 4; n++)
                {
                    // The zoom the design was saved at comes from the page's first record; a page
                    // with no record counts as already at the current zoom.
                    int saved = pages[n - 1].Count > 0 ? pages[n - 1][0].fitwindwsize : now;
                    foreach (Classinputstore r in items[n - 1])
                    {
                        UserControl2 c = restorecontrol(r);
                        placecontrol(n, c);
                        // Elements were stored at the saved zoom and are rescaled to the current
                        // one: saved 100 and current 150 scale positions and sizes by 1.5. A saved
                        // zoom of 0 leaves them as stored.
                        if (saved != now && saved != 0)
                        {
                            zoomcontrol(c, saved, now);
                        }
                    }
                    pageof(n).Invalidate();
                }
                centre(1);
                Child1.child.chngecolor();
                // Cleared after every loading step, so a design just opened counts as unchanged.
                Dirty = false;
            }
            catch (Exception ex)
            {
                // Once the pages have been cleared, an error leaves whatever was loaded so far in
                // place; only its message is shown.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Puts page n (and the rulers) into panel1 in place of the others.
        /// </summary>
        public void showpage(int n)
        {
            // Every other page is taken out, so at most one page is in panel1 and pageno can tell
            // which.
            for (int i = 1; i <= 4; i++)
            {
                if (i != n && panel1.Controls.Contains(pageof(i)))
                {
                    panel1.Controls.Remove(pageof(i));
                }
            }
            // The rulers are added only when missing, so repeated calls do not add them twice.
            if (!panel1.Controls.Contains(hRuler1)) panel1.Controls.Add(hRuler1);
            if (!panel1.Controls.Contains(hRuler2)) panel1.Controls.Add(hRuler2);
            if (!panel1.Controls.Contains(pageof(n))) panel1.Controls.Add(pageof(n));
            pageof(n).Show();
            centre(n);
        }

        /// <summary>
        /// Writes the design to savefile2, asking for a name first when there is none or saveAs is
        /// set. Returns false when the user cancels or the write fails.
        /// </summary>
        public bool SaveDocument(bool saveAs)
        {
            string path = savefile2;
            // A null or empty path means the design has no file yet or the last open failed, so a
            // name is asked for.
            if (saveAs || path == null || path == "")
            {
                using (SaveFileDialog d = new SaveFileDialog())
                {
                    d.Filter = Program.PRODUCT_APP_NAME + "(*.gtm)|*.gtm";
                    d.DefaultExt = "gtm";
                    // The dialog suggests the design's current name.
                    d.FileName = Child1.child.filename;
                    if (d.ShowDialog(this) != DialogResult.OK)
                    {
                        return false;
                    }
                    path = d.FileName;
                }
            }
            try
            {
                // The path and Dirty are updated only after savedesign returns without throwing.
                savedesign(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            savefile2 = path;
            Dirty = false;
            // The title uses the filename savedesign has just taken from the chosen path.
            Text = Program.PRODUCT_APP_NAME + "(" + Child1.child.filename + ")";
            return true;
        }

        /// <summary>
        /// Writes each page's record and the snapshots of its elements with the framework's
        /// binary serializer; loaddesign reads them back.
        /// </summary>
        public void savedesign(string path)
        {
            // The file name without its extension becomes the design name stored in every page
            // record.
            string name = Path.GetFileNameWithoutExtension(path);
            Child1.child.filename = name;
            object[] o = new object[8];
            for (int n = 1; n <= 4; n++)
            {
                Template1 t = new Template1();
                t.Add(pagerecord(n, name));
                // Page n's record goes to o[n - 1] and its elements to o[n + 3]; for page 2 that
                // is o[1] and o[5].
                o[n - 1] = t;
                Template items = new Template();
                List<UserControl2> list = new List<UserControl2>();
                foreach (Control c in pageof(n).Controls)
                {
                    // Only UserControl2 elements are saved; other controls on the page are
                    // skipped.
                    if (c is UserControl2) list.Add((UserControl2)c);
                }
                // Stored from the lowest TabIndex up; placecontrol rebuilds the z-order from the
                // same TabIndex values on load.
                list.Sort((a, b) => a.TabIndex.CompareTo(b.TabIndex));
                foreach (UserControl2 c in list)
                {
                    items.Add(snapshot(c, 1));
                }
                o[n + 3] = items;
            }
            // File.Create replaces an existing file of the same name.
            using (FileStream fs = File.Create(path))
            {
                new BinaryFormatter().Serialize(fs, o);
            }
        }

        /// <summary>
        /// Page n's record, from the same fields its retchildrecord1 fills.
        /// </summary>
        private input pagerecord(int n, string name)
        {
            Control p = pageof(n);
            input r = new input();
            // Every page record stores the current zoom percentage, which DeserializeData2 uses to
            // rescale the elements.
            r.fitwindwsize = Convert.ToInt32(tZoom.Text.Remove(tZoom.Text.LastIndexOf('%')));
            r.formwidth = field(p, "wd", 0d);
            r.formheight = field(p, "ht", 0d);
            // wd1 and ht1 are read as doubles and truncated; a field of any other type yields 0.
            r.size = new Size((int)field(p, "wd1", 0d), (int)field(p, "ht1", 0d));
            r.filename = name;
            r.cardside = Child1.child.cardside;
            // 4, 2 or 1 depending on which of the two toolbar buttons is visible, tested in that
            // order.
            r.frmval = toolStripButton65.Visible ? 4 : (toolStripButton67.Visible ? 2 : 1);
            r.type = field(p, "ctype", "");
            r.imgfiller = field(p, "imgfiller", "");
            r.imgpath = field(p, "imgtext", "");
            r.color1 = field(p, "clr", Color.White);
            r.color2 = field(p, "clrg", Color.White);
            r.colorangle = field(p, "anstyle", 0);
            r.hatch = field(p, "style", HatchStyle.Horizontal);
            r.Image = field<Image>(p, "dskimg", null);
            r.orignalimage = field<Image>(p, "dummyimage", null);
            // The watermark text is saved only while the page's watermark is on; otherwise an
            // empty string is stored.
            r.watertext = field(p, "watermarkcheck", false) ? field(p, "watermarktext", "") : "";
            r.watercolor = field(p, "watermrkclr", Color.Gray);
            r.waterfont = field<Font>(p, "watermarkfont", null);
            r.waterfont1 = field<Font>(p, "waterfont1", null);
            r.waterposition = field(p, "watermarkposition", "Center");
            r.wateropacity = field(p, "watermarkopacity", 100);
            r.shape = field(p, "gtshpe", "");
            r.borflag = field(p, "borderflag", false);
            r.Borcolor = field(p, "chldbrdrclr", Color.Gray);
            r.Borwidth = field(p, "chldbrdrwd", 4);
            r.Bordash = field(p, "chlddash", DashStyle.Dot);
            r.gridcolor = field(p, "gridcolor", Color.Black);
            r.GridSize = field(p, "gridsize", 20);
            // Grid visibility and type come from this form's per-page fields, colour and size from
            // the page.
            r.grid = n == 1 ? gridview : n == 2 ? gridview2 : n == 3 ? gridview3 : gridview4;
            r.Gridtype = n == 1 ? gridtype : n == 2 ? gridtype2 : n == 3 ? gridtype3 : gridtype4;
            r.stddisc1 = field(p, "stddisc1", 40);
            r.stddisc2 = field(p, "stddisc2", 80);
            r.mindisc1 = field(p, "mindisc1", 60);
            r.mindisc2 = field(p, "mindisc2", 120);
            r.pencilcolor = field(p, "CurrentColour", Color.Black);
            r.pencilwidth = field(p, "ShapeNum", 0);
            r.pencilshpecount = field(p, "pencilshapecount", 0);
            r.bright = field(p, "brightness", 0);
            r.contrast = field(p, "contrast", 20);
            r.gamma = field(p, "gamma", 20);
            r.hue = field(p, "hue", 0);
            return r;
        }
        #endregion

        #region elements
        /// <summary>
        /// A full snapshot of an element, as the page code records it (flag 1 added, 2 changed,
        /// 4 removed).
        /// </summary>
        public Classinputstore snapshot(UserControl2 c, int flag)
        {
            // The values go in the order the Classinputstore constructor takes them; flag is the
            // one argument not read from the element.
            return new Classinputstore(c.BackgroundImage, c.Name, c.BackColor, c.Wordtext, c.Width, c.Height, c.Location, c.Font, c._wingfonttext, c._wingfontname, c.Color, c.Borderwidth, c.Dashstyle, c.color1, c.color2, c.transparency, c.rotate, c.hatchstyle, c.Hatch, c.gradientrotate, c.forcolor1, c.forcolor2, c.backcolor1, c.backcolor2, c.forangle, c.backangle, c.RotationAngle1, c.Text1, c.textfont, c.Bordercolor1, c.Borderwidth1, c.Borderstyle1, flag, c.Forcolorstyle, c.Backcolorstyle, c.Bordercheck, c.Control, c.imgpath, c.image, c.ID, c.Brightness, c.Gamma, c.Contrast, c.Hue, c.gray, c.invert, c.flipvertical, c.fliphorizontal, c.Picturebordercheck, c.baralign, c.barlblloc, c.barsource, c.bardataset, c.barencode, c.barrotate, c.enable, c.startcap, c.endcap, c.linedirection, c.linepoint1, c.linepoint2, c.linecolor, c.bardata, c.barcount, c.shadowcheck, c.shdwangle1, c.shdwangle2, c.shdwcolr, c.TextOrientation, c.toolbordercheck, c.stringalign, c.txtautochk, c.arcstartangle, c.arcsweepangle, c.toolbordercheck, c.stringalign, c.txtautochk, c.txtshrink, c.dupshdw1, c.dupshdw2, c.barchk, c.pencilshape, c.duptxtfont, c.barsize, c.identification, c.TabIndex);
        }

        /// <summary>
        /// A new element of the record's kind with the record's values.
        /// </summary>
        public UserControl2 restorecontrol(Classinputstore r)
        {
            // The factory picks the element type from the record's Name; the wingding text and
            // font and the word-art text are given at creation and set again by applyrecord.
            UserControl2 c = ControlFactory.CreateControl(r.Name, "ZenbeNor.Controls", r._wingfonttext, r._wingfontname, r.Wordtext);
            applyrecord(c, r);
            // Only picture elements also keep the record's image in _orignalimage.
            if (c is UserControl_picbox)
            {
                ((UserControl_picbox)c)._orignalimage = r.image;
            }
            return c;
        }

        /// <summary>
        /// Puts a record's values back on an element.
        /// </summary>
        public void applyrecord(UserControl2 c, Classinputstore r)
        {
            // Every stored value is assigned, Size, Location and TabIndex included, so an undo
            // puts an element back in place and in drawing order.
            c.BackgroundImage = r.BackgroundImage;
            c.BackColor = r.BackColor;
            c.Wordtext = r.Wordtext;
            c.Size = new Size(r.Width, r.Height);
            c.Location = r.Location;
            c.Font = r.Font;
            c._wingfonttext = r._wingfonttext;
            c._wingfontname = r._wingfontname;
            c.Color = r.Color;
            c.Borderwidth = r.Borderwidth;
            c.Dashstyle = r.Dashstyle;
            c.color1 = r.color1;
            c.color2 = r.color2;
            c.transparency = r.transparency;
            c.rotate = r.rotate;
            c.hatchstyle = r.hatchstyle;
            c.Hatch = r.Hatch;
            c.gradientrotate = r.gradientrotate;
            c.forcolor1 = r.forcolor1;
            c.forcolor2 = r.forcolor2;
            c.backcolor1 = r.backcolor1;
            c.backcolor2 = r.backcolor2;
            c.forangle = r.forangle;
            c.backangle = r.backangle;
            c.RotationAngle1 = r.RotationAngle1;
            c.Text1 = r.Text1;
            c.textfont = r.textfont;
            c.Bordercolor1 = r.Bordercolor1;
            c.Borderwidth1 = r.Borderwidth1;
            c.Borderstyle1 = r.Borderstyle1;
            c.Forcolorstyle = r.Forcolorstyle;
            c.Backcolorstyle = r.Backcolorstyle;
            c.Bordercheck = r.Bordercheck;
            c.Control = r.Control;
            c.imgpath = r.imgpath;
            c.image = r.image;
            c.ID = r.ID;
            c.Brightness = r.Brightness;
            c.Gamma = r.Gamma;
            c.Contrast = r.Contrast;
            c.Hue = r.Hue;
            c.gray = r.gray;
            c.invert = r.invert;
            c.flipvertical = r.flipvertical;
            c.fliphorizontal = r.fliphorizontal;
            c.Picturebordercheck = r.Picturebordercheck;
            c.baralign = r.baralign;
            c.barlblloc = r.barlblloc;
            c.barsource = r.barsource;
            c.bardataset = r.bardataset;
            c.barencode = r.barencode;
            c.barrotate = r.barrotate;
            c.enable = r.enable;
            c.startcap = r.startcap;
            c.endcap = r.endcap;
            c.linedirection = r.linedirection;
            c.linepoint1 = r.linepoint1;
            c.linepoint2 = r.linepoint2;
            c.linecolor = r.linecolor;
            c.bardata = r.bardata;
            c.barcount = r.barcount;
            c.shadowcheck = r.shadowcheck;
            c.shdwangle1 = r.shdwangle1;
            c.shdwangle2 = r.shdwangle2;
            c.shdwcolr = r.shdwcolr;
            c.TextOrientation = r.TextOrientation;
            c.toolbordercheck = r.toolbordercheck;
            c.stringalign = r.stringalign;
            c.txtautochk = r.txtautochk;
            c.arcstartangle = r.arcstartangle;
            c.arcsweepangle = r.arcsweepangle;
            c.txtshrink = r.txtshrink;
            c.dupshdw1 = r.dupshdw1;
            c.dupshdw2 = r.dupshdw2;
            c.barchk = r.barchk;
            c.pencilshape = r.pencilshape;
            c.duptxtfont = r.duptxtfont;
            c.barsize = r.barsize;
            c.identification = r.identification;
            // Set last; placecontrol reads it to choose the child index.
            c.TabIndex = r.TabIndex;
        }

        /// <summary>
        /// Next TabIndex (the drawing order) for a new element on a page.
        /// </summary>
        public int tabindx(Control page)
        {
            // Starting from 0, an empty page gives 1; elements at 1, 4 and 2 give 5. Every child
            // control counts, not only elements.
            int max = 0;
            foreach (Control c in page.Controls)
            {
                if (c.TabIndex > max)
                {
                    max = c.TabIndex;
                }
            }
            return max + 1;
        }

        /// <summary>
        /// Records an element's changed properties on its page's undo store.
        /// </summary>
        public void insertintolist(UserControl2 c)
        {
            // Only the page that is the element's parent records; a null element or one on no page
            // records nothing and leaves Dirty alone.
            for (int n = 1; n <= 4; n++)
            {
                if (c != null && c.Parent == pageof(n))
                {
                    // A flag 2 record holds the values after the change; undo finds the earlier
                    // values in an older record with the same ID.
                    undoof(n).Add1(snapshot(c, 2));
                    // A new change ends any redo chain on that page.
                    redoof(n).Clear();
                    un.Enabled = true;
                    undo.Enabled = true;
                    re.Enabled = false;
                    Redo.Enabled = false;
                    Dirty = true;
                }
            }
        }

        /// <summary>
        /// An insert or a paste on the page in panel1 is a new step: what undo took back there can
        /// no longer be replayed, as insertintolist has it for a property change.
        /// </summary>
        private void newstep()
        {
            // With no page shown there is no store to clear.
            if (pageno() == 0) return;
            redoof(pageno()).Clear();
            re.Enabled = false;
            Redo.Enabled = false;
        }

        /// <summary>
        /// Before the first change of an element that has no record yet (one from an opened file),
        /// its present values are recorded so that undo can go back to them.
        /// </summary>
        public void baseline(UserControl2 c)
        {
            for (int n = 1; n <= 4; n++)
            {
                // The Exists test on ID means only the first edit of an element adds a baseline;
                // later edits rely on insertintolist's snapshots.
                if (c != null && c.Parent == pageof(n) && !undoof(n).Exists(r => r.ID == c.ID))
                {
                    undoof(n).Add1(snapshot(c, 2));
                }
            }
        }

        private UserControl2 findcontrol(int n, int id)
        {
            UserControl2 found = null;
            // If two elements share an ID the last one wins; null when none matches.
            foreach (Control c in pageof(n).Controls)
            {
                if (c is UserControl2 && ((UserControl2)c).ID == id)
                {
                    found = (UserControl2)c;
                }
            }
            return found;
        }

        /// <summary>Leaves no element selected on page n, as a delete or a cut does.</summary>
        private void unselect(int n)
        {
            // The handles go first, so they do not remain on a page whose element has gone.
            PickBox.picbox.Remove();
            setsel(n, null);
            disable();
            Child1.child.controlflag = false;
            Child2.child2.controlflag = false;
            Child3.child3.controlflag = false;
            Child4.child4.controlflag = false;
        }

        /// <summary>
        /// Takes back the last record of the page in panel1: an added element goes, a removed one
        /// comes back, a change gets the element's previous values.
        /// </summary>
        public void undofunction()
        {
            // Works only on the page in panel1; the other pages' stores are untouched.
            int n = pageno();
            if (n == 0) return;
            Template t = undoof(n);
            if (t.Count == 0) return;
            // The store is used as a stack: its last record is the latest step.
            Classinputstore r = t[t.Count - 1];
            t.RemoveAt(t.Count - 1);
            unselect(n);
            // Looked up before any change, since records and elements are matched only by ID.
            UserControl2 c = findcontrol(n, r.ID);
            // Flag 4 (removed) builds a new element from the record, and placecontrol puts it back
            // at its saved drawing position.
            if (r.flag == 4)
            {
                placecontrol(n, restorecontrol(r));
            }
            else if (r.flag == 2)
            {
                // A change is undone by applying the newest earlier record of the same element
                // still in the store, which can be its baseline or its add record. With add(7),
                // change(7, red), change(7, blue), undoing blue applies red. With no earlier
                // record the element stays as it is, yet the record still moves to redo.
                Classinputstore prev = null;
                foreach (Classinputstore p in t)
                {
                    if (p.ID == r.ID) prev = p;
                }
                if (c != null && prev != null)
                {
                    applyrecord(c, prev);
                }
            }
            else if (c != null)
            {
                // Any other flag, such as 1 for an added element, removes the element; if it is
                // already gone nothing happens.
                pageof(n).Controls.Remove(c);
            }
            // The record itself goes to redo, so redo replays exactly what was recorded.
            redoof(n).Add1(r);
            // The undo commands stay on only while records remain; redo is turned on.
            un.Enabled = undo.Enabled = t.Count > 0;
            re.Enabled = Redo.Enabled = true;
            // Nothing is selected after unselect, so the property panel is taken out as well.
            removepanel7();
            Dirty = true;
            pageof(n).Invalidate();
        }

        /// <summary>
        /// Replays the last record that undo took back on the page in panel1.
        /// </summary>
        public void redofunction()
        {
            int n = pageno();
            if (n == 0) return;
            Template t = redoof(n);
            if (t.Count == 0) return;
            Classinputstore r = t[t.Count - 1];
            t.RemoveAt(t.Count - 1);
            unselect(n);
            UserControl2 c = findcontrol(n, r.ID);
            // Redo replays the record: flag 4 removes the element again, flag 2 applies the
            // recorded values, and any other flag adds a new element from the record.
            if (r.flag == 4)
            {
                if (c != null) pageof(n).Controls.Remove(c);
            }
            else if (r.flag == 2)
            {
                if (c != null) applyrecord(c, r);
            }
            else
            {
                placecontrol(n, restorecontrol(r));
            }
            // The record goes back onto undo, so undo and redo can alternate on the same step.
            undoof(n).Add1(r);
            re.Enabled = Redo.Enabled = t.Count > 0;
            un.Enabled = undo.Enabled = true;
            removepanel7();
            Dirty = true;
            pageof(n).Invalidate();
        }

        public void bringfront()
        {
            UserControl2 c = selected();
            if (c == null) return;
            Control page = c.Parent;
            // One above the page's highest TabIndex, so a save and reload keep the element in
            // front; BringToFront fixes the on-screen order now.
            c.TabIndex = tabindx(page);
            c.BringToFront();
            Dirty = true;
            page.Invalidate();
        }

        public void sendback()
        {
            UserControl2 c = selected();
            if (c == null) return;
            Control page = c.Parent;
            // The whole page is renumbered: the element gets 1 and the others 2, 3, ... in their
            // old order, so no two share an index. With A = 3 and B = 5, sending C back gives C =
            // 1, A = 2, B = 3.
            List<UserControl2> list = new List<UserControl2>();
            foreach (Control o in page.Controls)
            {
                if (o is UserControl2 && o != c) list.Add((UserControl2)o);
            }
            list.Sort((a, b) => a.TabIndex.CompareTo(b.TabIndex));
            c.TabIndex = 1;
            for (int i = 0; i < list.Count; i++)
            {
                list[i].TabIndex = i + 2;
            }
            c.SendToBack();
            Dirty = true;
            page.Invalidate();
        }

        public void lockcont()
        {
            UserControl2 c = selected();
            if (c == null) return;
            // align refuses elements whose enable is false; the handles and the property panel are
            // also taken away.
            c.enable = false;
            PickBox.picbox.Remove();
            removepanel7();
            Dirty = true;
        }

        public void unlockcontrols()
        {
            UserControl2 c = selected();
            if (c == null) return;
            c.enable = true;
            Dirty = true;
        }

        /// <summary>
        /// Moves the selected element to the page's "left", "right", "top" or "bottom" edge, or
        /// centres it ("hcenter", "vcenter").
        /// </summary>
        public void align(string side)
        {
            UserControl2 c = selected();
            if (c == null) return;
            // A locked element is refused with a message, and nothing is moved or recorded.
            if (!c.enable)
            {
                MessageBox.Show(this, "Please unlock control to work on it's property", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Control page = c.Parent;
            PickBox.picbox.Remove();
            switch (side)
            {
                case "left": c.Left = 0; break;
                // On a 400 px wide page a 100 px element goes to Left 300 for "right" and to 150
                // for "hcenter"; integer division drops an odd half pixel. An unknown side moves
                // nothing but is still recorded.
                case "right": c.Left = page.Width - c.Width; break;
                case "top": c.Top = 0; break;
                case "bottom": c.Top = page.Height - c.Height; break;
                case "hcenter": c.Left = (page.Width - c.Width) / 2; break;
                case "vcenter": c.Top = (page.Height - c.Height) / 2; break;
            }
            insertintolist(c);
            page.Invalidate();
        }
        #endregion

        #region selection commands
        private ToolStripItem[] selectionitems()
        {
            // One list for enablecon and disablecon, so the selection commands always switch
            // together.
            return new ToolStripItem[] { cutcon, copycon, deletecon, CutControl, CopyControl, DeleteControl, brngfrnt, sndback, bringToFrontToolStripMenuItem, sendToBackToolStripMenuItem, lockcon, unlockcon, lockToolStripMenuItem, unlockToolStripMenuItem, leftalign, rytalign, topalgn, bottomalign, halign, valign, leftToolStripMenuItem, rightToolStripMenuItem, topToolStripMenuItem, bottomToolStripMenuItem, hcenterToolStripMenuItem, vcenterToolStripMenuItem };
        }

        public void enablecon()
        {
            foreach (ToolStripItem item in selectionitems())
            {
                item.Enabled = true;
            }
        }

        public void disablecon()
        {
            foreach (ToolStripItem item in selectionitems())
            {
                item.Enabled = false;
            }
        }

        /// <summary>
        /// After the selected element is gone: the selection commands and page 1's element menu
        /// items off.
        /// </summary>
        public void disable()
        {
            disablecon();
            Child1.child.Cut.Enabled = false;
            Child1.child.Copy.Enabled = false;
            Child1.child.Delete.Enabled = false;
            Child1.child.BringToFront.Enabled = false;
            Child1.child.SendToBack.Enabled = false;
            Child1.child.lck.Enabled = false;
            Child1.child.unlck.Enabled = false;
        }

        /// <summary>
        /// Takes the property panel out of panel12 and re-centres the page.
        /// </summary>
        public void removepanel7()
        {
            // When the panel is already out, nothing happens, not even re-centring.
            if (panel12.Controls.Contains(panel7))
            {
                panel12.Controls.Remove(panel7);
                centre(pageno());
            }
        }
        #endregion

        #region text, picture
        public void setsize(float wd, float ht, int conht, UserControl2 con)
        {
            con.Size = new Size((int)(wd), (int)(ht));
            int val = System.Math.Abs(con.Right - Child1.child.Right);
            // The element ends up wd wide and conht + ht high: wd 285, ht 15 and conht 45 give 285
            // by 60.
            con.Size = new Size(Convert.ToInt32(wd), conht + (int)(ht));
            val -= this.Width;
        }

        public DashStyle dash(string s)
        {
            // Any other text, "Solid" or an empty string included, gives Solid.
            switch (s)
            {
                case "Dash": return DashStyle.Dash;
                case "Dot": return DashStyle.Dot;
                case "DashDot": return DashStyle.DashDot;
                case "DashDotDot": return DashStyle.DashDotDot;
            }
            return DashStyle.Solid;
        }

        /// <summary>
        /// Sizes a text element to its text in the Text tab's font at 100%; textproperty then
        /// scales it to the zoom. Auto size wraps long text as the pages' wraptext does.
        /// </summary>
        public void txtsize(UserControl2 c)
        {
            if (c == null) return;
            // With the shrink box ticked, the text is measured at 8 points in the chosen family
            // and style instead of the chosen size.
            Font f = checkBox2.Checked ? new Font(fontDialog1.Font.FontFamily, 8, fontDialog1.Font.Style) : fontDialog1.Font;
            using (Graphics g = c.CreateGraphics())
            {
                // Empty text is measured as one space, so the element never gets zero width.
                SizeF s = g.MeasureString(textBox5.Text == "" ? " " : textBox5.Text, f);
                // Auto size wraps only text wider than 380 px. Text 900 px wide gives 900 / 380 =
                // 2, so 3 lines; 3 is not above 5, so the width is 285, and with a 15 px line the
                // height is 45 + 15 = 60.
                if (checkBox3.Checked && s.Width > 380)
                {
                    int lines = (int)(s.Width / 380) + 1;
                    setsize(lines > 5 ? 380 : 285, s.Height, Convert.ToInt32(s.Height * lines), c);
                }
                else
                {
                    // Otherwise the measured size plus 3 px across and 5 px down, plus the border
                    // on both sides: 120.4 by 15 with border 2 gives 127 by 24.
                    c.Size = new Size(Convert.ToInt32(s.Width) + 3 + 2 * c.borderwidth, Convert.ToInt32(s.Height) + 5 + 2 * c.borderwidth);
                }
            }
        }

        /// <summary>
        /// An image with gamma, brightness, contrast and hue (1, 0, 1, 0 leave it as it is), gray and
        /// invert applied.
        /// </summary>
        public static Bitmap adjust(Image src, float gamma, float brightness, float contrast, float hue, bool gray, bool invert)
        {
            // Contrast scales each colour channel and t re-centres it, so mid-grey stays at 0.5
            // when brightness is 0. Contrast 1.2 and brightness 0.1 give t = -0.1 + 0.1 = 0, so
            // 0.5 maps to 0.6; contrast 1 and brightness 0 change nothing.
            float t = (1f - contrast) / 2f + brightness;
            float[][] m = {
                new float[] { contrast, 0, 0, 0, 0 },
                new float[] { 0, contrast, 0, 0, 0 },
                new float[] { 0, 0, contrast, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { t, t, t, 0, 1 } };
            ColorMatrix cm = new ColorMatrix(m);
            // Hue rotation is a 3x3 mix built from the cosine and sine of the angle in radians; an
            // angle of 0 skips it.
            if (hue != 0)
            {
                double a = hue * Math.PI / 180, cos = Math.Cos(a), sin = Math.Sin(a);
                float[] h = {
                    (float)(0.213 + cos * 0.787 - sin * 0.213), (float)(0.715 - cos * 0.715 - sin * 0.715), (float)(0.072 - cos * 0.072 + sin * 0.928),
                    (float)(0.213 - cos * 0.213 + sin * 0.143), (float)(0.715 + cos * 0.285 + sin * 0.140), (float)(0.072 - cos * 0.072 - sin * 0.283),
                    (float)(0.213 - cos * 0.213 - sin * 0.787), (float)(0.715 - cos * 0.715 + sin * 0.715), (float)(0.072 + cos * 0.928 + sin * 0.072) };
                cm = multiply(cm, h);
            }
            if (gray)
            {
                // Gray gives every colour output the same weighted sum of the inputs, applied
                // after contrast and hue.
                cm = multiply(cm, new float[] { 0.299f, 0.299f, 0.299f, 0.587f, 0.587f, 0.587f, 0.114f, 0.114f, 0.114f });
            }
            if (invert)
            {
                // Invert turns each colour output x into 1 - x by negating the colour coefficients
                // and replacing the offset with 1 minus it; alpha is left alone.
                for (int j = 0; j < 3; j++)
                {
                    for (int i = 0; i < 3; i++) cm[i, j] = -cm[i, j];
                    cm[4, j] = 1 - cm[4, j];
                }
            }
            Bitmap c = applymatrix(src, cm);
            // A gamma of 1 changes nothing and one of 0 or below is ignored, so the matrix result
            // is returned; otherwise it is redrawn through SetGamma into a new bitmap and the
            // intermediate is disposed.
            if (gamma <= 0 || gamma == 1) return c;
            Bitmap b = new Bitmap(src.Width, src.Height);
            using (Graphics g = Graphics.FromImage(b))
            using (ImageAttributes ia = new ImageAttributes())
            {
                ia.SetGamma(gamma);
                g.DrawImage(c, new Rectangle(0, 0, b.Width, b.Height), 0, 0, c.Width, c.Height, GraphicsUnit.Pixel, ia);
            }
            c.Dispose();
            return b;
        }

        /// <summary>
        /// src with the colour matrix cm applied pixel by pixel and clamped to 0..255, since Mono's
        /// GDI+ lets a colour matrix result below 0 wrap round to a bright value.
        /// </summary>
        public static Bitmap applymatrix(Image src, ColorMatrix cm)
        {
            // Drawing src into a 32 bpp ARGB bitmap first gives every source format the same pixel
            // layout for the loop below.
            Bitmap c = new Bitmap(src.Width, src.Height, PixelFormat.Format32bppArgb);
            using (Graphics g = Graphics.FromImage(c))
            {
                g.DrawImage(src, new Rectangle(0, 0, c.Width, c.Height), 0, 0, src.Width, src.Height, GraphicsUnit.Pixel);
            }
            BitmapData d = c.LockBits(new Rectangle(0, 0, c.Width, c.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // At 4 bytes a pixel, Stride / 4 is the row length in ints.
            int[] px = new int[d.Stride / 4 * c.Height];
            System.Runtime.InteropServices.Marshal.Copy(d.Scan0, px, 0, px.Length);
            float[] v = new float[5];
            int[] o = new int[4];
            for (int k = 0; k < px.Length; k++)
            {
                // Each channel is scaled to 0..1, the row (R, G, B, A, 1) is multiplied by cm, and
                // each result is scaled back and clamped. R = 255 with contrast 2 and t = -0.5
                // gives 1.5, stored as 255; a negative sum is stored as 0.
                Color p = Color.FromArgb(px[k]);
                v[0] = p.R / 255f; v[1] = p.G / 255f; v[2] = p.B / 255f; v[3] = p.A / 255f; v[4] = 1;
                for (int j = 0; j < 4; j++)
                {
                    float sum = 0;
                    for (int i = 0; i < 5; i++) sum += v[i] * cm[i, j];
                    o[j] = Math.Max(0, Math.Min(255, (int)Math.Round(sum * 255)));
                }
                // o[3] is alpha, so the channels go back in ARGB order.
                px[k] = Color.FromArgb(o[3], o[0], o[1], o[2]).ToArgb();
            }
            System.Runtime.InteropServices.Marshal.Copy(px, 0, d.Scan0, px.Length);
            c.UnlockBits(d);
            return c;
        }

        // m followed by the 3x3 colour mix h (row i = input channel i, column j = output channel j).
        private static ColorMatrix multiply(ColorMatrix m, float[] h)
        {
            ColorMatrix r = new ColorMatrix();
            for (int i = 0; i < 5; i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    // The alpha and offset rows pass through the mix as well, so brightness
                    // offsets are mixed like colours; columns 3 and 4 are copied unchanged.
                    r[i, j] = m[i, 0] * h[j] + m[i, 1] * h[3 + j] + m[i, 2] * h[6 + j];
                }
                r[i, 3] = m[i, 3];
                r[i, 4] = m[i, 4];
            }
            return r;
        }

        /// <summary>
        /// The picture in textBox3 with the Picture tab's gamma, brightness, contrast, hue, gray,
        /// invert, flips and rotation.
        /// </summary>
        public Bitmap processing()
        {
            Bitmap b;
            // The image is disposed at the end of the using, so the file is not held open after
            // processing.
            using (Image src = Image.FromFile(textBox3.Text))
            {
                // Sliders are in hundredths except hue, which is in degrees: the gamma slider at
                // 100 gives 1.0, no change.
                b = adjust(src, trackBar1.Value / 100f, Brightness.Value / 100f, trackBarcontrast.Value / 100f, trackBarhue.Value, checkBox4.Checked, checkBox5.Checked);
            }
            if (checkBox6.Checked || checkBox7.Checked)
            {
                // Flipped by drawing: Mono's RotateFlip leaves a bitmap a Graphics drew into as it was.
                Bitmap f = new Bitmap(b.Width, b.Height);
                using (Graphics g = Graphics.FromImage(f))
                {
                    // The negative scale flips about the origin and the translation by the full
                    // width or height moves the image back inside the bitmap; both boxes ticked
                    // flip both axes.
                    g.TranslateTransform(checkBox7.Checked ? b.Width : 0, checkBox6.Checked ? b.Height : 0);
                    g.ScaleTransform(checkBox7.Checked ? -1 : 1, checkBox6.Checked ? -1 : 1);
                    g.DrawImage(b, 0, 0, b.Width, b.Height);
                }
                b.Dispose();
                b = f;
            }
            int angle = Convert.ToInt32(numericUpDown7.Value);
            // Multiples of 360, 0 and -360 included, skip rotation and keep the bitmap's size.
            if (angle % 360 != 0)
            {
                Bitmap r = rotateimage(b, angle);
                b.Dispose();
                b = r;
            }
            return b;
        }

        private static Bitmap rotateimage(Image src, float angle)
        {
            double a = angle * Math.PI / 180;
            // The new bitmap is the bounding box of the rotated image: 100 by 50 at 45 degrees
            // gives about 106.07 each way, rounded up to 107 by 107.
            int w = (int)Math.Ceiling(Math.Abs(src.Width * Math.Cos(a)) + Math.Abs(src.Height * Math.Sin(a)));
            int h = (int)Math.Ceiling(Math.Abs(src.Width * Math.Sin(a)) + Math.Abs(src.Height * Math.Cos(a)));
            Bitmap b = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(b))
            {
                // Drawing is centred on the middle of the new bitmap, so the image sits in the
                // middle with transparent corners.
                g.TranslateTransform(w / 2f, h / 2f);
                g.RotateTransform(angle);
                g.DrawImage(src, -src.Width / 2f, -src.Height / 2f, src.Width, src.Height);
            }
            return b;
        }

        /// <summary>
        /// Gives the selected picture the bitmap and the Picture tab's settings (border too), and
        /// records the change.
        /// </summary>
        public void addothereffects(Bitmap b)
        {
            UserControl2 c = selected();
            // b is disposed on both paths; for anything but a selected picture element nothing
            // else happens.
            if (c == null || c.Name != "UserControl_picbox")
            {
                b.Dispose();
                return;
            }
            c.img = b;
            b.Dispose();
            c.imgpath = textBox3.Text;
            // Stored on the element so picturefunction can show them again when it is selected
            // later.
            c.Gamma = trackBar1.Value;
            c.Brightness = Brightness.Value;
            c.Contrast = trackBarcontrast.Value;
            c.Hue = trackBarhue.Value;
            c.gray = checkBox4.Checked;
            c.invert = checkBox5.Checked;
            c.flipvertical = checkBox6.Checked;
            c.fliphorizontal = checkBox7.Checked;
            c.rotationAngle = Convert.ToInt32(numericUpDown7.Value);
            c.Picturebordercheck = checkBox1.Checked;
            c.Bordercolor1 = textBox4.BackColor;
            c.Borderwidth1 = Convert.ToInt32(numericUpDown6.Value);
            c.Borderstyle1 = dash(comboBox6.Text);
            insertintolist(c);
            c.Parent.Invalidate();
        }
        #endregion

        #region property tabs
        private static void setvalue(NumericUpDown n, decimal v)
        {
            // Clamped to the control's range first, because a Value outside Minimum..Maximum
            // throws.
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }

        private static void setvalue(TrackBar t, int v)
        {
            t.Value = Math.Max(t.Minimum, Math.Min(t.Maximum, v));
        }

        public void textfunction(UserControl2 c)
        {
            // The flag is off while the tab is filled, so handlers that test it do nothing;
            // baseline records the element's values before any edit.
            effectchngeflag = false;
            baseline(c);
            // An exception stops the filling at that point and is swallowed, and the flag is
            // restored after it, so the tab can show a mix of new and old values.
            try
            {
                textBox5.Text = c.text;
                comboBox7.Text = c.stringalign;
                checkBox3.Checked = c.txtautochk;
                checkBox2.Checked = c.txtshrink;
                fontDialog1.Font = c.duptxtfont;
                textBox6.Text = c.duptxtfont.Name + "," + c.duptxtfont.Style.ToString() + "," + c.duptxtfont.Size.ToString();
                textBox9.BackColor = c.forcolor1;
                textBox7.BackColor = c.forcolor1;
                textBox8.BackColor = c.forcolor2;
                setvalue(numericUpDown8, c.forangle);
                radioButton1.Checked = c.Forcolorstyle != "Gradient Color :";
                radioButton2.Checked = c.Forcolorstyle == "Gradient Color :";
                // A transparent back colour shows as white in the swatches.
                textBox12.BackColor = c.backcolor1 == Color.Transparent ? Color.White : c.backcolor1;
                textBox10.BackColor = textBox12.BackColor;
                textBox11.BackColor = c.backcolor2 == Color.Transparent ? Color.White : c.backcolor2;
                setvalue(numericUpDown9, c.backangle);
                // radioButton3 stands for any back style other than the two named.
                radioButton3.Checked = c.Backcolorstyle != "Solid Brush" && c.Backcolorstyle != "Gradient";
                radioButton4.Checked = c.Backcolorstyle == "Solid Brush";
                radioButton5.Checked = c.Backcolorstyle == "Gradient";
                setvalue(numericUpDown10, c.RotationAngle1);
                checkBox8.Checked = c._bordercheck;
                comboBox10.Text = c.borderstyle.ToString();
                textBox13.BackColor = c.Bordercolor1;
                setvalue(numericUpDown11, c.borderwidth);
                // The border controls can be used only while the element's border is on.
                comboBox10.Enabled = button20.Enabled = numericUpDown11.Enabled = c._bordercheck;
                // "Batch Processing Series" selects the second item when there is one; otherwise
                // the first, or none in an empty list.
                comboBox9.SelectedIndex = c.barsource == "Batch Processing Series" && comboBox9.Items.Count > 1 ? 1 : (comboBox9.Items.Count > 0 ? 0 : -1);
                comboBox8.Text = c.bardataset;
                textBox30.Text = c.identification;
            }
            catch
            {
            }
            effectchngeflag = true;
        }

        public void picturefunction(UserControl2 c)
        {
            // Same pattern as textfunction: handlers off, baseline, then fill the Picture tab.
            effectchngeflag = false;
            baseline(c);
            try
            {
                textBox3.Text = c.imgpath;
                setvalue(trackBar1, c.Gamma);
                setvalue(Brightness, c.Brightness);
                setvalue(trackBarcontrast, c.Contrast);
                setvalue(trackBarhue, c.Hue);
                checkBox4.Checked = c.gray;
                checkBox5.Checked = c.invert;
                checkBox6.Checked = c.flipvertical;
                checkBox7.Checked = c.fliphorizontal;
                setvalue(numericUpDown7, c.rotationAngle);
                checkBox1.Checked = c.Picturebordercheck;
                textBox4.BackColor = c.Bordercolor1;
                setvalue(numericUpDown6, c.Borderwidth1);
                comboBox6.Text = c.Borderstyle1.ToString();
            }
            catch
            {
            }
            effectchngeflag = true;
        }

        public void linefunction(UserControl2 c)
        {
            effectchngeflag = false;
            baseline(c);
            try
            {
                textBox14.BackColor = c.linecolor;
                setvalue(numericUpDown12, c.Borderwidth);
                comboBox11.Text = c.Dashstyle.ToString();
                comboBox12.Text = c.startcap.ToString();
                comboBox13.Text = c.endcap.ToString();
                comboBox17.Text = c.linedirection;
            }
            catch
            {
            }
            effectchngeflag = true;
        }

        public void toolfunction(UserControl2 c)
        {
            effectchngeflag = false;
            baseline(c);
            try
            {
                // The hatch names are added on the first call only; Contains keeps a name from
                // being listed twice.
                if (comboBox15.Items.Count == 0)
                {
                    foreach (string h in Enum.GetNames(typeof(HatchStyle)))
                    {
                        if (!comboBox15.Items.Contains(h)) comboBox15.Items.Add(h);
                    }
                }
                // An empty hatchstyle shows as "None".
                comboBox14.Text = c.hatchstyle == "" ? "None" : c.hatchstyle;
                textBox15.BackColor = c.color1;
                textBox16.BackColor = c.color2;
                setvalue(numericUpDown13, c.gradientrotate);
                comboBox15.Text = c.Hatch.ToString();
                setvalue(numericUpDown14, c.transparency);
                setvalue(numericUpDown15, c.rotate);
                checkBox9.Checked = c.toolbordercheck;
                textBox17.BackColor = c.Color;
                setvalue(numericUpDown16, c.Borderwidth);
                comboBox16.Text = c.Dashstyle.ToString();
                // The word-art text box and its label are shown only for word art.
                label98.Visible = textBox31.Visible = c.Name == "wordart";
                textBox31.Text = c.Wordtext;
            }
            catch
            {
            }
            effectchngeflag = true;
        }

        /// <summary>
        /// The Line tab's values on the selected line, recorded for undo.
        /// </summary>
        public void lineproperty()
        {
            UserControl2 c = selected();
            // Only outside tab filling and only for a selected line; other kinds of element ignore
            // the Line tab.
            if (!effectchngeflag || c == null || c.Name != "line") return;
            PickBox.picbox.Remove();
            c.linecolor = textBox14.BackColor;
            c.Borderwidth = Convert.ToInt32(numericUpDown12.Value);
            c.Dashstyle = dash(comboBox11.Text);
            try
            {
                // If the start cap name is not a LineCap, both caps stay as they were; if only the
                // end cap fails, the start cap is still set. The other values are applied and
                // recorded either way.
                c.startcap = (LineCap)Enum.Parse(typeof(LineCap), comboBox12.Text);
                c.endcap = (LineCap)Enum.Parse(typeof(LineCap), comboBox13.Text);
            }
            catch
            {
            }
            c.linedirection = comboBox17.Text;
            insertintolist(c);
            c.Parent.Invalidate();
        }

        /// <summary>
        /// The Shape tab's fill, outline and rotation on the selected shape, word art or style,
        /// and a word art's text, recorded for undo.
        /// </summary>
        public void toolproperty()
        {
            UserControl2 c = selected();
            // Acts on whatever element is selected while the Shape tab is visible, whatever its
            // kind.
            if (!effectchngeflag || c == null || !tabControl5.Visible) return;
            PickBox.picbox.Remove();
            c.hatchstyle = comboBox14.Text;
            c.color1 = textBox15.BackColor;
            // With "Fill Color :" chosen both colours take the first swatch, so a one-colour fill
            // is stored as two equal ends.
            c.color2 = comboBox14.Text == "Fill Color :" ? textBox15.BackColor : textBox16.BackColor;
            c.gradientrotate = Convert.ToInt32(numericUpDown13.Value);
            try
            {
                // An unknown hatch name keeps the element's previous hatch.
                c.Hatch = (HatchStyle)Enum.Parse(typeof(HatchStyle), comboBox15.Text);
            }
            catch
            {
            }
            c.transparency = Convert.ToInt32(numericUpDown14.Value);
            c.rotate = Convert.ToInt32(numericUpDown15.Value);
            c.toolbordercheck = checkBox9.Checked;
            c.Color = textBox17.BackColor;
            c.Borderwidth = Convert.ToInt32(numericUpDown16.Value);
            c.Dashstyle = dash(comboBox16.Text);
            if (c.Name == "wordart") c.Wordtext = textBox31.Text;
            insertintolist(c);
            c.Parent.Invalidate();
        }

        /// <summary>
        /// The Picture tab's values on the selected picture.
        /// </summary>
        public void pictureproperty()
        {
            UserControl2 c = selected();
            // Nothing happens unless textBox3 names an existing file, so Image.FromFile is not
            // reached with a missing path.
            if (!effectchngeflag || c == null || c.Name != "UserControl_picbox" || !File.Exists(textBox3.Text)) return;
            PickBox.picbox.Remove();
            addothereffects(processing());
        }

        /// <summary>
        /// Fills the data-set choice with the series saved under StartupPath\dataset.
        /// </summary>
        public void loaddataset()
        {
            // The earlier flag is put back rather than true, so a call made while a tab is being
            // filled keeps the handlers off until that filling ends.
            bool flag = effectchngeflag;
            effectchngeflag = false;
            // The typed or chosen text is kept across the refill.
            string text = comboBox8.Text;
            comboBox8.Items.Clear();
            try
            {
                string dir = Path.Combine(Application.StartupPath, "dataset");
                if (Directory.Exists(dir))
                {
                    // Each file in the folder is listed by name with its extension; a missing
                    // folder or a failed listing leaves the list empty.
                    foreach (string f in Directory.GetFiles(dir))
                    {
                        comboBox8.Items.Add(Path.GetFileName(f));
                    }
                }
            }
            catch
            {
            }
            comboBox8.Text = text;
            effectchngeflag = flag;
        }
        #endregion

        /// <summary>
        /// Wires the Line, Shape and Picture tabs, and the
        /// background sliders and presets, to the methods that apply them.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Each tab's controls share one handler, and the handler checks effectchngeflag and
            // the selection itself, so the wiring does not depend on what is selected.
            EventHandler line = delegate { lineproperty(); };
            EventHandler tool = delegate { toolproperty(); };
            EventHandler picture = delegate { pictureproperty(); };
            foreach (ComboBox b in new ComboBox[] { comboBox11, comboBox12, comboBox13, comboBox17 }) b.SelectedIndexChanged += line;
            numericUpDown12.ValueChanged += line;
            // A colour button applies the tab only when a colour was picked in the dialog.
            button21.Click += delegate { if (pickcolor(textBox14)) lineproperty(); };
            foreach (ComboBox b in new ComboBox[] { comboBox14, comboBox15, comboBox16 }) b.SelectedIndexChanged += tool;
            foreach (NumericUpDown n in new NumericUpDown[] { numericUpDown13, numericUpDown14, numericUpDown15, numericUpDown16 }) n.ValueChanged += tool;
            checkBox9.CheckedChanged += tool;
            textBox31.TextChanged += tool;
            button23.Click += delegate { if (pickcolor(textBox15)) toolproperty(); };
            button24.Click += delegate { if (pickcolor(textBox16)) toolproperty(); };
            button25.Click += delegate { if (pickcolor(textBox17)) toolproperty(); };
            // Each slider step reruns pictureproperty, which reads and processes the file from
            // disk again.
            foreach (TrackBar t in new TrackBar[] { trackBar1, Brightness, trackBarcontrast, trackBarhue }) t.Scroll += picture;
            foreach (CheckBox b in new CheckBox[] { checkBox1, checkBox4, checkBox5, checkBox6, checkBox7 }) b.CheckedChanged += picture;
            numericUpDown6.ValueChanged += picture;
            numericUpDown7.ValueChanged += picture;
            comboBox6.SelectedIndexChanged += picture;
            textBox4.Click += delegate { if (pickcolor(textBox4)) pictureproperty(); };
            foreach (TrackBar t in new TrackBar[] { trackBarGamma, trackBar2, trackBar3, trackBar4 }) t.Scroll += delegate { backgroundeffect(); };
            foreach (PictureBox b in new PictureBox[] { pictureBox33, pictureBox34, pictureBox35, pictureBox36 })
            {
                // A copy per iteration gives each Click handler its own PictureBox.
                PictureBox preview = b;
                preview.Click += delegate { backgroundpreset(preview); };
            }
            // The handlers are attached before base.OnLoad raises Load, so Load handlers find them
            // already in place.
            base.OnLoad(e);
        }

        /// <summary>
        /// Lets the user pick a colour for a swatch; true when one was chosen.
        /// </summary>
        private bool pickcolor(TextBox swatch)
        {
            c.AllowFullOpen = true;
            c.Color = swatch.BackColor;
            bool ok = c.ShowDialog(this) == DialogResult.OK;
            if (ok)
            {
                swatch.BackColor = c.Color;
            }
            return ok;
        }

        #region background
        /// <summary>
        /// Shows the background tab in the property panel.
        /// </summary>
        public void changeback()
        {
            // The page is re-centred only when the panel is newly added.
            if (!panel12.Controls.Contains(panel7))
            {
                panel12.Controls.Add(panel7);
                centre(pageno());
            }
            label6.Text = "Background Property";
            tabControl2.Visible = false;
            tabControl3.Visible = false;
            tabControl4.Visible = false;
            tabControl5.Visible = false;
            panel25.Visible = false;
            tabControl6.Location = new Point(3, 45);
            tabControl6.Visible = true;
        }

        public void resize()
        {
            centre(pageno());
        }

        /// <summary>
        /// The four colour variants of a background in pictureBox33 to pictureBox36.
        /// </summary>
        public void changebackeffect(Image img)
        {
            // A null image clears all four previews.
            if (img == null)
            {
                pictureBox33.BackgroundImage = null;
                pictureBox34.BackgroundImage = null;
                pictureBox35.BackgroundImage = null;
                pictureBox36.BackgroundImage = null;
                return;
            }
            // Four fixed variants come from one copy of the image, each with its own scale, shift,
            // hue rotation and Adjust value.
            Bitmap bitmap = new Bitmap(img);
            QColorMatrix q1 = new QColorMatrix();
            q1.ScaleColors(1.1f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
            q1.TranslateColors(-0.05f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
            q1.RotateHue(-108f);
            pictureBox33.BackgroundImage = q1.Adjust(bitmap, 1.5500001f);
            QColorMatrix q2 = new QColorMatrix();
            q2.ScaleColors(1.1f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
            q2.TranslateColors(0f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
            q2.RotateHue(144f);
            pictureBox34.BackgroundImage = q2.Adjust(bitmap, 1.15f);
            QColorMatrix q3 = new QColorMatrix();
            q3.ScaleColors(1.25f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
            q3.TranslateColors(-0.2f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
            q3.RotateHue(-52f);
            pictureBox35.BackgroundImage = q3.Adjust(bitmap, 2.45f);
            QColorMatrix q4 = new QColorMatrix();
            q4.ScaleColors(1f, QColorMatrix.MatrixOrder.MatrixOrderPrepend);
            q4.TranslateColors(0f, QColorMatrix.MatrixOrder.MatrixOrderAppend);
            q4.RotateHue(-160f);
            pictureBox36.BackgroundImage = q4.Adjust(bitmap, 1f);
        }

        /// <summary>
        /// Applies the background sliders (gamma, brightness, contrast, hue) to the background image
        /// of the page in panel1, from its unadjusted copy.
        /// </summary>
        public void backgroundeffect()
        {
            // pageof gives null when no page is shown, and the method stops there.
            Control p = pageof(pageno());
            if (p == null) return;
            // Each adjustment starts from dummyimage, so moving a slider back restores the image
            // instead of stacking effects.
            Image src = field<Image>(p, "dummyimage", null);
            if (src == null) return;
            setfield(p, "gamma", trackBarGamma.Value);
            setfield(p, "brightness", trackBar2.Value);
            setfield(p, "contrast", trackBar3.Value);
            setfield(p, "hue", trackBar4.Value);
            // Gamma and contrast are in twentieths (20 is 1.0), brightness in hundredths and hue
            // in degrees; pagerecord's defaults of 20, 0, 20 and 0 leave the colours as they were.
            Image img = adjust(src, trackBarGamma.Value / 20f, trackBar2.Value / 100f, trackBar3.Value / 20f, trackBar4.Value, false, false);
            setfield(p, "dskimg", img);
            pictureBox5.BackgroundImage = img;
            Dirty = true;
            p.Invalidate();
        }

        /// <summary>
        /// Makes a preview (pictureBox33 to 36) the background of the page in panel1.
        /// </summary>
        public void backgroundpreset(PictureBox preview)
        {
            Control p = pageof(pageno());
            if (p == null || preview.BackgroundImage == null) return;
            // The preview's image becomes the page background and pictureBox5's image; dummyimage
            // is kept, so the sliders still start from the unadjusted image.
            setfield(p, "dskimg", preview.BackgroundImage);
            pictureBox5.BackgroundImage = preview.BackgroundImage;
            Dirty = true;
            p.Invalidate();
        }
        #endregion

        #region zoom, shape, size
        public void childhtwd(int w, int h)
        {
            width1 = w;
            height2 = h;
            // panel1's scroll range, and the vertical ruler anchored to its bottom, follow the page as placed.
            panel1.AutoScroll = false;
            panel1.AutoScroll = true;
        }

        public void discsize(int d1, int d2)
        {
            // Integer arithmetic: d1 = 150 gives 60 and 90, d2 = 150 gives 120 and 180; fractions
            // are truncated.
            discsize11 = 40 * d1 / 100;
            discsize22 = 80 * d2 / 100;
            minidiscsize1 = 60 * d1 / 100;
            minidiscsize2 = 120 * d2 / 100;
        }

        /// <summary>
        /// The four adddata methods differ only in their panel, panel26 to panel29.
        /// </summary>
        public void adddata1(UserControl2 c)
        {
            panel26.Controls.Add(ControlFactory.CloneCtrl(c));
        }

        public void adddata2(UserControl2 c)
        {
            panel27.Controls.Add(ControlFactory.CloneCtrl(c));
        }

        public void adddata3(UserControl2 c)
        {
            panel28.Controls.Add(ControlFactory.CloneCtrl(c));
        }

        public void adddata4(UserControl2 c)
        {
            panel29.Controls.Add(ControlFactory.CloneCtrl(c));
        }

        /// <summary>
        /// Scales an element by f / i, as the pages' ZoomInOutfittowindow does.
        /// </summary>
        internal static void zoomcontrol(UserControl2 c, double i, double f)
        {
            // i is the old zoom and f the new; equal zooms, or an old zoom of 0, which would
            // divide by zero, leave the element alone.
            if (i == f || i == 0)
            {
                return;
            }
            if (c.Name != "UserControl2")
            {
                // Except for elements named "UserControl2", size and text font scale by f / i, and
                // a font that would round to 0 points becomes 3. 12 pt from 100 to 150 gives 18
                // pt, and 40 by 20 becomes 60 by 30.
                int MySize = Convert.ToInt32((c.tfont.Size * f) / i);
                c.Size = new Size(Convert.ToInt32((c.Size.Width * f) / i), Convert.ToInt32((c.Size.Height * f) / i));
                c.tfont = new Font(c.tfont.FontFamily, MySize <= 0 ? 3.0F : MySize, c.tfont.Style);
            }
            // The location scales for every kind of element.
            c.Location = new Point(Convert.ToInt32((c.Location.X * f) / i), Convert.ToInt32((c.Location.Y * f) / i));
            // Wingding shadow offsets scale only while the shadow is on.
            if (c.Name == "Wingdingsfont" && c.shadowcheck)
            {
                c.dupshdw1 = Convert.ToInt32((c.dupshdw1 * f) / i);
                c.dupshdw2 = Convert.ToInt32((c.dupshdw2 * f) / i);
            }
        }

        private static void zoompanel(Control p, double i, int f)
        {
            // An old zoom of 0 leaves the panel untouched and unpainted.
            if (i == 0) return;
            foreach (Control c in p.Controls)
            {
                if (c is UserControl2) zoomcontrol((UserControl2)c, i, f);
            }
            p.Invalidate();
        }

        /// <summary>
        /// ZoomInOut1 to ZoomInOut4 act on panel26 to panel29, the panels adddata1 to adddata4
        /// fill.
        /// </summary>
        public void ZoomInOut1(double i, int f)
        {
            zoompanel(panel26, i, f);
        }

        public void ZoomInOut2(double i, int f)
        {
            zoompanel(panel27, i, f);
        }

        public void ZoomInOut3(double i, int f)
        {
            zoompanel(panel28, i, f);
        }

        public void ZoomInOut4(double i, int f)
        {
            zoompanel(panel29, i, f);
        }

        /// <summary>
        /// Card shape of all four pages: Rectangle, Rounded Rectangle, Ellipse or one of the two
        /// disc sizes.
        /// </summary>
        public void changeshape(string s)
        {
            // All four pages get the same shape.
            Child1.child.getshape(s);
            Child2.child2.getshape(s);
            Child3.child3.getshape(s);
            Child4.child4.getshape(s);
            centre(pageno());
            retshape = s;
            Dirty = true;
        }

        private void cardsize(decimal h, decimal w)
        {
            // The size goes through labelnamesize's shared instance, then the shown page is
            // re-centred.
            labelnamesize.lblsizefrm.applysize(h, w);
            centre(pageno());
            Dirty = true;
        }

        public void _120()
        {
            // Both square sizes pass equal height and width to cardsize.
            cardsize(120m, 120m);
        }

        public void _80()
        {
            cardsize(80m, 80m);
        }

        /// <summary>
        /// Opens the document properties with the design's name, size and fold; the dialog's OK
        /// applies a change.
        /// </summary>
        public void properties()
        {
            string side = Child1.child.cardside;
            Property.pro.textBox1.Text = Child1.child.filename;
            // Height and width are clamped to the dialog's spinner ranges.
            setvalue(Property.pro.numericUpDown1, (decimal)Child1.child.ht);
            setvalue(Property.pro.numericUpDown2, (decimal)Child1.child.wd);
            // Exactly one fold option ends up checked for every combination of the two buttons'
            // visibility and the card side.
            Property.pro.radioButton1.Checked = toolStripButton65.Visible && side != "QuaterTop";
            Property.pro.radioButton2.Checked = toolStripButton65.Visible && side == "QuaterTop";
            Property.pro.radioButton3.Checked = !toolStripButton65.Visible && toolStripButton67.Visible && side == "HalfSide";
            Property.pro.radioButton4.Checked = !toolStripButton65.Visible && toolStripButton67.Visible && side != "HalfSide";
            Property.pro.radioButton5.Checked = !toolStripButton65.Visible && !toolStripButton67.Visible;
            Property.pro.ShowDialog(this);
        }

        public void saveimage()
        {
            // The selection handles are taken off the page before the export dialog opens.
            PickBox.picbox.Remove();
            using (ZenbeNor.Export export = new ZenbeNor.Export())
            {
                export.ShowDialog(this);
            }
        }
        #endregion
    }
}
