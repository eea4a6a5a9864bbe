/*
 * Starts the application by running the main form on a single-threaded apartment thread. WriteLog
 * appends one date-stamped line per call to errorlog.log, creating the file first when it is
 * absent.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace iGrabber
{
    static class Program
    {
        /// <summary>
        /// Relative path, so the log lands in whatever the current working directory is at the time
        /// of each call.
        /// </summary>
        public static string errorLogPath = @".\errorlog.log";
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }

        internal static void WriteLog(string text)
        {
            if (!File.Exists(errorLogPath))
            {
                FileStream fileStream = new FileStream(errorLogPath, FileMode.CreateNew);
                fileStream.Close();
            }
            StreamWriter errorLog = new StreamWriter(errorLogPath, true);
            // Only the short date is written, so entries from the same day carry no time of day.
            errorLog.WriteLine(DateTime.Now.ToShortDateString() + ": " + text);
            errorLog.Close();
        }
    }
}
