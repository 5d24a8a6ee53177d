using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Nimble.Model;

namespace Nimble
{
    /// <summary>
    /// Builds the command line that runs the current settings on a data, pattern and results
    /// file, in the form Program takes: JalteDex.exe --Name=value ...
    /// </summary>
    public partial class CommandLineHelper : Form
    {
        private readonly Settings Settings;
        public bool DarkMode { get; }

        public CommandLineHelper(Settings settings, bool darkMode)
        {
            InitializeComponent();
            Settings = settings;
            DarkMode = darkMode;
            Style.Helper.SetAllColors(this, DarkMode);
            txtCommandLine.Font = Style.Helper.GetFont(Style.TextClass.Code);
            UpdateCommandLine();
        }

        /// <summary>
        /// The delimiters, qualifier and parsing options are written out as they are set now, so
        /// the line does not depend on the settings saved when it runs. Empty file boxes are left
        /// out.
        /// </summary>
        private void UpdateCommandLine()
        {
            var line = new StringBuilder();
            // Under Mono the exe is started through mono; on Windows it starts itself.
            if (Type.GetType("Mono.Runtime") != null)
            {
                line.Append("mono ");
            }
            line.Append(Quote(Assembly.GetExecutingAssembly().Location));
            AddFile(line, "InputDataFile", txtDataFile.Text);
            AddFile(line, "InputPatternFile", txtPatternFile.Text);
            AddFile(line, "ResultsFile", txtResultsFile.Text);
            Add(line, "ColumnDelimiter", Quote(Executor.Unterpret(Settings.ColumnDelimiter ?? ",")));
            Add(line, "RowDelimiter", Quote(Executor.Unterpret(Settings.RowDelimiter ?? "\r\n")));
            Add(line, "TrimFields", Settings.TrimFields ?? true);
            Add(line, "IgnoreEmptyRows", Settings.IgnoreEmptyRows ?? true);
            Add(line, "TreatConsecutiveFieldDelimitersAsOne", Settings.TreatConsecutiveFieldDelimitersAsOne);
            Add(line, "OutputNewLineAfterEachRow", Settings.OutputNewLineAfterEachRow ?? true);
            Add(line, "UseQualifiers", Settings.UseQualifiers);
            Add(line, "Qualifier", Quote(Executor.Unterpret(Settings.Qualifier ?? string.Empty)));
            Add(line, "ColumnDelimiterIsRegex", Settings.ColumnDelimiterIsRegex);
            Add(line, "RowDelimiterIsRegex", Settings.RowDelimiterIsRegex);
            txtCommandLine.Text = line.ToString();
        }

        private static void AddFile(StringBuilder line, string name, string path)
        {
            if (path.Trim().Length > 0)
            {
                Add(line, name, Quote(path.Trim()));
            }
        }

        private static void Add(StringBuilder line, string name, bool value)
        {
            Add(line, name, value ? "true" : "false");
        }

        private static void Add(StringBuilder line, string name, string value)
        {
            line.Append(" --").Append(name).Append('=').Append(value);
        }

        /// <summary>
        /// Double quotes, with a quote inside written \", read the same by a Unix shell and by
        /// Windows' argument parsing.
        /// </summary>
        private static string Quote(string value)
        {
            return "\"" + value.Replace("\"", "\\\"") + "\"";
        }

        private void FileText_TextChanged(object sender, EventArgs e)
        {
            UpdateCommandLine();
        }

        private void CommandLineHelper_Activated(object sender, EventArgs e)
        {
            // The options may have changed in the main window while this one was open.
            UpdateCommandLine();
        }

        private void btnBrowseData_Click(object sender, EventArgs e)
        {
            BrowseOpen(txtDataFile);
        }

        private void btnBrowsePattern_Click(object sender, EventArgs e)
        {
            BrowseOpen(txtPatternFile);
        }

        private void btnBrowseResults_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = txtResultsFile.Text;
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                txtResultsFile.Text = saveFileDialog1.FileName;
            }
        }

        private void BrowseOpen(TextBox box)
        {
            openFileDialog1.FileName = box.Text;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                box.Text = openFileDialog1.FileName;
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtCommandLine.Text, true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
