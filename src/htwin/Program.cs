/*
 * Enables visual styles, then runs the GUI form's message loop on the STA main thread until that
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace brirelio.html2pdf
{
    static class Program
    {
        /// <summary>
        /// Start the program
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new GUI());
        }
    }
}
