/*
 * Drives the new-design wizard, the closing prompt, the invitation details, the settings dialog
 * and template loading through their private event handlers, found by reflection and called as
 * their buttons would call them. When a handler opens a modal dialog, WhileShown answers it: a
 * timer started before the blocking call ticks inside that dialog's message loop and fills or
 * closes the window. The tests share the static forms (MainForm through TestWindow.Shown,
 * birthdayinvite.brdyinvite, Templates.temp, Child1.child), so the fields each test relies on,
 * such as tempflag, templateflag or Dirty, are set by the test before use.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// The new-design wizard run as the user runs it (its dialogs shown, more than once) and the
    /// question asked when the window closes on unsaved changes.
    /// </summary>
    public class NewAndCloseTests
    {
        /// <summary>
        /// Public and private fields are both searched, so designer controls like listBox1 are
        /// reachable; an unknown name makes GetField return null and the GetValue call then throws
        /// NullReferenceException.
        /// </summary>
        private static object F(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        private static void Invoke(object o, string handler, params object[] args)
        {
            // With no extra arguments a handler gets the null sender and EventArgs.Empty a click
            // handler takes; the closing test passes the form and its FormClosingEventArgs
            // instead.
            o.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args.Length > 0 ? args : new object[] { null, EventArgs.Empty });
        }

        // Runs the action once the modal window opened by start is shown.
        private static void WhileShown(Action start, Action shown)
        {
            // The timer is set up before start because start blocks inside the modal dialog, and
            // only that dialog's message loop delivers the tick.
            Timer t = new Timer { Interval = 200 };
            // Stopping first makes the action run exactly once, even when it opens a dialog of its
            // own or outlasts the 200 ms interval.
            t.Tick += delegate { t.Stop(); shown(); };
            t.Start();
            try
            {
                start();
            }
            finally
            {
                // Disposed even when start throws, so no stray timer fires during a later test.
                t.Dispose();
            }
        }

        private static MainForm Main()
        {
            return TestWindow.Shown();
        }

        // The shipped templates, copied where the template step lists them; returns their folder.
        private static string ShippedTemplates()
        {
            // Returns the source folder, not the copy under the startup path; the copies only make
            // the templates appear in the template step's list.
            string dir = TestWindow.Templates();
            string target = Path.Combine(Application.StartupPath, "Templates");
            Directory.CreateDirectory(target);
            foreach (string f in Directory.GetFiles(dir, "*.gtm"))
            {
                // Overwriting is allowed, so a second test or run copies over the files left by
                // the first.
                File.Copy(f, Path.Combine(target, Path.GetFileName(f)), true);
            }
            return dir;
        }

        [Fact]
        public void TemplateCardTakesTheTypedDetailsEachTimeTheWizardRuns()
        {
            MainForm m = Main();
            ShippedTemplates();
            birthdayinvite b = birthdayinvite.brdyinvite;
            // Two passes, because state left by the first run (disabled steps, filled fields) only
            // shows on the second.
            for (int run = 0; run < 2; run++)
            {
                Templates t = Templates.temp;
                t.radioButton2.Checked = true;
                t.Show();
                Application.DoEvents();
                ((ListBox)F(t, "listBox1")).SelectedIndex = 0;
                string day = null;
                // The template step's button opens the details window modally; the timer's action
                // fills it and applies, which ends that dialog and lets the call return.
                WhileShown(() => Invoke(t, "button2_Click"), () =>
                {
                    day = ((ComboBox)F(b, "cmbDay")).Text;
                    b.textBox16.Text = "Our Wedding";
                    ((TextBox)F(b, "textBox8")).Text = "John";
                    Invoke(b, "button2_Click");
                });
                // On both passes the day combo still shows its "Day" prompt when the details open.
                Assert.Equal("Day", day);
                Assert.False(b.Visible);
                // The hidden wizard steps are enabled again too, or the next New shows them disabled.
                Assert.True(m.Enabled && t.Enabled);
                // Loading the template cleared the changed flag; the applied details set it again.
                Assert.True(m.Dirty);
                // textBox8 lands in the element "groom" and textBox16 in "gtitle".
                Assert.Equal("John", Child1.child.Controls.OfType<UserControl2>().Single(c => c.identification == "groom").text);
                Assert.Equal("Our Wedding", Child1.child.Controls.OfType<UserControl2>().Single(c => c.identification == "gtitle").text);
            }
        }

        [Fact]
        public void BlankCardSizeReachesTheHiddenRenderPanels()
        {
            MainForm m = Main();
            labelnamesize.lblsizefrm.applysize(120m, 90m);
            foreach (Panel p in new Panel[] { m.panel26, m.panel27, m.panel28, m.panel29 })
            {
                // The expected size matches millimetres at 96 pixels per inch, rounded: 90 mm wide
                // gives 340.2, so 340, and 120 mm high gives 453.5, so 454.
                Assert.Equal(new System.Drawing.Size(340, 454), p.Size);
            }
        }

        [Fact]
        public void ClosingWithUnsavedChangesAsksAndCancelKeepsTheWindowOpen()
        {
            MainForm m = Main();
            // Cancel must stop the close and keep the design marked changed; No lets it close and
            // clears Dirty.
            foreach (DialogResult answer in new[] { DialogResult.Cancel, DialogResult.No })
            {
                m.Dirty = true;
                // Cancel starts false, so e.Cancel afterwards shows only what the handler set.
                FormClosingEventArgs e = new FormClosingEventArgs(CloseReason.UserClosing, false);
                string asked = null;
                WhileShown(() => Invoke(m, "MainForm_FormClosing", m, e), () =>
                {
                    // Single fails if no box or more than one box is open when the timer ticks.
                    Form box = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "MessageBoxForm");
                    asked = (string)F(box, "msgbox_text");
                    // Setting DialogResult on a modal form ends its modal loop and hands that
                    // answer back to the handler.
                    box.DialogResult = answer;
                });
                Assert.Equal("Do you want to save the changes to the design?", asked);
                Assert.Equal(answer == DialogResult.Cancel, e.Cancel);
                Assert.Equal(answer == DialogResult.Cancel, m.Dirty);
            }
        }

        [Fact]
        public void TypedDateAndTimeReachTheCardUnlessTheCombosGiveOne()
        {
            Main();
            birthdayinvite b = birthdayinvite.brdyinvite;
            // With the year combo at its "Year" prompt the typed date is used; with 2028 chosen
            // the date comes from the combos alone, "2028 " with its trailing space.
            foreach (bool combos in new[] { false, true })
            {
                // The same blank-card start as the invitation layout tests: no template, preview
                // panel emptied.
                b.showinvitation();
                b.templateflag = false;
                b.panel11.Controls.Clear();
                ((TextBox)F(b, "textBox14")).Text = "12 May 2027";
                ((TextBox)F(b, "textBox15")).Text = "6 PM";
                ((ComboBox)F(b, "cmbYear")).Text = combos ? "2028" : "Year";
                Invoke(b, "button2_Click");
                // The time comes from textBox15 in both cases.
                Assert.Equal(combos ? "2028 " : "12 May 2027", Child1.child.Controls.OfType<UserControl2>().Single(c => c.identification == "date").text);
                Assert.Equal("6 PM", Child1.child.Controls.OfType<UserControl2>().Single(c => c.identification == "time").text);
            }
        }

        [Fact]
        public void TypedDateAndTimeShowInThePreviewUnlessTheCombosGiveOne()
        {
            Main();
            birthdayinvite b = birthdayinvite.brdyinvite;
            b.Show();
            try
            {
                b.showinvitation();
                b.templateflag = false;
                b.panel11.Controls.Clear();
                ((TextBox)F(b, "textBox14")).Text = "12 May 2027";
                ((TextBox)F(b, "textBox15")).Text = "6 PM";
                // Exactly one visible preview element with that id must exist, or Single throws.
                Func<string, string> shown = id => b.panel11.Controls.OfType<UserControl2>().Single(c => c.identification == id && c.Visible).text;
                Assert.Equal("12 May 2027", shown("date"));
                Assert.Equal("6 PM", shown("time"));
                ((ComboBox)F(b, "cmbYear")).Text = "2028";
                // The preview follows the combo as soon as it changes, without Apply, and shows
                // "2028" without the trailing space the card's element keeps.
                Assert.Equal("2028", shown("date"));
            }
            finally
            {
                // Hidden even on failure, so the shared window is not left open for other tests.
                b.Hide();
            }
        }

        [Fact]
        public void SettingsOkFromToolsLeavesTheOpenDesign()
        {
            MainForm m = Main();
            Child1.child.tempflag = false;
            m.DeserializeData2(Path.Combine(ShippedTemplates(), "Wedding Invitation.gtm"));
            // Assert.Equal compares these arrays item by item, by reference for controls, so
            // rebuilt copies of the elements fail the test as surely as lost ones.
            Func<Control[]> elements = () => Enumerable.Range(1, 4).SelectMany(n => m.pageof(n).Controls.Cast<Control>()).ToArray();
            Control[] before = elements();
            Assert.NotEmpty(before);
            // The Settings command opens its dialog modally; its button1 handler is then run from
            // inside that dialog.
            WhileShown(() => Invoke(m, "Settings_Click"), () => Invoke(Setting.set, "button1_Click"));
            Assert.Equal(before, elements());
        }

        [Fact]
        public void HalfFoldSideDesignOpensFoldedAtTheSide()
        {
            MainForm m = Main();
            Child1.child.tempflag = false;
            m.DeserializeData2(Path.Combine(ShippedTemplates(), "Wedding Invitation.gtm"));
            // cardside is read straight after loading, before any other command.
            Assert.Equal("HalfSide", Child1.child.cardside);
        }

        [Fact]
        public void CancelledNewLeavesNoPageShownAndNothingToUndoOrRedo()
        {
            MainForm m = Main();
            m.enableallcontrols();
            m.showpage(1);
            Child1.child.gettoolshape("Text");
            Child1.child.gettoolshape("Star");
            // Two shapes and one undo leave undo and redo history behind, so the empty lists
            // checked at the end come from the cancelled New.
            m.undofunction();
            m.panel12.Controls.Add(m.panel7);
            // Dirty is cleared so no save question comes before the dialog the single timer tick
            // answers.
            m.Dirty = false;
            WhileShown(() => Invoke(m, "New_Click"), () => Invoke(newlabel.nwlblfrm, "button3_Click"));
            // A page number of 0 means no page is shown.
            Assert.Equal(0, m.pageno());
            Assert.False(m.panel12.Controls.Contains(m.panel7));
            Assert.Empty(Child1.child.temp);
            Assert.Empty(m.undotemp);
        }
    }
}
