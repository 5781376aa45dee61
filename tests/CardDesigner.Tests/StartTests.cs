/*
 * Runs the program's entry point by reflection and, from a timer that ticks twice a second, reads
 * the first new main window it shows. The test checks which commands are enabled and whether the
 * first page sits in the panel. It then closes that window, and the finally block puts back the
 * shared static window reference for the other tests.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;

namespace CardDesigner.Tests
{
    /// <summary>
    /// The program's start: Program.Main opens the main window with no document.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Finds the field by name, public or not, and casts it to ToolStripItem. A wrong name
        /// gives a null FieldInfo, and the call throws.
        /// </summary>
        private static bool Enabled(MainForm m, string item)
        {
            return ((ToolStripItem)typeof(MainForm).GetField(item, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(m)).Enabled;
        }

        [Fact]
        public void MainOpensTheWindowWithTheDocumentCommandsOff()
        {
            MainForm before = MainForm.mainfrm;
            // Each flag starts at the opposite of its expected result, so a handler that never
            // reads the window makes the asserts fail.
            bool shown = false, newOn = false, openOn = false, saveOn = true, printOn = true, insertOn = true, pageShown = true;
            Timer look = new Timer { Interval = 500 };
            look.Tick += delegate
            {
                MainForm m = MainForm.mainfrm;
                // Earlier ticks return and leave the timer running until a visible window other
                // than the remembered one exists.
                if (m == before || m == null || !m.Visible)
                {
                    return;
                }
                look.Stop();
                shown = true;
                newOn = Enabled(m, "toolStripButton14");
                openOn = Enabled(m, "Open");
                saveOn = Enabled(m, "Save");
                printOn = Enabled(m, "Print");
                insertOn = Enabled(m, "insertToolStripMenuItem");
                pageShown = m.panel1.Controls.Contains(Child1.child);
                m.Close();
            };
            look.Start();
            try
            {
                typeof(MainForm).Assembly.GetType("ZenbeNor.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally
            {
                look.Dispose();
                // This runs even if Main throws, so TestWindow.Shown goes on from the window the
                // tests had before.
                MainForm.mainfrm = before;
            }
            Assert.True(shown);
            Assert.True(newOn && openOn);
            Assert.False(saveOn || printOn || insertOn);
            Assert.False(pageShown);
        }
    }
}
