/*
 * Holds the state of the open session and serves as a COM-visible object whose methods take plain
 * string arguments. Gone and AutoUpdated write editor values into the shared Settings instance.
 * OpenData, OpenSession, SaveResult and SaveSession only raise events, so a host must subscribe
 * before they do anything. Help opens one reusable help window beside the main form.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Nimble.Utils;

namespace Nimble.Model
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true)]
    [ComVisible(true)]
    public class CurrentSession
    {
        /// <summary>
        /// Factor is the value DisplayScaleFactor returns until it is set again.
        /// </summary>
        public CurrentSession(Icon icon, Settings settings, float factor)
        {
            this.Icon = icon;
            this.Settings = settings;
            Factor = factor;
        }

        public float Factor { get; set; }
        public string Name { get; set; }
        public string FullFileNameAndPath { get; set; }

        public string Data { get; set; }
        public string DataName { get; set; }
        public string Pattern { get; set; }
        public string PatternName { get; set; }
        public string Results { get; set; }
        public string ResultsName { get; set; }
        public string SessionName { get; set; }

        public bool IsDirty { get; set; }

        private readonly Icon Icon;
        private Settings Settings;
        /// <summary>
        /// Reused across Help calls; recreated only when it was never opened or was closed and
        /// disposed.
        /// </summary>
        private BrowseDocument HelpDoco;

        public void Help()
        {

            if (HelpDoco == null || HelpDoco.IsDisposed)
            {
                HelpDoco = new BrowseDocument("wscg_help.htm", false);
                HelpDoco.TopMost = true;
            }

            HelpDoco.WindowState = FormWindowState.Normal;
            HelpDoco.Show();

            // Lets pending window messages run after Show, before the window is sized and placed
            // below.
            System.Windows.Forms.Application.DoEvents();

            // Puts help in the right half of the form named Main: with Main at Left 100 and Width
            // 1200, help gets Width 600 and Left 700, plus Main's full Height and Top. If no form
            // named Main is open, the lookup gives null and the exception is swallowed, so help
            // keeps its current size and place.
            try
            {
                HelpDoco.Width = System.Windows.Forms.Application.OpenForms["Main"].Width / 2;
                HelpDoco.Height = System.Windows.Forms.Application.OpenForms["Main"].Height;
                HelpDoco.Top = System.Windows.Forms.Application.OpenForms["Main"].Top;
                // Left is computed from HelpDoco.Width, so Width must be set before this line.
                HelpDoco.Left = System.Windows.Forms.Application.OpenForms["Main"].Left + HelpDoco.Width;
            }
            catch (Exception) { }
        }

        public void AutoUpdated(string auto)
        {
            // Only the exact string "True" turns preview on; "true", "False", null or anything
            // else turns it off.
            this.Settings.AutoPreview = auto == "True";
        }

        /// <summary>
        /// Writes all six values into Settings in one call; auto follows the same exact-"True" rule
        /// as AutoUpdated.
        /// </summary>
        public void Gone(string data, string pattern, string columnDelim, string rowDelim, string whereClause, string auto)
        {
            Settings.InputPattern = pattern;
            Settings.InputData = data;
            Settings.ColumnDelimiter = columnDelim;
            Settings.RowDelimiter = rowDelim;
            Settings.WhereClause = whereClause;
            Settings.AutoPreview = auto == "True"; 
        }

        public bool Embedded()
        {
            return true;
        }

        /// <summary>
        /// Writes msg through Log.WriteLine and returns true in every case.
        /// </summary>
        public bool LogMessage(string msg)
        {
            Log.WriteLine(msg);

            return true;
        }

        public void CopyNotify()
        {
            // A null setting counts as false, so the clipboard call runs unless the setting is
            // explicitly true.
            if (!(Settings.NormalizeToUnixLineEndings ?? false)) {
                IOUtils.NormalizeClipboardEOL("\n", "\r\n");
            }
        }

        public void New()
        {
            // Settings are saved before AssemblyUtils.New runs.
            IOUtils.SaveSettings(Settings);
            AssemblyUtils.New();
        }

        /// <summary>
        /// Raised by OpenData, OpenSession, SaveResult and SaveSession; each of those does nothing
        /// when no handler is attached.
        /// </summary>
        public event Action OnOpenData;
        public event Action OnOpenSession;
        public event Action OnSaveResult;
        public event Action OnSaveSession;

        public void OpenData()
        {
            if (OnOpenData != null)
                OnOpenData();
        }

        public void OpenSession()
        {
            if (OnOpenSession != null)
                OnOpenSession();
        }

        public void SaveResult()
        {
            if (OnSaveResult != null)
                OnSaveResult();
        }

        public void SaveSession()
        {
            if (OnSaveSession != null)
                OnSaveSession();
        }

        public float DisplayScaleFactor()
        {
            return Factor;
        }
    }
}
