/*
 * Drives MainForm and the four page singletons through whole editing jobs, checking the elements,
 * undo lists and menu states that result. Every test starts from OpenBlankDesign, which resets
 * page 1's undo records and the main undo list, so earlier tests leave no undo history on page 1.
 * Mouse input is simulated by invoking Control's protected handlers through reflection, and
 * elements are listed in TabIndex order.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Main-window jobs on an open design: save and open, undo and redo, align, lock, z-order.
    /// </summary>
    public class DesignJobsTests
    {
        private static MainForm OpenBlankDesign()
        {
            // The window comes from TestWindow.Emptied(1); the clears that follow empty the undo
            // records of page 1 and of the main window.
            MainForm m = TestWindow.Emptied(1);
            Child1.child.temp.Clear();
            m.undotemp.Clear();
            m.showpage(1);
            // The save test later expects wd to read 150 after this size.
            labelnamesize.lblsizefrm.applysize(100m, 150m);
            m.changeshape("Rectangle");
            // Lets queued window messages from the page switch and resize run before the test goes
            // on.
            Application.DoEvents();
            return m;
        }

        private static UserControl2[] Elements(Control page)
        {
            // Only UserControl2 children count, so labels or other controls on the page are
            // ignored. The z-order tests rely on TabIndex matching drawing order: bringfront must
            // make an element last here.
            return page.Controls.OfType<UserControl2>().OrderBy(c => c.TabIndex).ToArray();
        }

        private static void Mouse(Control c, string handler, int x, int y)
        {
            // OnMouseDown, OnMouseMove and OnMouseUp are protected on Control, so reflection calls
            // them directly. Each call uses a left button, one click and no wheel delta.
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>A left press at (5, 5), moved to (x, y) and released.</summary>
        private static void Drag(Control c, int x, int y)
        {
            // The element moves by (x - 5, y - 5). For example, Drag(c, 35, 25) shifts it by (30,
            // 20), as the undo test asserts.
            Mouse(c, "OnMouseDown", 5, 5);
            Mouse(c, "OnMouseMove", x, y);
            Mouse(c, "OnMouseUp", x, y);
        }

        /// <summary>
        /// Shared arguments for the pages' click method: a left click at (5, 5) inside the element.
        /// </summary>
        private static readonly MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        [Fact]
        public void SavedDesignOpensWithItsPagesAndElements()
        {
            // Builds a design that exercises each saved part: two elements on page 1, a shape and
            // a picture on page 4, a watermark, and an image background.
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            Child1.child.gettoolshape("Text");
            UserControl2 rect = Elements(Child1.child).First(c => c.Name == "UserControlrec");
            rect.color1 = Color.Red;
            Child4.child4.gettoolshape("Ellipse");
            Child1.child.watermarktext = "Draft";
            Child1.child.watermarkcheck = true;
            Child1.child.ctype = "Image";
            Child1.child.dskimg = Child1.child.dummyimage = new Bitmap(40, 30);
            Child4.child4.getdesktopimg(new Bitmap(16, 12), "photo.png");
            // The "N" format gives 32 hex digits with no dashes, so each run writes a file of its
            // own in the temp folder.
            string path = Path.Combine(Path.GetTempPath(), "design" + Guid.NewGuid().ToString("N") + ".gtm");
            try
            {
                m.savedesign(path);
                // Emptying pages 1 and 4 and blanking the watermark text means every value
                // asserted below must come from the file.
                m.pageof(1).Controls.Clear();
                m.pageof(4).Controls.Clear();
                Child1.child.watermarktext = "";
                m.DeserializeData2(path);

                UserControl2[] page1 = Elements(Child1.child);
                Assert.Equal(new[] { "UserControlrec", "TextLabel" }, page1.Select(c => c.Name).ToArray());
                Assert.Equal(Color.Red.ToArgb(), page1[0].color1.ToArgb());
                UserControl2[] page4 = Elements(Child4.child4);
                Assert.Equal(new[] { "UserControl1", "UserControl_picbox" }, page4.Select(c => c.Name).ToArray());
                Assert.Equal(16, page4[1].img.Width);
                Assert.Equal("Draft", Child1.child.watermarktext);
                Assert.Equal(40, Child1.child.dskimg.Width);
                Assert.Equal(150d, Child1.child.wd);
                Assert.True(m.panel1.Controls.Contains(Child1.child));
                // Loading a design leaves it unchanged, so the window must not report unsaved
                // edits.
                Assert.False(m.Dirty);
            }
            finally
            {
                // Runs even when an assertion fails, so no temp file is left behind.
                File.Delete(path);
            }
        }

        [Fact]
        public void AFileThatIsNoDesignIsRefused()
        {
            string path = Path.Combine(Path.GetTempPath(), "notadesign" + Guid.NewGuid().ToString("N") + ".gtm");
            File.WriteAllText(path, "plain text");
            try
            {
                Template1[] pages;
                Template[] items;
                // ThrowsAny also passes for types derived from SerializationException.
                Assert.ThrowsAny<SerializationException>(() => MainForm.loaddesign(path, out pages, out items));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void UndoTakesBackAnInsertAndRedoPutsItBack()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Star");
            // The single element is the star just inserted; the undo should take it away and
            // enable Redo.
            Assert.Single(Elements(Child1.child));

            m.undofunction();
            Assert.Empty(Elements(Child1.child));
            Assert.True(m.Redo.Enabled);

            m.redofunction();
            Assert.Equal("UserControl_star", Elements(Child1.child).Single().Name);
        }

        [Fact]
        public void UndoRestoresADeletedElementAndAPreviousProperty()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Diamond");
            UserControl2 c = Elements(Child1.child).Single();
            Child1.child.selectcontrol = c;
            c.color1 = Color.Blue;
            // The element is recorded after its colour is set, and the next undo must still leave
            // color1 other than blue.
            m.insertintolist(c);
            m.undofunction();
            Assert.NotEqual(Color.Blue.ToArgb(), c.color1.ToArgb());

            Child1.child.selectcontrol = c;
            // Delete works on the selected element, so selectcontrol is set again before the call.
            m.delete();
            Assert.Empty(Elements(Child1.child));
            m.undofunction();
            Assert.Equal("Diamond", Elements(Child1.child).Single().Name);
        }

        [Fact]
        public void CopiedElementPastesOnAnotherPage()
        {
            MainForm m = OpenBlankDesign();
            // Page 4 is emptied so that the pasted element is the only one found there.
            Child4.child4.Controls.Clear();
            Child1.child.gettoolshape("Star");
            UserControl2 star = Elements(Child1.child).Single();
            star.color1 = Color.Red;
            Child1.child.selectcontrol = star;
            m.copypastecontrol = star;
            // Copies the selected star; the call after the switch to page 4 pastes it. Page 1 must
            // still hold its star afterwards, so the copy is not a cut.
            m.CutCopyPasteDelete(false, true, false);

            m.showpage(4);
            m.CutCopyPasteDelete(false, false, true);
            UserControl2 pasted = Elements(Child4.child4).Single();
            Assert.Equal("UserControl_star", pasted.Name);
            Assert.Equal(Color.Red.ToArgb(), pasted.color1.ToArgb());
            Assert.Single(Elements(Child1.child));
        }

        [Fact]
        public void CardShapeAndDiscSizeApplyToEveryPage()
        {
            MainForm m = OpenBlankDesign();
            m.changeshape("Standard Size (120 * 120)");
            // Both calls are made; the asserts check the shape name on pages 1 and 4, and the 120
            // size on page 1's width and page 3's height.
            m._120();
            Assert.Equal("Standard Size (120 * 120)", Child1.child.gtshpe);
            Assert.Equal("Standard Size (120 * 120)", Child4.child4.gtshpe);
            Assert.Equal(120d, Child1.child.wd);
            Assert.Equal(120d, Child3.child3.ht);
        }

        [Fact]
        public void BackgroundSlidersAndPresetsChangeThePageImage()
        {
            MainForm m = OpenBlankDesign();
            // A uniform gray of 100 per channel, so brightening can be read from any one pixel.
            Bitmap gray = new Bitmap(8, 8);
            using (Graphics g = Graphics.FromImage(gray))
            {
                g.Clear(Color.FromArgb(100, 100, 100));
            }
            Child1.child.ctype = "Image";
            Child1.child.dskimg = Child1.child.dummyimage = gray;
            m.changeback();
            m.changebackeffect(gray);
            Assert.NotNull(m.pictureBox36.BackgroundImage);

            m.trackBar2.Value = 50;
            m.backgroundeffect();
            Assert.Equal(50, Child1.child.brightness);
            // A red channel above 100 shows the brightness of 50 was applied to the shown image.
            Assert.True(((Bitmap)Child1.child.dskimg).GetPixel(4, 4).R > 100);
            // dummyimage still holds the unchanged source, so the effect is built into dskimg
            // without altering it.
            Assert.Same(gray, Child1.child.dummyimage);

            m.backgroundpreset(m.pictureBox34);
            // A preset puts the very image of that picture box on the page, not a copy.
            Assert.Same(m.pictureBox34.BackgroundImage, Child1.child.dskimg);
        }

        [Fact]
        public void AlignMovesTheSelectedElementToThePageEdgesAndCentre()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            UserControl2 c = Elements(Child1.child).Single();
            Child1.child.selectcontrol = c;

            m.align("right");
            Assert.Equal(Child1.child.Width - c.Width, c.Left);
            m.align("bottom");
            Assert.Equal(Child1.child.Height - c.Height, c.Top);
            m.align("hcenter");
            // Integer division: with a page width of 150 and an element width of 51, Left becomes
            // 49.
            Assert.Equal((Child1.child.Width - c.Width) / 2, c.Left);
            m.align("top");
            Assert.Equal(0, c.Top);
        }

        [Fact]
        public void LockAndUnlockTurnEditingOfTheElementOffAndOn()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            UserControl2 c = Elements(Child1.child).Single();
            Child1.child.selectcontrol = c;
            // Locking clears enable. The drag below must then leave the element where it was, and
            // no child controls may appear on it.
            m.lockcont();
            Assert.False(c.enable);
            Point at = c.Location;
            Drag(c, 40, 40);
            Assert.Equal(at, c.Location);
            Assert.Empty(c.Controls);
            m.unlockcontrols();
            Assert.True(c.enable);
            // Align moving the element again shows that unlocking let edits through.
            m.align("left");
            Assert.Equal(0, c.Left);
        }

        [Fact]
        public void BringToFrontAndSendToBackChangeTheDrawingOrder()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            Child1.child.gettoolshape("Ellipse");
            UserControl2 rect = Elements(Child1.child).First(c => c.Name == "UserControlrec");
            Child1.child.selectcontrol = rect;

            m.bringfront();
            Assert.Same(rect, Elements(Child1.child).Last());
            m.sendback();
            Assert.Same(rect, Elements(Child1.child).First());
        }

        [Fact]
        public void UndoPutsADraggedOrResizedElementBackAndRedoMovesItAgain()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            // No record of it yet, as for an element from an opened file.
            Child1.child.temp.Clear();
            UserControl2 c = Elements(Child1.child).Single();
            Rectangle start = c.Bounds;
            // Moves the element by (30, 20) from where it was inserted.
            Drag(c, 35, 25);
            Assert.Equal(new Point(start.X + 30, start.Y + 20), c.Location);
            m.undofunction();
            Assert.Equal(start, c.Bounds);
            m.redofunction();
            Assert.Equal(new Point(start.X + 30, start.Y + 20), c.Location);

            // A press and release at (5, 5) leave the element where it is. The next line then
            // needs at least one Label child on it.
            Drag(c, 5, 5);
            // Picks the Label with the largest Left + Top, the one nearest the bottom-right, and
            // drags it by (20, 10). The element gets 20 pixels wider.
            Drag(c.Controls.OfType<Label>().OrderBy(l => l.Left + l.Top).Last(), 25, 15);
            Assert.Equal(start.Width + 20, c.Width);
            m.undofunction();
            // Undo of the resize returns the original size but keeps the position from the earlier
            // move.
            Assert.Equal(new Rectangle(start.X + 30, start.Y + 20, start.Width, start.Height), c.Bounds);
        }

        [Fact]
        public void AfterUndoAndRedoNoElementIsSelectedUntilOneIsClicked()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            UserControl2 c = Elements(Child1.child).Single();
            // A click selects the element. The undo that follows must clear that selection, so Cut
            // is disabled and align has nothing to move.
            Child1.child.click(c, left);
            Drag(c, 35, 25);
            m.undofunction();
            Assert.False(m.CutControl.Enabled);
            Point at = c.Location;
            m.align("right");
            Assert.Equal(at, c.Location);
            // The element is clicked again before redo, which must clear the selection a second
            // time. Only the click after it lets align act.
            Child1.child.click(c, left);
            m.redofunction();
            Assert.False(m.CutControl.Enabled);
            Child1.child.click(c, left);
            m.align("right");
            Assert.Equal(Child1.child.Width - c.Width, c.Left);
        }

        [Fact]
        public void AnElementBroughtBackByUndoStaysUnderTheOneDrawnOverIt()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            Child1.child.gettoolshape("Ellipse");
            UserControl2 ellipse = Elements(Child1.child).Last();
            // The first element is the rectangle, inserted before the ellipse and so drawn under
            // it.
            Child1.child.click(Elements(Child1.child).First(), left);
            Child1.child.Cut.PerformClick();
            m.undofunction();
            Point mid = new Point(ellipse.Left + ellipse.Width / 2, ellipse.Top + ellipse.Height / 2);
            // GetChildAtPoint returns the topmost child at that point, so the restored rectangle
            // must lie below the ellipse.
            Assert.Same(ellipse, Child1.child.GetChildAtPoint(mid));
        }

        [Fact]
        public void AnInsertOrAPasteAfterUndoLeavesNothingToRedo()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            UserControl2 c = Elements(Child1.child).Single();
            Point at = c.Location;
            Drag(c, 35, 25);
            m.undofunction();
            ((ToolStripItem)typeof(MainForm).GetField("ellipseToolStripMenuItem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(m)).PerformClick();
            Assert.Equal(2, Elements(Child1.child).Length);
            Assert.False(m.Redo.Enabled);
            m.redofunction();
            // redofunction then does nothing, so the rectangle stays where the undo put it.
            Assert.Equal(at, c.Location);

            Child1.child.click(c, left);
            Child1.child.Copy.PerformClick();
            Drag(c, 35, 25);
            m.undofunction();
            // A paste after undo likewise drops the pending redo.
            m.pastecon.PerformClick();
            Assert.Equal(3, Elements(Child1.child).Length);
            Assert.False(m.Redo.Enabled);
            m.redofunction();
            Assert.Equal(at, c.Location);
        }

        [Fact]
        public void ASecondCutRecordsNothing()
        {
            MainForm m = OpenBlankDesign();
            Child1.child.gettoolshape("Rectangle");
            Child1.child.click(Elements(Child1.child).Single(), left);
            Child1.child.Cut.PerformClick();
            // The first cut took the element away, so this second cut has nothing selected to cut.
            Child1.child.Cut.PerformClick();
            m.undofunction();
            Assert.Single(Elements(Child1.child));
            // The next undo takes back the insertion rather than bringing a second copy.
            m.undofunction();
            Assert.Empty(Elements(Child1.child));
        }

        [Fact]
        public void UndoFollowsTheSideShownAndACut()
        {
            MainForm m = OpenBlankDesign();
            // Clears page 4's record list and the main list that goes with it, so only this test's
            // actions count.
            Child4.child4.temp3.Clear();
            m.undotemp3.Clear();
            Child1.child.gettoolshape("Rectangle");
            // With only a page-1 insert recorded, the undo button is disabled after
            // toolStripButton67 and enabled again after toolStripButton64.
            m.toolStripButton67.PerformClick();
            Assert.False(m.undo.Enabled);
            m.toolStripButton64.PerformClick();
            Assert.True(m.undo.Enabled);

            // An element with no record yet, as an opened design brings it, is cut on the back.
            Child4.child4.gettoolshape("Star");
            Child4.child4.temp3.Clear();
            m.toolStripButton67.PerformClick();
            Assert.False(m.un.Enabled);
            Child4.child4.click(Elements(Child4.child4).Single(), left);
            // The cut is made through page 1's Cut item while page 4's star is selected. It still
            // enables un.
            Child1.child.Cut.PerformClick();
            Assert.True(m.un.Enabled);
        }
    }
}
