using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZenbeNor;
using ZenbeNor.Controls;

namespace CardDesigner.Tests
{
    /// <summary>
    /// Where the invitation details typed for a blank card land on its front page.
    /// </summary>
    public class InvitationLayoutTests
    {
        // As the blank-card steps leave a card of the given size, then backcolor's Next: the
        // invitation details applied with a title. A failed Apply shows its error in a message
        // box, which is closed and counted.
        private static UserControl2 TitleOnBlankCard(decimal height, decimal width)
        {
            TestWindow.Shown();
            labelnamesize.lblsizefrm.numericUpDown1.Value = height;
            labelnamesize.lblsizefrm.numericUpDown2.Value = width;
            labelnamesize.lblsizefrm.applysize(height, width);
            birthdayinvite b = birthdayinvite.brdyinvite;
            b.showinvitation();
            b.templateflag = false;
            b.panel11.Controls.Clear();
            b.textBox16.Text = "Happy Birthday";
            int boxes = 0;
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        boxes++;
                        f.Close();
                    }
                };
                t.Start();
                typeof(birthdayinvite).GetMethod("button2_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { null, EventArgs.Empty });
            }
            Assert.Equal(0, boxes);
            UserControl2 title = Child1.child.Controls.OfType<UserControl2>().Single(c => c.identification == "gtitle");
            Assert.Equal("Happy Birthday", title.text);
            return title;
        }

        [Fact]
        public void BlankCardTitleStaysWithinThePage()
        {
            UserControl2 title = TitleOnBlankCard(100m, 80m);
            Assert.InRange(title.Right, 1, Child1.child.Width);
        }

        // Below 40 mm a side shrinks by more than its size; the font then falls back to its least size.
        [Fact]
        public void SmallBlankCardIsMadeWithItsTitle()
        {
            TitleOnBlankCard(30m, 30m);
        }
    }
}
