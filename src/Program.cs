using System;
using System.Windows.Forms;

namespace Telmenex
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: the menu.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new menu());
        }
    }
}
