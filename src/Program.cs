/*
 * Turns on visual styles, then runs Form1 with the command-line arguments as the main window until
 * it closes.
 */
using System;
using System.Windows.Forms;

namespace Talriro
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(args));
        }
    }
}
