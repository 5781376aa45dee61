using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZenbeNor.Controls
{
    /// <summary>
    /// The main window's rulers (hRuler1 across the top of panel1, hRuler2 down its left side).
    /// They draw a millimetre scale at the page zoom. The pages set RulerMargin to the page edge:
    /// Left plus the vertical ruler's width for the horizontal ruler, Top for the vertical one,
    /// so the scale's zero lies one ruler thickness before RulerMargin.
    /// </summary>
    public class HRuler : Control
    {
        private int rulerMargin;
        private double zoomFactor = 1;

        public HRuler()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Font = new Font("Microsoft Sans Serif", 6.75f);
        }

        /// <summary>True for the vertical ruler.</summary>
        public bool Vertical { get; set; }

        public int RulerMargin
        {
            get { return rulerMargin; }
            set { rulerMargin = value; Invalidate(); }
        }

        /// <summary>Page zoom, 1 = 100%.</summary>
        public double ZoomFactor
        {
            get { return zoomFactor; }
            set { zoomFactor = value; Invalidate(); }
        }

        /// <summary>The main window's zoom box ("125%" gives 125); 100 when it holds no percentage.</summary>
        private static int zoompercent()
        {
            int v;
            if (MainForm.mainfrm == null || !int.TryParse(MainForm.mainfrm.tZoom.Text.Replace("%", "").Trim(), out v) || v <= 0)
            {
                return 100;
            }
            return v;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int thickness = Vertical ? Width : Height;
            int length = Vertical ? Height : Width;
            int zero = rulerMargin - thickness;
            // 96 dpi: 3.78 px to a millimetre at 100%. The pages keep their Zoom (ZoomFactor) at 1
            // and size themselves by the zoom box's percentage, so the scale follows that box too.
            double mm = 3.7795 * (zoomFactor > 0 ? zoomFactor : 1) * zoompercent() / 100;
            int first = (int)Math.Floor(-zero / mm);
            int last = (int)Math.Ceiling((length - zero) / mm);
            using (Pen pen = new Pen(ForeColor))
            using (Brush brush = new SolidBrush(ForeColor))
            {
                for (int i = first; i <= last; i++)
                {
                    int p = zero + (int)Math.Round(i * mm);
                    int tick = i % 10 == 0 ? thickness * 2 / 3 : (i % 5 == 0 ? thickness / 2 : thickness / 4);
                    if (Vertical)
                    {
                        g.DrawLine(pen, thickness - tick, p, thickness, p);
                    }
                    else
                    {
                        g.DrawLine(pen, p, thickness - tick, p, thickness);
                    }
                    if (i % 10 == 0 && i >= 0)
                    {
                        string s = (i / 10).ToString();
                        if (Vertical)
                        {
                            g.DrawString(s, Font, brush, 1, p + 1);
                        }
                        else
                        {
                            g.DrawString(s, Font, brush, p + 1, 0);
                        }
                    }
                }
                if (Vertical)
                {
                    g.DrawLine(pen, thickness - 1, 0, thickness - 1, length);
                }
                else
                {
                    g.DrawLine(pen, 0, thickness - 1, length, thickness - 1);
                }
            }
        }
    }
}
