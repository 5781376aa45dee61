/*
 * Prepares the main window's four side panels for export and sends each printed page to the print
 * window's renderer with this form's layout settings. start clears the panels, derives disc sizes
 * for the current zoom, copies each open side's controls into its panel and rescales them, then
 * records the front panel's size. The format, DPI and layout fields set by the handlers here are
 * shared with the renderer. end clears the panels again, so start should come before any page is
 * painted.
 */
using System;
using System.Windows.Forms;
using ZenbeNor.Controls;

namespace ZenbeNor
{
    public partial class Export : Form
    {
        private void button2_Click(object sender, EventArgs e)
        {
            // Closes the form without exporting.
            Close();
        }

        public void start()
        {
            // Clearing first keeps controls from an earlier start from building up in the panels.
            MainForm.mainfrm.panel26.Controls.Clear();
            MainForm.mainfrm.panel27.Controls.Clear();
            MainForm.mainfrm.panel28.Controls.Clear();
            MainForm.mainfrm.panel29.Controls.Clear();
            // The zoom text loses everything from its last '%' on, so "200%" gives "200"; with no
            // '%' the Remove call throws ArgumentOutOfRangeException.
            var str = MainForm.mainfrm.tempcurrentzoom.Remove(MainForm.mainfrm.tempcurrentzoom.LastIndexOf('%'));
            // Sizes scale by 100 over the zoom percent, so a stddisc1 of 50 at "200%" gives 25. A
            // zoom of 0 makes the quotient infinite, and Convert.ToInt32 then throws
            // OverflowException.
            MainForm.mainfrm.discsize11 = Convert.ToInt32((Child1.child.stddisc1 * 100d) / Convert.ToInt32(str));
            MainForm.mainfrm.discsize22 = Convert.ToInt32((Child1.child.stddisc2 * 100d) / Convert.ToInt32(str));
            MainForm.mainfrm.minidiscsize1 = Convert.ToInt32((Child1.child.mindisc1 * 100d) / Convert.ToInt32(str));
            MainForm.mainfrm.minidiscsize2 = Convert.ToInt32((Child1.child.mindisc2 * 100d) / Convert.ToInt32(str));
            string str10;
            double num6;
            // Only three button combinations are handled: 64 alone, 64 with 67, or all four. Any
            // other mix leaves the panels empty apart from the size fields.
            if (MainForm.mainfrm.toolStripButton64.Visible && !MainForm.mainfrm.toolStripButton65.Visible && (!MainForm.mainfrm.toolStripButton66.Visible && !MainForm.mainfrm.toolStripButton67.Visible))
            {
                MainForm.mainfrm.panel26.Invalidate();
                // The foreach casts each child control to UserControl2, so any other control type
                // throws InvalidCastException.
                foreach (UserControl2 component in Child1.child.Controls)
                    MainForm.mainfrm.adddata1(component);
                str10 = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                // The zoom text is parsed as a whole number, so a value such as "150.5%" throws
                // FormatException.
                num6 = Convert.ToInt64(str10);
                MainForm.mainfrm.ZoomInOut1(num6, 100);
            }
            string str11;
            double num7;
            // This is the two-sided case, with Child1 and Child4 in use.
            if (MainForm.mainfrm.toolStripButton64.Visible && !MainForm.mainfrm.toolStripButton65.Visible && (!MainForm.mainfrm.toolStripButton66.Visible && MainForm.mainfrm.toolStripButton67.Visible))
            {
                MainForm.mainfrm.panel26.Invalidate();
                foreach (UserControl2 component in Child1.child.Controls)
                    MainForm.mainfrm.adddata1(component);
                foreach (UserControl2 component in Child4.child4.Controls)
                    MainForm.mainfrm.adddata4(component);
                str11 = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                num7 = Convert.ToInt64(str11);
                MainForm.mainfrm.ZoomInOut1(num7, 100);
                MainForm.mainfrm.ZoomInOut4(num7, 100);
            }
            string str12;
            double num8;
            // This is the four-sided case; each side's controls go to its matching adddata and
            // ZoomInOut call.
            if (MainForm.mainfrm.toolStripButton64.Visible && MainForm.mainfrm.toolStripButton65.Visible && (MainForm.mainfrm.toolStripButton66.Visible && MainForm.mainfrm.toolStripButton67.Visible))
            {
                MainForm.mainfrm.panel26.Invalidate();
                foreach (UserControl2 component in Child1.child.Controls)
                    MainForm.mainfrm.adddata1(component);
                foreach (UserControl2 component in Child2.child2.Controls)
                    MainForm.mainfrm.adddata2(component);
                foreach (UserControl2 component in Child3.child3.Controls)
                    MainForm.mainfrm.adddata3(component);
                foreach (UserControl2 component in Child4.child4.Controls)
                    MainForm.mainfrm.adddata4(component);
                str12 = MainForm.mainfrm.tZoom.Text.Remove(MainForm.mainfrm.tZoom.Text.LastIndexOf('%'));
                num8 = Convert.ToInt64(str12);
                MainForm.mainfrm.ZoomInOut1(num8, 100);
                MainForm.mainfrm.ZoomInOut2(num8, 100);
                MainForm.mainfrm.ZoomInOut3(num8, 100);
                MainForm.mainfrm.ZoomInOut4(num8, 100);
            }
            // The renderer gets these dimensions through Render, so they must be set before any
            // page is painted.
            panelWidth = MainForm.mainfrm.panel26.Width;
            panelHeight = MainForm.mainfrm.panel26.Height;
        }

