/*
 * Routes the main window's menu, toolbar and side-button commands either to the four card pages
 * (Child1.child to Child4.child4) or to MainForm helpers. Most editing and insert commands go to
 * whichever of those pages is currently in panel1, found by testing panel1.Controls.Contains for
 * each. Zoom commands act on Child1 always and on Child2 to Child4 only while toolStripButton65 to
 * toolStripButton67 are Available. State shared across the handlers: tempcurrentzoom holds the
 * last applied zoom text, controlsizeflag is cleared around code writes to tZoom so its events
 * ignore them, and _enable tells whether a document is open. Inserts call newstep before the page
 * adds anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// The main window's menu, toolbar and side-button handlers. Each hands the command to the
    /// page in panel1 or to the MainForm method that does the work.
    /// </summary>
    public partial class MainForm : Form
    {
        private void MainForm_Load(object sender, EventArgs e)
        {
            // No document is open at start.
            disablecontrol();
            // loadstyles adds a fresh set of gallery buttons and message items on every call, so
            // it runs once here at load.
            loadstyles();
        }

        #region File
        private void New_Click(object sender, EventArgs e)
        {
            // When CloseDocument returns false the current document stays open and newdocument1 is
            // not called.
            if (CloseDocument())
                newdocument1();
        }

        private void Open_Click(object sender, EventArgs e)
        {
            // openformfile enables Open again once the dialog is done.
            Open.Enabled = false;
            // If openformfile returns false, nothing else would turn the button back on, so it is
            // re-enabled here.
            if (!openformfile())
            {
                Open.Enabled = true;
            }
        }

        private void Save_Click(object sender, EventArgs e)
        {
            // SaveDocument's flag is true only for Save As.
            SaveDocument(false);
        }

        private void SaveAs_Click(object sender, EventArgs e)
        {
            SaveDocument(true);
        }

        private void Export_Click(object sender, EventArgs e)
        {
            saveimage();
        }

        private void Print_Click(object sender, EventArgs e)
        {
            // printfrm is a shared form instance, shown modally with this window as owner, so it
            // is reused on every print.
            ZenbeNor.Printing.PrintDocument2.printfrm.ShowDialog(this);
        }

        private void Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Edit
        private void Undo_Click(object sender, EventArgs e)
        {
            undofunction();
        }

        private void Redo_Click(object sender, EventArgs e)
        {
            redofunction();
        }

        // Cut and copy run the page menu's own commands, which act on the page in panel1.
        private void Cut_Click(object sender, EventArgs e)
        {
            Child1.child.Cut.PerformClick();
        }

        private void Copy_Click(object sender, EventArgs e)
        {
            Child1.child.Copy.PerformClick();
        }

        private void Paste_Click(object sender, EventArgs e)
        {
            // Paste goes through CutCopyPasteDelete with only its third flag set, unlike cut and
            // copy, which go through the page menu.
            CutCopyPasteDelete(false, false, true);
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            delete();
            // After delete() the pick box is removed, then disable() runs.
            PickBox.picbox.Remove();
            disable();
        }

        private void Lock_Click(object sender, EventArgs e)
        {
            lockcont();
        }

        private void Unlock_Click(object sender, EventArgs e)
        {
            unlockcontrols();
        }

        private void BringToFront_Click(object sender, EventArgs e)
        {
            bringfront();
        }

        private void SendToBack_Click(object sender, EventArgs e)
        {
            sendback();
        }

        private void AlignLeft_Click(object sender, EventArgs e)
        {
            // align takes a keyword; the six align handlers pass "left", "right", "top", "bottom",
            // "hcenter" and "vcenter".
            align("left");
        }

        private void AlignRight_Click(object sender, EventArgs e)
        {
            align("right");
        }

        private void AlignTop_Click(object sender, EventArgs e)
        {
            align("top");
        }

        private void AlignBottom_Click(object sender, EventArgs e)
        {
            align("bottom");
        }

        private void AlignHCenter_Click(object sender, EventArgs e)
        {
            align("hcenter");
        }

        private void AlignVCenter_Click(object sender, EventArgs e)
        {
            align("vcenter");
        }
        #endregion

        #region Zoom
        private void ZoomIn_Click(object sender, EventArgs e)
        {
            // Zoom in adds 25 points, so "100%" becomes 125. If tempcurrentzoom does not parse, 0
            // + 25 gives 25, but zoomto then refuses because the old zoom is 0.
            zoomto(zoomvalue(tempcurrentzoom) + 25);
        }

        private void ZoomOut_Click(object sender, EventArgs e)
        {
            // Zoom out steps down by 25 only from above 25, so 50% goes to 25% and at 25% nothing
            // happens.
            if (zoomvalue(tempcurrentzoom) > 25)
            {
                zoomto(zoomvalue(tempcurrentzoom) - 25);
            }
        }

        private void tZoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Code that writes tZoom.Text clears controlsizeflag first, so only the user zooms here.
            if (controlsizeflag)
            {
                // Text that does not parse gives 0, which zoomto rejects, restoring the box to
                // tempcurrentzoom.
                zoomto(zoomvalue(tZoom.Text));
            }
        }

        private void tZoom_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter applies typed text; "80" and "80%" both give 80 because zoomvalue strips the
            // sign.
            if (e.KeyCode == Keys.Enter && controlsizeflag)
            {
                zoomto(zoomvalue(tZoom.Text));
            }
        }

        private void tZoom_TextChanged(object sender, EventArgs e)
        {
            // The rulers take their scale from the zoom box.
            hRuler1.Invalidate();
            hRuler2.Invalidate();
        }

        internal void FitWindow_Click(object sender, EventArgs e)
        {
            // Every page reads the old zoom from tempcurrentzoom, which is updated once all are done.
            if (toolStripButton65.Available) Child2.child2.fitwindow();
            if (toolStripButton66.Available) Child3.child3.fitwindow();
            if (toolStripButton67.Available) Child4.child4.fitwindow();
            Child1.child.fitwindow();
            tempcurrentzoom = tZoom.Text;
            centrecurrentpage();
        }

        /// <summary>
        /// Same order as FitWindow_Click, with each page's fullpercent in place of fitwindow.
        /// </summary>
        internal void FullPercent_Click(object sender, EventArgs e)
        {
            if (toolStripButton65.Available) Child2.child2.fullpercent();
            if (toolStripButton66.Available) Child3.child3.fullpercent();
            if (toolStripButton67.Available) Child4.child4.fullpercent();
            Child1.child.fullpercent();
            tempcurrentzoom = tZoom.Text;
            centrecurrentpage();
        }

        /// <summary>"125%" gives 125; text that is no percentage gives 0.</summary>
        private static int zoomvalue(string s)
        {
            int v;
            // Every "%" is removed and the rest trimmed, so " 80 % " gives 80; "-10%" parses to
            // -10, which zoomto rejects since n <= 0.
            return int.TryParse(s.Replace("%", "").Trim(), out v) ? v : 0;
        }

        /// <summary>
        /// Resizes every page of the fold to n percent of its card size and scales its elements from
        /// the old zoom (tempcurrentzoom), the way the pages' own fit-window zoom does.
        /// </summary>
        private void zoomto(int n)
        {
            int old = zoomvalue(tempcurrentzoom);
            // The request is dropped if the new or old zoom is not positive, nothing would change,
            // or no document is open. The box is reset to tempcurrentzoom, and the rulers are
            // repainted here because TextChanged does not fire when the text is unchanged.
            if (n <= 0 || old <= 0 || n == old || !_enable)
            {
                controlsizeflag = false;
                tZoom.Text = tempcurrentzoom;
                controlsizeflag = true;
                hRuler1.Invalidate();
                hRuler2.Invalidate();
                return;
            }
            // Each page gets the old zoom in current before size runs, so its elements scale from
            // old to n. The new size is the card size times n / 100 in integer arithmetic: wd 333
            // at 75% gives 24975 / 100 = 249.
            Child1.child.current = old;
            Child1.child.size(Child1.child.wd * n / 100, Child1.child.ht * n / 100);
            if (toolStripButton65.Available)
            {
                Child2.child2.current = old;
                Child2.child2.size(Child2.child2.wd * n / 100, Child2.child2.ht * n / 100);
            }
            if (toolStripButton66.Available)
            {
                Child3.child3.current = old;
                Child3.child3.size(Child3.child3.wd * n / 100, Child3.child3.ht * n / 100);
            }
            if (toolStripButton67.Available)
            {
                Child4.child4.current = old;
                Child4.child4.size(Child4.child4.wd * n / 100, Child4.child4.ht * n / 100);
            }
            // controlsizeflag is cleared around the write so SelectedIndexChanged does not call
            // zoomto again for the same value.
            controlsizeflag = false;
            tZoom.Text = n.ToString() + "%";
            controlsizeflag = true;
            // All four zoom records take the new value, so the next zoomto reads n as its old
            // zoom.
            currentzoom = tZoom.Text;
            tempcurrentzoom = tZoom.Text;
            currentvalue = n;
            removevalue = n;
            discsize(n, n);
            centrecurrentpage();
        }

        /// <summary>Centres the page in panel1 again, which also sets the rulers to it.</summary>
        private void centrecurrentpage()
        {
            // Each check passes only for a page currently in panel1, so pages not shown are not
            // recentred.
            if (panel1.Controls.Contains(Child1.child)) Child1.child.CenterDrawingArea(Child1.child.Zoom);
            if (panel1.Controls.Contains(Child2.child2)) Child2.child2.CenterDrawingArea(Child2.child2.Zoom);
            if (panel1.Controls.Contains(Child3.child3)) Child3.child3.CenterDrawingArea(Child3.child3.Zoom);
            if (panel1.Controls.Contains(Child4.child4)) Child4.child4.CenterDrawingArea(Child4.child4.Zoom);
        }
        #endregion

        #region Card sides
        private void Front_Click(object sender, EventArgs e)
        {
            // showside returns false with no document open, and then the page is neither centred
            // nor recoloured.
            if (showside(Child1.child, toolStripButton64))
            {
                Child1.child.CenterDrawingArea(Child1.child.Zoom);
                Child1.child.chngecolor();
            }
        }

        private void InsideLeft_Click(object sender, EventArgs e)
        {
            if (showside(Child2.child2, toolStripButton65))
            {
                Child2.child2.CenterDrawingArea(Child2.child2.Zoom);
                Child2.child2.chngecolor();
            }
        }

        private void InsideRight_Click(object sender, EventArgs e)
        {
            if (showside(Child3.child3, toolStripButton66))
            {
                Child3.child3.CenterDrawingArea(Child3.child3.Zoom);
                Child3.child3.chngecolor();
            }
        }

        private void Back_Click(object sender, EventArgs e)
        {
            if (showside(Child4.child4, toolStripButton67))
            {
                Child4.child4.CenterDrawingArea(Child4.child4.Zoom);
                Child4.child4.chngecolor();
            }
        }

        /// <summary>
        /// Puts page in panel1 in place of the page shown, with the rulers, and marks its side
        /// button and whether it has something to undo or redo. Returns false while no document
        /// is open.
        /// </summary>
        private bool showside(Control page, ToolStripButton button)
        {
            if (!_enable)
            {
                return false;
            }
            // The old page's panel and pick-box handles are cleared before the swap, and the
            // scroll is reset to the origin so the new page starts from the top left.
            removepanel7();
            PickBox.picbox.removehandles();
            panel1.AutoScrollPosition = Point.Empty;
            // All four pages are removed whichever one was shown, so afterwards only page and the
            // two rulers are added back.
            panel1.Controls.Remove(Child1.child);
            panel1.Controls.Remove(Child2.child2);
            panel1.Controls.Remove(Child3.child3);
            panel1.Controls.Remove(Child4.child4);
            panel1.Controls.Add(page);
            panel1.Controls.Add(hRuler1);
            panel1.Controls.Add(hRuler2);
            page.Show();
            // Undo and redo follow the records of the side now shown.
            un.Enabled = undo.Enabled = undoof(pageno()).Count > 0;
            re.Enabled = Redo.Enabled = redoof(pageno()).Count > 0;
            // All four side buttons are cleared first, so only the chosen one shows ActiveCaption.
            toolStripButton64.BackColor = Color.Transparent;
            toolStripButton65.BackColor = Color.Transparent;
            toolStripButton66.BackColor = Color.Transparent;
            toolStripButton67.BackColor = Color.Transparent;
            button.BackColor = SystemColors.ActiveCaption;
            return true;
        }
        #endregion

        #region Insert
        private void InsertShape_Click(object sender, EventArgs e)
        {
            // The item's Tag is the toolbox name that the pages' gettoolshape knows.
            string s = (string)((ToolStripItem)sender).Tag;
            // newstep runs before the page adds the item, in the same order as the picture, style
            // and message inserts.
            newstep();
            if (panel1.Controls.Contains(Child1.child)) Child1.child.gettoolshape(s);
            if (panel1.Controls.Contains(Child2.child2)) Child2.child2.gettoolshape(s);
            if (panel1.Controls.Contains(Child3.child3)) Child3.child3.gettoolshape(s);
            if (panel1.Controls.Contains(Child4.child4)) Child4.child4.gettoolshape(s);
        }

        private void InsertPicture_Click(object sender, EventArgs e)
        {
            // The file name is cleared so the dialog does not offer the last picture chosen.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "Image Files(*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff;*.ico;*.emf;*.wmf)|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tif;*.tiff;*.ico;*.emf;*.wmf";
            if (openFileDialog1.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The image is loaded before newstep, so a file that fails to load only shows the
                // message and records no step. The same Image and path go to the matching page.
                Image img = Image.FromFile(openFileDialog1.FileName);
                newstep();
                if (panel1.Controls.Contains(Child1.child)) Child1.child.getdesktopimg(img, openFileDialog1.FileName);
                if (panel1.Controls.Contains(Child2.child2)) Child2.child2.getdesktopimg(img, openFileDialog1.FileName);
                if (panel1.Controls.Contains(Child3.child3)) Child3.child3.getdesktopimg(img, openFileDialog1.FileName);
                if (panel1.Controls.Contains(Child4.child4)) Child4.child4.getdesktopimg(img, openFileDialog1.FileName);
            }
            catch (Exception ex)
            {
                // The message is the exception text plus a period, with the product name as the
                // caption.
                MessageBox.Show(this, ex.Message + ".", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        // The symbols of the Insert Styles gallery (tabPage4), in styles' font, and the messages of
        // Insert > Message.
        private const string styles = "Segoe UI Symbol";
        private static readonly string[] symbols = { "\u2605", "\u2606", "\u2665", "\u2661", "\u2666", "\u2663", "\u2660", "\u263A", "\u2600", "\u2601", "\u2602", "\u2603", "\u260E", "\u2709", "\u2708", "\u2702", "\u270E", "\u2713", "\u266A", "\u266B", "\u273F", "\u2740", "\u2744", "\u262E", "\u262F", "\u2693", "\u2691", "\u271D" };
        private static readonly string[] messages = { "Happy Birthday!", "Congratulations!", "Best Wishes", "Thank You", "Merry Christmas", "Happy New Year", "Get Well Soon", "With Love" };

        /// <summary>Fills the Insert Styles gallery and the Insert > Message items.</summary>
        private void loadstyles()
        {
            // Buttons are laid out five to a row, 46 px apart: i = 7 is column 2, row 1, at (6 +
            // 92, 8 + 46) = (98, 54).
            for (int i = 0; i < symbols.Length; i++)
            {
                Button b = new Button();
                // Each button gets its own 16 pt font in styles, which style_Click passes on to
                // the page.
                b.Font = new Font(styles, 16f);
                b.Text = symbols[i];
                b.Size = new Size(40, 40);
                b.Location = new Point(6 + (i % 5) * 46, 8 + (i / 5) * 46);
                b.Click += new EventHandler(style_Click);
                tabPage4.Controls.Add(b);
            }
            foreach (string m in messages)
            {
                // Each item's text is the message itself; InsertMessage_Click reads it back from
                // the sender.
                messageToolStripMenuItem.DropDownItems.Add(m, null, new EventHandler(InsertMessage_Click));
            }
        }

        private void InsertStyles_Click(object sender, EventArgs e)
        {
            // changeback runs before the Styles tab is selected.
            changeback();
            tabControl6.SelectedTab = tabPage4;
        }

        private void style_Click(object sender, EventArgs e)
        {
            Button b = (Button)sender;
            newstep();
            // The page receives the symbol text, false, the font name, the button's font and the
            // label "Styles".
            if (panel1.Controls.Contains(Child1.child)) Child1.child.retwingfont(b.Text, false, styles, b.Font, "Styles");
            if (panel1.Controls.Contains(Child2.child2)) Child2.child2.retwingfont(b.Text, false, styles, b.Font, "Styles");
            if (panel1.Controls.Contains(Child3.child3)) Child3.child3.retwingfont(b.Text, false, styles, b.Font, "Styles");
            if (panel1.Controls.Contains(Child4.child4)) Child4.child4.retwingfont(b.Text, false, styles, b.Font, "Styles");
        }

        private void InsertMessage_Click(object sender, EventArgs e)
        {
            string s = ((ToolStripItem)sender).Text;
            newstep();
            if (panel1.Controls.Contains(Child1.child)) Child1.child.retmessagetemplate(s);
            if (panel1.Controls.Contains(Child2.child2)) Child2.child2.retmessagetemplate(s);
            if (panel1.Controls.Contains(Child3.child3)) Child3.child3.retmessagetemplate(s);
            if (panel1.Controls.Contains(Child4.child4)) Child4.child4.retmessagetemplate(s);
        }
        #endregion

        #region Tools and help
        private void ManageDataSet_Click(object sender, EventArgs e)
        {
            mangedataset.managefrm.ShowDialog(this);
        }

        private void CreateDataSet_Click(object sender, EventArgs e)
        {
            // A new CreateDataSet form is made on each click and disposed when it closes, unlike
            // the shared instances shown by the other tool handlers.
            using (RalsaLix.Forms.CreateDataSet form = new RalsaLix.Forms.CreateDataSet())
            {
                form.ShowDialog(this);
            }
        }

        private void Grid_Click(object sender, EventArgs e)
        {
            GridProperty.grid.ShowDialog(this);
        }

        private void Watermark_Click(object sender, EventArgs e)
        {
            watermarkpro.water.ShowDialog(this);
        }

        private void Background_Click(object sender, EventArgs e)
        {
            // Background always goes to Child1, whichever side is shown in panel1.
            Child1.child.SelectBackground_Click(sender, e);
        }

        private void Properties_Click(object sender, EventArgs e)
        {
            properties();
        }

        private void Settings_Click(object sender, EventArgs e)
        {
            Setting.set.ShowDialog(this);
        }

        private void Mail_Click(object sender, EventArgs e)
        {
            // The mail settings live on this window between sends; the Mail window writes them back.
            using (RalsaLix.Mail.Mail mail = new RalsaLix.Mail.Mail())
            {
                mail.UserName = UserName;
                mail.EmailId = EmailId;
                mail.Password = Password;
                mail.SmptServer = SmptServer;
                mail.PortNo = PortNo;
                mail.TypeOfEncrypted = TypeOfEncrypted;
                mail.EnableSSL = EnableSSL;
                // The Mail form is disposed once its dialog closes.
                mail.ShowDialog(this);
            }
        }

        private void Help_Click(object sender, EventArgs e)
        {
            // The help file is looked for as Help.chm in the folder the application started from.
            Help.ShowHelp(this, Application.StartupPath + "\\Help.chm");
        }
        #endregion
    }
}
