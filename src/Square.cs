/*
 * Paints one rectangle straight onto a window handle and erases it again. Show fills it with a
 * gradient from the fore colour at the centre to the back colour at the edges, and Hide repaints
 * the same area in GameField.BackColor. Both use the current Location, so hide before moving to
 * erase the old spot.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace MyTestris
{
    public class Square
    {
        private Color fore;
        private Color back;
        private Point location;
        private Size size;


        public Square(Color fore, Color back, Size size, Point location)
        {
            this.fore = fore;
            this.back = back;
            this.size = size;
            this.location = location;

        }

        public void Show(System.IntPtr hwnd)
        {
            Graphics g = Graphics.FromHwnd(hwnd);

            Rectangle rect = new Rectangle(location.X, location.Y, size.Width, size.Height);
            
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(rect);
            PathGradientBrush br = new PathGradientBrush(path);
            br.CenterColor = fore;
            // With a single surround colour, every edge point fades to back.
            br.SurroundColors = new Color[] { back };


            g.FillPath(br, path);
            br.Dispose(); path.Dispose(); g.Dispose();
        }

        public void Hide(System.IntPtr hwnd)
        {
            Graphics g = Graphics.FromHwnd(hwnd);
            Rectangle rect = new Rectangle(location.X, location.Y, size.Width, size.Height);
            // Covers the rectangle Show filled only while location and size are unchanged.
            using (Brush b = new SolidBrush(GameField.BackColor)) g.FillRectangle(b, rect);
            g.Dispose();
        }

        public Point Location
        {
            get { return location;}
            set { location = value; }
        }

        public Size SquareSize
        {
            get { return size; }
        }

        public Color ForeColor
        {
            get { return fore; }
        }

        public Color BackColor
        {
            get { return back; }
        }
    }
}
