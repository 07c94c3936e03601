/*
 * Keeps one square, starting at (40, 40), and draws it on every paint. Left, Right or Down hides
 * it, moves its location by one square width or height and shows it again, while any other key
 * leaves it untouched.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MyTestris
{
    /// <summary>
    /// The game window: shows one square, and moves it with the Left, Right and Down arrow keys.
    /// </summary>
    public class GameForm : Form
    {
        private Square square = new Square(Color.Yellow, Color.DarkRed, new Size(20, 20), new Point(40, 40));

        public GameForm()
        {
            // Gives GameField the same background color as this form.
            GameField.BackColor = BackColor;
        }

        public Square Square
        {
            get { return square; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            square.Show(Handle);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            Point p = square.Location;
            switch (e.KeyCode)
            {
                case Keys.Left: p.X -= square.SquareSize.Width; break;
                case Keys.Right: p.X += square.SquareSize.Width; break;
                case Keys.Down: p.Y += square.SquareSize.Height; break;
                // Other keys return here, before Hide, so nothing is redrawn.
                default: return;
            }
            // Hide still sees the old location, so it works on the spot drawn last; a Right press
            // from (40, 40) with width 20 then shows the square at (60, 40).
            square.Hide(Handle);
            square.Location = p;
            square.Show(Handle);
        }
    }
}
