using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Nimble.Meta
{
    partial class frmOptions
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmOptions));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LogFileText = new System.Windows.Forms.TextBox();
            this.labelLogfile = new System.Windows.Forms.Label();
            this.LogFileBrowseToButton = new System.Windows.Forms.Button();
            this.logFileOpenButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboTheme = new System.Windows.Forms.ComboBox();
            this.CheckForUpdates = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkNormalizeToUnixLineEndings = new System.Windows.Forms.CheckBox();
            this.ChkPinRowDelimIsRegex = new System.Windows.Forms.CheckBox();
            this.ChkPinShowWhereClause = new System.Windows.Forms.CheckBox();
            this.ChkRowDelimIsRegex = new System.Windows.Forms.CheckBox();
            this.ChkShowWhereClause = new System.Windows.Forms.CheckBox();
            this.ChkPinColumnDelimIsRegex = new System.Windows.Forms.CheckBox();
            this.ChkAutoPreview = new System.Windows.Forms.CheckBox();
            this.ChkColumnDelimIsRegex = new System.Windows.Forms.CheckBox();
            this.ChkPinIgnoreEmptyRows = new System.Windows.Forms.CheckBox();
            this.ChkPinOutputNewLineAfterEachRow = new System.Windows.Forms.CheckBox();
            this.ChkPinUseQualifiers = new System.Windows.Forms.CheckBox();
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne = new System.Windows.Forms.CheckBox();
            this.ChkPinTrimEachField = new System.Windows.Forms.CheckBox();
            this.lblPinToToolbar = new System.Windows.Forms.Label();
            this.ChkIgnoreEmptyRows = new System.Windows.Forms.CheckBox();
            this.ChkOutputNewLineAfterEachRow = new System.Windows.Forms.CheckBox();
            this.QualifierText = new System.Windows.Forms.TextBox();
            this.ChkUseQualifiers = new System.Windows.Forms.CheckBox();
            this.ChkTreatConsecutiveFieldDelimitersAsOne = new System.Windows.Forms.CheckBox();
            this.ChkTrimEachField = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.blendPanel1 = new Nimble.Controls.BlendPanel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.blendPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.LogFileText);
            this.groupBox1.Controls.Add(this.labelLogfile);
            this.groupBox1.Controls.Add(this.LogFileBrowseToButton);
            this.groupBox1.Controls.Add(this.logFileOpenButton);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox1.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(654, 118);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Logging";
            // 
            // LogFileText
            // 
            this.LogFileText.Anchor =
                ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top |
                                                        System.Windows.Forms.AnchorStyles.Left)
                                                       | System.Windows.Forms.AnchorStyles.Right)));
            this.LogFileText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LogFileText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogFileText.Location = new System.Drawing.Point(14, 68);
            this.LogFileText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LogFileText.Name = "LogFileText";
            this.LogFileText.Size = new System.Drawing.Size(367, 26);
            this.LogFileText.TabIndex = 1;
            // 
            // labelLogfile
            // 
            this.labelLogfile.AutoSize = true;
            this.labelLogfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.labelLogfile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelLogfile.Location = new System.Drawing.Point(9, 43);
            this.labelLogfile.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelLogfile.Name = "labelLogfile";
            this.labelLogfile.Size = new System.Drawing.Size(64, 20);
            this.labelLogfile.TabIndex = 0;
            this.labelLogfile.Text = "Log file";
            // 
            // LogFileBrowseToButton
            // 
            this.LogFileBrowseToButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                                                                                       | System.Windows.Forms.AnchorStyles
                                                                                           .Right)));
            this.LogFileBrowseToButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.LogFileBrowseToButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LogFileBrowseToButton.Location = new System.Drawing.Point(392, 65);
            this.LogFileBrowseToButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.LogFileBrowseToButton.Name = "LogFileBrowseToButton";
            this.LogFileBrowseToButton.Size = new System.Drawing.Size(112, 35);
            this.LogFileBrowseToButton.TabIndex = 2;
            this.LogFileBrowseToButton.Text = "Browse...";
            this.LogFileBrowseToButton.UseVisualStyleBackColor = true;
            this.LogFileBrowseToButton.Click += new System.EventHandler(this.LogFileBrowseToButton_Click);
            // 
            // logFileOpenButton
            // 
            this.logFileOpenButton.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                                                                                   | System.Windows.Forms.AnchorStyles
                                                                                       .Right)));
            this.logFileOpenButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.logFileOpenButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.logFileOpenButton.Location = new System.Drawing.Point(513, 65);
            this.logFileOpenButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.logFileOpenButton.Name = "logFileOpenButton";
            this.logFileOpenButton.Size = new System.Drawing.Size(112, 35);
            this.logFileOpenButton.TabIndex = 3;
            this.logFileOpenButton.Text = "Open";
            this.logFileOpenButton.UseVisualStyleBackColor = true;
            this.logFileOpenButton.Click += new System.EventHandler(this.LogFileOpenButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox2.Controls.Add(this.cboTheme);
            this.groupBox2.Controls.Add(this.CheckForUpdates);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox2.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox2.Location = new System.Drawing.Point(0, 118);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox2.Size = new System.Drawing.Size(654, 88);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Theme and Updates";
            // 
            // cboTheme
            // 
            this.cboTheme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cboTheme.FormattingEnabled = true;
            this.cboTheme.Items.AddRange(new object[]
            {
                "System Theme",
                "Dark Theme",
                "Light Theme"
            });
            this.cboTheme.Location = new System.Drawing.Point(18, 39);
            this.cboTheme.Name = "cboTheme";
            this.cboTheme.Size = new System.Drawing.Size(377, 28);
            this.cboTheme.TabIndex = 0;
            // 
            // CheckForUpdates
            // 
            this.CheckForUpdates.AutoSize = true;
            this.CheckForUpdates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.CheckForUpdates.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CheckForUpdates.Location = new System.Drawing.Point(453, 41);
            this.CheckForUpdates.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CheckForUpdates.Name = "CheckForUpdates";
            this.CheckForUpdates.Size = new System.Drawing.Size(171, 24);
            this.CheckForUpdates.TabIndex = 1;
            this.CheckForUpdates.Text = "Check for updates";
            this.toolTip1.SetToolTip(this.CheckForUpdates,
                "When the application starts, check if there are any new updates available, \r\nand download them if " +
                "there are. The next time the application runs, the\r\nupdated files will be used.\r\n");
            this.CheckForUpdates.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.chkNormalizeToUnixLineEndings);
            this.groupBox3.Controls.Add(this.ChkPinRowDelimIsRegex);
            this.groupBox3.Controls.Add(this.ChkPinShowWhereClause);
            this.groupBox3.Controls.Add(this.ChkRowDelimIsRegex);
            this.groupBox3.Controls.Add(this.ChkShowWhereClause);
            this.groupBox3.Controls.Add(this.ChkPinColumnDelimIsRegex);
            this.groupBox3.Controls.Add(this.ChkAutoPreview);
            this.groupBox3.Controls.Add(this.ChkColumnDelimIsRegex);
            this.groupBox3.Controls.Add(this.ChkPinIgnoreEmptyRows);
            this.groupBox3.Controls.Add(this.ChkPinOutputNewLineAfterEachRow);
            this.groupBox3.Controls.Add(this.ChkPinUseQualifiers);
            this.groupBox3.Controls.Add(this.ChkPinTreatConsecutiveFieldDelimitersAsOne);
            this.groupBox3.Controls.Add(this.ChkPinTrimEachField);
            this.groupBox3.Controls.Add(this.lblPinToToolbar);
            this.groupBox3.Controls.Add(this.ChkIgnoreEmptyRows);
            this.groupBox3.Controls.Add(this.ChkOutputNewLineAfterEachRow);
            this.groupBox3.Controls.Add(this.QualifierText);
            this.groupBox3.Controls.Add(this.ChkUseQualifiers);
            this.groupBox3.Controls.Add(this.ChkTreatConsecutiveFieldDelimitersAsOne);
            this.groupBox3.Controls.Add(this.ChkTrimEachField);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Font =
                new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular,
                    System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox3.ForeColor = System.Drawing.Color.DimGray;
            this.groupBox3.Location = new System.Drawing.Point(0, 206);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(0, 5, 4, 5);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox3.Size = new System.Drawing.Size(654, 433);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Data Fields";
            // 
            // chkNormalizeToUnixLineEndings
            // 
            this.chkNormalizeToUnixLineEndings.AutoSize = true;
            this.chkNormalizeToUnixLineEndings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.chkNormalizeToUnixLineEndings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNormalizeToUnixLineEndings.Location = new System.Drawing.Point(18, 374);
            this.chkNormalizeToUnixLineEndings.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkNormalizeToUnixLineEndings.Name = "chkNormalizeToUnixLineEndings";
            this.chkNormalizeToUnixLineEndings.Size = new System.Drawing.Size(377, 24);
            this.chkNormalizeToUnixLineEndings.TabIndex = 18;
            this.chkNormalizeToUnixLineEndings.Text = "Output \"Unix Style\" end-of-line characters (\\n)";
            this.toolTip1.SetToolTip(this.chkNormalizeToUnixLineEndings,
                resources.GetString("chkNormalizeToUnixLineEndings.ToolTip"));
            this.chkNormalizeToUnixLineEndings.UseVisualStyleBackColor = true;
            // 
            // ChkPinRowDelimIsRegex
            // 
            this.ChkPinRowDelimIsRegex.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinRowDelimIsRegex.AutoSize = true;
            this.ChkPinRowDelimIsRegex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinRowDelimIsRegex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinRowDelimIsRegex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinRowDelimIsRegex.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinRowDelimIsRegex.Image")));
            this.ChkPinRowDelimIsRegex.Location = new System.Drawing.Point(453, 334);
            this.ChkPinRowDelimIsRegex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinRowDelimIsRegex.Name = "ChkPinRowDelimIsRegex";
            this.ChkPinRowDelimIsRegex.Size = new System.Drawing.Size(29, 30);
            this.ChkPinRowDelimIsRegex.TabIndex = 17;
            this.ChkPinRowDelimIsRegex.Text = "  ";
            this.ChkPinRowDelimIsRegex.UseVisualStyleBackColor = true;
            this.ChkPinRowDelimIsRegex.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkPinShowWhereClause
            // 
            this.ChkPinShowWhereClause.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinShowWhereClause.AutoSize = true;
            this.ChkPinShowWhereClause.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinShowWhereClause.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinShowWhereClause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinShowWhereClause.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinShowWhereClause.Image")));
            this.ChkPinShowWhereClause.Location = new System.Drawing.Point(453, 265);
            this.ChkPinShowWhereClause.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinShowWhereClause.Name = "ChkPinShowWhereClause";
            this.ChkPinShowWhereClause.Size = new System.Drawing.Size(29, 30);
            this.ChkPinShowWhereClause.TabIndex = 13;
            this.ChkPinShowWhereClause.Text = "  ";
            this.ChkPinShowWhereClause.UseVisualStyleBackColor = true;
            this.ChkPinShowWhereClause.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkRowDelimIsRegex
            // 
            this.ChkRowDelimIsRegex.AutoSize = true;
            this.ChkRowDelimIsRegex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkRowDelimIsRegex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkRowDelimIsRegex.Location = new System.Drawing.Point(18, 338);
            this.ChkRowDelimIsRegex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkRowDelimIsRegex.Name = "ChkRowDelimIsRegex";
            this.ChkRowDelimIsRegex.Size = new System.Drawing.Size(306, 24);
            this.ChkRowDelimIsRegex.TabIndex = 16;
            this.ChkRowDelimIsRegex.Text = "Row delimiter is Regular Expression";
            this.toolTip1.SetToolTip(this.ChkRowDelimIsRegex, "Treat the row delimiter as a regular expression");
            this.ChkRowDelimIsRegex.UseVisualStyleBackColor = true;
            // 
            // ChkShowWhereClause
            // 
            this.ChkShowWhereClause.AutoSize = true;
            this.ChkShowWhereClause.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkShowWhereClause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkShowWhereClause.Location = new System.Drawing.Point(18, 269);
            this.ChkShowWhereClause.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkShowWhereClause.Name = "ChkShowWhereClause";
            this.ChkShowWhereClause.Size = new System.Drawing.Size(180, 24);
            this.ChkShowWhereClause.TabIndex = 12;
            this.ChkShowWhereClause.Text = "Show where clause";
            this.toolTip1.SetToolTip(this.ChkShowWhereClause,
                "Show a filter/where clause so that only some rows are processed");
            this.ChkShowWhereClause.UseVisualStyleBackColor = true;
            // 
            // ChkPinColumnDelimIsRegex
            // 
            this.ChkPinColumnDelimIsRegex.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinColumnDelimIsRegex.AutoSize = true;
            this.ChkPinColumnDelimIsRegex.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinColumnDelimIsRegex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinColumnDelimIsRegex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinColumnDelimIsRegex.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinColumnDelimIsRegex.Image")));
            this.ChkPinColumnDelimIsRegex.Location = new System.Drawing.Point(453, 300);
            this.ChkPinColumnDelimIsRegex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinColumnDelimIsRegex.Name = "ChkPinColumnDelimIsRegex";
            this.ChkPinColumnDelimIsRegex.Size = new System.Drawing.Size(29, 30);
            this.ChkPinColumnDelimIsRegex.TabIndex = 15;
            this.ChkPinColumnDelimIsRegex.Text = "  ";
            this.ChkPinColumnDelimIsRegex.UseVisualStyleBackColor = true;
            this.ChkPinColumnDelimIsRegex.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkAutoPreview
            // 
            this.ChkAutoPreview.AutoSize = true;
            this.ChkAutoPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkAutoPreview.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkAutoPreview.Location = new System.Drawing.Point(18, 235);
            this.ChkAutoPreview.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkAutoPreview.Name = "ChkAutoPreview";
            this.ChkAutoPreview.Size = new System.Drawing.Size(141, 24);
            this.ChkAutoPreview.TabIndex = 11;
            this.ChkAutoPreview.Text = "Auto calculate";
            this.toolTip1.SetToolTip(this.ChkAutoPreview,
                "Immediately calculate result when data or pattern changes");
            this.ChkAutoPreview.UseVisualStyleBackColor = true;
            // 
            // ChkColumnDelimIsRegex
            // 
            this.ChkColumnDelimIsRegex.AutoSize = true;
            this.ChkColumnDelimIsRegex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkColumnDelimIsRegex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkColumnDelimIsRegex.Location = new System.Drawing.Point(18, 305);
            this.ChkColumnDelimIsRegex.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkColumnDelimIsRegex.Name = "ChkColumnDelimIsRegex";
            this.ChkColumnDelimIsRegex.Size = new System.Drawing.Size(330, 24);
            this.ChkColumnDelimIsRegex.TabIndex = 14;
            this.ChkColumnDelimIsRegex.Text = "Column delimiter is Regular Expression";
            this.toolTip1.SetToolTip(this.ChkColumnDelimIsRegex, "Treat the column delimiter as a regular expression");
            this.ChkColumnDelimIsRegex.UseVisualStyleBackColor = true;
            // 
            // ChkPinIgnoreEmptyRows
            // 
            this.ChkPinIgnoreEmptyRows.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinIgnoreEmptyRows.AutoSize = true;
            this.ChkPinIgnoreEmptyRows.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinIgnoreEmptyRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinIgnoreEmptyRows.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinIgnoreEmptyRows.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinIgnoreEmptyRows.Image")));
            this.ChkPinIgnoreEmptyRows.Location = new System.Drawing.Point(453, 195);
            this.ChkPinIgnoreEmptyRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinIgnoreEmptyRows.Name = "ChkPinIgnoreEmptyRows";
            this.ChkPinIgnoreEmptyRows.Size = new System.Drawing.Size(29, 30);
            this.ChkPinIgnoreEmptyRows.TabIndex = 10;
            this.ChkPinIgnoreEmptyRows.Text = "  ";
            this.ChkPinIgnoreEmptyRows.UseVisualStyleBackColor = true;
            this.ChkPinIgnoreEmptyRows.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkPinOutputNewLineAfterEachRow
            // 
            this.ChkPinOutputNewLineAfterEachRow.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinOutputNewLineAfterEachRow.AutoSize = true;
            this.ChkPinOutputNewLineAfterEachRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinOutputNewLineAfterEachRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinOutputNewLineAfterEachRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinOutputNewLineAfterEachRow.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinOutputNewLineAfterEachRow.Image")));
            this.ChkPinOutputNewLineAfterEachRow.Location = new System.Drawing.Point(453, 160);
            this.ChkPinOutputNewLineAfterEachRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinOutputNewLineAfterEachRow.Name = "ChkPinOutputNewLineAfterEachRow";
            this.ChkPinOutputNewLineAfterEachRow.Size = new System.Drawing.Size(29, 30);
            this.ChkPinOutputNewLineAfterEachRow.TabIndex = 8;
            this.ChkPinOutputNewLineAfterEachRow.Text = "  ";
            this.ChkPinOutputNewLineAfterEachRow.UseVisualStyleBackColor = true;
            this.ChkPinOutputNewLineAfterEachRow.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkPinUseQualifiers
            // 
            this.ChkPinUseQualifiers.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinUseQualifiers.AutoSize = true;
            this.ChkPinUseQualifiers.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinUseQualifiers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinUseQualifiers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinUseQualifiers.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinUseQualifiers.Image")));
            this.ChkPinUseQualifiers.Location = new System.Drawing.Point(453, 125);
            this.ChkPinUseQualifiers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinUseQualifiers.Name = "ChkPinUseQualifiers";
            this.ChkPinUseQualifiers.Size = new System.Drawing.Size(29, 30);
            this.ChkPinUseQualifiers.TabIndex = 6;
            this.ChkPinUseQualifiers.Text = "  ";
            this.ChkPinUseQualifiers.UseVisualStyleBackColor = true;
            this.ChkPinUseQualifiers.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkPinTreatConsecutiveFieldDelimitersAsOne
            // 
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.AutoSize = true;
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Image =
                ((System.Drawing.Image) (resources.GetObject("ChkPinTreatConsecutiveFieldDelimitersAsOne.Image")));
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Location = new System.Drawing.Point(453, 89);
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Name = "ChkPinTreatConsecutiveFieldDelimitersAsOne";
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Size = new System.Drawing.Size(29, 30);
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.TabIndex = 3;
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.Text = "  ";
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.UseVisualStyleBackColor = true;
            this.ChkPinTreatConsecutiveFieldDelimitersAsOne.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // ChkPinTrimEachField
            // 
            this.ChkPinTrimEachField.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkPinTrimEachField.AutoSize = true;
            this.ChkPinTrimEachField.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ChkPinTrimEachField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkPinTrimEachField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkPinTrimEachField.Image = JalteDex.Properties.Resources.pinOut;
            this.ChkPinTrimEachField.Location = new System.Drawing.Point(453, 52);
            this.ChkPinTrimEachField.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkPinTrimEachField.Name = "ChkPinTrimEachField";
            this.ChkPinTrimEachField.Size = new System.Drawing.Size(29, 30);
            this.ChkPinTrimEachField.TabIndex = 1;
            this.ChkPinTrimEachField.Text = "  ";
            this.ChkPinTrimEachField.UseVisualStyleBackColor = true;
            this.ChkPinTrimEachField.CheckedChanged += new System.EventHandler(this.chkPin_CheckedChanged);
            // 
            // lblPinToToolbar
            // 
            this.lblPinToToolbar.AutoSize = true;
            this.lblPinToToolbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblPinToToolbar.ForeColor = System.Drawing.Color.DimGray;
            this.lblPinToToolbar.Location = new System.Drawing.Point(418, 29);
            this.lblPinToToolbar.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPinToToolbar.Name = "lblPinToToolbar";
            this.lblPinToToolbar.Size = new System.Drawing.Size(117, 20);
            this.lblPinToToolbar.TabIndex = 9;
            this.lblPinToToolbar.Text = "Pin to toolbar?";
            // 
            // ChkIgnoreEmptyRows
            // 
            this.ChkIgnoreEmptyRows.AutoSize = true;
            this.ChkIgnoreEmptyRows.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkIgnoreEmptyRows.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkIgnoreEmptyRows.Location = new System.Drawing.Point(18, 200);
            this.ChkIgnoreEmptyRows.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkIgnoreEmptyRows.Name = "ChkIgnoreEmptyRows";
            this.ChkIgnoreEmptyRows.Size = new System.Drawing.Size(172, 24);
            this.ChkIgnoreEmptyRows.TabIndex = 9;
            this.ChkIgnoreEmptyRows.Text = "Ignore empty rows";
            this.toolTip1.SetToolTip(this.ChkIgnoreEmptyRows,
                "By default, empty input rows are skipped over, \r\ncompletely ignored. Turn this option off if empty " +
                "rows\r\nare significant.");
            this.ChkIgnoreEmptyRows.UseVisualStyleBackColor = true;
            // 
            // ChkOutputNewLineAfterEachRow
            // 
            this.ChkOutputNewLineAfterEachRow.AutoSize = true;
            this.ChkOutputNewLineAfterEachRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkOutputNewLineAfterEachRow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkOutputNewLineAfterEachRow.Location = new System.Drawing.Point(18, 165);
            this.ChkOutputNewLineAfterEachRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkOutputNewLineAfterEachRow.Name = "ChkOutputNewLineAfterEachRow";
            this.ChkOutputNewLineAfterEachRow.Size = new System.Drawing.Size(277, 24);
            this.ChkOutputNewLineAfterEachRow.TabIndex = 7;
            this.ChkOutputNewLineAfterEachRow.Text = "Output a new line after each row";
            this.toolTip1.SetToolTip(this.ChkOutputNewLineAfterEachRow,
                "By default a carriage return and line feed are\r\nemitted after each row. If you want to create a \r\n" +
                "result with text all on one row, you need to disable\r\nthis option.");
            this.ChkOutputNewLineAfterEachRow.UseVisualStyleBackColor = true;
            // 
            // QualifierText
            // 
            this.QualifierText.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.QualifierText.ForeColor = System.Drawing.SystemColors.ControlText;
            this.QualifierText.Location = new System.Drawing.Point(165, 128);
            this.QualifierText.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.QualifierText.Name = "QualifierText";
            this.QualifierText.Size = new System.Drawing.Size(67, 24);
            this.QualifierText.TabIndex = 5;
            this.QualifierText.Text = "\"";
            this.toolTip1.SetToolTip(this.QualifierText, resources.GetString("QualifierText.ToolTip"));
            // 
            // ChkUseQualifiers
            // 
            this.ChkUseQualifiers.AutoSize = true;
            this.ChkUseQualifiers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkUseQualifiers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkUseQualifiers.Location = new System.Drawing.Point(18, 129);
            this.ChkUseQualifiers.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkUseQualifiers.Name = "ChkUseQualifiers";
            this.ChkUseQualifiers.Size = new System.Drawing.Size(141, 24);
            this.ChkUseQualifiers.TabIndex = 4;
            this.ChkUseQualifiers.Text = "Text qualifier: ";
            this.toolTip1.SetToolTip(this.ChkUseQualifiers, resources.GetString("ChkUseQualifiers.ToolTip"));
            this.ChkUseQualifiers.UseVisualStyleBackColor = true;
            // 
            // ChkTreatConsecutiveFieldDelimitersAsOne
            // 
            this.ChkTreatConsecutiveFieldDelimitersAsOne.AutoSize = true;
            this.ChkTreatConsecutiveFieldDelimitersAsOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkTreatConsecutiveFieldDelimitersAsOne.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkTreatConsecutiveFieldDelimitersAsOne.Location = new System.Drawing.Point(18, 94);
            this.ChkTreatConsecutiveFieldDelimitersAsOne.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkTreatConsecutiveFieldDelimitersAsOne.Name = "ChkTreatConsecutiveFieldDelimitersAsOne";
            this.ChkTreatConsecutiveFieldDelimitersAsOne.Size = new System.Drawing.Size(337, 24);
            this.ChkTreatConsecutiveFieldDelimitersAsOne.TabIndex = 2;
            this.ChkTreatConsecutiveFieldDelimitersAsOne.Text = "Treat consecutive field delimiters as one";
            this.toolTip1.SetToolTip(this.ChkTreatConsecutiveFieldDelimitersAsOne,
                "This option is most commonly used when you have text separated by \r\ntabs or spaces, with a varying " +
                "number of spaces between each field.\r\nSo data such as \"a        b\" is treated the same as " +
                "\"a b\"");
            this.ChkTreatConsecutiveFieldDelimitersAsOne.UseVisualStyleBackColor = true;
            // 
            // ChkTrimEachField
            // 
            this.ChkTrimEachField.AutoSize = true;
            this.ChkTrimEachField.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkTrimEachField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkTrimEachField.Location = new System.Drawing.Point(18, 57);
            this.ChkTrimEachField.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChkTrimEachField.Name = "ChkTrimEachField";
            this.ChkTrimEachField.Size = new System.Drawing.Size(146, 24);
            this.ChkTrimEachField.TabIndex = 0;
            this.ChkTrimEachField.Text = "Trim each field";
            this.toolTip1.SetToolTip(this.ChkTrimEachField,
                "After separating a row of data into fields, remove any leading or trailing\r\nwhitespace. So data such as " +
                "\" a , b , c \" has the same results as \"a,b,c\"\r\n");
            this.ChkTrimEachField.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom
                                                                       | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(392, 25);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 35);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom
                                                                            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(513, 25);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // blendPanel1
            // 
            this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.blendPanel1.Controls.Add(this.btnOK);
            this.blendPanel1.Controls.Add(this.btnCancel);
            this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.blendPanel1.Location = new System.Drawing.Point(0, 639);
            this.blendPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.blendPanel1.Name = "blendPanel1";
            this.blendPanel1.SecondColor = System.Drawing.Color.Gainsboro;
            this.blendPanel1.Size = new System.Drawing.Size(654, 78);
            this.blendPanel1.TabIndex = 3;
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(654, 717);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.blendPanel1);
            this.Controls.Add(this.groupBox1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmOptions";
            this.ShowInTaskbar = false;
            this.Text = "NimbleText - Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.blendPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        
        #endregion
    }
}
