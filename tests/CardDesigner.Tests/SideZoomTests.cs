using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Main-window jobs on an open design: switching the card side and zooming.
    /// </summary>
    public class SideZoomTests
    {
        private static MainForm Open()
        {
            MainForm m = MainForm.mainfrm != null && !MainForm.mainfrm.IsDisposed ? MainForm.mainfrm : new MainForm();
            m.Show();
            Application.DoEvents();
            m.enableallcontrols();
            for (int n = 1; n <= 4; n++)
            {
                m.pageof(n).Controls.Clear();
            }
            m.showpage(1);
            labelnamesize.lblsizefrm.applysize(100m, 80m);
            Handler(m, "FullPercent_Click", EventArgs.Empty);
            return m;
        }

        // The handler the toolbar button, menu item or zoom box is wired to.
        private static void Handler(MainForm m, string name, EventArgs e)
        {
            typeof(MainForm).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(m, new object[] { null, e });
        }

        [Fact]
        public void ASideButtonShowsItsPageMarksItAndLoadsItsBackgroundSliders()
        {
            MainForm m = Open();
            m.changeback();
            Child2.child2.gamma = 33;
            try
            {
                Handler(m, "InsideLeft_Click", EventArgs.Empty);
                Assert.True(m.panel1.Controls.Contains(Child2.child2));
                Assert.False(m.panel1.Controls.Contains(Child1.child));
                Assert.True(m.panel1.Controls.Contains(m.hRuler1));
                Assert.Equal(SystemColors.ActiveCaption, m.toolStripButton65.BackColor);
                Assert.Equal(Color.Transparent, m.toolStripButton64.BackColor);
                Assert.False(m.panel12.Controls.Contains(m.panel7));
                Assert.Equal(33, m.trackBarGamma.Value);

                Handler(m, "Front_Click", EventArgs.Empty);
                Assert.True(m.panel1.Controls.Contains(Child1.child));
                Assert.False(m.panel1.Controls.Contains(Child2.child2));
            }
            finally
            {
                Child2.child2.gamma = 20;
                m.showpage(1);
            }
        }

        [Fact]
        public void ZoomStepsTheBoxAndThePageAndKeepsThePercentForm()
        {
            MainForm m = Open();
            int w = Child1.child.Width;
            try
            {
                Handler(m, "ZoomIn_Click", EventArgs.Empty);
                Assert.Equal("125%", m.tZoom.Text);
                Assert.Equal("125%", m.tempcurrentzoom);
                Assert.InRange(Child1.child.Width, w * 125 / 100 - 2, w * 125 / 100 + 2);

                m.controlsizeflag = false;
                m.tZoom.Text = "50";
                m.controlsizeflag = true;
                Handler(m, "tZoom_KeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal("50%", m.tZoom.Text);
                Assert.InRange(Child1.child.Width, w / 2 - 2, w / 2 + 2);

                Handler(m, "ZoomOut_Click", EventArgs.Empty);
                Assert.Equal("25%", m.tZoom.Text);
                Handler(m, "ZoomOut_Click", EventArgs.Empty);
                Assert.Equal("25%", m.tZoom.Text);

                Handler(m, "FitWindow_Click", EventArgs.Empty);
                Assert.EndsWith("%", m.tZoom.Text);
                Assert.Equal(m.tZoom.Text, m.tempcurrentzoom);
                Assert.True(Child1.child.Height <= m.panel1.Height);
            }
            finally
            {
                Handler(m, "FullPercent_Click", EventArgs.Empty);
            }
            Assert.Equal("100%", m.tZoom.Text);
            Assert.InRange(Child1.child.Width, w - 2, w + 2);
        }

        [Fact]
        public void RaisedContrastTakesDarkBackgroundColoursToBlackNotRoundToBright()
        {
            Bitmap b = new Bitmap(2, 1);
            b.SetPixel(0, 0, Color.FromArgb(20, 20, 20));
            b.SetPixel(1, 0, Color.FromArgb(255, 165, 0));
            Bitmap r = MainForm.adjust(b, 1, 0, 1.5f, 0, false, false);
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), r.GetPixel(0, 0).ToArgb());
            Assert.Equal(0, r.GetPixel(1, 0).B);
            Assert.Equal(255, r.GetPixel(1, 0).R);
        }
    }
}
