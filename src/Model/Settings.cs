/*
 * Holds the application's options and session state as one object with public get/set properties
 * for XmlSerializer. Properties marked XmlIgnore, the file paths, are left out of the serialized
 * form, while the text read from them is kept. Each Load method reads a whole file into its
 * matching text property, so the path must be set before the call.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Collections.Generic;
using System.Xml.Serialization;
using System;

namespace Nimble.Model
{
    [Obfuscation(Feature = "renaming", ApplyToMembers = true, Exclude = true)]
    public class Settings
    {
        public string InputData { get; set; }
        public string InputPattern { get; set; }

        /// <summary>
        /// The text is persisted in InputData, InputPattern and WhereClause, so restored settings
        /// carry the content but not the file it was read from.
        /// </summary>
        [XmlIgnore]
        public string InputDataFile { get; set; }
        [XmlIgnore]
        public string InputPatternFile { get; set; }
        [XmlIgnore]
        public string ResultsFile { get; set; }
        public bool Pipeline { get; set; }

        public bool EulaAccepted { get; set; }

        public string WhereClause { get; set; }
        [XmlIgnore]
        public string WhereClauseFile { get; set; }
        public string RowDelimiter { get; set; }
        public string ColumnDelimiter { get; set; }
        public int NumRows { get; set; }
        public bool AutoPreview { get; set; }
        /// <summary>
        /// Nullable, so a missing value can be told apart from an explicit false.
        /// </summary>
        public bool? TrimFields { get; set; }
        public bool TreatConsecutiveFieldDelimitersAsOne { get; set; }
        public bool UseQualifiers { get; set; }
        public string Qualifier { get; set; }
        public bool? OutputNewLineAfterEachRow { get; set; } 
        public bool? IgnoreEmptyRows { get; set; }
        public bool ShowWhereClause { get; set; }
        public MRUHistory SessionHistory { get; set; }
        public MRUHistory PatternHistory { get; set; }
        public MRUHistory DataHistory { get; set; }
        public MRUHistory ResultsHistory { get; set; }
        public bool CheckForUpdates { get; set; }
        public string ActivationCode { get; set; }
        public string UniqueCode { get; set; }
        public DateTime ClientDate { get; set; }
        public string Version { get; set; }
        public List<Snippet> Snippets { get; set; }
        public SortSettings DataSortSettings { get; set; }
        public SortSettings ResultSortSettings { get; set; }
        public bool ColumnDelimiterIsRegex { get; set; }
        public bool RowDelimiterIsRegex { get; set; }
        public string LogFilename { get; set; }

        /// <summary>
        /// Replaces InputData with the entire contents of InputDataFile, using the default encoding
        /// detection of StreamReader. A null path or a missing file throws before InputData
        /// changes. The using block closes the reader even if the read fails.
        /// </summary>
        internal void LoadInput()
        {
            using (StreamReader sr = new StreamReader(this.InputDataFile))
            {
                this.InputData = sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Same pattern as LoadInput, from InputPatternFile into InputPattern.
        /// </summary>
        internal void LoadPattern()
        {
            using (StreamReader sr = new StreamReader(this.InputPatternFile))
            {
                this.InputPattern = sr.ReadToEnd();
            }
        }

        /// <summary>
        /// Same pattern, from WhereClauseFile into WhereClause.
        /// </summary>
        internal void LoadWhereClause()
        {
            using (StreamReader sr = new StreamReader(this.WhereClauseFile))
            {
                this.WhereClause = sr.ReadToEnd();
            }
        }

        public bool PinTrimEachField { get; set; }
        public bool PinTreatConsecutiveFieldDelimitersAsOne { get; set; }
        public bool PinUseQualifiers { get; set; }
        public bool PinOutputNewLineAfterEachRow { get; set; }
        public bool PinIgnoreEmptyRows { get; set; }
        public bool? PinAutoPreview { get; set; }
        public bool ShowManualActivationLink { get; set; }
        public bool PinShowWhereClause { get; set; }
        public bool PinColumnDelimiterIsRegex { get; set; }
        public bool PinRowDelimiterIsRegex { get; set; }
        public string Theme { get; set; }
        /// <summary>
        /// Nullable, so the absence of a saved window state or position can be told apart from a
        /// stored value.
        /// </summary>
        public FormWindowState? WindowState { get; set; }
        public Rectangle? WindowPosition { get; set; }
        public bool? RunUnitTest { get; set; }
        public bool? NormalizeToUnixLineEndings { get; set; }
    }
}
