/*
 * Paints an ImageRepeat panel onto a bitmap and checks that a 2x2 four-colour tile repeats across
 * a 7x5 area starting from the top left corner.
 */
using System.Drawing;
using System.Windows.Forms;
using RalsaLix;
using Xunit;

namespace CardDesigner.Tests
{
    public class ImageRepeatTests
    {
        /// <summary>
        /// The subclass exists to reach the protected OnPaint method, so painting can go to any
        /// Graphics without showing a window.
        /// </summary>
        private class PaintedPanel : ImageRepeat
        {
            public void PaintOn(Graphics g)
            {
                OnPaint(new PaintEventArgs(g, ClientRectangle));
            }
        }

        [Fact]
        public void PaintTilesTheBackgroundImageOverTheWholePanel()
        {
            Bitmap tile = new Bitmap(2, 2);
            tile.SetPixel(0, 0, Color.Red);
            tile.SetPixel(1, 0, Color.Blue);
            tile.SetPixel(0, 1, Color.Lime);
            tile.SetPixel(1, 1, Color.Yellow);
            PaintedPanel panel = new PaintedPanel { BackgroundImage = tile, Size = new Size(7, 5) };
            Bitmap shot = new Bitmap(7, 5);
            using (Graphics g = Graphics.FromImage(shot))
                panel.PaintOn(g);

            // Each pixel (x, y) should take the tile pixel (x mod 2, y mod 2). So (6,4) maps to
            // (0,0), red; (5,3) to (1,1), yellow; and (3,0) to (1,0), blue.
            Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(6, 4).ToArgb());
            Assert.Equal(Color.Yellow.ToArgb(), shot.GetPixel(5, 3).ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), shot.GetPixel(3, 0).ToArgb());
        }
    }
}
