/*
 * Starts the application by enabling visual styles and GDI+ text rendering, then runs bravaDorForm
 * as the main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace bravaDor
{
    internal static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new bravaDorForm());
        }

       
    }
}
