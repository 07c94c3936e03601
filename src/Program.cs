/*
 * Runs a GameForm as the main window of the Windows Forms message loop.
 */
using System;
using System.Windows.Forms;

namespace MyTestris
{
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.Run(new GameForm());
        }
    }
}
