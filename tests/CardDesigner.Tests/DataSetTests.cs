/*
 * Drives the batch-series editors the way a user would, by calling their private click handlers
 * through reflection. Press does the driving: it starts a Windows Forms timer whose ticks answer
 * each modal window the handler opens, and it stores every message box text in shown for the
 * asserts. Series files are written to and read from the dataset folder under names made unique
 * with a GUID, and each test deletes its own file in a finally block. Child1.child and
 * mangedataset.managefrm are shared static forms, so the tests that use them clear the page's
 * controls when they finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using RalsaLix;
using RalsaLix.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Batch processing series: typed and saved, imported from and exported to Excel, bound to a
    /// text element, and kept while an element uses it; run through the editors' own buttons.
    /// </summary>
    public class DataSetTests
    {
        /// <summary>
        /// Folder the editors save series into and list them from; each series is one file there,
        /// named after the series.
        /// </summary>
        private static readonly string folder = Path.Combine(Application.StartupPath, "dataset");
        /// <summary>
        /// Starts empty for each test because xUnit makes a new instance per test, so an assert can
        /// require exactly the messages of one test.
        /// </summary>
        private readonly List<string> shown = new List<string>();

        private static object F(object o, string name, Type type = null)
        {
            // The type argument is needed for fields declared on a base class, because GetField on
            // a derived type does not return private fields of its base classes. A field name that
            // does not exist gives null here and then a NullReferenceException.
            return (type ?? o.GetType()).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        // Runs a button's handler; the modal windows it opens are answered as a user would:
        // message boxes are closed (their text kept), file dialogs get the file name, the Excel
        // column dialog takes column A, below its heading when heading is true.
        private void Press(object form, string handler, string file = null, bool heading = false)
        {
            // The previous context is put back in the finally block, so the change does not carry
            // over to later code on this thread.
            SynchronizationContext before = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Every 100 ms each visible window is checked, so a box stays open for at most about
            // one tick.
            System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 100 };
            answer.Tick += delegate
            {
                // An exception leaving a tick stops this timer for good under Mono, and the next box would
                // then wait forever: it is kept as a message instead, so the test fails rather than hangs.
                try
                {
                    // The open forms are copied to a list first because closing a form removes it
                    // from Application.OpenForms while that collection is being walked.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                    {
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // The text is read from Mono's message box window before it is closed,
                            // so the asserts can check which message appeared.
                            shown.Add((string)F(f, "msgbox_text"));
                            f.Close();
                        }
                        else if (f.GetType().Name == "DialogForm" && F(f, "owner") is FileDialog)
                        {
                            // The owner field holds the FileDialog. Setting its name box and
                            // clicking its open/save button returns the file, in the same way a
                            // user typing the name would.
                            FileDialog d = (FileDialog)F(f, "owner");
                            ((ComboBox)F(d, "fileNameComboBox", typeof(FileDialog))).Text = file;
                            ((Button)F(d, "openSaveButton", typeof(FileDialog))).PerformClick();
                        }
                        else if (f is ListSelectionFromExcel && ((ListSelectionFromExcel)f).comboBox2.Items.Count > 0)
                        {
                            ((ListSelectionFromExcel)f).checkBox1.Checked = heading;
                            ((ListSelectionFromExcel)f).btnOK.PerformClick();
                        }
                    }
                }
                catch (Exception ex)
                {
                    shown.Add(ex.ToString());
                }
            };
            answer.Start();
            try
            {
                // The sender is null, so this works only for handlers that do not read it. An
                // exception from the handler arrives wrapped in a TargetInvocationException.
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                // Disposed even when the handler throws, so no tick answers windows of later
                // tests.
                answer.Dispose();
                SynchronizationContext.SetSynchronizationContext(before);
            }
        }

        private static string[] Values(CreateDataSet editor)
        {
            // Skips the grid's new-row placeholder and returns column 1 as text. Convert.ToString
            // turns an empty cell into an empty string.
            return editor.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[1].Value)).ToArray();
        }

        private static MainForm Main()
        {
            MainForm m = TestWindow.Emptied(1);
            return m;
        }

        [Fact]
        public void TypedSeriesIsSavedAsOneValuePerLine()
        {
            // A GUID suffix keeps the file from colliding with other series or with earlier runs.
            string name = "typed" + Guid.NewGuid().ToString("N");
            using (CreateDataSet editor = new CreateDataSet())
            {
                editor.Show();
                editor.textBox1.Text = name;
                editor.dataGridView1.Rows.Add(1, "Ann");
                editor.dataGridView1.Rows.Add(2, "Bob");
                try
                {
                    Press(editor, "btnSave_Click");
                    // Only the value column is saved, one line per row in grid order; the numbers
                    // in the first column are not written.
                    Assert.Equal(new[] { "Ann", "Bob" }, File.ReadAllLines(Path.Combine(folder, name)));
                    Assert.Contains("Batch Processing Series has saved successfully.", shown);
                }
                finally
                {
                    File.Delete(Path.Combine(folder, name));
                }
            }
        }

        [Fact]
        public void ImportTakesTheChosenExcelColumnBelowItsHeading()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            XSSFWorkbook book = new XSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = book.CreateSheet("People");
            // Column A holds the heading "Name" above three values, so the heading option decides
            // whether "Name" is imported.
            string[] cells = { "Name", "Dora", "Eve", "Finn" };
            for (int r = 0; r < cells.Length; r++)
            {
                sheet.CreateRow(r).CreateCell(0).SetCellValue(cells[r]);
            }
            using (FileStream file = File.Create(path))
                book.Write(file, false);
            using (CreateDataSet editor = new CreateDataSet())
            {
                editor.Show();
                // With heading true the first row is skipped, which leaves three rows.
                Press(editor, "btnImport_Click", path, true);
                Assert.Equal(new[] { "Dora", "Eve", "Finn" }, Values(editor));
                // The numbering must be boxed ints: Assert.Equal compares the elements with
                // Equals, so 1L or "1" would fail.
                Assert.Equal(new object[] { 1, 2, 3 }, editor.dataGridView1.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value).ToArray());
            }
            File.Delete(path);
        }

        // Also from a list at its cap, which has no new-row placeholder.
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SeriesExportedToXlsxImportsBackUnchanged(bool capped)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (CreateDataSet editor = new CreateDataSet())
            {
                editor.Show();
                editor.dataGridView1.Rows.Add(1, "Ann");
                editor.dataGridView1.Rows.Add(2, "12");
                editor.dataGridView1.AllowUserToAddRows = !capped;
                Press(editor, "btnExport_Click", path);
                Assert.Contains("File has exported successfully.", shown);
            }
            using (CreateDataSet editor = new CreateDataSet())
            {
                editor.Show();
                // Heading is false here, so the first row counts as data; the assert therefore
                // holds only if the export wrote the values with no heading row.
                Press(editor, "btnImport_Click", path);
                Assert.Equal(new[] { "Ann", "12" }, Values(editor));
            }
            File.Delete(path);
        }

        [Fact]
        public void TextElementIsBoundToTheSeriesChosenOnTheTextTab()
        {
            string name = "bound" + Guid.NewGuid().ToString("N");
            // The folder may not exist yet on a fresh run.
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name), new[] { "Ann" });
            MainForm m = Main();
            try
            {
                Child1.child.gettoolshape("Text");
                UserControl2 text = Child1.child.Controls.OfType<UserControl2>().First(c => c.Name == "TextLabel");
                // Clicking the new text element selects it, which fills the main form's text tab,
                // including the series list checked next.
                Child1.child.click(text, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                ComboBox source = (ComboBox)F(m, "comboBox9");
                ComboBox series = (ComboBox)F(m, "comboBox8");
                Assert.Contains(name, series.Items.Cast<string>());

                // Per the asserts, index 1 is the batch series source and index 0 is Manual.
                source.SelectedIndex = 1;
                series.SelectedItem = name;
                Assert.Equal("Batch Processing Series", text.barsource);
                Assert.Equal(name, text.bardataset);

                // Switching back to Manual also clears the series name to an empty string, not
                // null.
                source.SelectedIndex = 0;
                Assert.Equal("Manual", text.barsource);
                Assert.Equal("", text.bardataset);
            }
            finally
            {
                // Child1.child is shared between tests, so the added element is removed here to
                // keep it from reaching later tests.
                Child1.child.Controls.Clear();
                File.Delete(Path.Combine(folder, name));
            }
        }

        [Fact]
        public void SeriesUsedByAnElementIsNotDeleted()
        {
            string name = "used" + Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(folder);
            File.WriteAllLines(Path.Combine(folder, name), new[] { "Ann" });
            Main();
            try
            {
                Child1.child.gettoolshape("Text");
                // The element is bound by setting the field directly, without going through the
                // text tab.
                Child1.child.Controls.OfType<UserControl2>().First(c => c.Name == "TextLabel").bardataset = name;
                mangedataset manage = mangedataset.managefrm;
                manage.Show();
                // Called by hand because Load runs only the first time a form is shown, and
                // managefrm may already have been shown by an earlier test.
                manage.GetType().GetMethod("mangedataset_Load", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manage, new object[] { null, EventArgs.Empty });
                ComboBox list = (ComboBox)F(manage, "comboBox1");
                list.SelectedItem = name;
                Press(manage, "button1_Click");
                manage.Hide();
                Assert.True(File.Exists(Path.Combine(folder, name)));
                Assert.Contains(name, list.Items.Cast<string>());
                // Exactly one message appears, and neither the file nor the list entry is removed.
                Assert.Equal(new[] { "File is used by another process unable to delete." }, shown);
            }
            finally
            {
                Child1.child.Controls.Clear();
                File.Delete(Path.Combine(folder, name));
            }
        }
    }
}
