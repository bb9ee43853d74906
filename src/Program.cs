/*
 * Starts the Windows Forms application with Form1 as its main window, after installing two
 * last-resort exception handlers. Each handler tries to write the full exception to the Windows
 * Event Log and ignores any failure to log. It then shows the message and stack trace to the user.
 * An exception on the UI thread lets the user choose whether to continue, while an exception
 * reaching the AppDomain always ends the application.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace SharpRenamer
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both handlers are attached before Application.Run so that exceptions raised from the
            // first form onward reach them.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
            
        }

        static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Starts as Abort so that if logging or the dialog itself throws, the finally block
            // still exits the application.
            DialogResult result = DialogResult.Abort;
            try
            {
                try
                {
                    using (EventLog log = new EventLog())
                    {
                        log.Source = "#Renamer";
                        log.WriteEntry(e.Exception.ToString(), EventLogEntryType.Error);
                        log.Close();
                    }
                }
                catch (Exception) { }
                result = MessageBox.Show("An Unrecoverable Error has occured\nSee Event Log for more details.\n\n" + e.Exception.Message + e.Exception.StackTrace, "Application Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
            }
            finally
            {
                // Retry and Ignore both return to the message loop; only Abort exits.
                if (result == DialogResult.Abort)
                {
                    Application.Exit();
                }
            }
        }

        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                try
                {
                    using (EventLog log = new EventLog())
                    {
                        log.Source = "#Renamer";
                        log.WriteEntry(ex.ToString(), EventLogEntryType.Error);
                        log.Close();
                    }
                }
                catch (Exception) { }
                MessageBox.Show("An Unrecoverable Error has occured\nSee Event Log for more details.\n\n" + ex.Message + ex.StackTrace, "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Exits in every case, even when the dialog fails.
                Application.Exit();
            }
        }
    }
}
