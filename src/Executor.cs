/*
 * Runs a text transformation by loading an embedded HTML page into a hidden WinForms WebBrowser
 * and calling its script functions with values from Settings. The constructor exposes this object
 * to page script and loads the page. When loading completes, the handler either runs the page's
 * unit tests or fills the form, applies options, calls "go" and copies the output text into
 * Result. Free becomes true once the handler finishes, so callers can poll it to know when Result
 * is ready. Output line endings are converted to Windows style unless NormalizeToUnixLineEndings
 * is true.
 */
using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using Nimble.Utils;
using Nimble.Model;

namespace Nimble
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public class Executor : IDisposable
    {
        private Settings Settings;
        public bool Free { get; set; }
        private System.Windows.Forms.WebBrowser webBrowser1 = new System.Windows.Forms.WebBrowser();

        public Executor(Settings settings)
        {
            Settings = settings; 
            // WebBrowser requires the scripting object's class to be ComVisible, which is why the
            // class carries that attribute; page script can then call Embedded, LogMessage and
            // CopyNotify.
            webBrowser1.ObjectForScripting = this;
            // The handler is attached before DocumentStream is assigned, so it is in place when
            // the load completes.
            webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            webBrowser1.DocumentStream = Utils.Resources.GetEmbeddedFileStream("wscg.htm");
            webBrowser1.IsWebBrowserContextMenuEnabled = false;
        }

        public string Result { get; internal set; }

        private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                if (Settings.RunUnitTest ?? false)
                {
                    webBrowser1.Document.InvokeScript("updatePrototype");
                    webBrowser1.Document.InvokeScript("runUnitTests");
                    Free = true;
                    // In test mode the text of the "error" element is the result.
                    Result = webBrowser1.Document.GetElementById("error").InnerText;
                    if (Result != null && !(Settings.NormalizeToUnixLineEndings ?? false))
                    {
                        Result = Result.NormalizeStringWindowsEOL(); //make the test case match the results
                    }
                    return;
                }
                // Delimiters are escaped first, so a row delimiter of CR LF reaches the script as
                // the four characters backslash r backslash n; null text inputs become empty
                // strings.
                webBrowser1.Document.InvokeScript("populateForm", new object[] {
                Unterpret(Settings.ColumnDelimiter), Unterpret(Settings.RowDelimiter), Settings.InputData ?? string.Empty, Settings.InputPattern ?? string.Empty, Settings.WhereClause ?? string.Empty
                });

                // Unset options default to true.
                webBrowser1.Document.InvokeScript("setAddLineSeparator", new object[] {Settings.OutputNewLineAfterEachRow ?? true});
                webBrowser1.Document.InvokeScript("setTrimFields", new object[] {Settings.TrimFields ?? true});
                webBrowser1.Document.InvokeScript("setIgnoreEmptyRows", new object[] {Settings.IgnoreEmptyRows ?? true});
                // These options get no default, so a null value is passed to the script as null.
                webBrowser1.Document.InvokeScript("setTreatConsecutiveFieldDelimitersAsOne", new object[] {Settings.TreatConsecutiveFieldDelimitersAsOne});
                webBrowser1.Document.InvokeScript("setUseQualifiers", new object[] {Settings.UseQualifiers, Settings.Qualifier});
                webBrowser1.Document.InvokeScript("setColumnDelimiterIsRegex", new object[] {Settings.ColumnDelimiterIsRegex});
                webBrowser1.Document.InvokeScript("setRowDelimiterIsRegex", new object[] {Settings.RowDelimiterIsRegex});
                
                webBrowser1.Document.InvokeScript("updatePrototype");
                webBrowser1.Document.InvokeScript("go");

                // The transformed text is read from the "txtResults" element.
                Result = webBrowser1.Document.GetElementById("txtResults").InnerText;

                if (Result != null && !(Settings.NormalizeToUnixLineEndings ?? false))
                {
                    Result = Result.NormalizeStringWindowsEOL();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown; Free is still set below, so a failed run
                // also ends polling, with Result possibly null.
                Log.WriteLine(ex);
                Console.WriteLine(ex.ToString());
            }
            Free = true;
        }

        /// <summary>
        /// For example, a tab becomes backslash t. Interpret reverses this, but it also turns any
        /// literal backslash n already in the text into a newline.
        /// </summary>
        public static string Unterpret(string input)
        {
            return input.Replace("\r", "\\r").Replace("\n", "\\n").Replace("\t", "\\t");
        }

        public static string Interpret(string input)
        {
            return input.Replace("\\r", "\r").Replace("\\n", "\n").Replace("\\t", "\t");
        }

        public void Gone(string data, string pattern, string columnDelim, string rowDelim, string whereClause, string auto)
        {
        }

        public bool Embedded()
        {
            return true;
        }

        public bool LogMessage(string msg)
        {
            Log.WriteLine(msg);
            return true;
        }

        /// <summary>
        /// Converts LF to CRLF in the clipboard text unless Unix line endings are requested.
        /// </summary>
        public void CopyNotify()
        {
            if(!(Settings.NormalizeToUnixLineEndings ?? false))
                IOUtils.NormalizeClipboardEOL("\n", "\r\n");
        }

        /// <summary>
        /// Because this is an explicit interface implementation, callers must dispose through an
        /// IDisposable reference, for example with a using block.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposeManaged)
        {
            // The IsDisposed check makes repeated Dispose calls harmless.
            if (webBrowser1 != null && !webBrowser1.IsDisposed)
                webBrowser1.Dispose();
        }
    }
}