        public void end()
        {
            // Clears the panels that start filled.
            MainForm.mainfrm.panel26.Controls.Clear();
            MainForm.mainfrm.panel27.Controls.Clear();
            MainForm.mainfrm.panel28.Controls.Clear();
            MainForm.mainfrm.panel29.Controls.Clear();
        }

        private void wmf_CheckedChanged_1(object sender, EventArgs e)
        {
            // Each format radio stores its own code, from 1 for png to 8 for wmf; the last checked
            // radio decides the format.
            format = 8;
        }

        private void png_CheckedChanged(object sender, EventArgs e) { format = 1; }
        private void jpg_CheckedChanged(object sender, EventArgs e) { format = 2; }
        private void icon_CheckedChanged(object sender, EventArgs e) { format = 3; }
        private void tiff_CheckedChanged(object sender, EventArgs e) { format = 4; }
        private void gif_CheckedChanged(object sender, EventArgs e) { format = 5; }
        private void bmp5_CheckedChanged(object sender, EventArgs e) { format = 6; }
        private void emf_CheckedChanged(object sender, EventArgs e) { format = 7; }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // float.Parse uses the current culture, and text that is not a number throws
            // FormatException.
            DPI = float.Parse(comboBox1.Text);
        }

        private void Export_Load(object sender, EventArgs e)
        {
            // Only the sides that the card's fold shows can be exported on their own.
            radioFront.Enabled = MainForm.mainfrm.toolStripButton64.Visible;
            radioLeft.Enabled = MainForm.mainfrm.toolStripButton65.Visible;
            radioRight.Enabled = MainForm.mainfrm.toolStripButton66.Visible;
            radioBack.Enabled = MainForm.mainfrm.toolStripButton67.Visible;
            // The combo is selected by matching DPI's string form against its items.
            comboBox1.SelectedItem = DPI.ToString();
        }

        // The pages are drawn by the print window's renderers, with this window's layout.
        private void Child1_Paint(Child1 page, System.Drawing.Printing.PrintPageEventArgs e) { Render(page, e); }
        /// <summary>
        /// Every side uses the same Render path.
        /// </summary>
        private void Child2_Paint(Child2 page, System.Drawing.Printing.PrintPageEventArgs e) { Render(page, e); }
        private void Child3_Paint(Child3 page, System.Drawing.Printing.PrintPageEventArgs e) { Render(page, e); }
        private void Child4_Paint(Child4 page, System.Drawing.Printing.PrintPageEventArgs e) { Render(page, e); }
        private void Render(object page, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Besides the layout fields, the renderer gets the panel size recorded by start.
            Printing.PrintDocument2.printfrm.PaintPage(page, S_X, S_Y, xTranslation, yTranslation, flip180Image, panelWidth, panelHeight, e);
        }
    }
}
