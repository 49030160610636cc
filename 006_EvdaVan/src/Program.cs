using System;
using System.Windows.Forms;

namespace EvdaVan
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Launcher());
        }

        /// <summary>
        /// Appends the error to launcher_exception.txt and, if show is set, tells the user.
        /// </summary>
        public static void ReportException(string message, Exception e, bool show)
        {
            LicenceValidator.ReportLog(message + "\n" + e);
            if (show)
            {
                MessageBox.Show(message + "\n\n" + e.Message, "SollaVia Launcher", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
