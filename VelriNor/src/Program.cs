using System;
using System.Windows.Forms;

namespace VelriNor
{
    static class Program
    {
        /// <summary>
        /// The program starts with the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new MainW());
        }
    }
}
