/*
 * Checks GameForm by showing a real window and sending keys straight to OnKeyDown. After each key
 * it pumps messages so painting can finish, then reads single screen pixels at client points. A
 * color matches when the summed red, green and blue differences stay below 60.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MyTestris.Tests
{
    public class GameFormTests
    {
        class KeyForm : GameForm
        {
            public KeyForm()
            {
                Show();
                // Keys.None reaches the default return in OnKeyDown, so this call only waits for
                // the first paint.
                Press(Keys.None);
            }

            public void Press(Keys key)
            {
                OnKeyDown(new KeyEventArgs(key));
                // Twenty rounds of 25 ms give queued paint messages about half a second to run
                // before pixels are read.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(25);
                }
            }

            public void AssertNear(Color expected, Point p)
            {
                using (Bitmap bmp = new Bitmap(1, 1))
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.CopyFromScreen(PointToScreen(p), Point.Empty, new Size(1, 1));
                    Color c = bmp.GetPixel(0, 0);
                    // A pixel off by 20 in each channel sums to 60 and fails.
                    Assert.True(Math.Abs(c.R - expected.R) + Math.Abs(c.G - expected.G) + Math.Abs(c.B - expected.B) < 60, c + " at " + p);
                }
            }
        }

        [Fact]
        public void ShowsTheSquareWithItsGradient()
        {
            using (KeyForm form = new KeyForm())
            {
                // At offset (10, 10), the center of the 20x20 square, the pixel should be
                // ForeColor, and at the top-left corner it should be BackColor.
                form.AssertNear(form.Square.ForeColor, form.Square.Location + new Size(10, 10));
                form.AssertNear(form.Square.BackColor, form.Square.Location);
            }
        }

        [Fact]
        public void RightArrowMovesTheSquareOverTheBackground()
        {
            using (KeyForm form = new KeyForm())
            {
                Point old = form.Square.Location + new Size(10, 10);
                form.Press(Keys.Right);
                // The old center must show background again once Hide has run, and the new center
                // lies 20 pixels to the right.
                form.AssertNear(form.BackColor, old);
                form.AssertNear(form.Square.ForeColor, old + new Size(20, 0));
            }
        }

        [Fact]
        public void OnlyLeftRightAndDownMoveTheSquare()
        {
            using (KeyForm form = new KeyForm())
            {
                // From (40, 40), Down then Left ends at (20, 60), and the Up press must leave the
                // square there.
                Point moved = form.Square.Location + new Size(-20, 20);
                form.Press(Keys.Down);
                form.Press(Keys.Left);
                Assert.Equal(moved, form.Square.Location);
                form.Press(Keys.Up);
                Assert.Equal(moved, form.Square.Location);
            }
        }
    }
}
