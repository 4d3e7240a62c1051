using System;
using System.Windows.Forms;

namespace IxriLor
{
    static class Program
    {
        /// <summary>
        /// Entry point of the program: opens the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
