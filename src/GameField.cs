/*
 * Keeps one shared background colour in a static field behind a static property.
 */
using System.Drawing;

namespace MyTestris
{
    public class GameField
    {
        static Color background;
        public GameField()
        {

        }

        public static Color BackColor
        {
            get { return background; }
            set { background = value; }
        }
    }
}
