/*
 * Checks the shared PickBox helper that makes a wired element draggable and resizable, with eight
 * Label handles placed inside the selected element. Mouse input is simulated by calling Control's
 * protected OnMouseDown, OnMouseMove and OnMouseUp through reflection, with coordinates relative
 * to the control receiving them, as real input would give.
 */
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZenbeNor;
using ZenbeNor.Controls;
using Xunit;

namespace CardDesigner.Tests
{
    public class PickBoxTests
    {
        private static void Raise(Control c, string handler, MouseButtons button, int x, int y)
        {
            // These handlers are protected members of Control, so looking them up on
            // typeof(Control) works for any subclass, Label handles included; click count 1, wheel
            // delta 0.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        private static void Drag(Control c, int fromX, int fromY, int toX, int toY)
        {
            // One move between press and release is enough, since travel is measured from the
            // press point.
            Raise(c, "OnMouseDown", MouseButtons.Left, fromX, fromY);
            Raise(c, "OnMouseMove", MouseButtons.Left, toX, toY);
            Raise(c, "OnMouseUp", MouseButtons.Left, toX, toY);
        }

        [Fact]
        public void WiredElementIsMovedAndResizedByMouseAndItsPageRepainted()
        {
            using (Form form = new Form())
            {
                Panel page = new Panel { Size = new Size(400, 300) };
                form.Controls.Add(page);
                UserControlrec rec = new UserControlrec { Location = new Point(50, 40), Size = new Size(100, 80) };
                PickBox.picbox.WireControl(rec);
                // Wired a second time on purpose: if each wiring added its own handlers, the drag
                // below would move it twice, to 90, 70.
                PickBox.picbox.WireControl(rec);
                page.Controls.Add(rec);
                form.Show();
                int repaints = 0;
                page.Invalidated += (s, e) => repaints++;

                // Dragging the element body moves it by the pointer's travel (wired twice, moved once).
                Drag(rec, 10, 10, 30, 25);
                // 50 + 20 = 70 and 40 + 15 = 55.
                Assert.Equal(new Point(70, 55), rec.Location);
                Assert.True(repaints > 0);
                // The handles sit in the element: the page keeps holding elements only.
                Assert.Equal(8, rec.Controls.OfType<Label>().Count());
                Assert.All(page.Controls.Cast<Control>(), c => Assert.IsAssignableFrom<UserControl2>(c));

                // The bottom-right handle grows the element; the top-left one moves its corner,
                // never below the minimum size.
                Drag(rec.Controls.OfType<Label>().OrderBy(l => l.Left + l.Top).Last(), 3, 3, 23, 13);
                // The bottom-right handle dragged by 20, 10: size 100 by 80 grows to 120 by 90,
                // location unchanged.
                Assert.Equal(new Rectangle(70, 55, 120, 90), rec.Bounds);
                Drag(rec.Controls.OfType<Label>().OrderBy(l => l.Left + l.Top).First(), 3, 3, -7, 503);
                // Dragged by -10, +500: left 70 - 10 = 60 and width 120 + 10 = 130; the height
                // would go negative, so it stops at 10 and the top becomes the bottom, 55 + 90 =
                // 145, minus 10, giving 135.
                Assert.Equal(new Rectangle(60, 135, 130, 10), rec.Bounds);

                // A right-button press neither drags nor moves the handles to another element.
                UserControlrec other = new UserControlrec { Location = new Point(200, 20), Size = new Size(50, 50) };
                PickBox.picbox.WireControl(other);
                page.Controls.Add(other);
                Raise(other, "OnMouseDown", MouseButtons.Right, 5, 5);
                Raise(other, "OnMouseMove", MouseButtons.Right, 50, 50);
                Assert.Equal(new Point(200, 20), other.Location);
                Assert.Empty(other.Controls);
                Assert.Equal(8, rec.Controls.OfType<Label>().Count());

                // Removing the handles leaves the element with no child controls at all.
                PickBox.picbox.removehandles();
                Assert.Empty(rec.Controls);
            }
        }
    }
}
