/*
 * Runs the main window, in which an embedded web page holds the data, pattern and result text
 * areas and does the processing. The form loads that page from the wscg.htm resource, drives it
 * through InvokeScript calls and reads values back from its elements. Menus, toolbar buttons and
 * pinned toolbar checkboxes change Settings, and RefreshFromSettings pushes Settings into the page
 * once it has loaded; ReadSettings copies toolbar edits back. Files go through Open and Save,
 * chosen by Noun, and a recent-files set holds them as "Noun|path" strings. License checks lock or
 * unlock several commands, an update check reports in the status label, and a timer fades the
 * window in after loading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Nimble.Meta;
using Nimble.Model;
using Nimble.Snippets;
using Nimble.Sort;
using Nimble.Style;
using Nimble.Utils;
using JalteDex.Controls;
using StyleHelper = Nimble.Style.Helper;
using Properties = JalteDex.Properties;

namespace Nimble
{
    public partial class Main : Form
    {
        /// <summary>
        /// Kinds of content the form loads and saves. The names are used as text in three places:
        /// in status messages, as the prefix of recent-file entries that Enum.Parse reads back, and
        /// after "txt" to form page element ids such as txtData. Renaming a member therefore
        /// changes all three.
        /// </summary>
        enum Noun { Data, Pattern, Results, Session }

        /// <summary>
        /// Set to true once the fade-in timer has brought Opacity to full.
        /// </summary>
        private bool initiated;
        /// <summary>
        /// Ratio of the screen DPI to 96 on each axis, measured once in the constructor and passed
        /// to renderers and themed checkboxes; at 144 DPI both parts are 1.5.
        /// </summary>
        private SizeF scaleFactor;
        /// <summary>
        /// This control, the checkboxes after it and the qualifier textbox are built in code and
        /// hosted in toolStrip1 by AddControl. Each is shown only while its Pin setting is on.
        /// </summary>
        private ThemedCheckBox ChkShowWhereClause;
        private ThemedCheckBox ChkTrimFields;
        private ThemedCheckBox ChkTreatConsecutiveFieldDelimitersAsOne;
        private ThemedCheckBox ChkUseQualifiers;
        private TextBox txtUseQualifiers;
        private ThemedCheckBox ChkOutputNewLineAfterEachRow;
        private ThemedCheckBox ChkIgnoreEmptyRows;
        private ThemedCheckBox ChkColumnDelimiterIsRegex;
        private ThemedCheckBox ChkRowDelimiterIsRegex;
        /// <summary>
        /// Inner text of the page's main-style element, captured in Main_Load so the theme can
        /// later be reapplied to it without reloading the page.
        /// </summary>
        private string styleInfo;
        /// <summary>
        /// True while code assigns checkbox or menu check state, so ReadSettings and the
        /// where-clause menu handler ignore the change events those assignments raise.
        /// </summary>
        private bool UpdatingSettings;

        /// <summary>
        /// Session state object. It is also the page's scripting object, and its events call back
        /// into this form to open or save files.
        /// </summary>
        public CurrentSession CurrentSession { get; private set; }
        /// <summary>
        /// Shared with the options, sort, snippet and license dialogs, which change it in place. It
        /// is saved on close, on New window and after a license-agreement choice.
        /// </summary>
        public Settings Settings { get; private set; }

        /// <summary>
        /// Current theme flag. RefreshFromSettings compares it with the resolved theme setting to
        /// decide whether to re-theme.
        /// </summary>
        public bool DarkMode { get; set; }

        /// <summary>
        /// First asks about unsaved changes, then prompts for a file name with the given filters
        /// and history, then opens the chosen file. Returns false when the user cancels either
        /// prompt; on a cancelled file prompt it also clears the status line.
        /// </summary>
        private bool Open(Noun noun, string[] defaultExtensions, MRUHistory history)
        {
            if (!DealWithChanges())
                return false;

            string fileName = "Untitled";

            Say("Opening " + noun + "...");
            if (!IOUtils.GetFileNameFromUserForOpen(noun.ToString(), history, Text, out fileName, defaultExtensions))
            {
                Say("");
                return false;
            }

            Say("Opening " + noun + ": " + fileName + "...");
            return Open(fileName, noun);
        }

        /// <summary>
        /// Loads fileName as the given kind. Data and pattern files are read whole as UTF-8 and
        /// written into the matching page text area, the session is marked clean, and the name is
        /// remembered for later saves. Session files are parsed as XML by OpenSession. In both
        /// branches the file becomes the newest recent entry. Any exception is logged and shown,
        /// with an optional box giving the full detail, and the method returns false.
        /// </summary>
        private bool Open(string fileName, Noun noun)
        {
            try
            {
                if (noun != Noun.Session)
                {
                    using (StreamReader sr = new StreamReader(fileName, Encoding.UTF8))
                    {
                        string fileContent = sr.ReadToEnd();
                        WriteContent(noun, fileContent);
                    }

                    // Marking the session clean means DealWithChanges will not prompt about the
                    // content just loaded.
                    CurrentSession.IsDirty = false;
                    SetFileName(noun, fileName);
                    // An entry joins kind and path with '|', for example "Data|C:\in\list.csv".
                    // RefreshRecentFiles and recentFile_Click split it apart again.
                    recentFiles.AddAsMostRecent(noun.ToString() + "|" + fileName);
                    RefreshRecentFiles();

                    Say("Opened " + noun + ": " + fileName);
                    return true;
                }
                else
                {
                    // A session fills every page field at once. Only the session name is recorded;
                    // the separate data, pattern and result names keep their earlier values.
                    OpenSession(fileName);
                    CurrentSession.SessionName = fileName;
                    recentFiles.AddAsMostRecent(Noun.Session + "|" + fileName);
                    RefreshRecentFiles();
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex);

                var res = MessageBox.Show("Failed while trying to load \r\n" + fileName + "\r\nDetails:\r\n" + ex.Message + "\r\n\r\nNeed more detail?", Text + " - Load failure", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (res == DialogResult.Yes)
                    MessageBox.Show(ex.ToString(), Text + " - Exception detail", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return false;
            }
        }

        /// <summary>
        /// With no remembered file name, such as a pattern that has never been saved, this falls
        /// through to SaveAs and its dialog. Otherwise it overwrites the remembered file without
        /// asking.
        /// </summary>
        private bool Save(Noun noun, MRUHistory history, string defaultFileName, string[] defaultExtensions)
        {
            if (string.IsNullOrEmpty(defaultFileName))
                return SaveAs(noun, history, defaultFileName, defaultExtensions);

            return Save(noun, defaultFileName);
        }

        /// <summary>
        /// Writes one kind of content to fileName. Sessions are serialized by SaveSession. Other
        /// kinds are read from the page's txt&lt;Noun&gt; element and written by IOUtils.Save,
        /// which also receives the recent-files set. The recent menu and the status line are
        /// refreshed only when the write succeeded.
        /// </summary>
        private bool Save(Noun noun, string fileName)
        {
            Say("Saving " + noun + ": " + fileName + "...");
            bool saved = false;

            if (noun == Noun.Session)
            {
                saved = SaveSession(fileName, recentFiles);
            }
            else
            {
                string content = GetContent(noun);
                // Unless the Unix line-ending setting is true, the text is converted to Windows
                // line endings before writing; a null setting counts as false.
                if (! (Settings.NormalizeToUnixLineEndings ?? false))
                    content = content.NormalizeStringWindowsEOL();

                saved = IOUtils.Save(fileName, content, recentFiles, noun.ToString());
                SetFileName(noun, fileName);
            }

            if (saved)
            {
                RefreshRecentFiles();
                Say("Saved " + noun + ": " + fileName);
            }

            return saved;
        }

        /// <summary>
        /// Makes fileName the data, pattern or results file that Save writes next.
        /// </summary>
        private void SetFileName(Noun noun, string fileName)
        {
            if (noun == Noun.Data)
                CurrentSession.DataName = fileName;
            if (noun == Noun.Results)
                CurrentSession.ResultsName = fileName;
            if (noun == Noun.Pattern)
                CurrentSession.PatternName = fileName;
        }

        /// <summary>
        /// Shows the save dialog seeded with defaultFileName. The ref parameter brings back the
        /// chosen path, which then goes to Save. A false result means the user cancelled.
        /// </summary>
        private bool SaveAs(Noun noun, MRUHistory history, string defaultFileName, string[] defaultExtensions)
        {
            Say("Save " + noun);

            if (!IOUtils.GetFileNameFromUserForSave(noun.ToString(), history, Text, ref defaultFileName, defaultExtensions))
                return false;

            return Save(noun, defaultFileName);
        }

        /// <summary>
        /// Recent entries in "Noun|path" form, loaded in the constructor and written back in
        /// Main_FormClosed. Because it is a set, the same kind and path can appear only once.
        /// </summary>
        HashSet<string> recentFiles = new HashSet<string>();

        /// <summary>
        /// Rebuilds the Recent files submenu from scratch. Each entry is inserted at index 0, so
        /// the entry enumerated last ends up at the top. Ampersands in paths are doubled so the
        /// menu shows them instead of treating them as mnemonic markers. The full entry is kept in
        /// Tag for recentFile_Click.
        /// </summary>
        private void RefreshRecentFiles()
        {
            recentToolStripMenuItem.DropDownItems.Clear();

            foreach (var fileName in recentFiles)
            {
                string[] fileParts = fileName.Split('|');
                var menuItem = new ToolStripMenuItem(fileParts[0] + ": " + fileParts[1].Replace("&", "&&"), null, recentFile_Click);
                menuItem.Tag = fileName;
                menuItem.ForeColor = recentToolStripMenuItem.ForeColor;

                recentToolStripMenuItem.DropDownItems.Insert(0, menuItem);
            }
        }

        /// <summary>
        /// Gathers the delimiters from page script, the data and pattern from the text areas' inner
        /// text, and the where clause from its input's value attribute, then writes them all as
        /// XML. On success the file becomes the session name and the newest recent entry. Any
        /// exception is logged and shown, and the method returns false.
        /// </summary>
        private bool SaveSession(string fileName, HashSet<string> hashSet)
        {
            try
            {
                Session sess = new Session();

                sess.ColumnDelimiter = getFieldDelim();
                sess.RowDelimiter = getRowDelim();
                HtmlDocument doc = webBrowser1.Document;
                sess.Data = doc.GetElementById("txtData").InnerText;
                sess.Pattern = doc.GetElementById("txtPattern").InnerText;
                sess.WhereClause = doc.GetElementById("txtWhere").GetAttribute("value");

                // Persister writes the Session object as XML; OpenSession reads it back as the
                // same type.
                Persister.SaveObjectToXmlFile(fileName, sess);

                CurrentSession.SessionName = fileName;
                recentFiles.AddAsMostRecent(Noun.Session + "|" + fileName);
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLine(ex, "Saving session: " + fileName);
                MessageBox.Show("Error while saving session\r\n" + ex.Message, Text + " - Failure Saving Session", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return false;
        }

        /// <summary>
        /// Reads the page element named "txt" plus the noun, so Data, Pattern and Results map to
        /// txtData, txtPattern and txtResults.
        /// </summary>
        private string GetContent(Noun noun)
        {
            return webBrowser1.Document.GetElementById("txt" + noun).InnerText;
        }

        /// <summary>
        /// Thin wrapper over InvokeScript, used for style updates and the Calculate button; most
        /// other calls use InvokeScript directly.
        /// </summary>
        private void CallFunction(string function, params object[] parameters)
        {
            webBrowser1.Document.InvokeScript(function, parameters);
        }

        /// <summary>
        /// Re-themes the captured main-style text and passes it to the page's updateStyle function,
        /// so the page changes colours without reloading.
        /// </summary>
        private void ApplyDarkModeToWSCG(bool darkMode)
        {
            CallFunction("updateStyle", StyleHelper.ApplyDarkModeToHtml(styleInfo, darkMode));
        }

        /// <summary>
        /// Re-themes the native parts of the window: the renderers and text colours of both strips,
        /// every themed checkbox, and each top-level strip item through StyleHelper.SetColors.
        /// After that colour pass, several menu images are reassigned from resources, and the
        /// upgrade button gets its own font and colours. The page itself is themed separately by
        /// ApplyDarkModeToWSCG.
        /// </summary>
        public void ApplyDarkMode(bool darkMode)
        {
            menuStrip1.Renderer = StyleHelper.GetRenderer(scaleFactor, darkMode);
            menuStrip1.ForeColor = StyleHelper.GetColor(TextClass.Control, darkMode);
            toolStrip1.Renderer = StyleHelper.GetRenderer(scaleFactor, darkMode);
            toolStrip1.ForeColor = StyleHelper.GetColor(TextClass.Control, darkMode);
            ChkShowWhereClause.SetDarkMode(scaleFactor, darkMode);
            ChkTrimFields.SetDarkMode(scaleFactor, darkMode);
            ChkTreatConsecutiveFieldDelimitersAsOne.SetDarkMode(scaleFactor, darkMode);
            ChkUseQualifiers.SetDarkMode(scaleFactor, darkMode);
            ChkOutputNewLineAfterEachRow.SetDarkMode(scaleFactor, darkMode);
            ChkIgnoreEmptyRows.SetDarkMode(scaleFactor, darkMode);
            ChkColumnDelimiterIsRegex.SetDarkMode(scaleFactor, darkMode);
            ChkRowDelimiterIsRegex.SetDarkMode(scaleFactor, darkMode);
            foreach (ToolStripItem t in menuStrip1.Items)
                StyleHelper.SetColors(darkMode, t);
            foreach (ToolStripItem t in toolStrip1.Items)
                StyleHelper.SetColors(darkMode, t);

            deleteToolStripMenuItem.Image = Properties.Resources.delete;
            invertToolStripMenuItem.Image = Properties.Resources.invert;
            invertToolStripMenuItem1.Image = Properties.Resources.invert;
            shuffleToolStripMenuItem.Image = Properties.Resources.shuffle;
            shuffleToolStripMenuItem1.Image = Properties.Resources.shuffle;

            upgradeToolStripButton.Font = StyleHelper.GetFont(TextClass.PaymentButton);
            upgradeToolStripButton.ForeColor = StyleHelper.GetColor(TextClass.PaymentButton, darkMode);
            upgradeToolStripButton.BackColor = StyleHelper.GetBackColor(ItemClass.PaymentButton, darkMode);
        }

        /// <summary>
        /// Builds the window for the given settings and theme, in a fixed order. The checkboxes get
        /// their checked state and visibility before AddControl wraps them, because the host copies
        /// the control's Visible value. The change handlers are attached only by AddControl, so
        /// those first assignments write nothing back. The session object is created last, and its
        /// events are wired to this form's open and save methods.
        /// </summary>
        public Main(Settings settings, bool darkMode)
        {
            this.InitializeComponent();

            DarkMode = darkMode;
            Settings = settings;

            // DPI divided by the baseline of 96; at 120 DPI each factor is 1.25.
            using (Graphics graphics = this.CreateGraphics())
                scaleFactor = new SizeF
                {
                    Height = graphics.DpiY / 96F,
                    Width = graphics.DpiX / 96F
                };

            // Each Tag holds tooltip text, which AddControl turns into a tooltip.
            ChkShowWhereClause = new ThemedCheckBox() { Text = "Show where clause", Tag = "Show where clause for filtering data" };
            ChkTrimFields = new ThemedCheckBox() { Text = "Trim fields", Tag = "Trim each field" };
            ChkTreatConsecutiveFieldDelimitersAsOne = new ThemedCheckBox() { Text = "Skip consec. delims", Tag = "Treat consecutive delimiters as one" };
            ChkUseQualifiers = new ThemedCheckBox() { Text = "Qualifier:", Tag = "Use qualifier to allow embedded delimiter" };
            txtUseQualifiers = new TextBox() { Text = @"""", Tag = "Specify qualifier" };
            ChkOutputNewLineAfterEachRow = new ThemedCheckBox() { Text = @"Output \n after each row", Tag = "Output new line after each row" };
            ChkIgnoreEmptyRows = new ThemedCheckBox() { Text = "Ignore empty rows", Tag = "By default, empty input rows are skipped over,\ncompletely ignored. Turn this option off if empty rows\nare significant." };
            ChkColumnDelimiterIsRegex = new ThemedCheckBox() { Text = @"Regex Col Delim", Tag = "Treat Column delimiter as a Regular Expression" };
            ChkRowDelimiterIsRegex = new ThemedCheckBox() { Text = @"Regex Row Delim", Tag = "Treat Row delimiter as a Regular Expression" };
            RefreshSettingsCheckBoxes();
            ShowSettingsCheckBoxes();
            AddSettingsCheckBoxes();
            ApplyDarkMode(DarkMode);
            recentFiles = IOUtils.LoadRecentFiles();


            Icon = Resources.GetEmbeddedIcon("nimbleIcon.ico");
            // The last argument is a fixed scale factor of 1.0; the real DPI factor is copied into
            // CurrentSession.Factor at the end of Main_Load.
            CurrentSession = Defaults.GetDefaultSession(Icon, settings, 1.0f);
            CurrentSession.OnSaveResult += SaveResult;
            CurrentSession.OnSaveSession += SaveSession;
            CurrentSession.OnOpenData += OpenData;
            CurrentSession.OnOpenSession += OpenSession;
        }

        /// <summary>
        /// Prepares the page and the window before the window is first shown. The session is set as
        /// the scripting object before the HTML is assigned, so the page can call into it once
        /// loaded. Assigning DocumentText navigates to about:blank, the one address
        /// webBrowser1_Navigating lets through. Setting values reach the page later, in
        /// DocumentLoaded, once the document has finished loading.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            webBrowser1.ObjectForScripting = CurrentSession;
            string webControlSkeleton;
            using (StreamReader sr = new StreamReader(Nimble.Utils.Resources.GetEmbeddedFileStream("wscg.htm")))
                webControlSkeleton = sr.ReadToEnd();
            // A lazy match with Singleline, so the style body may span lines and the match stops
            // at the first closing style tag.
            Regex styleRe = new Regex(@"\<style id='main-style'\>(.*?)\<\/style\>", RegexOptions.Singleline);
            styleInfo = styleRe.Match(webControlSkeleton).Groups[1].Value;
            webControlSkeleton = StyleHelper.ApplyDarkModeToHtml(webControlSkeleton, DarkMode);
            webBrowser1.DocumentText = webControlSkeleton;
            webBrowser1.IsWebBrowserContextMenuEnabled = false;

            // Chooses between the locked and unlocked menu states once at load; Locked can later
            // switch to the unlocked state after activation.
            if (!IOUtils.CheckLicense(Settings))
            {
                LockFeatures();
            }
            else
            {
                UnlockFeatures();
            }

            // make sure chkQual text is not cut off
            txtUseQualifiers.MinimumSize = new System.Drawing.Size(30, txtUseQualifiers.Height);
            txtUseQualifiers.Text = Settings.Qualifier;
            toolStrip1.Invalidate();
            // The snippet, keyword, function and recent-file menus are filled here, after the
            // license state has been set.
            RefreshSnippets();
            RefreshKeywords();
            RefreshFunctions();
            RefreshRecentFiles();

            // reinstate prior window state, or failing that, default window state.
            if (Settings.WindowState.HasValue)
            {
                // Saved bounds are reused only when they exist, are not empty and overlap some
                // screen's working area, so a window saved on a monitor that is gone is not placed
                // off screen.
                if (Settings.WindowPosition.HasValue && Settings.WindowPosition.Value != Rectangle.Empty && IsVisibleOnAnyScreen(Settings.WindowPosition.Value))
                {
                    StartPosition = FormStartPosition.Manual;
                    DesktopBounds = Settings.WindowPosition.Value;
                }
                else
                {
                    // make new window at default size, in middle of screen.
                    StartPosition = FormStartPosition.WindowsDefaultLocation;

                    // starting position not only default location but is also a little smaller
                    var margin = 0.08;
                    // With the 8% margin on a 1920x1040 working area at 0,0, this gives x 153, y
                    // 83, width 1612 and height 873, each truncated by the int cast.
                    var x = Screen.PrimaryScreen.WorkingArea.X + (int)(Screen.PrimaryScreen.WorkingArea.Width * margin);
                    var y = Screen.PrimaryScreen.WorkingArea.Y + (int)(Screen.PrimaryScreen.WorkingArea.Height * margin);
                    var width = (int)(Screen.PrimaryScreen.WorkingArea.Width * (1 - margin - margin));
                    var height = (int)(Screen.PrimaryScreen.WorkingArea.Height * (1 - margin - margin));
                    DesktopBounds = new Rectangle(x, y, width, height);
                }

                WindowState = Settings.WindowState.Value;
            }
            else
            {
                // Without a saved state only the saved size is reused, and Windows picks the
                // location.
                StartPosition = FormStartPosition.WindowsDefaultLocation;
                if (Settings.WindowPosition.HasValue && Settings.WindowPosition.Value != Rectangle.Empty)
                    Size = Settings.WindowPosition.Value.Size;
            }

            // The automatic check passes alert as false, so its outcome appears only in the status
            // label, never in a message box.
            if (Settings.CheckForUpdates)
                CheckAndUseUpdateAsync(false);

            CurrentSession.Factor = scaleFactor.Height;

            // Starts the fade-in: the form begins at Opacity 0 and timer1_Tick raises it.
            timer1.Enabled = true;
        }

        /// <summary>
        /// Appends the code-built controls to toolStrip1 in this order, after the strip's existing
        /// items.
        /// </summary>
        private void AddSettingsCheckBoxes()
        {
            AddControls(new Control[] { ChkShowWhereClause, ChkTrimFields, ChkTreatConsecutiveFieldDelimitersAsOne, ChkUseQualifiers, txtUseQualifiers, ChkOutputNewLineAfterEachRow, ChkIgnoreEmptyRows, ChkColumnDelimiterIsRegex, ChkRowDelimiterIsRegex });
        }

        /// <summary>
        /// Shows each control only while its Pin setting is on, reapplies the qualifier text and
        /// recomputes the gap after the textbox. Unlicensed users get an upgrade tooltip on the
        /// where-clause box instead of the usual one.
        /// </summary>
        private void ShowSettingsCheckBoxes()
        {
            ChkShowWhereClause.Visible = Settings.PinShowWhereClause;
            ChkTrimFields.Visible = Settings.PinTrimEachField;
            ChkTreatConsecutiveFieldDelimitersAsOne.Visible = Settings.PinTreatConsecutiveFieldDelimitersAsOne;
            ChkUseQualifiers.Visible = Settings.PinUseQualifiers;
            txtUseQualifiers.Visible = Settings.PinUseQualifiers;
            txtUseQualifiers.Text = Settings.Qualifier;
            ChkOutputNewLineAfterEachRow.Visible = Settings.PinOutputNewLineAfterEachRow;
            ChkIgnoreEmptyRows.Visible = Settings.PinIgnoreEmptyRows;
            ChkColumnDelimiterIsRegex.Visible = Settings.PinColumnDelimiterIsRegex;
            ChkRowDelimiterIsRegex.Visible = Settings.PinRowDelimiterIsRegex;
            if (!IOUtils.CheckLicense(Settings))
            {
                toolTip1.SetToolTip(ChkShowWhereClause, string.Format("{0} is only available once you upgrade to the professional license.", "Where clause"));
            }
            SetTextBoxMargin(new Control[] { ChkShowWhereClause, ChkTrimFields, ChkTreatConsecutiveFieldDelimitersAsOne, ChkUseQualifiers, txtUseQualifiers, ChkOutputNewLineAfterEachRow, ChkIgnoreEmptyRows, ChkColumnDelimiterIsRegex, ChkRowDelimiterIsRegex });
        }

        /// <summary>
        /// Walks the controls in order, and the first visible control after a visible TextBox gets
        /// a left padding of 10. For example, with txtUseQualifiers shown,
        /// ChkOutputNewLineAfterEachRow hidden and ChkIgnoreEmptyRows shown, ChkIgnoreEmptyRows
        /// gets the padding. Hidden controls are passed over, and the other three padding sides
        /// keep their values.
        /// </summary>
        private void SetTextBoxMargin(params Control[] cs)
        {
            bool prevControlIsTextBox = false;
            foreach (var c in cs)
            {
                // leave a gap between a textbox and the next visible control
                if (c.Visible && prevControlIsTextBox)
                {
                    c.Padding = new Padding(10, c.Padding.Top, c.Padding.Right, c.Padding.Bottom);
                    prevControlIsTextBox = false;
                }
                if (c.Visible && c is TextBox)
                {
                    prevControlIsTextBox = true;
                }
            }
        }

        private void AddControls(params Control[] cbs)
        {
            foreach (Control c in cbs)
                AddControl(c);
        }

        /// <summary>
        /// Wraps one control in a ToolStripControlHost appended at the end of toolStrip1, copying
        /// the control's visibility and the strip's text colour. CheckBoxes also get a transparent
        /// background, and a string Tag becomes the tooltip. A change to a checkbox or to the
        /// textbox runs ReadSettings and then RefreshFromSettings, so a toolbar edit is stored in
        /// Settings and pushed straight to the page.
        /// </summary>
        private void AddControl(Control cb)
        {
            cb.ForeColor = toolStrip1.ForeColor;
            if (cb is CheckBox)
                cb.BackColor = Color.Transparent;
            ToolStripControlHost cbHost = new ToolStripControlHost(cb);
            cbHost.AutoSize = true;
            cbHost.Alignment = ToolStripItemAlignment.Left;
            cbHost.Visible = cb.Visible;
            cbHost.ForeColor = toolStrip1.ForeColor;
            toolStrip1.Items.Insert(toolStrip1.Items.Count, cbHost);

            if (cb.Tag is string)
                toolTip1.SetToolTip(cb, cb.Tag.ToString());

            if (cb is CheckBox)
                (cb as CheckBox).CheckStateChanged += (s, ex) => { ReadSettings(); RefreshFromSettings(); };
            else if (cb is TextBox)
            {
                cb.ForeColor = toolStrip1.ForeColor;
                cb.BackColor = StyleHelper.GetBackColor(ItemClass.Control, DarkMode);
                (cb as TextBox).BorderStyle = BorderStyle.FixedSingle;
                (cb as TextBox).TextChanged += (s, ex) => { ReadSettings(); RefreshFromSettings(); };
            }
        }

        private void StyleToolStrip()
        {
            foreach (object tsi in toolStrip1.Items)
            {
            }
        }

        /// <summary>
        /// Copies toolbar state into Settings and the page, but only for controls that are
        /// currently visible; a hidden setting keeps whatever value Settings already holds. The
        /// whole method is skipped while UpdatingSettings is set, so checkbox changes made by code
        /// are not written back.
        /// </summary>
        private void ReadSettings()
        {
            if (UpdatingSettings)
                return;

            if (ChkTrimFields.Visible)
            {
                Settings.TrimFields = ChkTrimFields.Checked;
                SetTrimFields(Settings.TrimFields);
            }

            if (ChkTreatConsecutiveFieldDelimitersAsOne.Visible)
            {
                Settings.TreatConsecutiveFieldDelimitersAsOne = ChkTreatConsecutiveFieldDelimitersAsOne.Checked;
                SetTreatConsecutiveFieldDelimitersAsOne(Settings.TreatConsecutiveFieldDelimitersAsOne);
            }

            if (ChkUseQualifiers.Visible)
            {
                Settings.UseQualifiers = ChkUseQualifiers.Checked;
                Settings.Qualifier = txtUseQualifiers.Text;
                // The qualifier text is saved together with its flag. For example, a checked box
                // with a double quote in the textbox sends true and that quote to the page.
                SetUseQualifiers(Settings.UseQualifiers, txtUseQualifiers.Text);
            }

            if (ChkOutputNewLineAfterEachRow.Visible)
            {
                Settings.OutputNewLineAfterEachRow = ChkOutputNewLineAfterEachRow.Checked;
                SetAddLineSeparator(Settings.OutputNewLineAfterEachRow);
            }

            if (ChkIgnoreEmptyRows.Visible)
            {
                Settings.IgnoreEmptyRows = ChkIgnoreEmptyRows.Checked;
                SetIgnoreEmptyRows(Settings.IgnoreEmptyRows);
            }

            // The where clause is not stored here; SetShowWhereClause applies the license check
            // and updates Settings itself.
            if (ChkShowWhereClause.Visible)
                SetShowWhereClause(ChkShowWhereClause.Checked);

            if (ChkColumnDelimiterIsRegex.Visible)
            {
                Settings.ColumnDelimiterIsRegex = ChkColumnDelimiterIsRegex.Checked;
                SetColumnDelimiterIsRegex(Settings.ColumnDelimiterIsRegex);
            }

            if (ChkRowDelimiterIsRegex.Visible)
            {
                Settings.RowDelimiterIsRegex = ChkRowDelimiterIsRegex.Checked;
                SetRowDelimiterIsRegex(Settings.RowDelimiterIsRegex);
            }
        }


        /// <summary>
        /// Puts the window into its licensed state. The title becomes the plain product name, lock
        /// images are removed from gated items and from any column-sort items already built, and
        /// the where-clause box is enabled with its normal tooltip. The upgrade and register
        /// entries are taken out with Available set to false.
        /// </summary>
        private void UnlockFeatures()
        {
            Text = AssemblyAttributes.ProductName;

            findReplaceToolStripMenuItem.Image = null;
            sortToolStripMenuItem.Image = Properties.Resources.sort;
            sortToolStripMenuItem1.Image = sortToolStripMenuItem.Image;
            removeDuplicatesToolStripMenuItem.Image = null;
            removeDuplicatesToolStripMenuItem1.Image = null;
            showWhereClauseToolStripMenuItem.Image = null;
            showWhereClauseToolStripMenuItem.CheckOnClick = true;
            customSortToolStripMenuItem.Image = null;
            customSortToolStripMenuItem1.Image = null;
            ChkShowWhereClause.Appearance = Appearance.Normal;
            ChkShowWhereClause.Image = null;
            ChkShowWhereClause.Enabled = true;
            ChkShowWhereClause.AutoCheck = true;
            foreach (ToolStripMenuItem m in sortByDataColumnToolStripMenuItem.DropDownItems)
                m.Image = null;
            foreach (ToolStripMenuItem m in sortByResultColumnToolStripMenuItem.DropDownItems)
                m.Image = null;
            toolTip1.SetToolTip(ChkShowWhereClause, @"Show where clause for filtering data");
            upgradeToolStripButton.Visible = false;
            purchaseUpgradeToolStripMenuItem.Available = false;
            registerUpgradeToolStripMenuItem.Available = false;
            registerToolStripSeparator.Available = false;
        }

        /// <summary>
        /// Puts the window into its unlicensed state. The title gains an unregistered suffix, gated
        /// menu items and column-sort items show the lock image at natural size, and the buy button
        /// and upgrade entries are shown. The gated commands can still be clicked; their handlers
        /// check the license and open the activation dialog.
        /// </summary>
        private void LockFeatures()
        {
                Text = AssemblyAttributes.ProductName + " - UNREGISTERED COPY";

                SetImage(Properties.Resources.ProtectFormHS_pink,
                        findReplaceToolStripMenuItem,
                        sortToolStripMenuItem,
                        sortToolStripMenuItem1,
                        removeDuplicatesToolStripMenuItem,
                        removeDuplicatesToolStripMenuItem1,
                        showWhereClauseToolStripMenuItem,
                        customSortToolStripMenuItem
                    );
                upgradeToolStripButton.Visible = true;
                purchaseUpgradeToolStripMenuItem.Visible = true;
                registerUpgradeToolStripMenuItem.Visible = true;
                showWhereClauseToolStripMenuItem.CheckOnClick = true;
                ChkShowWhereClause.Image = Properties.Resources.ProtectFormHS_pink;
                ChkShowWhereClause.ImageAlign = ContentAlignment.MiddleRight;
                ChkShowWhereClause.TextImageRelation = TextImageRelation.TextBeforeImage;
                ChkShowWhereClause.AutoCheck = true;

                foreach (ToolStripMenuItem m in sortByDataColumnToolStripMenuItem.DropDownItems)
                {
                    m.Image = Properties.Resources.ProtectFormHS_pink;
                    m.ImageScaling = ToolStripItemImageScaling.None;
                }
                foreach (ToolStripMenuItem m in sortByResultColumnToolStripMenuItem.DropDownItems)
                {
                    m.Image = Properties.Resources.ProtectFormHS_pink;
                    m.ImageScaling = ToolStripItemImageScaling.None;
                }
        }

        /// <summary>
        /// Gives every listed item the same image and turns off scaling, so the image shows at its
        /// natural size.
        /// </summary>
        public void SetImage(Image image, params ToolStripMenuItem[] menuItems)
        {
            foreach (ToolStripMenuItem tsmi in menuItems)
            {
                tsmi.Image = image;
                tsmi.ImageScaling = ToolStripItemImageScaling.None;
            }
        }

        /// <summary>
        /// Runs once the page assigned through DocumentText has loaded; only from then on do the
        /// InvokeScript calls in DocumentLoaded find their functions.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            DocumentLoaded();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close is queued with BeginInvoke, so it runs after the menu click handler has
            // returned. FormClosing and FormClosed then save the window state, the settings and
            // the recent files.
            BeginInvoke(new MethodInvoker(() => Close()));
        }

        private void Generate_Click(object sender, EventArgs e)
        {
            // The calculation itself is done by the page's go function.
            CallFunction("go");
        }

        private void newWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Settings are written to disk before AssemblyUtils.New is called.
            IOUtils.SaveSettings(Settings);
            AssemblyUtils.New();
        }

        private void openDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenData();
        }

        /// <summary>
        /// Opens data with CSV and text filters; a CurrentSession event also calls this.
        /// </summary>
        private void OpenData()
        {
            Open(Noun.Data, new string[] { "Separated value|csv", "Text|txt" }, Settings.DataHistory);
        }

        private void openPatternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenPattern();
        }

        private void OpenPattern()
        {
            Open(Noun.Pattern, new string[] { "JalteDex Pattern|ntp", "Text|txt" }, Settings.PatternHistory);
        }

        private void saveDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        /// <summary>
        /// Saves to the remembered data file, or prompts when none is remembered yet. SavePattern
        /// and SaveResult follow the same path with their own names, histories and filters.
        /// </summary>
        private void SaveData()
        {
            Save(Noun.Data, Settings.DataHistory, CurrentSession.DataName, new string[] { "Separated value|csv", "Text|txt" });
        }

        private void savePatternToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SavePattern();
        }

        private void SavePattern()
        {
            Save(Noun.Pattern, Settings.PatternHistory, CurrentSession.PatternName, new string[] { "JalteDex Pattern|ntp", "Text|txt" });
        }

        private void saveResultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveResult();
        }

        private void SaveResult()
        {
            Save(Noun.Results, Settings.ResultsHistory, CurrentSession.ResultsName, new string[] { "Separated value|csv", "Text|txt" });
        }

        private void saveSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveSession();
        }
        /// <summary>
        /// The Save-as handlers pass a null default name, so the dialog always opens. The result
        /// variant also offers code, SQL and HTML extensions.
        /// </summary>
        private void saveSessionAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs(Noun.Session, Settings.SessionHistory, null, new string[] { "JalteDex Session|nts" });
        }

        private void saveDataAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs(Noun.Data, Settings.DataHistory, null, new string[] { "Separated value|csv", "Text|txt" });
        }

        private void savePatternAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs(Noun.Pattern, Settings.PatternHistory, null, new string[] { "JalteDex Pattern|ntp", "Text|txt" });
        }

        private void saveResultsAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveAs(Noun.Results, Settings.ResultsHistory, null, new string[] { "C#|cs", "SQL|sql", "HTML|html", "Separated value|csv", "Text|txt" });
        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void cutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearAll();
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SelectAll();
        }

        private void findReplaceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Find & Replace");
                return;
            }
            Todo("Find & Replace");
        }

        private void gistToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Gists");
                return;
            }
            Todo("Gists tool");
        }

        /// <summary>
        /// Gated commands follow one pattern. Without a license, Locked opens the activation dialog
        /// named after the feature and the command itself does not run, even if activation
        /// succeeds.
        /// </summary>
        private void sortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Sort");
                return;
            }
            SortData();
        }

        /// <summary>
        /// Shuffling and inverting data have no license check.
        /// </summary>
        private void shuffleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShuffleData();
        }

        private void invertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InvertData();
        }

        private void removeDuplicatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Remove duplicate data");
                return;
            }
            RemoveDataDuplicates();
        }

        private void commandLineHelperToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opened modeless, so it can stay open beside the main window.
            new CommandLineHelper(Settings, DarkMode) { Icon = Icon }.Show();
        }

        private void javascriptConsoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Javascript Console");
                return;
            }
            Todo("Javascript Console.");
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            new frmAboutBox(Icon, DarkMode) { StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            // Help is handled by the session object, which the page also uses.
            CurrentSession.Help();
        }

        /// <summary>
        /// Opens a prefilled problem report through the system's mailto handler, with the assembly
        /// version in the subject.
        /// </summary>
        private void reportABugToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("mailto:support@textmerge.example?subject=Problem%20in%20JalteDex%20" + AssemblyAttributes.AssemblyVersion +
                "&Body=Hello%20JalteDex%20team.%0" +
                "DI%20have%20discovered%20an%20interesting%20situation%20in%20your%20product.%20It%20is%20thoroughly%20described%20below.%0D" +
                "%0DSteps%20to%20reproduce%20the%20situation%0DWhat%20happens%0DWhat%20I%20expect%20to%20happen%0D%0D%0DKind%20regards,%0D"
                );
        }

        private void makeASuggestionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("mailto:support@textmerge.example?subject=Suggestion%20for%20JalteDex");
        }

        /// <summary>
        /// A modal dialog edits Settings in place; afterwards RefreshFromSettings pushes whatever
        /// changed to the page, the toolbar and the theme.
        /// </summary>
        private void ShowOptions()
        {
            new frmOptions(Settings, DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
            RefreshFromSettings();
        }

        /// <summary>
        /// Mirrors Settings into the checkboxes and the qualifier text under the UpdatingSettings
        /// guard, so ReadSettings does not copy the values back. Nullable settings that are null
        /// show as checked.
        /// </summary>
        private void RefreshSettingsCheckBoxes()
        {
            UpdatingSettings = true;
            ChkTrimFields.Checked = Settings.TrimFields ?? true;
            ChkTreatConsecutiveFieldDelimitersAsOne.Checked = Settings.TreatConsecutiveFieldDelimitersAsOne;
            ChkUseQualifiers.Checked = Settings.UseQualifiers;
            txtUseQualifiers.Text = Settings.Qualifier;
            ChkOutputNewLineAfterEachRow.Checked = Settings.OutputNewLineAfterEachRow ?? true;
            ChkIgnoreEmptyRows.Checked = Settings.IgnoreEmptyRows ?? true;
            ChkShowWhereClause.Checked = Settings.ShowWhereClause;
            ChkColumnDelimiterIsRegex.Checked = Settings.ColumnDelimiterIsRegex;
            ChkRowDelimiterIsRegex.Checked = Settings.RowDelimiterIsRegex;
            UpdatingSettings = false;
        }

        /// <summary>
        /// Pushes every processing setting into the page, then resyncs the toolbar checkboxes and
        /// their visibility. The Set methods turn null values into true. The where clause is pushed
        /// only with a valid license. The theme is reapplied to both window and page only when
        /// Settings.Theme resolves to a dark-mode value different from the current one. A loaded
        /// document is needed, since each Set call uses webBrowser1.Document.
        /// </summary>
        private void RefreshFromSettings()
        {
            SetAutoPreview(Settings.AutoPreview);
            UpdateAutoCheckForm(Settings.AutoPreview);
            SetTrimFields(Settings.TrimFields);
            SetTreatConsecutiveFieldDelimitersAsOne(Settings.TreatConsecutiveFieldDelimitersAsOne);
            SetUseQualifiers(Settings.UseQualifiers, Settings.Qualifier);
            SetAddLineSeparator(Settings.OutputNewLineAfterEachRow);
            SetIgnoreEmptyRows(Settings.IgnoreEmptyRows);
            if (IOUtils.CheckLicense(Settings))
                SetShowWhereClause(Settings.ShowWhereClause);
            SetColumnDelimiterIsRegex(Settings.ColumnDelimiterIsRegex);
            SetRowDelimiterIsRegex(Settings.RowDelimiterIsRegex);
            RefreshSettingsCheckBoxes();
            ShowSettingsCheckBoxes();
            var darkMode = StyleHelper.UseDarkMode(Settings.Theme);
            if (DarkMode != darkMode)
            {
                DarkMode = darkMode;
                ApplyDarkMode(DarkMode);
                ApplyDarkModeToWSCG(DarkMode);
            }
        }

        /// <summary>
        /// Single gate for the where clause, reached from the toolbar box, the Tools menu item and
        /// RefreshFromSettings. Without a license the setting is forced to false and both controls
        /// are unchecked under the guard. The activation dialog opens only if showing was
        /// requested. With a license both controls are set to showIt, and the page's showFilter is
        /// called. A control is assigned only when its state differs, so no needless change events
        /// are raised.
        /// </summary>
        private void SetShowWhereClause(bool showIt)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Settings.ShowWhereClause = false;
                UpdatingSettings = true;
                if (ChkShowWhereClause.Checked)
                    ChkShowWhereClause.Checked = false;
                if (showWhereClauseToolStripMenuItem.Checked)
                    showWhereClauseToolStripMenuItem.Checked = false;
                UpdatingSettings = false;
                if (showIt)
                    Locked("Where Clause (Data Filters)");
                return;
            }

            Settings.ShowWhereClause = showIt;
            UpdatingSettings = true;
            if (ChkShowWhereClause.Checked != showIt)
                ChkShowWhereClause.Checked = showIt;
            if (showWhereClauseToolStripMenuItem.Checked != showIt)
                showWhereClauseToolStripMenuItem.Checked = showIt;
            UpdatingSettings = false;
            webBrowser1.Document.InvokeScript("showFilter", new object[] { showIt });
        }

        /// <summary>
        /// A null setting reaches the page as true; SetAddLineSeparator and SetTrimFields follow
        /// the same rule.
        /// </summary>
        private void SetIgnoreEmptyRows(bool? ignoreEmptyRows)
        {
            webBrowser1.Document.InvokeScript("setIgnoreEmptyRows", new object[] { ignoreEmptyRows ?? true });
        }

        private void SetAddLineSeparator(bool? addLineSep)
        {
            webBrowser1.Document.InvokeScript("setAddLineSeparator", new object[] { addLineSep ?? true });
        }

        private string[] GetDataColumnHeadings()
        {
            return GetColumnHeadings("Data");
        }

        private string[] GetResultColumnHeadings()
        {
            return GetColumnHeadings("Result");
        }

        /// <summary>
        /// Calls the page's get&lt;target&gt;Headers function, for example getDataHeaders, which
        /// returns a script array as a COM object. Its length and elements are read by name through
        /// reflection, and each heading is trimmed, so [" Name", "Age "] becomes ["Name", "Age"]. A
        /// null from the page is returned as null, and the callers then skip the menu rebuild.
        /// </summary>
        private string[] GetColumnHeadings(string target)
        {
            var headerArray = webBrowser1.Document.InvokeScript("get" + target + "Headers");
            if (headerArray == null)
                return null;
            var headerArrayLength = (int)headerArray.GetType().InvokeMember("length", BindingFlags.GetProperty, null, headerArray, new object[0]);
            var headers = new List<string>();
            for (var i = 0; i < headerArrayLength; i++)
            {
                var header = headerArray.GetType().InvokeMember(i.ToString(), BindingFlags.GetProperty, null, headerArray, new object[0]) as string;
                headers.Add(header.Trim());
            }
            return headers.ToArray();
        }

        /// <summary>
        /// Returns true when the caller may replace the current content. A clean session passes
        /// straight through. For a dirty session, No discards the changes, Cancel stops, and Yes
        /// goes ahead only if the session is saved; the save fails when the user cancels its
        /// dialog.
        /// </summary>
        private bool DealWithChanges()
        {
            if (CurrentSession.IsDirty)
            {
                string fileName = CurrentSession.Name;
                DialogResult res = MessageBox.Show(string.Format("Do you want to save changes to {0}?", fileName),
                                                    Text + " - Unsaved changes",
                                                    MessageBoxButtons.YesNoCancel,
                                                    MessageBoxIcon.Warning);

                if (res == DialogResult.Cancel)
                    return false;
                else if (res == DialogResult.Yes)
                    if (!SessionSaved())
                        return false;
            }
            return true;
        }

        /// <summary>
        /// Saves to the current session file, or prompts when there is none. SessionSaved does the
        /// same but returns the outcome, which DealWithChanges uses.
        /// </summary>
        private void SaveSession()
        {
            Save(Noun.Session, Settings.SessionHistory, CurrentSession.SessionName, new string[] { "JalteDex Session|nts" });
        }

        private bool SessionSaved()
        {
            return Save(Noun.Session, Settings.SessionHistory, CurrentSession.SessionName, new string[] { "JalteDex Session|nts" });
        }

        private void IncreaseRows()
        {
            if (Settings.NumRows > 20)
                return;
            ResizeWebpage(++Settings.NumRows);
        }

        private void DecreaseRows()
        {
            if (Settings.NumRows < 2)
                return;
            ResizeWebpage(--Settings.NumRows);
        }

        private void ResizeWebpage(int height)
        {
            var txtData = webBrowser1.Document.GetElementById("txtData");
            var txtPattern = webBrowser1.Document.GetElementById("txtPattern");
            var txtResults = webBrowser1.Document.GetElementById("txtResults");

            txtData.SetAttribute("rows", height.ToString());
            txtPattern.SetAttribute("rows", height.ToString());
            txtResults.SetAttribute("rows", height.ToString());
        }

        /// <summary>
        /// Persists the settings, including the window placement captured in Main_FormClosing, and
        /// the recent-files set.
        /// </summary>
        private void Main_FormClosed(object sender, FormClosedEventArgs e)
        {

            IOUtils.SaveSettings(Settings);
            IOUtils.SaveRecentFiles(recentFiles);
        }

        /// <summary>
        /// Turns real control characters into their escaped spelling for the page's delimiter
        /// fields: a CR LF row delimiter becomes the four characters \r\n, and a tab becomes \t.
        /// </summary>
        private string Unterpret(string input)
        {
            return input
                .Replace("\r", "\\r")
                .Replace("\n", "\\n")
                .Replace("\t", "\\t");
        }

        /// <summary>
        /// Shows a status message. Tag is cleared before Text is set because
        /// labelStatus_TextChanged reads Tag to pick link or plain styling; empty text, as in
        /// Say(""), hides the label.
        /// </summary>
        private void Say(string message)
        {
            // Plain message
            labelStatus.Tag = null;
            labelStatus.Text = message;
        }

        /// <summary>
        /// Shows a clickable status message. The URL goes into Tag before Text, so the change
        /// handler styles the label as a link, and labelStatus_Click opens the URL. Visible is
        /// forced on because no TextChanged event is raised when the message equals the current
        /// text.
        /// </summary>
        private void SayLink(string message, string url)
        {
            labelStatus.Tag = url;
            labelStatus.Text = message;
            labelStatus.Visible = true;
        }

        /// <summary>
        /// Reopens an entry from the Recent menu: the Tag "Pattern|C:\p\a.ntp" parses to
        /// Noun.Pattern and that path. This route goes straight to Open(fileName, noun), without
        /// the unsaved-changes prompt that the dialog route shows.
        /// </summary>
        private void recentFile_Click(object sender, EventArgs e)
        {
            string[] fileInfo = (sender as ToolStripMenuItem).Tag.ToString().Split('|');
            Noun noun = (Noun)Enum.Parse(typeof(Noun), fileInfo[0]);
            string fileName = fileInfo[1];
            Open(fileName, noun);
        }

        private void Show(string ID, bool visible)
        {
            if (visible)
                webBrowser1.Document.GetElementById(ID).Style = "";
            else
                webBrowser1.Document.GetElementById(ID).Style = "Display:none";
        }

        private void Todo(string task)
        {
            MessageBox.Show("TODO, " + task);
        }

        /// <summary>
        /// Writes file text into the page element txt&lt;Noun&gt; through the page's setInnerText
        /// function.
        /// </summary>
        private void WriteContent(Noun noun, string text)
        {
            string elementID = "txt" + noun;
            SetInnerText(elementID, text);
        }

        /// <summary>
        /// Loads a session from XML and fills the page with it. Its where clause is used only while
        /// the where-clause setting is on, and that setting stays false without a license.
        /// </summary>
        private void OpenSession(string fileName)
        {
            Session sess = (Session)Persister.LoadObjectFromXMLFile(fileName, typeof(Session));

            PopulateForm(sess.ColumnDelimiter, sess.RowDelimiter, sess.Data, sess.Pattern, Settings.ShowWhereClause ? sess.WhereClause : string.Empty);
        }

        /// <summary>
        /// Runs after each page load. Settings are pushed first, so the page's options are in place
        /// before the form is populated; then updatePrototype is called.
        /// </summary>
        private void DocumentLoaded()
        {
            RefreshFromSettings();
            PopulateForm();
            webBrowser1.Document.InvokeScript("updatePrototype");
        }

        /// <summary>
        /// Fills the page from the saved settings, with a comma and CR LF as default delimiters and
        /// empty text for missing data or pattern.
        /// </summary>
        private void PopulateForm()
        {
            var cd = Unterpret(Settings.ColumnDelimiter ?? ",");
            var rd = Unterpret(Settings.RowDelimiter ?? "\r\n");
            var data = Settings.InputData ?? string.Empty;
            var pattern = Settings.InputPattern ?? string.Empty;
            var where = Settings.ShowWhereClause ? (Settings.WhereClause ?? string.Empty) : string.Empty;
            PopulateForm(cd, rd, data, pattern, where);
        }

        /// <summary>
        /// The five values go to the page's populateForm in this fixed order, and the script
        /// function takes them by position.
        /// </summary>
        private void PopulateForm(string columnDelim, string rowDelim, string data, string pattern, string whereClause)
        {
            webBrowser1.Document.InvokeScript("populateForm",
                new object[]
                {
                    columnDelim,
                    rowDelim,
                    data,
                    pattern,
                    whereClause
                }
            );
        }

        private void SetInnerText(string id, string text)
        {
            webBrowser1.Document.InvokeScript("setInnerText",
                new object[]
                {
                    id,
                    text
                }
            );
        }

        private void Undo()
        {
            webBrowser1.Document.InvokeScript("undo");
        }

        private void Redo()
        {
            webBrowser1.Document.InvokeScript("redo");
        }

        private void Cut()
        {
            webBrowser1.Document.InvokeScript("cut");
        }

        private void Copy()
        {
            webBrowser1.Document.InvokeScript("copy");
        }

        private void Paste()
        {
            webBrowser1.Document.InvokeScript("paste");
        }

        private void Delete()
        {
            webBrowser1.Document.InvokeScript("deleteText");
        }

        private void SelectAll()
        {
            // the qualifier textbox handles its own selection
            if (txtUseQualifiers.Focused)
            {
                txtUseQualifiers.SelectAll();
                return;
            }
            webBrowser1.Document.InvokeScript("selectAll");
        }

        private void ClearAll()
        {
            webBrowser1.Document.InvokeScript("clearAll");
        }

        private void SortResult()
        {
            webBrowser1.Document.InvokeScript("sortResult");
        }

        /// <summary>
        /// A whole-result sort and a single-column sort use separate page functions; the column
        /// index is zero-based, as stored by RefreshResultColumnSortHeadings.
        /// </summary>
        private void SortResult(int colIndex)
        {
            webBrowser1.Document.InvokeScript("sortResult1", new object[] { colIndex });
        }

        /// <summary>
        /// Flattens the sort settings into positional script arguments: the target, the header-row
        /// flag and the case flag, then three values per sort item — column index, descending flag
        /// and SortAs as an int. Two items give 3 + 2 × 3 = 9 arguments, for example "Data", true,
        /// false, 2, true, 1, 0, false, 0.
        /// </summary>
        private void Sort(string target, SortSettings sortSettings)
        {
            var invokePars = new object[sortSettings.SortItems.Count * 3 + 3];
            int argIndex = 0;
            invokePars[argIndex++] = target;
            invokePars[argIndex++] = sortSettings.SortHeaderRow;
            invokePars[argIndex++] = sortSettings.SortCaseSensitive;
            foreach (var sr in sortSettings.SortItems)
            {
                invokePars[argIndex++] = sr.ColIndex;
                invokePars[argIndex++] = sr.Descending;
                invokePars[argIndex++] = (int)sr.SortAs;
            }
            webBrowser1.Document.InvokeScript("sortN", invokePars);
        }

        private void SortData()
        {
            webBrowser1.Document.InvokeScript("sortData");
        }

        /// <summary>
        /// Sorts data by one zero-based column through the page's sortData1.
        /// </summary>
        private void SortData(int colIndex)
        {
            webBrowser1.Document.InvokeScript("sortData1", new object[] { colIndex });
        }

        private void SetAutoPreview(bool value)
        {
            webBrowser1.Document.InvokeScript("setAutoPreview", new object[] { value });
        }

        private void UpdateAutoCheckForm(bool value)
        {
            webBrowser1.Document.InvokeScript("updateAutoCheckForm", new object[] { value });

        }

        private void SetColumnDelimiterIsRegex(bool value)
        {
            webBrowser1.Document.InvokeScript("setColumnDelimiterIsRegex", new object[] { value });
        }

        private void SetRowDelimiterIsRegex(bool value)
        {
            webBrowser1.Document.InvokeScript("setRowDelimiterIsRegex", new object[] { value });
        }

        private void SetTrimFields(bool? value)
        {
            webBrowser1.Document.InvokeScript("setTrimFields", new object[] { value ?? true });
        }

        private void SetTreatConsecutiveFieldDelimitersAsOne(bool value)
        {
            webBrowser1.Document.InvokeScript("setTreatConsecutiveFieldDelimitersAsOne", new object[] { value });
        }

        private void SetUseQualifiers(bool useQual, string qualifier)
        {
            webBrowser1.Document.InvokeScript("setUseQualifiers", new object[] { useQual, qualifier });
        }

        private void ShuffleData()
        {
            webBrowser1.Document.InvokeScript("shuffleData");
        }

        private void InvertData()
        {
            webBrowser1.Document.InvokeScript("invertData");
        }

        private void functionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Functions");
                return;
            }
            Todo("Functions.");
        }

        private void RemoveDataDuplicates()
        {
            webBrowser1.Document.InvokeScript("removeDataDuplicates");
        }

        private void upgradeToolStripButton_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser(AssemblyAttributes.PurchaseUrl);
        }

        private void Main_Resize(object sender, EventArgs e)
        {
            ResizeBrowser();
        }

        /// <summary>
        /// Sends the control's current height to the page's setHeights. Resize can fire before a
        /// document exists, so a missing document is skipped.
        /// </summary>
        private void ResizeBrowser()
        {
            if (webBrowser1.Document != null)
            {
                webBrowser1.Document.InvokeScript("setHeights", new object[] { webBrowser1.Height });
            }
        }

        private void registerUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Locked(null);
        }

        /// <summary>
        /// Opens the activation dialog, naming the blocked feature, or no feature when reached from
        /// Register upgrade. If the license is valid afterwards, the window switches to its
        /// unlocked state; the blocked command is not retried.
        /// </summary>
        private void Locked(string featureName)
        {
            new frmActivateLicense(featureName, Settings, DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
            if (IOUtils.CheckLicense(Settings))
                UnlockFeatures();
        }

        private void purchaseUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser(AssemblyAttributes.PurchaseUrl);
        }

        /// <summary>
        /// Opens the editor with the current pattern or selection as the new snippet's text. Only
        /// on OK is the snippet added to Settings and the menu rebuilt.
        /// </summary>
        private void addSnippetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var s = getPattern();
            var editor = new SnippetEditor(Settings.Snippets, null, s, Settings, DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent };
            if (editor.ShowDialog(this) == DialogResult.OK)
            {
                Settings.Snippets.Add(editor.Snippet);
                RefreshSnippets();
            }
        }

        /// <summary>
        /// The list dialog receives Settings and the current pattern; the menu is rebuilt only when
        /// the dialog returns OK.
        /// </summary>
        private void editSnippetsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var s = getPattern();
            if (new SnippetList(Settings, s, DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent }.ShowDialog(this) == DialogResult.OK)
                RefreshSnippets();
        }

        /// <summary>
        /// Adds one item per built-in function at increasing positions, so the menu keeps the
        /// source order. Each item carries its function object in Tag, plus its tooltip, and clicks
        /// go to SnippetButton_Click like snippet items.
        /// </summary>
        private void RefreshFunctions()
        {
            int i = 0;
            foreach (var s in Defaults.GetDefaultBuiltinFunctions())
            {
                var b = new ToolStripMenuItem(s.ToString().Replace("&", "&&"), null, SnippetButton_Click);
                b.ForeColor = functionsToolStripMenuItem1.ForeColor;
                b.ToolTipText = s.TooltipText;
                b.Tag = s;
                functionsToolStripMenuItem1.DropDownItems.Insert(i, b);
                i++;
            }
        }

        /// <summary>
        /// Works like RefreshFunctions, but entries whose Value is null are left out and no tooltip
        /// is set.
        /// </summary>
        private void RefreshKeywords()
        {
            int i = 0;
            foreach (var s in Defaults.GetDefaultKeywords())
            {
                if (s.Value != null)
                {
                    var b = new ToolStripMenuItem(s.ToString().Replace("&", "&&"), null, SnippetButton_Click);
                    b.ForeColor = keywordsToolStripMenuItem.ForeColor;
                    b.Tag = s;
                    keywordsToolStripMenuItem.DropDownItems.Insert(i, b);
                    i++;
                }
            }
        }

        /// <summary>
        /// Called from the submenu's Paint event, so it runs often, but it rebuilds the column
        /// items only when the heading list changes. The key joins the headings in reverse order,
        /// so Name, Age, City gives CityAgeName, and it is cached in Tag. Each item's Tag holds its
        /// zero-based column index, and unlicensed users see the lock image.
        /// </summary>
        private void RefreshDataColumnSortHeadings()
        {
            var cols = GetDataColumnHeadings();
            if (cols == null)
                return;

            string headingsKey = cols.Aggregate((a, b) => b + a);
            if (sortByDataColumnToolStripMenuItem.Tag != null && sortByDataColumnToolStripMenuItem.Tag.ToString() == headingsKey)
                return;
            sortByDataColumnToolStripMenuItem.Tag = headingsKey;

            sortByDataColumnToolStripMenuItem.DropDownItems.Clear();
            int i = 0;
            foreach (string s in cols)
            {
                var b = new ToolStripMenuItem(s.Replace("&", "&&"), null, SortByDataColumn_Click);
                b.Tag = i;
                b.ForeColor = sortByDataColumnToolStripMenuItem.ForeColor;
                if (!IOUtils.CheckLicense(Settings))
                    b.Image = Properties.Resources.ProtectFormHS_pink;
                sortByDataColumnToolStripMenuItem.DropDownItems.Insert(i, b);
                i++;
            }
        }

        /// <summary>
        /// License-gated; passes the column index stored in Tag to the page's sortData1.
        /// </summary>
        private void SortByDataColumn_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Sort by column");
                return;
            }
            int i = (int)(sender as ToolStripMenuItem).Tag;
            SortData(i);
        }

        private void SortByResultColumn_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Sort by column");
                return;
            }
            int i = (int)(sender as ToolStripMenuItem).Tag;
            SortResult(i);
        }

        /// <summary>
        /// Removes the user snippet items, which sit above the first separator, then inserts the
        /// current snippets there in list order. The separator and the Add and Edit items after it
        /// are kept, which works only while the separator is the first fixed item.
        /// </summary>
        private void RefreshSnippets()
        {
            List<ToolStripMenuItem> itemsToBeRemoved = new List<ToolStripMenuItem>();
            foreach (var o in snippetsToolStripMenuItem.DropDownItems)
            {
                if (o.GetType() == typeof(ToolStripSeparator))
                    break;
                itemsToBeRemoved.Add(o as ToolStripMenuItem);
            }
            foreach (var s in itemsToBeRemoved)
                snippetsToolStripMenuItem.DropDownItems.Remove(s);

            int i = 0;
            foreach (var s in Settings.Snippets)
            {
                var b = new ToolStripMenuItem(s.Name.Replace("&", "&&"), null, SnippetButton_Click);
                b.ForeColor = snippetsToolStripMenuItem.ForeColor;
                b.Tag = s;
                snippetsToolStripMenuItem.DropDownItems.Insert(i, b);
                i++;
            }
        }

        /// <summary>
        /// Shared by snippet, keyword and function items; the Tag object supplies the text, and a
        /// null or empty value inserts nothing.
        /// </summary>
        private void SnippetButton_Click(object sender, EventArgs e)
        {
            var s = (sender as ToolStripMenuItem).Tag as Snippet;
            if (!string.IsNullOrEmpty(s.Value))
                ApplySnippet(s.Value);
        }

        private void ApplySnippet(string snippetText)
        {
            webBrowser1.Document.InvokeScript("insertSnippetText", new object[] { snippetText });
        }

        private void InsertTab()
        {
            webBrowser1.Document.InvokeScript("insertTab");
        }

        private void CopyOutputToInput()
        {
            webBrowser1.Document.InvokeScript("copyOutputToInput");
        }

        private void ClearCurrentPanel()
        {
            webBrowser1.Document.InvokeScript("clearCurrentPanel");
        }

        private void menuStrip1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (sender is ToolStripDropDownItem && (sender as ToolStripDropDownItem).Tag != null)
                {
                    Todo("Show Edit/Delete context menu");
                }
            }
            if (e.Button == MouseButtons.Middle)
            {
                Todo("jump straight to delete confirmation!?");
            }
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckAndUseUpdateAsync(true);
        }

        /// <summary>
        /// Shows a status message and starts the check; UpdateComplete is called back with the
        /// outcome and the alert flag.
        /// </summary>
        private void CheckAndUseUpdateAsync(bool alert)
        {
            Say("Checking for updates...");
            IOUtils.CheckAndUseUpdateAsync(UpdateComplete, alert);
        }

        /// <summary>
        /// Callback for the update check, which can arrive on another thread. It returns quietly if
        /// the form is disposed, has no window handle or is hidden, then moves to the UI thread
        /// with Invoke. There are three outcomes: an error, already up to date, or an update
        /// installed for the next start. The alert flag is true only for the menu command, and it
        /// adds a message box to each status line.
        /// </summary>
        private void UpdateComplete(UpdateDetails updateDetails, bool alert)
        {
            if (IsDisposed)
                return;
            if (!IsHandleCreated)
                return;
            if (!Visible)
                return;
            Invoke(new MethodInvoker(() =>
            {
                if (updateDetails.Error)
                {
                    Say("Problem during update. See log.");
                    if (alert)
                    {
                        MessageBox.Show("Sorry :(\r\n\r\nProblem during update.\r\n\r\n" + updateDetails.Message + "\r\n\r\nMore details in log (Tools|Options)", Application.ProductName + " - Update Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }

                if (!updateDetails.UpdateRecommended)
                {
                    Say("You are up to date, at version " + AssemblyAttributes.AssemblyVersion.ToString());
                    if (alert)
                    {
                        MessageBox.Show("You are up to date.\r\n(Using version " + AssemblyAttributes.AssemblyVersion.ToString() + ")", Application.ProductName + " - Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return;
                }

                // The status line becomes a link to the release notes.
                SayLink("Updated from " + AssemblyAttributes.AssemblyVersion.ToString() + " to " + updateDetails.AssemblyVersion + ". Restart app to use new version. Click for details.", updateDetails.ReleaseNotesUrl);

                var result = MessageBox.Show("Updated from " + AssemblyAttributes.AssemblyVersion.ToString() + " to " + updateDetails.AssemblyVersion + "\r\nUpdate will be used next time you start " + AssemblyAttributes.AssemblyTitle + "\r\nWould you like to view release notes?", Application.ProductName + " - Updated", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    IOUtils.StartDefaultWebBrowser(updateDetails.ReleaseNotesUrl);
                }
            }));
        }

        /// <summary>
        /// Tag decides the action: a Form is shown as a modal dialog, and a string is opened as a
        /// URL in the default browser. The label hides after any click.
        /// </summary>
        private void labelStatus_Click(object sender, EventArgs e)
        {
            if (labelStatus.Tag != null)
            {
                if (labelStatus.Tag is Form)
                {
                    (labelStatus.Tag as Form).StartPosition = FormStartPosition.CenterParent;
                    (labelStatus.Tag as Form).ShowDialog(this);
                }
                else if (labelStatus.Tag is string)
                {
                    IOUtils.StartDefaultWebBrowser(labelStatus.Tag as string);
                }
            }
            labelStatus.Visible = false;
        }

        /// <summary>
        /// Hides the label when the text is empty, and styles it as a link with a hand cursor
        /// whenever Tag is set.
        /// </summary>
        private void labelStatus_TextChanged(object sender, EventArgs e)
        {
            labelStatus.Visible = !string.IsNullOrEmpty(labelStatus.Text);
            if (labelStatus.Tag != null)
            {
                labelStatus.ForeColor = StyleHelper.GetColor(TextClass.Link, DarkMode);

                labelStatus.Cursor = Cursors.Hand;
            }
            else
            {
                labelStatus.ForeColor = StyleHelper.GetColor(TextClass.Control, DarkMode);
                labelStatus.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fetches the pattern or the current selection from the page and normalises line endings
        /// in two steps: CR LF first becomes LF, then every LF becomes Environment.NewLine. So
        /// "a\r\nb\nc" ends up with uniform breaks and no CR CR LF pairs.
        /// </summary>
        private string getPattern()
        {
            var patternOrSelection = webBrowser1.Document.InvokeScript("getPatternOrSelection");
            if (patternOrSelection == null)
                return "";
            return patternOrSelection.ToString()
                .Replace("\r\n", "\n")
                .Replace("\n", Environment.NewLine);
        }

        /// <summary>
        /// Returns the delimiter as the page currently holds it, with null turned into an empty
        /// string; getRowDelim works the same way.
        /// </summary>
        private string getFieldDelim()
        {
            var cd = webBrowser1.Document.InvokeScript("GetFieldDelim");
            if (cd == null)
                return "";
            return cd.ToString();
        }

        private string getRowDelim()
        {
            var rd = webBrowser1.Document.InvokeScript("GetRowDelim");
            if (rd == null)
                return "";
            return rd.ToString();
        }

        private void releaseNotesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the release notes page anchored at the running version.
            IOUtils.StartDefaultWebBrowser(AssemblyAttributes.AssemblyWebSite + "Version/Notes#" + AssemblyAttributes.AssemblyVersion.ToString());
        }

        private void openSessionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenSession();
        }

        private void OpenSession()
        {
            Open(Noun.Session, new string[] { "JalteDex Session|nts" }, Settings.SessionHistory);
        }

        /// <summary>
        /// CheckOnClick has already flipped Checked by the time Click fires, so the new state is
        /// what SetShowWhereClause receives.
        /// </summary>
        private void showWhereClauseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UpdatingSettings)
                return;
            SetShowWhereClause(showWhereClauseToolStripMenuItem.Checked);
        }

        private void insertTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InsertTab();
        }

        private void btnSaveSession_ButtonClick(object sender, EventArgs e)
        {
            SaveSession();
        }

        private void saveDataToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void savePatternToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SavePattern();
        }

        private void btnCut_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void btnPaste_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void sortByColumnToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            RefreshDataColumnSortHeadings();
        }

        /// <summary>
        /// The sort dialog opens even without a license, with a flag that tells it so; pressing OK
        /// then leads to the activation dialog instead of a sort. With a license, the stored data
        /// sort settings are sent to the page.
        /// </summary>
        private void customSortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var invisible = !IOUtils.CheckLicense(Settings);
            if (new frmSort(Settings.DataSortSettings, GetDataColumnHeadings(), invisible, "Data", DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent }.ShowDialog(this) == DialogResult.OK)
            {
                if (invisible)
                {
                    Locked("Custom Sort");
                    return;
                }
                Sort("Data", Settings.DataSortSettings);
            }
        }

        private void sortToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Sort");
                return;
            }
            SortResult();
        }

        /// <summary>
        /// Result variant of the custom sort; it sorts the "Results" target with the result sort
        /// settings.
        /// </summary>
        private void customSortToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            var invisible = !IOUtils.CheckLicense(Settings);
            if (new frmSort(Settings.ResultSortSettings, GetResultColumnHeadings(), invisible, "Result", DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent }.ShowDialog(this) == DialogResult.OK)
            {
                if (!IOUtils.CheckLicense(Settings))
                {
                    Locked("Custom Sort Result");
                    return;
                }
                Sort("Results", Settings.ResultSortSettings);
            }
        }

        private void removeDuplicatesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (!IOUtils.CheckLicense(Settings))
            {
                Locked("Remove duplicate results");
                return;
            }
            RemoveResultDuplicates();
        }

        private void RemoveResultDuplicates()
        {
            webBrowser1.Document.InvokeScript("removeResultDuplicates");
        }

        private void invertToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            InvertResult();
        }

        private void InvertResult()
        {
            webBrowser1.Document.InvokeScript("invertResult");
        }

        private void shuffleToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ShuffleResult();
        }

        private void ShuffleResult()
        {
            webBrowser1.Document.InvokeScript("shuffleResult");
        }

        private void clearDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearData();
        }

        private void ClearData()
        {
            webBrowser1.Document.InvokeScript("clearData");
        }

        private void clearResultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearResult();
        }

        private void ClearResult()
        {
            webBrowser1.Document.InvokeScript("clearResult");
        }

        private void sortByResultColumnToolStripMenuItem_Paint(object sender, PaintEventArgs e)
        {
            RefreshResultColumnSortHeadings();
        }

        private void RefreshResultColumnSortHeadings()
        {
            var cols = GetResultColumnHeadings();
            if (cols == null)
                return;

            string headingsKey = cols.Aggregate((a, b) => b + a);
            if (sortByResultColumnToolStripMenuItem.Tag != null && sortByResultColumnToolStripMenuItem.Tag.ToString() == headingsKey)
                return;
            sortByResultColumnToolStripMenuItem.Tag = headingsKey;

            sortByResultColumnToolStripMenuItem.DropDownItems.Clear();
            int i = 0;
            foreach (string s in cols)
            {
                var b = new ToolStripMenuItem(s.Replace("&", "&&"), null, SortByResultColumn_Click);
                b.Tag = i;
                b.ForeColor = sortByResultColumnToolStripMenuItem.ForeColor;
                if (!IOUtils.CheckLicense(Settings))
                    b.Image = Properties.Resources.ProtectFormHS_pink;
                sortByResultColumnToolStripMenuItem.DropDownItems.Insert(i, b);
                i++;
            }
        }

        private void btnSaveResult_ButtonClick(object sender, EventArgs e)
        {
            SaveResult();
        }

        /// <summary>
        /// When the browser control is the active control, focus goes back to the page element that
        /// last had it, so typing resumes in place after switching windows.
        /// </summary>
        private void Main_Activated(object sender, EventArgs e)
        {
            if (webBrowser1.Document != null)
            {
                if (ActiveControl == webBrowser1 && webBrowser1.Document != null)
                {
                    if (webBrowser1.Document.ActiveElement != null)
                        webBrowser1.Document.ActiveElement.Focus();
                }
            }
        }

        /// <summary>
        /// Converts clipboard line endings from CR LF to LF; any failure is reported as no text on
        /// the clipboard.
        /// </summary>
        private void normaliseClipboardTonToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IOUtils.NormalizeClipboardEOL("\r\n", "\n");
            }
            catch (Exception)
            {
                Say("No text on clipboard");
            }
        }

        /// <summary>
        /// Reverse conversion, from LF to CR LF, with the same failure message.
        /// </summary>
        private void normaliseClipboardTornToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                IOUtils.NormalizeClipboardEOL("\n", "\r\n");
            }
            catch (Exception)
            {
                Say("No text on clipboard");
            }
        }

        private void readEULAToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var result = new BrowseDocument("eula.htm", DarkMode) { Text = AssemblyAttributes.ProductName + " - End User License Agreement", StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                Settings.EulaAccepted = true;
                IOUtils.SaveSettings(Settings);
            }
            else if (result == DialogResult.Abort)
            {
                Settings.EulaAccepted = false;
                IOUtils.SaveSettings(Settings);
                Application.Exit();
            }
        }

        /// <summary>
        /// Shows the license agreement. OK records acceptance, Abort records refusal and exits the
        /// application, and any other result changes nothing; both recorded choices are saved at
        /// once.
        /// </summary>
        private void readEULAToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            var result = new BrowseDocument("eula.htm", DarkMode) { Text = AssemblyAttributes.ProductName + " - End User License Agreement", StartPosition = FormStartPosition.CenterParent }.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                Settings.EulaAccepted = true;
                IOUtils.SaveSettings(Settings);
            }
            else if (result == DialogResult.Abort)
            {
                Settings.EulaAccepted = false;
                IOUtils.SaveSettings(Settings);
                Application.Exit();
            }
        }

        /// <summary>
        /// Records the placement for the next start: DesktopBounds in the normal state, and
        /// RestoreBounds, the normal-state bounds, while minimised or maximised.
        /// </summary>
        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.WindowState = WindowState;
            if (WindowState == FormWindowState.Normal)
            {
                Settings.WindowPosition = DesktopBounds;
            }
            else
            {
                Settings.WindowPosition = RestoreBounds;
            }
            // in case we try to save minimised, switch to normal
            if (WindowState == FormWindowState.Minimized)
            {
                Settings.WindowState = FormWindowState.Normal;
            }
        }

        /// <summary>
        /// True when any screen's working area overlaps rect, even by one pixel, so a partly
        /// visible window counts.
        /// </summary>
        private bool IsVisibleOnAnyScreen(Rectangle rect)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(rect))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The online help items open fixed help pages in the default browser.
        /// </summary>
        private void helpOnlineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("https://textmerge.example/help");
        }

        private void keywordsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("https://textmerge.example/Help/Keywords");
        }

        private void functionsToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("https://textmerge.example/Help/Functions");
        }

        private void commandlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("https://textmerge.example/Help/CommandLine");
        }

        private void dateFormatHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IOUtils.StartDefaultWebBrowser("https://textmerge.example/Help/DateFormat");
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            string url = e.Url.ToString();
            if (url.ToLowerInvariant() != "about:blank")
            {
                e.Cancel = true;
                if (url.StartsWith("file:///"))
                {
                    url = TrimStart(url, "file:///");
                    url = url.Replace("/", @"\");
                    if (url.ToLowerInvariant().EndsWith(".nts"))
                        Open(url, Noun.Session);
                    else if (url.ToLowerInvariant().EndsWith(".ntp"))
                        Open(url, Noun.Pattern);
                    else
                        Open(url, Noun.Data);
                }
                else
                {
                    Log.WriteLine("Avoided attempt to navigate to " + e.Url.ToString());
                }
            }
        }

        /// <summary>
        /// Strips the prefix as many times as it repeats, so "ababX" with "ab" gives "X".
        /// </summary>
        private string TrimStart(string source, string toTrim)
        {
            var result = source;
            while (result.StartsWith(toTrim))
                result = result.Substring(toTrim.Length);
            return result;
        }

        private void copyOutputToInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyOutputToInput();
        }

        private void clearCurrentPanelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ClearCurrentPanel();
        }

        /// <summary>
        /// Fade-in step every 20 ms. Opacity rises by 0.12 per tick and reaches full on the ninth
        /// tick, because Form caps it at 1.0; the next tick stops the timer and sets initiated.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Opacity < 1.0)
                Opacity += 0.12;
            else
            {
                initiated = true;
                timer1.Enabled = false;
            }
        }
    }
}
