/*
 * Appends time-stamped text to a log file and opens that file for viewing. Every write goes
 * through Write, which picks LogFilename, or the default path in the settings folder on first use,
 * and makes sure its folder exists. Any failure while writing switches logging off for the rest of
 * the process. The exception overloads log an exception's text and then walk its inner exception
 * chain. ShowLog opens the current log with the shell's handler, falling back to a plain editor
 * and then to a message box.
 */
namespace Nimble.Utils
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    internal static class Log
    {
        /// <summary>
        /// This is computed during static initialization, so Resources.GetSettingsPath runs the
        /// first time Log is used.
        /// </summary>
        public static string DefaultLogFilename = Path.Combine(Resources.GetSettingsPath(), Application.ProductName + ".log");
        /// <summary>
        /// Stays null until the first Write unless a caller sets it. Setting it before that first
        /// write redirects all logging.
        /// </summary>
        public static string LogFilename = null;
        /// <summary>
        /// Once this is false nothing sets it back, so a single failed write silences every later
        /// call.
        /// </summary>
        private static bool s_writeToLog = true;

        public static void WriteLine(Exception ex, string message)
        {
            // Write adds no newline, so the file gets "[stamp] message:...[stamp] exception text"
            // on one line.
            Write(message + ":...");
            WriteLine(ex);
        }
        public static void WriteLine(Exception ex)
        {
            WriteLine(ex.ToString());
            // Recurses through the whole InnerException chain, writing each level as its own
            // stamped entry.
            if (ex.InnerException != null)
            {
                Write("Inner exception:...");
                WriteLine(ex.InnerException);
            }
        }

        public static void WriteLine(string text)
        {
            Log.Write(text + Environment.NewLine);
        }

        /// <summary>
        /// Opens, appends and closes the file on every call, so each entry is on disk as soon as
        /// the call returns. There is no locking between threads.
        /// </summary>
        public static void Write(string text) {
            StreamWriter sw = null;
            if (!s_writeToLog) {
                return;
            }
            try {
                // Same as the settings
                if (LogFilename == null)
                {
                    LogFilename = Log.DefaultLogFilename;
                }
                IOUtils.EnsurePathExists(System.IO.Path.GetDirectoryName(LogFilename));
                sw = File.AppendText(LogFilename);
                sw.Write(String.Format("[{0:yyyy-MM-dd HH:mm:ss}] {1}", DateTime.Now, text));
            } catch (Exception) {
                // Any error, such as an unusable path, drops this text and disables logging.
                s_writeToLog = false;
            } finally {
                try {
                    if (sw != null) {
                        sw.Close();
                    }
                }
                catch (System.IO.IOException) {
                    s_writeToLog = false;
                }
            }
        }

        /// <summary>
        /// A call with only a string binds to WriteLine(string) instead of this overload, so
        /// literal braces in such a message are not parsed as format items.
        /// </summary>
        public static void WriteLine(string format, params object[] args)
        {
            WriteLine(string.Format(format, args));
        }

        public static void ShowLog()
        {
            // Falls back to the default path while no Write has set LogFilename.
            ShowLog(Log.LogFilename ?? Log.DefaultLogFilename);
        }

        public static void ShowLog(string fileName)
        {
            if (File.Exists(fileName))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.UseShellExecute = true;
                startInfo.FileName = fileName;
                try
                {
                    // A Win32Exception, such as no application being associated with the file
                    // type, moves on to the editor fallback. Any other exception goes straight to
                    // a warning box.
                    startInfo.Verb = "Open";
                    System.Diagnostics.Process.Start(startInfo);
                }
                catch (System.ComponentModel.Win32Exception ex)
                {
                    try
                    {
                        System.Diagnostics.Process.Start("notepad", fileName);
                    }
                    catch (Exception exc)
                    {

                        MessageBox.Show("There was a problem while trying to view the log file using your default log file editor."
                                    + "\r\nWhen that happened we decided to try using 'NotePad' to open the file."
                                    +"\r\n\r\nThat failed too.\r\nHere's the two errors:\r\n"
                                    + ex.Message + "And Secondly:\r\n"
                                    +exc.Message,
                                    Application.ProductName + " - Error showing log", MessageBoxButtons.OK,
                                    MessageBoxIcon.Warning);
                    }
                }
                catch (Exception excpt)
                {
                    MessageBox.Show("There was a problem while loading your default log file editor.\r\n" + excpt.Message,
                        Application.ProductName + " - Error showing log", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
            else
            {
                // A missing file is reported with an information box and nothing is started.
                MessageBox.Show("No logfile generated.", Application.ProductName + " - Logfile not found", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

    }
}
