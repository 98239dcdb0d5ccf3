using System;
using System.Windows.Forms;

namespace bravador
{
    internal static class Program
    {
        /// <summary>
        /// Starts the BRAVADOR v2.0a server console.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BRAVADORForm());
        }
    }
}
