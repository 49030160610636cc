/*
 * Starts the Windows Forms application and routes exceptions: UI-thread exceptions go through the
 * Enterprise Library policy named "UI Policy", while other unhandled exceptions are written to a
 * log file, shown in ExceptionHandlerForm and end the application.
 */
using System;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Common.Configuration;
using System.IO;
using POS.Expert.Forms;
using Microsoft.Practices.EnterpriseLibrary.ExceptionHandling;
using POS.Expert.Properties;
using POS.DataService;
using System.Threading;
using System.Globalization;

namespace POS.Expert
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Handlers are attached before MainForm is created; culture is set next so the form's
            // resources load in the configured UI language.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);


            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.DefaultUILanguage);
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Settings.Default.DefaultLanguage);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }


        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject is Exception)
            {
                UnhandledExceptionLog(((Exception)e.ExceptionObject));
                ExceptionHandlerForm df = new ExceptionHandlerForm();
                df.ExceptionSource = (Exception)e.ExceptionObject;
                df.ShowDialog();
                df.Dispose();
                Application.Exit();
            }
        }
        static void UnhandledExceptionLog(Exception ex)
        {
            // CreateText overwrites the file each time, so _exception.log holds only the latest
            // exception; {0:d} writes the short date without time, in the current culture.
            StreamWriter sw = File.CreateText("_exception.log");
            sw.WriteLine(string.Format("{0:d} - {1}", DateTime.Now, ex.ToString()));
            sw.Close();
        }

        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            HandleException(e.Exception, "UI Policy");
        }

        /// <summary>
        /// If resolving or running the policy throws, that secondary exception is shown instead and
        /// rethrow stays false, so the original is not shown. When the policy asks to rethrow, the
        /// exception is displayed rather than thrown.
        /// </summary>
        public static void HandleException(Exception ex, string policy)
        {
            bool rethrow=false;
            try
            {
                ExceptionManager exMan = EnterpriseLibraryContainer.Current.GetInstance<ExceptionManager>();
                rethrow = exMan.HandleException(ex, policy);
                
            }
            catch (Exception e)
            {
                ExceptionHandlerForm df = new ExceptionHandlerForm();
                df.ExceptionSource = e;
                df.ShowDialog();
                df.Dispose();
            }
            if (rethrow)
            {
                // neukladame null reference exception na reporwindows
                if (ex.GetType() == typeof(NullReferenceException) && ex.Source== "Telerik.WinControls.UI")
                {
                    return;
                }
                ExceptionHandlerForm df = new ExceptionHandlerForm();
                df.ExceptionSource = ex;
                df.ShowDialog();
                df.Dispose();
            }
        }
    }

    


}
