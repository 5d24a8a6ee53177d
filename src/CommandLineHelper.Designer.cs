using System.Windows.Forms;

namespace Nimble
{
    partial class CommandLineHelper
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Label lblDataFile;
        private TextBox txtDataFile;
        private Button btnBrowseData;
        private Label lblPatternFile;
        private TextBox txtPatternFile;
        private Button btnBrowsePattern;
        private Label lblResultsFile;
        private TextBox txtResultsFile;
        private Button btnBrowseResults;
        private Label lblCommandLine;
        private TextBox txtCommandLine;
        private Nimble.Controls.BlendPanel blendPanel1;
        private Button btnCopy;
        private Button btnClose;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;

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
            this.lblDataFile = new System.Windows.Forms.Label();
            this.txtDataFile = new System.Windows.Forms.TextBox();
            this.btnBrowseData = new System.Windows.Forms.Button();
            this.lblPatternFile = new System.Windows.Forms.Label();
            this.txtPatternFile = new System.Windows.Forms.TextBox();
            this.btnBrowsePattern = new System.Windows.Forms.Button();
            this.lblResultsFile = new System.Windows.Forms.Label();
            this.txtResultsFile = new System.Windows.Forms.TextBox();
            this.btnBrowseResults = new System.Windows.Forms.Button();
            this.lblCommandLine = new System.Windows.Forms.Label();
            this.txtCommandLine = new System.Windows.Forms.TextBox();
            this.blendPanel1 = new Nimble.Controls.BlendPanel();
            this.btnCopy = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.blendPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDataFile
            // 
            this.lblDataFile.AutoSize = true;
            this.lblDataFile.Location = new System.Drawing.Point(12, 20);
            this.lblDataFile.Name = "lblDataFile";
            this.lblDataFile.Size = new System.Drawing.Size(80, 13);
            this.lblDataFile.TabIndex = 0;
            this.lblDataFile.Text = "Data file:";
            // 
            // txtDataFile
            // 
            this.txtDataFile.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDataFile.Location = new System.Drawing.Point(100, 16);
            this.txtDataFile.Name = "txtDataFile";
            this.txtDataFile.Size = new System.Drawing.Size(430, 22);
            this.txtDataFile.TabIndex = 1;
            this.txtDataFile.TextChanged += new System.EventHandler(this.FileText_TextChanged);
            // 
            // btnBrowseData
            // 
            this.btnBrowseData.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseData.Location = new System.Drawing.Point(540, 14);
            this.btnBrowseData.Name = "btnBrowseData";
            this.btnBrowseData.Size = new System.Drawing.Size(88, 26);
            this.btnBrowseData.TabIndex = 2;
            this.btnBrowseData.Text = "Browse...";
            this.btnBrowseData.UseVisualStyleBackColor = true;
            this.btnBrowseData.Click += new System.EventHandler(this.btnBrowseData_Click);
            // 
            // lblPatternFile
            // 
            this.lblPatternFile.AutoSize = true;
            this.lblPatternFile.Location = new System.Drawing.Point(12, 54);
            this.lblPatternFile.Name = "lblPatternFile";
            this.lblPatternFile.Size = new System.Drawing.Size(80, 13);
            this.lblPatternFile.TabIndex = 3;
            this.lblPatternFile.Text = "Pattern file:";
            // 
            // txtPatternFile
            // 
            this.txtPatternFile.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPatternFile.Location = new System.Drawing.Point(100, 50);
            this.txtPatternFile.Name = "txtPatternFile";
            this.txtPatternFile.Size = new System.Drawing.Size(430, 22);
            this.txtPatternFile.TabIndex = 4;
            this.txtPatternFile.TextChanged += new System.EventHandler(this.FileText_TextChanged);
            // 
            // btnBrowsePattern
            // 
            this.btnBrowsePattern.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowsePattern.Location = new System.Drawing.Point(540, 48);
            this.btnBrowsePattern.Name = "btnBrowsePattern";
            this.btnBrowsePattern.Size = new System.Drawing.Size(88, 26);
            this.btnBrowsePattern.TabIndex = 5;
            this.btnBrowsePattern.Text = "Browse...";
            this.btnBrowsePattern.UseVisualStyleBackColor = true;
            this.btnBrowsePattern.Click += new System.EventHandler(this.btnBrowsePattern_Click);
            // 
            // lblResultsFile
            // 
            this.lblResultsFile.AutoSize = true;
            this.lblResultsFile.Location = new System.Drawing.Point(12, 88);
            this.lblResultsFile.Name = "lblResultsFile";
            this.lblResultsFile.Size = new System.Drawing.Size(80, 13);
            this.lblResultsFile.TabIndex = 6;
            this.lblResultsFile.Text = "Results file:";
            // 
            // txtResultsFile
            // 
            this.txtResultsFile.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResultsFile.Location = new System.Drawing.Point(100, 84);
            this.txtResultsFile.Name = "txtResultsFile";
            this.txtResultsFile.Size = new System.Drawing.Size(430, 22);
            this.txtResultsFile.TabIndex = 7;
            this.txtResultsFile.TextChanged += new System.EventHandler(this.FileText_TextChanged);
            // 
            // btnBrowseResults
            // 
            this.btnBrowseResults.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowseResults.Location = new System.Drawing.Point(540, 82);
            this.btnBrowseResults.Name = "btnBrowseResults";
            this.btnBrowseResults.Size = new System.Drawing.Size(88, 26);
            this.btnBrowseResults.TabIndex = 8;
            this.btnBrowseResults.Text = "Browse...";
            this.btnBrowseResults.UseVisualStyleBackColor = true;
            this.btnBrowseResults.Click += new System.EventHandler(this.btnBrowseResults_Click);
            // 
            // lblCommandLine
            // 
            this.lblCommandLine.AutoSize = true;
            this.lblCommandLine.Location = new System.Drawing.Point(12, 122);
            this.lblCommandLine.Name = "lblCommandLine";
            this.lblCommandLine.Size = new System.Drawing.Size(80, 13);
            this.lblCommandLine.TabIndex = 9;
            this.lblCommandLine.Text = "Command line:";
            // 
            // txtCommandLine
            // 
            this.txtCommandLine.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top
                | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCommandLine.Location = new System.Drawing.Point(12, 142);
            this.txtCommandLine.Multiline = true;
            this.txtCommandLine.Name = "txtCommandLine";
            this.txtCommandLine.ReadOnly = true;
            this.txtCommandLine.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCommandLine.Size = new System.Drawing.Size(616, 100);
            this.txtCommandLine.TabIndex = 10;
            // 
            // btnCopy
            // 
            this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopy.Location = new System.Drawing.Point(410, 14);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(104, 30);
            this.btnCopy.TabIndex = 0;
            this.btnCopy.Text = "Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(524, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(104, 30);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // blendPanel1
            // 
            this.blendPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.blendPanel1.Controls.Add(this.btnCopy);
            this.blendPanel1.Controls.Add(this.btnClose);
            this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.blendPanel1.Location = new System.Drawing.Point(0, 254);
            this.blendPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.blendPanel1.Name = "blendPanel1";
            this.blendPanel1.SecondColor = System.Drawing.Color.Gainsboro;
            this.blendPanel1.Size = new System.Drawing.Size(640, 58);
            this.blendPanel1.TabIndex = 11;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Text files (*.txt;*.csv)|*.txt;*.csv|All files (*.*)|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            // 
            // CommandLineHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(640, 312);
            this.Controls.Add(this.lblDataFile);
            this.Controls.Add(this.txtDataFile);
            this.Controls.Add(this.btnBrowseData);
            this.Controls.Add(this.lblPatternFile);
            this.Controls.Add(this.txtPatternFile);
            this.Controls.Add(this.btnBrowsePattern);
            this.Controls.Add(this.lblResultsFile);
            this.Controls.Add(this.txtResultsFile);
            this.Controls.Add(this.btnBrowseResults);
            this.Controls.Add(this.lblCommandLine);
            this.Controls.Add(this.txtCommandLine);
            this.Controls.Add(this.blendPanel1);
            this.MinimumSize = new System.Drawing.Size(480, 300);
            this.Name = "CommandLineHelper";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JalteDex - Command line helper";
            this.Activated += new System.EventHandler(this.CommandLineHelper_Activated);
            this.blendPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
