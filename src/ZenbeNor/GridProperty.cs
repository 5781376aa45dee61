/*
 * Edits the grid settings of the card page shown in the main window's panel1. When the dialog
 * becomes visible, currentpage picks the page and show loads that page's grid visibility and type
 * from MainForm and its colour and size from the page control. OK writes the four values back to
 * the same page, repaints it and marks the design changed; Cancel writes nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor
{
    /// <summary>
    /// Grid of the side shown in the main window: on or off, colour (textBox1's BackColor), size
    /// (numericUpDown1) and type ("Dotted Grid" / "Checked Grid"), read by the pages' OnPaint.
    /// </summary>
    public partial class GridProperty : Form
    {
        /// <summary>
        /// Built once when the type is first used; the constructor then repoints grid at whichever
        /// instance was made last.
        /// </summary>
        public static GridProperty grid = new GridProperty();

        public GridProperty()
        {
            // Assigned before InitializeComponent, so grid refers to this instance while its
            // controls are still being built.
            GridProperty.grid = this;
            InitializeComponent();
        }

        /// <summary>
        /// The side shown in panel1: 1 front, 2 inside left, 3 inside right, 4 back.
        /// </summary>
        private int currentpage()
        {
            // Page 1 is the fallback: when none of pages 2 to 4 is in panel1, even an empty panel,
            // page 1's grid is edited.
            Panel p = MainForm.mainfrm.panel1;
            if (p.Controls.Contains(Child2.child2)) { return 2; }
            if (p.Controls.Contains(Child3.child3)) { return 3; }
            if (p.Controls.Contains(Child4.child4)) { return 4; }
            return 1;
        }

        private void GridProperty_VisibleChanged(object sender, EventArgs e)
        {
            // Hiding the dialog also raises VisibleChanged; returning here stops the controls from
            // being reloaded then.
            if (!this.Visible)
            {
                return;
            }
            MainForm m = MainForm.mainfrm;
            switch (currentpage())
            {
                case 2: show(m.gridview2, m.gridtype2, Child2.child2.gridcolor, Child2.child2.gridsize); break;
                case 3: show(m.gridview3, m.gridtype3, Child3.child3.gridcolor, Child3.child3.gridsize); break;
                case 4: show(m.gridview4, m.gridtype4, Child4.child4.gridcolor, Child4.child4.gridsize); break;
                default: show(m.gridview, m.gridtype, Child1.child.gridcolor, Child1.child.gridsize); break;
            }
        }

        private void show(bool view, string type, Color c, int size)
        {
            checkBox1.Checked = view;
            // Any other type, null or empty included, shows as "Dotted Grid", so the drop-down
            // list always gets one of its two items.
            comboBox1.Text = type == "Checked Grid" ? "Checked Grid" : "Dotted Grid";
            textBox1.BackColor = c;
            // The size is clamped to the spinner's 5..200 range, since a Value outside it throws;
            // a saved 2 shows as 5 and 500 as 200.
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, size));
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            colorDialog1.Color = textBox1.BackColor;
            if (colorDialog1.ShowDialog(this) == DialogResult.OK)
            {
                textBox1.BackColor = colorDialog1.Color;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MainForm m = MainForm.mainfrm;
            bool view = checkBox1.Checked;
            string type = comboBox1.Text;
            Color c = textBox1.BackColor;
            int size = (int)numericUpDown1.Value;
            // The page is looked up again on OK, so the values go to the page shown at that
            // moment.
            switch (currentpage())
            {
                case 2: m.gridview2 = view; m.gridtype2 = type; Child2.child2.gridcolor = c; Child2.child2.gridsize = size; Child2.child2.Invalidate(); break;
                case 3: m.gridview3 = view; m.gridtype3 = type; Child3.child3.gridcolor = c; Child3.child3.gridsize = size; Child3.child3.Invalidate(); break;
                case 4: m.gridview4 = view; m.gridtype4 = type; Child4.child4.gridcolor = c; Child4.child4.gridsize = size; Child4.child4.Invalidate(); break;
                default: m.gridview = view; m.gridtype = type; Child1.child.gridcolor = c; Child1.child.gridsize = size; Child1.child.Invalidate(); break;
            }
            // Set on every OK, even when no value changed.
            m.Dirty = true;
            this.DialogResult = DialogResult.OK;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
