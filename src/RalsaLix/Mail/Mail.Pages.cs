/*
 * Lays out the main form's four panels and rescales sizes to the current zoom, and also empties
 * those panels and frees bitmaps. start clears panels 26–29, converts the four standard and
 * minimum disc sizes by the zoom percentage, and picks one of three layouts from which toolbar
 * buttons 64–67 are visible. It then passes each control of the matching child forms to the
 * adddata methods, reapplies zoom, and records panel26's size. end clears the same panels,
 * disposes the four bitmaps and forces a collection. sortMyInputs is a comparison that orders
 * controls by TabIndex.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalsaLix.Mail
{
    public partial class Mail : Form
    {
        public void start()
        {
            try
            {
                // All four panels are emptied first, so start always begins its layout from empty
                // panels.
                ZenbeNor.MainForm.mainfrm.panel26.Controls.Clear();
                ZenbeNor.MainForm.mainfrm.panel27.Controls.Clear();
                ZenbeNor.MainForm.mainfrm.panel28.Controls.Clear();
                ZenbeNor.MainForm.mainfrm.panel29.Controls.Clear();

                // Cuts the text from its last '%' onward, so "125%" becomes "125". If there is no
                // '%', Remove gets -1 and throws, and the outer catch silently skips the rest of
                // start.
                string separator = ZenbeNor.MainForm.mainfrm.tempcurrentzoom.Remove(ZenbeNor.MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
                // Scales by 100 over the percentage: stddisc1 = 50 at "125%" gives 50 * 100 / 125
                // = 40. A zoom of 0 divides to infinity, Convert.ToInt32 throws, and the catch
                // swallows it.
                ZenbeNor.MainForm.mainfrm.discsize11 = Convert.ToInt32((ZenbeNor.Child1.child.stddisc1 * 100d) / (Convert.ToInt32(separator)));
                ZenbeNor.MainForm.mainfrm.discsize22 = Convert.ToInt32((ZenbeNor.Child1.child.stddisc2 * 100d) / (Convert.ToInt32(separator)));
                ZenbeNor.MainForm.mainfrm.minidiscsize1 = Convert.ToInt32((ZenbeNor.Child1.child.mindisc1 * 100d) / (Convert.ToInt32(separator)));
                ZenbeNor.MainForm.mainfrm.minidiscsize2 = Convert.ToInt32((ZenbeNor.Child1.child.mindisc2 * 100d) / (Convert.ToInt32(separator)));
                
                // The three layout tests differ on buttons 65 and 67, so at most one runs. Here
                // only button 64 is visible, so only the first child is used. Other combinations,
                // such as 64 and 65 visible with 66 hidden, add nothing.
                if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible == true && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible == false && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible == false && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible == false)
                {
                    ZenbeNor.MainForm.mainfrm.panel26.Invalidate();

                    // The foreach casts every child control to UserControl2. Any other control
                    // type throws, which silently ends start.
                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child1.child.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata1(ctl);
                    }

                    // The zoom here is read from tZoom.Text, not from tempcurrentzoom, and has its
                    // '%' stripped the same way.
                    string zoom = ZenbeNor.MainForm.mainfrm.tZoom.Text.Remove(ZenbeNor.MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                    Int64 zoom1 = Convert.ToInt64(zoom);

                    ZenbeNor.MainForm.mainfrm.ZoomInOut1(zoom1, 100);

                }
                // Buttons 64 and 67 are visible and 65 and 66 are hidden, so the first and fourth
                // children are used.
                if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible == true && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible == false && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible == false && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible == true)
                {
                    ZenbeNor.MainForm.mainfrm.panel26.Invalidate();

                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child1.child.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata1(ctl);
                    }

                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child4.child4.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata4(ctl);
                    }

                    string zoom = ZenbeNor.MainForm.mainfrm.tZoom.Text.Remove(ZenbeNor.MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                    Int64 zoom1 = Convert.ToInt64(zoom);
                    ZenbeNor.MainForm.mainfrm.ZoomInOut1(zoom1, 100);
                    ZenbeNor.MainForm.mainfrm.ZoomInOut4(zoom1, 100);
                }
                // All four buttons are visible, so every child fills its own adddata path and gets
                // its own zoom call.
                if (ZenbeNor.MainForm.mainfrm.toolStripButton64.Visible == true && ZenbeNor.MainForm.mainfrm.toolStripButton65.Visible == true && ZenbeNor.MainForm.mainfrm.toolStripButton66.Visible == true && ZenbeNor.MainForm.mainfrm.toolStripButton67.Visible == true)
                {
                    ZenbeNor.MainForm.mainfrm.panel26.Invalidate();

                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child1.child.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata1(ctl);
                    }

                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child2.child2.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata2(ctl);
                    }
                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child3.child3.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata3(ctl);
                    }
                    foreach (ZenbeNor.Controls.UserControl2 ctl in ZenbeNor.Child4.child4.Controls)
                    {
                        ZenbeNor.MainForm.mainfrm.adddata4(ctl);
                    }

                    string zoom = ZenbeNor.MainForm.mainfrm.tZoom.Text.Remove(ZenbeNor.MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                    Int64 zoom1 = Convert.ToInt64(zoom);

                    ZenbeNor.MainForm.mainfrm.ZoomInOut1(zoom1, 100);
                    ZenbeNor.MainForm.mainfrm.ZoomInOut2(zoom1, 100);
                    ZenbeNor.MainForm.mainfrm.ZoomInOut3(zoom1, 100);
                    ZenbeNor.MainForm.mainfrm.ZoomInOut4(zoom1, 100);
                }
                // These are reached only if nothing above threw, so after a failure they keep
                // their earlier values.
                panelWidth = ZenbeNor.MainForm.mainfrm.panel26.Width;
                panelHeight = ZenbeNor.MainForm.mainfrm.panel26.Height;
            }
            catch
            {
            }
        }

        public void end()
        {
            try
            {
                ZenbeNor.MainForm.mainfrm.panel26.Controls.Clear();
                ZenbeNor.MainForm.mainfrm.panel27.Controls.Clear();
                ZenbeNor.MainForm.mainfrm.panel28.Controls.Clear();
                ZenbeNor.MainForm.mainfrm.panel29.Controls.Clear();
                // If one bitmap throws on Dispose, for example because it is null, the bitmaps
                // after it are not disposed. GC.Collect still runs because of this inner catch.
                try
                {
                    mybmp1.Dispose();
                    mybmp2.Dispose();
                    mybmp3.Dispose();
                    mybmp4.Dispose();
                }
                catch { }
                GC.Collect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any TabIndex of 0 sorts before every nonzero one, and the others sort in ascending
        /// order. Keys 3, 0, 1 come out as 0, 1, 3.
        /// </summary>
        private static int sortMyInputs(ZenbeNor.Controls.UserControl2 c1, ZenbeNor.Controls.UserControl2 c2)
        {
            if (c1.TabIndex == 0 && c2.TabIndex == 0)
            {
                return 0;
            }
            if (c1.TabIndex == 0 && c2.TabIndex != 0)
            {
                return -1;
            }
            if (c1.TabIndex != 0 && c2.TabIndex == 0)
            {
                return 1;
            }


            var tabIndexCompare = c1.TabIndex.CompareTo(c2.TabIndex);
            if (tabIndexCompare != 0)
            {
                return tabIndexCompare;
            }
            // This line is reached only when both TabIndex values are equal, so it returns 0.
            return c1.TabIndex.CompareTo(c2.TabIndex);
        }
    }
}
