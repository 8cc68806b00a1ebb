/*
 * Starts the Windows Forms app with visual styles and the main form, and holds shared static
 * values: the application folder that other classes prefix onto file names, plus version, date and
 * name strings.
 */
using System;
using System.Windows.Forms;

namespace Langu
{
    static class Program
    {
        /// <summary>
        /// File names are appended directly to this path, as in CESTA_K_APLIKACI + "langu.xml".
        /// </summary>
        public static string CESTA_K_APLIKACI = AppDomain.CurrentDomain.BaseDirectory;

        public static string APP_VERZE = "1.0.0.0";
        public static string APP_DATUM = "14.7.2008";
        public static string APP_NAME = "Langu";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LanguMainForm());
        }
    }
}
