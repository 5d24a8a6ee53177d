/*
 * Options dialog over a settings object. The constructor builds the controls, applies the dark or
 * light colours and keeps the settings. Load copies each setting into its control. OK compares
 * every control with its setting, writes back only the ones that differ, persists them only if at
 * least one changed, then closes. Cancel closes without touching Settings, so edits made in the
 * dialog are dropped. The pin toggle buttons restyle themselves whenever their checked state
 * flips.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalteDex.Properties;

namespace Nimble.Meta
{
    public partial class frmOptions : Form
    {

        /// <summary>
        /// Container that owns toolTip1; the designer Dispose releases it through this field.
        /// </summary>
        private IContainer components;
        private SaveFileDialog saveFileDialog1;
        private GroupBox groupBox1;
        private TextBox LogFileText;
        private Label labelLogfile;
        private Button LogFileBrowseToButton;
        private Button logFileOpenButton;
        private GroupBox groupBox2;
        private CheckBox CheckForUpdates;
        private Nimble.Controls.BlendPanel blendPanel1;
        private Button btnOK;
        private Button btnCancel;
        private GroupBox groupBox3;
        private CheckBox ChkTreatConsecutiveFieldDelimitersAsOne;
        private CheckBox ChkTrimEachField;
        private CheckBox ChkUseQualifiers;
        private TextBox QualifierText;
        private ToolTip toolTip1;
        private CheckBox ChkIgnoreEmptyRows;
        private CheckBox ChkOutputNewLineAfterEachRow;
        private CheckBox ChkPinTrimEachField;
        private Label lblPinToToolbar;
        private CheckBox ChkPinTreatConsecutiveFieldDelimitersAsOne;
        private CheckBox ChkPinIgnoreEmptyRows;
        private CheckBox ChkPinOutputNewLineAfterEachRow;
        private CheckBox ChkPinUseQualifiers;
        private CheckBox ChkAutoPreview;
        private CheckBox ChkPinShowWhereClause;
        private CheckBox ChkShowWhereClause;
        private CheckBox ChkPinRowDelimIsRegex;
        private CheckBox ChkRowDelimIsRegex;
        private CheckBox ChkPinColumnDelimIsRegex;
        private CheckBox ChkColumnDelimIsRegex;
        private CheckBox chkNormalizeToUnixLineEndings;
        private ComboBox cboTheme;

        /// <summary>
        /// Read by UpdateFormWithSettings on Load and written by SaveSettings on OK. It must be
        /// non-null before the form is shown, or loading the controls fails.
        /// </summary>
        public Nimble.Model.Settings Settings { get; private set; }
        /// <summary>
        /// Fixed at construction; chkPin_CheckedChanged reads it to pick the dark or light pin
        /// images and back colours.
        /// </summary>
        public bool DarkMode { get; }

        public frmOptions(Nimble.Model.Settings settings, bool darkMode)
        {
            InitializeComponent();
            DarkMode = darkMode;

            // Runs after InitializeComponent because it needs the controls to exist.
            Style.Helper.SetAllColors(this, DarkMode);

            // Replaces the designer's Lucida Console font on the qualifier box with the program's
            // code font.
            QualifierText.Font = Nimble.Style.Helper.GetFont(Style.TextClass.Code);
            Settings = settings;
        }

        /// <summary>
        /// Controls are filled here rather than in the constructor. Setting a pin box to checked
        /// raises chkPin_CheckedChanged, which needs DarkMode and a created control.
        /// </summary>
        private void frmOptions_Load(object sender, EventArgs e)
        {
            UpdateFormWithSettings();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // btnOK also carries DialogResult.OK, so the dialog result is OK once this handler has
            // saved.
            SaveAndClose();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void LogFileBrowseToButton_Click(object sender, EventArgs e)
        {
            SetLogFilename();
        }

        private void LogFileOpenButton_Click(object sender, EventArgs e)
        {
            ViewLogFile();
        }

        /// <summary>
        /// Uses the path currently in the text box, not the saved setting, so an unsaved edit is
        /// what gets opened.
        /// </summary>
        private void ViewLogFile()
        {
            string fileName = LogFileText.Text;
            // Utils.Log.ShowLog is reached only for a path that exists; otherwise the user gets an
            // information box and nothing else happens.
            if (!System.IO.File.Exists(fileName))
            {
                MessageBox.Show("Oops! The Log File does not exist.\r\n" +
                                "(Perhaps nothing has been logged to it yet)",
                    Text + " - Logfile not found",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            Utils.Log.ShowLog(fileName);
        }

        #region Browse button functions

        /// <summary>
        /// Only fills LogFileText; the new name reaches Settings only when OK is pressed.
        /// </summary>
        private void SetLogFilename()
        {
            // The dialog starts in the folder and on the file name already typed, split from the
            // one text value.
            saveFileDialog1.InitialDirectory = System.IO.Path.GetDirectoryName(LogFileText.Text);
            saveFileDialog1.FileName = System.IO.Path.GetFileName(LogFileText.Text);
            saveFileDialog1.CreatePrompt = false;
            // No overwrite or create prompts, since picking an existing log or one that does not
            // exist yet are both normal here.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.Title = Application.ProductName + ": Specify log file";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.CheckPathExists = true;
            string extension = "Log";
            saveFileDialog1.DefaultExt = extension.ToLower();
            // With extension "Log" this yields "Log files (*.log)|*.log|All files (*.*)|*.*", and
            // typed names without an extension get ".log" added.
            saveFileDialog1.Filter = string.Format("{0} files (*.{1})|*.{1}|All files (*.*)|*.*", extension,
                extension.ToLower());

            // On Cancel the text box keeps its previous value.
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                LogFileText.Text = saveFileDialog1.FileName;
            }
        }

        #endregion Browse button functions


        private void SaveAndClose()
        {
            SaveSettings();

            this.Close();
        }

        /// <summary>
        /// Each block compares one control with its setting and assigns only on a difference,
        /// setting the flag so that the file is written once at the end.
        /// </summary>
        private void SaveSettings()
        {
            bool settingsChanged = false;

            // The combo's Text is stored, not its index, so free text typed into the box is saved
            // as is.
            if (Settings.Theme != cboTheme.Text)
            {
                settingsChanged = true;
                Settings.Theme = cboTheme.Text;
            }

            if (Settings.LogFilename != LogFileText.Text)
            {
                settingsChanged = true;
                Settings.LogFilename = LogFileText.Text;
            }

            if (CheckForUpdates.Checked != Settings.CheckForUpdates)
            {
                settingsChanged = true;
                Settings.CheckForUpdates = CheckForUpdates.Checked;
            }

            if (ChkTreatConsecutiveFieldDelimitersAsOne.Checked != Settings.TreatConsecutiveFieldDelimitersAsOne)
            {
                settingsChanged = true;
                Settings.TreatConsecutiveFieldDelimitersAsOne = ChkTreatConsecutiveFieldDelimitersAsOne.Checked;
            }

            // TrimFields is nullable. Null shows as checked on load but always counts as a change
            // here, so the first OK writes a concrete value and triggers a save even if the user
            // touched nothing.
            if (Settings.TrimFields == null ||
                ChkTrimEachField.Checked != Settings.TrimFields.Value)
            {
                settingsChanged = true;
                Settings.TrimFields = ChkTrimEachField.Checked;
            }

            if (ChkUseQualifiers.Checked != Settings.UseQualifiers)
            {
                settingsChanged = true;
                Settings.UseQualifiers = ChkUseQualifiers.Checked;
            }

            if (QualifierText.Text != Settings.Qualifier)
            {
                settingsChanged = true;
                Settings.Qualifier = QualifierText.Text;
            }

            // Same null rule as TrimFields. The comparison with a nullable is lifted, so true !=
            // null is also true.
            if (Settings.OutputNewLineAfterEachRow == null ||
                ChkOutputNewLineAfterEachRow.Checked != Settings.OutputNewLineAfterEachRow)
            {
                settingsChanged = true;
                Settings.OutputNewLineAfterEachRow = ChkOutputNewLineAfterEachRow.Checked;
            }

            if (Settings.IgnoreEmptyRows == null ||
                ChkIgnoreEmptyRows.Checked != Settings.IgnoreEmptyRows)
            {
                settingsChanged = true;
                Settings.IgnoreEmptyRows = ChkIgnoreEmptyRows.Checked;
            }

            // AutoPreview and the plain boolean settings below are compared directly with no null
            // case.
            if (ChkAutoPreview.Checked != Settings.AutoPreview)
            {
                settingsChanged = true;
                Settings.AutoPreview = ChkAutoPreview.Checked;
            }

            if (ChkShowWhereClause.Checked != Settings.ShowWhereClause)
            {
                settingsChanged = true;
                Settings.ShowWhereClause = ChkShowWhereClause.Checked;
            }

            if (ChkColumnDelimIsRegex.Checked != Settings.ColumnDelimiterIsRegex)
            {
                settingsChanged = true;
                Settings.ColumnDelimiterIsRegex = ChkColumnDelimIsRegex.Checked;
            }

            if (ChkRowDelimIsRegex.Checked != Settings.RowDelimiterIsRegex)
            {
                settingsChanged = true;
                Settings.RowDelimiterIsRegex = ChkRowDelimIsRegex.Checked;
            }

            // The pin flags are saved the same way, independent of whether the matching option
            // itself is on.
            if (ChkPinTrimEachField.Checked != Settings.PinTrimEachField)
            {
                settingsChanged = true;
                Settings.PinTrimEachField = ChkPinTrimEachField.Checked;
            }

            if (ChkPinTreatConsecutiveFieldDelimitersAsOne.Checked != Settings.PinTreatConsecutiveFieldDelimitersAsOne)
            {
                settingsChanged = true;
                Settings.PinTreatConsecutiveFieldDelimitersAsOne = ChkPinTreatConsecutiveFieldDelimitersAsOne.Checked;
            }

            if (ChkPinUseQualifiers.Checked != Settings.PinUseQualifiers)
            {
                settingsChanged = true;
                Settings.PinUseQualifiers = ChkPinUseQualifiers.Checked;
            }

            if (ChkPinOutputNewLineAfterEachRow.Checked != Settings.PinOutputNewLineAfterEachRow)
            {
                settingsChanged = true;
                Settings.PinOutputNewLineAfterEachRow = ChkPinOutputNewLineAfterEachRow.Checked;
            }

            if (ChkPinIgnoreEmptyRows.Checked != Settings.PinIgnoreEmptyRows)
            {
                settingsChanged = true;
                Settings.PinIgnoreEmptyRows = ChkPinIgnoreEmptyRows.Checked;
            }

            if (ChkPinShowWhereClause.Checked != Settings.PinShowWhereClause)
            {
                settingsChanged = true;
                Settings.PinShowWhereClause = ChkPinShowWhereClause.Checked;
            }

            if (ChkPinColumnDelimIsRegex.Checked != Settings.PinColumnDelimiterIsRegex)
            {
                settingsChanged = true;
                Settings.PinColumnDelimiterIsRegex = ChkPinColumnDelimIsRegex.Checked;
            }

            if (ChkPinRowDelimIsRegex.Checked != Settings.PinRowDelimiterIsRegex)
            {
                settingsChanged = true;
                Settings.PinRowDelimiterIsRegex = ChkPinRowDelimIsRegex.Checked;
            }

            // NormalizeToUnixLineEndings is nullable but has no explicit null test. The lifted
            // comparison still treats null as changed: for example, unchecked false != null is
            // true, so false gets stored.
            if (chkNormalizeToUnixLineEndings.Checked != Settings.NormalizeToUnixLineEndings)
            {
                settingsChanged = true;
                Settings.NormalizeToUnixLineEndings = chkNormalizeToUnixLineEndings.Checked;
            }

            // When nothing differs, the settings file is not rewritten.
            if (settingsChanged)
            {
                Utils.IOUtils.SaveSettings(Settings);
            }
        }

        private void UpdateFormWithSettings()
        {
            cboTheme.Text = Settings.Theme;
            LogFileText.Text = Settings.LogFilename;
            CheckForUpdates.Checked = Settings.CheckForUpdates;

            ChkTreatConsecutiveFieldDelimitersAsOne.Checked = Settings.TreatConsecutiveFieldDelimitersAsOne;
            // A null TrimFields shows as checked, matching the default stated in the tooltips.
            ChkTrimEachField.Checked = Settings.TrimFields == null ? true : Settings.TrimFields.Value;
            ChkUseQualifiers.Checked = Settings.UseQualifiers;
            QualifierText.Text = Settings.Qualifier;
            ChkOutputNewLineAfterEachRow.Checked = Settings.OutputNewLineAfterEachRow == null ? true : Settings.OutputNewLineAfterEachRow.Value;
            // Null means checked, as with trimming and new lines.
            ChkIgnoreEmptyRows.Checked = Settings.IgnoreEmptyRows == null ? true : Settings.IgnoreEmptyRows.Value;
            ChkShowWhereClause.Checked = Settings.ShowWhereClause;
            // The where-clause option and its pin can be toggled only when the license check
            // passes. Their stored values are still shown and saved either way.
            ChkShowWhereClause.Enabled = Nimble.Utils.IOUtils.CheckLicense(Settings);
            ChkPinShowWhereClause.Enabled = Nimble.Utils.IOUtils.CheckLicense(Settings);
            ChkAutoPreview.Checked = Settings.AutoPreview;
            ChkColumnDelimIsRegex.Checked = Settings.ColumnDelimiterIsRegex;
            ChkRowDelimIsRegex.Checked = Settings.RowDelimiterIsRegex;
            // Unlike the other nullable options, a null here shows as unchecked.
            chkNormalizeToUnixLineEndings.Checked = Settings.NormalizeToUnixLineEndings==null? false : Settings.NormalizeToUnixLineEndings.Value;
            
            // Pin boxes start unchecked from the designer, so only those set to true here raise
            // chkPin_CheckedChanged and get the pinned look. Unpinned boxes keep the designer
            // image until toggled.
            ChkPinTrimEachField.Checked = Settings.PinTrimEachField;
            ChkPinTreatConsecutiveFieldDelimitersAsOne.Checked = Settings.PinTreatConsecutiveFieldDelimitersAsOne;
            ChkPinUseQualifiers.Checked = Settings.PinUseQualifiers;
            ChkPinOutputNewLineAfterEachRow.Checked = Settings.PinOutputNewLineAfterEachRow;
            ChkPinIgnoreEmptyRows.Checked = Settings.PinIgnoreEmptyRows;
            ChkPinShowWhereClause.Checked = Settings.PinShowWhereClause;
            ChkPinColumnDelimIsRegex.Checked = Settings.PinColumnDelimiterIsRegex;
            ChkPinRowDelimIsRegex.Checked = Settings.PinRowDelimiterIsRegex;
        }

        /// <summary>
        /// Shared by every pin box. A checked pin gets the menu-hover back colour and the pushed-in
        /// pin image; an unchecked one gets the menu colour and the raised pin. Each has a separate
        /// dark-mode image.
        /// </summary>
        private void chkPin_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as CheckBox).Checked)
            {
                (sender as CheckBox).BackColor = Style.Helper.GetBackColor(Style.ItemClass.MenuHover,DarkMode);
                (sender as CheckBox).Image = DarkMode ? JalteDex.Properties.Resources.pinInD : JalteDex.Properties.Resources.pinIn;
            }
            else
            {
                (sender as CheckBox).BackColor = Style.Helper.GetBackColor(Style.ItemClass.Menu, DarkMode);
                (sender as CheckBox).Image = DarkMode ? JalteDex.Properties.Resources.pinOutD : JalteDex.Properties.Resources.pinOut;
            }
        }
    }
}
