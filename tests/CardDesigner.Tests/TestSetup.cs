using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;

// Mono's Windows Forms keeps one X11 connection for the process: forms are made one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CardDesigner.Tests
{
    // The one main window the tests share, and the shipped templates in the source tree.
    internal static class TestWindow
    {
        internal static MainForm Shown()
        {
            MainForm m = MainForm.mainfrm != null && !MainForm.mainfrm.IsDisposed ? MainForm.mainfrm : new MainForm();
            m.Show();
            Application.DoEvents();
            return m;
        }

        // Document commands on, the four pages emptied, the given page shown.
        internal static MainForm Emptied(int page)
        {
            MainForm m = Shown();
            m.enableallcontrols();
            for (int n = 1; n <= 4; n++)
            {
                m.pageof(n).Controls.Clear();
            }
            m.showpage(page);
            return m;
        }

        internal static string Templates()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "src", "ZenbeNor", "Templates")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "src", "ZenbeNor", "Templates");
        }
    }
}
