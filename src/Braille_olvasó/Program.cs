using System;
using System.Windows.Forms;

namespace Braille_olvasó
{
    /// <summary>
    /// Entry point; Windows Forms and its file dialog need the STA thread set here.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
