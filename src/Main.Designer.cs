namespace Nimble
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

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
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPatternToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.saveDataToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.savePatternToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripSeparator();
            this.saveDataAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.savePatternAsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveResultAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSessionAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.recentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.copyOutputToInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearCurrentPanelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.insertTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.functionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.snippetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.addSnippetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editSnippetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.daToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByDataColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customSortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripSeparator();
            this.clearDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortByResultColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customSortToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.clearResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normaliseClipboardTonToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normaliseClipboardTornToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.showWhereClauseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpOnlineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.keywordsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.functionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandlineHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dateFormatHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.releaseNotesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readEULAToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.labelStatus = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.Generate = new System.Windows.Forms.ToolStripButton();
            this.btnSaveResult = new System.Windows.Forms.ToolStripSplitButton();
            this.saveDataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.savePatternToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripSeparator();
            this.saveSessionToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.upgradeToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.btnCut = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnPaste = new System.Windows.Forms.ToolStripButton();
            this.newWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDataToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.saveResultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveSessionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.redoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findReplaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDuplicatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.invertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shuffleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sortToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.removeDuplicatesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.invertToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.shuffleToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.commandLineHelperToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.makeASuggestionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportABugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.purchaseUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 67);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(30, 31);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(735, 399);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Generate,
            this.toolStripSeparator1,
            this.btnSaveResult,
            this.upgradeToolStripButton,
            this.HelpToolStripButton,
            this.toolStripSeparator3,
            this.btnCut,
            this.btnCopy,
            this.btnPaste,
            this.toolStripSeparator4});
            this.toolStrip1.Location = new System.Drawing.Point(0, 35);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(735, 32);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 32);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 32);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.keywordsToolStripMenuItem,
            this.functionsToolStripMenuItem1,
            this.snippetsToolStripMenuItem,
            this.daToolStripMenuItem,
            this.resultsToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.menuStrip1.ShowItemToolTips = true;
            this.menuStrip1.Size = new System.Drawing.Size(735, 35);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.menuStrip1_MouseClick);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowToolStripMenuItem,
            this.openDataToolStripMenuItem1,
            this.openPatternToolStripMenuItem,
            this.openSessionToolStripMenuItem,
            this.toolStripMenuItem3,
            this.saveDataToolStripMenuItem2,
            this.savePatternToolStripMenuItem2,
            this.saveResultToolStripMenuItem,
            this.saveSessionToolStripMenuItem,
            this.toolStripMenuItem16,
            this.saveDataAsToolStripMenuItem1,
            this.savePatternAsToolStripMenuItem1,
            this.saveResultAsToolStripMenuItem,
            this.saveSessionAsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.recentToolStripMenuItem,
            this.toolStripMenuItem4,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(50, 29);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openPatternToolStripMenuItem
            // 
            this.openPatternToolStripMenuItem.Name = "openPatternToolStripMenuItem";
            this.openPatternToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.openPatternToolStripMenuItem.Text = "Open pattern";
            this.openPatternToolStripMenuItem.Click += new System.EventHandler(this.openPatternToolStripMenuItem_Click);
            // 
            // openSessionToolStripMenuItem
            // 
            this.openSessionToolStripMenuItem.Name = "openSessionToolStripMenuItem";
            this.openSessionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.O)));
            this.openSessionToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.openSessionToolStripMenuItem.Text = "Open session";
            this.openSessionToolStripMenuItem.Click += new System.EventHandler(this.openSessionToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(313, 6);
            // 
            // saveDataToolStripMenuItem2
            // 
            this.saveDataToolStripMenuItem2.Name = "saveDataToolStripMenuItem2";
            this.saveDataToolStripMenuItem2.Size = new System.Drawing.Size(316, 30);
            this.saveDataToolStripMenuItem2.Text = "Save data";
            this.saveDataToolStripMenuItem2.Click += new System.EventHandler(this.saveDataToolStripMenuItem_Click);
            // 
            // savePatternToolStripMenuItem2
            // 
            this.savePatternToolStripMenuItem2.Name = "savePatternToolStripMenuItem2";
            this.savePatternToolStripMenuItem2.Size = new System.Drawing.Size(316, 30);
            this.savePatternToolStripMenuItem2.Text = "Save pattern";
            this.savePatternToolStripMenuItem2.Click += new System.EventHandler(this.savePatternToolStripMenuItem_Click);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(313, 6);
            // 
            // saveDataAsToolStripMenuItem1
            // 
            this.saveDataAsToolStripMenuItem1.Name = "saveDataAsToolStripMenuItem1";
            this.saveDataAsToolStripMenuItem1.Size = new System.Drawing.Size(316, 30);
            this.saveDataAsToolStripMenuItem1.Text = "Save data as...";
            this.saveDataAsToolStripMenuItem1.Click += new System.EventHandler(this.saveDataAsToolStripMenuItem_Click);
            // 
            // savePatternAsToolStripMenuItem1
            // 
            this.savePatternAsToolStripMenuItem1.Name = "savePatternAsToolStripMenuItem1";
            this.savePatternAsToolStripMenuItem1.Size = new System.Drawing.Size(316, 30);
            this.savePatternAsToolStripMenuItem1.Text = "Save pattern as...";
            this.savePatternAsToolStripMenuItem1.Click += new System.EventHandler(this.savePatternAsToolStripMenuItem_Click);
            // 
            // saveResultAsToolStripMenuItem
            // 
            this.saveResultAsToolStripMenuItem.Name = "saveResultAsToolStripMenuItem";
            this.saveResultAsToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.saveResultAsToolStripMenuItem.Text = "Save result &as ...";
            this.saveResultAsToolStripMenuItem.Click += new System.EventHandler(this.saveResultsAsToolStripMenuItem_Click);
            // 
            // saveSessionAsToolStripMenuItem
            // 
            this.saveSessionAsToolStripMenuItem.Name = "saveSessionAsToolStripMenuItem";
            this.saveSessionAsToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.saveSessionAsToolStripMenuItem.Text = "Save session as...";
            this.saveSessionAsToolStripMenuItem.Click += new System.EventHandler(this.saveSessionAsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(313, 6);
            // 
            // recentToolStripMenuItem
            // 
            this.recentToolStripMenuItem.Name = "recentToolStripMenuItem";
            this.recentToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.recentToolStripMenuItem.Text = "Recent &files";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(313, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.redoToolStripMenuItem,
            this.toolStripMenuItem5,
            this.cutToolStripMenuItem,
            this.copyToolStripMenuItem,
            this.copyOutputToInputToolStripMenuItem,
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.clearCurrentPanelToolStripMenuItem,
            this.clearAllToolStripMenuItem,
            this.toolStripMenuItem6,
            this.selectAllToolStripMenuItem,
            this.toolStripMenuItem7,
            this.insertTabToolStripMenuItem,
            this.findReplaceToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(54, 29);
            this.editToolStripMenuItem.Text = "&Edit";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(372, 6);
            // 
            // copyOutputToInputToolStripMenuItem
            // 
            this.copyOutputToInputToolStripMenuItem.Name = "copyOutputToInputToolStripMenuItem";
            this.copyOutputToInputToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.C)));
            this.copyOutputToInputToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.copyOutputToInputToolStripMenuItem.Text = "C&opy output to input";
            this.copyOutputToInputToolStripMenuItem.Click += new System.EventHandler(this.copyOutputToInputToolStripMenuItem_Click);
            // 
            // clearCurrentPanelToolStripMenuItem
            // 
            this.clearCurrentPanelToolStripMenuItem.Name = "clearCurrentPanelToolStripMenuItem";
            this.clearCurrentPanelToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.Delete)));
            this.clearCurrentPanelToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.clearCurrentPanelToolStripMenuItem.Text = "Clear current panel";
            this.clearCurrentPanelToolStripMenuItem.Click += new System.EventHandler(this.clearCurrentPanelToolStripMenuItem_Click);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.A)));
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.clearAllToolStripMenuItem.Text = "Clear all";
            this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(372, 6);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.selectAllToolStripMenuItem.Text = "Select &all";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(372, 6);
            // 
            // insertTabToolStripMenuItem
            // 
            this.insertTabToolStripMenuItem.Name = "insertTabToolStripMenuItem";
            this.insertTabToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Tab)));
            this.insertTabToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.insertTabToolStripMenuItem.Text = "&Insert Tab";
            this.insertTabToolStripMenuItem.Click += new System.EventHandler(this.insertTabToolStripMenuItem_Click);
            // 
            // keywordsToolStripMenuItem
            // 
            this.keywordsToolStripMenuItem.Name = "keywordsToolStripMenuItem";
            this.keywordsToolStripMenuItem.Size = new System.Drawing.Size(101, 29);
            this.keywordsToolStripMenuItem.Text = "&Keywords";
            // 
            // functionsToolStripMenuItem1
            // 
            this.functionsToolStripMenuItem1.Name = "functionsToolStripMenuItem1";
            this.functionsToolStripMenuItem1.Size = new System.Drawing.Size(100, 29);
            this.functionsToolStripMenuItem1.Text = "F&unctions";
            // 
            // snippetsToolStripMenuItem
            // 
            this.snippetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem9,
            this.addSnippetToolStripMenuItem,
            this.editSnippetsToolStripMenuItem});
            this.snippetsToolStripMenuItem.Name = "snippetsToolStripMenuItem";
            this.snippetsToolStripMenuItem.Size = new System.Drawing.Size(93, 29);
            this.snippetsToolStripMenuItem.Text = "&Snippets";
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(195, 6);
            // 
            // addSnippetToolStripMenuItem
            // 
            this.addSnippetToolStripMenuItem.Name = "addSnippetToolStripMenuItem";
            this.addSnippetToolStripMenuItem.Size = new System.Drawing.Size(198, 30);
            this.addSnippetToolStripMenuItem.Text = "&Add snippet";
            this.addSnippetToolStripMenuItem.Click += new System.EventHandler(this.addSnippetToolStripMenuItem_Click);
            // 
            // editSnippetsToolStripMenuItem
            // 
            this.editSnippetsToolStripMenuItem.Name = "editSnippetsToolStripMenuItem";
            this.editSnippetsToolStripMenuItem.Size = new System.Drawing.Size(198, 30);
            this.editSnippetsToolStripMenuItem.Text = "&Edit snippets";
            this.editSnippetsToolStripMenuItem.Click += new System.EventHandler(this.editSnippetsToolStripMenuItem_Click);
            // 
            // daToolStripMenuItem
            // 
            this.daToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripMenuItem,
            this.sortByDataColumnToolStripMenuItem,
            this.customSortToolStripMenuItem,
            this.toolStripMenuItem11,
            this.removeDuplicatesToolStripMenuItem,
            this.invertToolStripMenuItem,
            this.shuffleToolStripMenuItem,
            this.clearDataToolStripMenuItem});
            this.daToolStripMenuItem.Name = "daToolStripMenuItem";
            this.daToolStripMenuItem.Size = new System.Drawing.Size(61, 29);
            this.daToolStripMenuItem.Text = "&Data";
            // 
            // sortByDataColumnToolStripMenuItem
            // 
            this.sortByDataColumnToolStripMenuItem.Name = "sortByDataColumnToolStripMenuItem";
            this.sortByDataColumnToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.sortByDataColumnToolStripMenuItem.Text = "Sort by column";
            this.sortByDataColumnToolStripMenuItem.ToolTipText = "Sort data by a specific column";
            this.sortByDataColumnToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.sortByColumnToolStripMenuItem_Paint);
            // 
            // customSortToolStripMenuItem
            // 
            this.customSortToolStripMenuItem.Name = "customSortToolStripMenuItem";
            this.customSortToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.customSortToolStripMenuItem.Text = "Custom sort...";
            this.customSortToolStripMenuItem.ToolTipText = "Sort multiple columns, using types, respecting header rows, assigning case sensitivity etc.";
            this.customSortToolStripMenuItem.Click += new System.EventHandler(this.customSortToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(242, 6);
            // 
            // clearDataToolStripMenuItem
            // 
            this.clearDataToolStripMenuItem.Name = "clearDataToolStripMenuItem";
            this.clearDataToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.clearDataToolStripMenuItem.Text = "Clear data";
            this.clearDataToolStripMenuItem.Click += new System.EventHandler(this.clearDataToolStripMenuItem_Click);
            // 
            // resultsToolStripMenuItem
            // 
            this.resultsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortToolStripMenuItem1,
            this.sortByResultColumnToolStripMenuItem,
            this.customSortToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.removeDuplicatesToolStripMenuItem1,
            this.invertToolStripMenuItem1,
            this.shuffleToolStripMenuItem1,
            this.clearResultToolStripMenuItem});
            this.resultsToolStripMenuItem.Name = "resultsToolStripMenuItem";
            this.resultsToolStripMenuItem.Size = new System.Drawing.Size(71, 29);
            this.resultsToolStripMenuItem.Text = "&Result";
            // 
            // sortByResultColumnToolStripMenuItem
            // 
            this.sortByResultColumnToolStripMenuItem.Name = "sortByResultColumnToolStripMenuItem";
            this.sortByResultColumnToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.sortByResultColumnToolStripMenuItem.Text = "Sort by column";
            this.sortByResultColumnToolStripMenuItem.Paint += new System.Windows.Forms.PaintEventHandler(this.sortByResultColumnToolStripMenuItem_Paint);
            // 
            // customSortToolStripMenuItem1
            // 
            this.customSortToolStripMenuItem1.Name = "customSortToolStripMenuItem1";
            this.customSortToolStripMenuItem1.Size = new System.Drawing.Size(245, 30);
            this.customSortToolStripMenuItem1.Text = "Custom sort...";
            this.customSortToolStripMenuItem1.Click += new System.EventHandler(this.customSortToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(242, 6);
            // 
            // clearResultToolStripMenuItem
            // 
            this.clearResultToolStripMenuItem.Name = "clearResultToolStripMenuItem";
            this.clearResultToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.clearResultToolStripMenuItem.Text = "Clear result";
            this.clearResultToolStripMenuItem.Click += new System.EventHandler(this.clearResultToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandLineHelperToolStripMenuItem,
            this.normaliseClipboardTonToolStripMenuItem,
            this.normaliseClipboardTornToolStripMenuItem,
            this.toolStripSeparator2,
            this.showWhereClauseToolStripMenuItem,
            this.toolStripMenuItem10,
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(65, 29);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // normaliseClipboardTonToolStripMenuItem
            // 
            this.normaliseClipboardTonToolStripMenuItem.Name = "normaliseClipboardTonToolStripMenuItem";
            this.normaliseClipboardTonToolStripMenuItem.Size = new System.Drawing.Size(313, 30);
            this.normaliseClipboardTonToolStripMenuItem.Text = "Normalise clipboard to \\n";
            this.normaliseClipboardTonToolStripMenuItem.Click += new System.EventHandler(this.normaliseClipboardTonToolStripMenuItem_Click);
            // 
            // normaliseClipboardTornToolStripMenuItem
            // 
            this.normaliseClipboardTornToolStripMenuItem.Name = "normaliseClipboardTornToolStripMenuItem";
            this.normaliseClipboardTornToolStripMenuItem.Size = new System.Drawing.Size(313, 30);
            this.normaliseClipboardTornToolStripMenuItem.Text = "Normalise clipboard to \\r\\n";
            this.normaliseClipboardTornToolStripMenuItem.Click += new System.EventHandler(this.normaliseClipboardTornToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(310, 6);
            // 
            // showWhereClauseToolStripMenuItem
            // 
            this.showWhereClauseToolStripMenuItem.CheckOnClick = true;
            this.showWhereClauseToolStripMenuItem.Name = "showWhereClauseToolStripMenuItem";
            this.showWhereClauseToolStripMenuItem.Size = new System.Drawing.Size(313, 30);
            this.showWhereClauseToolStripMenuItem.Text = "Show 'Where' Clause";
            this.showWhereClauseToolStripMenuItem.Click += new System.EventHandler(this.showWhereClauseToolStripMenuItem_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(310, 6);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem2,
            this.helpOnlineToolStripMenuItem,
            this.keywordsToolStripMenuItem1,
            this.functionsToolStripMenuItem,
            this.commandlineHelpToolStripMenuItem,
            this.dateFormatHelpToolStripMenuItem,
            this.toolStripMenuItem14,
            this.makeASuggestionToolStripMenuItem,
            this.reportABugToolStripMenuItem,
            this.toolStripMenuItem13,
            this.checkForUpdatesToolStripMenuItem,
            this.releaseNotesToolStripMenuItem,
            this.readEULAToolStripMenuItem,
            this.toolStripMenuItem12,
            this.aboutToolStripMenuItem1,
            this.registerToolStripSeparator,
            this.registerUpgradeToolStripMenuItem,
            this.purchaseUpgradeToolStripMenuItem});
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(61, 29);
            this.helpToolStripMenuItem1.Text = "&Help";
            // 
            // helpOnlineToolStripMenuItem
            // 
            this.helpOnlineToolStripMenuItem.Name = "helpOnlineToolStripMenuItem";
            this.helpOnlineToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.helpOnlineToolStripMenuItem.Text = "Help online";
            this.helpOnlineToolStripMenuItem.Click += new System.EventHandler(this.helpOnlineToolStripMenuItem_Click);
            // 
            // keywordsToolStripMenuItem1
            // 
            this.keywordsToolStripMenuItem1.Name = "keywordsToolStripMenuItem1";
            this.keywordsToolStripMenuItem1.Size = new System.Drawing.Size(249, 30);
            this.keywordsToolStripMenuItem1.Text = "Keywords help";
            this.keywordsToolStripMenuItem1.Click += new System.EventHandler(this.keywordsToolStripMenuItem1_Click);
            // 
            // functionsToolStripMenuItem
            // 
            this.functionsToolStripMenuItem.Name = "functionsToolStripMenuItem";
            this.functionsToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.functionsToolStripMenuItem.Text = "Functions help";
            this.functionsToolStripMenuItem.Click += new System.EventHandler(this.functionsToolStripMenuItem_Click_1);
            // 
            // commandlineHelpToolStripMenuItem
            // 
            this.commandlineHelpToolStripMenuItem.Name = "commandlineHelpToolStripMenuItem";
            this.commandlineHelpToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.commandlineHelpToolStripMenuItem.Text = "Commandline Help";
            this.commandlineHelpToolStripMenuItem.Click += new System.EventHandler(this.commandlineHelpToolStripMenuItem_Click);
            // 
            // dateFormatHelpToolStripMenuItem
            // 
            this.dateFormatHelpToolStripMenuItem.Name = "dateFormatHelpToolStripMenuItem";
            this.dateFormatHelpToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.dateFormatHelpToolStripMenuItem.Text = "Date format help";
            this.dateFormatHelpToolStripMenuItem.Click += new System.EventHandler(this.dateFormatHelpToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(246, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(246, 6);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // releaseNotesToolStripMenuItem
            // 
            this.releaseNotesToolStripMenuItem.Name = "releaseNotesToolStripMenuItem";
            this.releaseNotesToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.releaseNotesToolStripMenuItem.Text = "View release notes";
            this.releaseNotesToolStripMenuItem.Click += new System.EventHandler(this.releaseNotesToolStripMenuItem_Click);
            // 
            // readEULAToolStripMenuItem
            // 
            this.readEULAToolStripMenuItem.Name = "readEULAToolStripMenuItem";
            this.readEULAToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.readEULAToolStripMenuItem.Text = "Read EULA";
            this.readEULAToolStripMenuItem.ToolTipText = "Read End User License Agreement";
            this.readEULAToolStripMenuItem.Click += new System.EventHandler(this.readEULAToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(246, 6);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(249, 30);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // registerToolStripSeparator
            // 
            this.registerToolStripSeparator.Name = "registerToolStripSeparator";
            this.registerToolStripSeparator.Size = new System.Drawing.Size(246, 6);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelStatus.Location = new System.Drawing.Point(0, 446);
            this.labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(131, 20);
            this.labelStatus.TabIndex = 4;
            this.labelStatus.Text = "Update available.";
            this.labelStatus.Visible = false;
            this.labelStatus.TextChanged += new System.EventHandler(this.labelStatus_TextChanged);
            this.labelStatus.Click += new System.EventHandler(this.labelStatus_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 20;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Generate
            // 
            this.Generate.Image = global::JalteDex.Properties.Resources.play;
            this.Generate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.Generate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Generate.Name = "Generate";
            this.Generate.Size = new System.Drawing.Size(102, 29);
            this.Generate.Text = "Calculate";
            this.Generate.ToolTipText = "Calculate (F5)";
            this.Generate.Click += new System.EventHandler(this.Generate_Click);
            // 
            // btnSaveResult
            // 
            this.btnSaveResult.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveDataToolStripMenuItem1,
            this.savePatternToolStripMenuItem1,
            this.toolStripMenuItem15,
            this.saveSessionToolStripMenuItem1});
            this.btnSaveResult.Image = global::JalteDex.Properties.Resources.save;
            this.btnSaveResult.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnSaveResult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveResult.Name = "btnSaveResult";
            this.btnSaveResult.Size = new System.Drawing.Size(134, 29);
            this.btnSaveResult.Text = "Save result";
            this.btnSaveResult.ButtonClick += new System.EventHandler(this.btnSaveResult_ButtonClick);
            // 
            // saveDataToolStripMenuItem1
            // 
            this.saveDataToolStripMenuItem1.Name = "saveDataToolStripMenuItem1";
            this.saveDataToolStripMenuItem1.Size = new System.Drawing.Size(196, 30);
            this.saveDataToolStripMenuItem1.Text = "Save data";
            this.saveDataToolStripMenuItem1.Click += new System.EventHandler(this.saveDataToolStripMenuItem1_Click);
            // 
            // savePatternToolStripMenuItem1
            // 
            this.savePatternToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.save;
            this.savePatternToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.savePatternToolStripMenuItem1.Name = "savePatternToolStripMenuItem1";
            this.savePatternToolStripMenuItem1.Size = new System.Drawing.Size(196, 30);
            this.savePatternToolStripMenuItem1.Text = "Save pattern";
            this.savePatternToolStripMenuItem1.Click += new System.EventHandler(this.savePatternToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(193, 6);
            // 
            // saveSessionToolStripMenuItem1
            // 
            this.saveSessionToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.savemany;
            this.saveSessionToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveSessionToolStripMenuItem1.Name = "saveSessionToolStripMenuItem1";
            this.saveSessionToolStripMenuItem1.Size = new System.Drawing.Size(196, 30);
            this.saveSessionToolStripMenuItem1.Text = "Save session";
            this.saveSessionToolStripMenuItem1.Click += new System.EventHandler(this.btnSaveSession_ButtonClick);
            // 
            // upgradeToolStripButton
            // 
            this.upgradeToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.upgradeToolStripButton.BackColor = System.Drawing.Color.Magenta;
            this.upgradeToolStripButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.upgradeToolStripButton.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upgradeToolStripButton.ForeColor = System.Drawing.SystemColors.ControlText;
            this.upgradeToolStripButton.Image = global::JalteDex.Properties.Resources.PrimaryKeyHS;
            this.upgradeToolStripButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.upgradeToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.upgradeToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.upgradeToolStripButton.Name = "upgradeToolStripButton";
            this.upgradeToolStripButton.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.upgradeToolStripButton.Size = new System.Drawing.Size(65, 29);
            this.upgradeToolStripButton.Text = "Buy";
            this.upgradeToolStripButton.ToolTipText = "Upgrade to unlock professional features";
            this.upgradeToolStripButton.Click += new System.EventHandler(this.upgradeToolStripButton_Click);
            // 
            // HelpToolStripButton
            // 
            this.HelpToolStripButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.HelpToolStripButton.Image = global::JalteDex.Properties.Resources.help;
            this.HelpToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.HelpToolStripButton.Name = "HelpToolStripButton";
            this.HelpToolStripButton.Size = new System.Drawing.Size(101, 29);
            this.HelpToolStripButton.Text = "Help F1";
            this.HelpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // btnCut
            // 
            this.btnCut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCut.Image = global::JalteDex.Properties.Resources.cut;
            this.btnCut.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCut.Name = "btnCut";
            this.btnCut.Size = new System.Drawing.Size(23, 29);
            this.btnCut.Text = "toolStripButton1";
            this.btnCut.ToolTipText = "Cut";
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCopy.Image = global::JalteDex.Properties.Resources.copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(23, 29);
            this.btnCopy.Text = "toolStripButton2";
            this.btnCopy.ToolTipText = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnPaste
            // 
            this.btnPaste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPaste.Image = global::JalteDex.Properties.Resources.paste;
            this.btnPaste.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnPaste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.Size = new System.Drawing.Size(23, 29);
            this.btnPaste.Text = "toolStripButton3";
            this.btnPaste.ToolTipText = "Paste";
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // newWindowToolStripMenuItem
            // 
            this.newWindowToolStripMenuItem.Image = global::JalteDex.Properties.Resources.newwindow;
            this.newWindowToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.newWindowToolStripMenuItem.Name = "newWindowToolStripMenuItem";
            this.newWindowToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newWindowToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.newWindowToolStripMenuItem.Text = "New window";
            this.newWindowToolStripMenuItem.Click += new System.EventHandler(this.newWindowToolStripMenuItem_Click);
            // 
            // openDataToolStripMenuItem1
            // 
            this.openDataToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.openDataToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.open;
            this.openDataToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.openDataToolStripMenuItem1.Name = "openDataToolStripMenuItem1";
            this.openDataToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openDataToolStripMenuItem1.Size = new System.Drawing.Size(316, 30);
            this.openDataToolStripMenuItem1.Text = "&Open data";
            this.openDataToolStripMenuItem1.Click += new System.EventHandler(this.openDataToolStripMenuItem_Click);
            // 
            // saveResultToolStripMenuItem
            // 
            this.saveResultToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.saveResultToolStripMenuItem.Image = global::JalteDex.Properties.Resources.save;
            this.saveResultToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveResultToolStripMenuItem.Name = "saveResultToolStripMenuItem";
            this.saveResultToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveResultToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.saveResultToolStripMenuItem.Text = "Save result";
            this.saveResultToolStripMenuItem.Click += new System.EventHandler(this.saveResultsToolStripMenuItem_Click);
            // 
            // saveSessionToolStripMenuItem
            // 
            this.saveSessionToolStripMenuItem.Image = global::JalteDex.Properties.Resources.savemany;
            this.saveSessionToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.saveSessionToolStripMenuItem.Name = "saveSessionToolStripMenuItem";
            this.saveSessionToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
            this.saveSessionToolStripMenuItem.Size = new System.Drawing.Size(316, 30);
            this.saveSessionToolStripMenuItem.Text = "&Save session";
            this.saveSessionToolStripMenuItem.Click += new System.EventHandler(this.saveSessionToolStripMenuItem_Click);
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Image = global::JalteDex.Properties.Resources.undo;
            this.undoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.undoToolStripMenuItem.Text = "&Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // redoToolStripMenuItem
            // 
            this.redoToolStripMenuItem.Image = global::JalteDex.Properties.Resources.redo;
            this.redoToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.redoToolStripMenuItem.Name = "redoToolStripMenuItem";
            this.redoToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.redoToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.redoToolStripMenuItem.Text = "&Redo";
            this.redoToolStripMenuItem.Click += new System.EventHandler(this.redoToolStripMenuItem_Click);
            // 
            // cutToolStripMenuItem
            // 
            this.cutToolStripMenuItem.Image = global::JalteDex.Properties.Resources.cut;
            this.cutToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
            this.cutToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cutToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.cutToolStripMenuItem.Text = "Cu&t";
            this.cutToolStripMenuItem.Click += new System.EventHandler(this.cutToolStripMenuItem_Click);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::JalteDex.Properties.Resources.copy;
            this.copyToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Image = global::JalteDex.Properties.Resources.paste;
            this.pasteToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.pasteToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.pasteToolStripMenuItem.Text = "&Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Image = global::JalteDex.Properties.Resources.delete;
            this.deleteToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.deleteToolStripMenuItem.Text = "&Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // findReplaceToolStripMenuItem
            // 
            this.findReplaceToolStripMenuItem.Image = global::JalteDex.Properties.Resources.ProtectFormHS_pink;
            this.findReplaceToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.findReplaceToolStripMenuItem.Name = "findReplaceToolStripMenuItem";
            this.findReplaceToolStripMenuItem.Size = new System.Drawing.Size(375, 30);
            this.findReplaceToolStripMenuItem.Text = "&Find && replace";
            this.findReplaceToolStripMenuItem.Visible = false;
            this.findReplaceToolStripMenuItem.Click += new System.EventHandler(this.findReplaceToolStripMenuItem_Click);
            // 
            // sortToolStripMenuItem
            // 
            this.sortToolStripMenuItem.Image = global::JalteDex.Properties.Resources.ProtectFormHS_pink;
            this.sortToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sortToolStripMenuItem.Name = "sortToolStripMenuItem";
            this.sortToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.sortToolStripMenuItem.Text = "&Sort";
            this.sortToolStripMenuItem.ToolTipText = "Sort the data alphabetically";
            this.sortToolStripMenuItem.Click += new System.EventHandler(this.sortToolStripMenuItem_Click);
            // 
            // removeDuplicatesToolStripMenuItem
            // 
            this.removeDuplicatesToolStripMenuItem.Image = global::JalteDex.Properties.Resources.ProtectFormHS_pink;
            this.removeDuplicatesToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.removeDuplicatesToolStripMenuItem.Name = "removeDuplicatesToolStripMenuItem";
            this.removeDuplicatesToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.removeDuplicatesToolStripMenuItem.Text = "Remove &duplicates";
            this.removeDuplicatesToolStripMenuItem.ToolTipText = "Remove duplicates rows of data";
            this.removeDuplicatesToolStripMenuItem.Click += new System.EventHandler(this.removeDuplicatesToolStripMenuItem_Click);
            // 
            // invertToolStripMenuItem
            // 
            this.invertToolStripMenuItem.Image = global::JalteDex.Properties.Resources.invert;
            this.invertToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.invertToolStripMenuItem.Name = "invertToolStripMenuItem";
            this.invertToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.invertToolStripMenuItem.Text = "&Invert";
            this.invertToolStripMenuItem.ToolTipText = "Reverse the current order of the data rows";
            this.invertToolStripMenuItem.Click += new System.EventHandler(this.invertToolStripMenuItem_Click);
            // 
            // shuffleToolStripMenuItem
            // 
            this.shuffleToolStripMenuItem.Image = global::JalteDex.Properties.Resources.shuffle;
            this.shuffleToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.shuffleToolStripMenuItem.Name = "shuffleToolStripMenuItem";
            this.shuffleToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.shuffleToolStripMenuItem.Text = "Shu&ffle";
            this.shuffleToolStripMenuItem.ToolTipText = "Randomly sort the data rows";
            this.shuffleToolStripMenuItem.Click += new System.EventHandler(this.shuffleToolStripMenuItem_Click);
            // 
            // sortToolStripMenuItem1
            // 
            this.sortToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.ProtectFormHS_pink;
            this.sortToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sortToolStripMenuItem1.Name = "sortToolStripMenuItem1";
            this.sortToolStripMenuItem1.Size = new System.Drawing.Size(245, 30);
            this.sortToolStripMenuItem1.Text = "Sort";
            this.sortToolStripMenuItem1.Click += new System.EventHandler(this.sortToolStripMenuItem1_Click);
            // 
            // removeDuplicatesToolStripMenuItem1
            // 
            this.removeDuplicatesToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.ProtectFormHS_pink;
            this.removeDuplicatesToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.removeDuplicatesToolStripMenuItem1.Name = "removeDuplicatesToolStripMenuItem1";
            this.removeDuplicatesToolStripMenuItem1.Size = new System.Drawing.Size(245, 30);
            this.removeDuplicatesToolStripMenuItem1.Text = "Remove duplicates";
            this.removeDuplicatesToolStripMenuItem1.Click += new System.EventHandler(this.removeDuplicatesToolStripMenuItem1_Click);
            // 
            // invertToolStripMenuItem1
            // 
            this.invertToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.invert;
            this.invertToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.invertToolStripMenuItem1.Name = "invertToolStripMenuItem1";
            this.invertToolStripMenuItem1.Size = new System.Drawing.Size(245, 30);
            this.invertToolStripMenuItem1.Text = "Invert";
            this.invertToolStripMenuItem1.Click += new System.EventHandler(this.invertToolStripMenuItem1_Click);
            // 
            // shuffleToolStripMenuItem1
            // 
            this.shuffleToolStripMenuItem1.Image = global::JalteDex.Properties.Resources.shuffle;
            this.shuffleToolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.shuffleToolStripMenuItem1.Name = "shuffleToolStripMenuItem1";
            this.shuffleToolStripMenuItem1.Size = new System.Drawing.Size(245, 30);
            this.shuffleToolStripMenuItem1.Text = "Shuffle";
            this.shuffleToolStripMenuItem1.Click += new System.EventHandler(this.shuffleToolStripMenuItem1_Click);
            // 
            // commandLineHelperToolStripMenuItem
            // 
            this.commandLineHelperToolStripMenuItem.Image = global::JalteDex.Properties.Resources.console;
            this.commandLineHelperToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.commandLineHelperToolStripMenuItem.Name = "commandLineHelperToolStripMenuItem";
            this.commandLineHelperToolStripMenuItem.Size = new System.Drawing.Size(313, 30);
            this.commandLineHelperToolStripMenuItem.Text = "Command-line helper...";
            this.commandLineHelperToolStripMenuItem.Click += new System.EventHandler(this.commandLineHelperToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Image = global::JalteDex.Properties.Resources.options;
            this.optionsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(313, 30);
            this.optionsToolStripMenuItem.Text = "Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem2
            // 
            this.helpToolStripMenuItem2.Image = global::JalteDex.Properties.Resources.question;
            this.helpToolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.helpToolStripMenuItem2.Name = "helpToolStripMenuItem2";
            this.helpToolStripMenuItem2.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.helpToolStripMenuItem2.Size = new System.Drawing.Size(249, 30);
            this.helpToolStripMenuItem2.Text = "Help";
            this.helpToolStripMenuItem2.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // makeASuggestionToolStripMenuItem
            // 
            this.makeASuggestionToolStripMenuItem.Image = global::JalteDex.Properties.Resources.happy;
            this.makeASuggestionToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.makeASuggestionToolStripMenuItem.Name = "makeASuggestionToolStripMenuItem";
            this.makeASuggestionToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.makeASuggestionToolStripMenuItem.Text = "Make a suggestion";
            this.makeASuggestionToolStripMenuItem.Click += new System.EventHandler(this.makeASuggestionToolStripMenuItem_Click);
            // 
            // reportABugToolStripMenuItem
            // 
            this.reportABugToolStripMenuItem.Image = global::JalteDex.Properties.Resources.sad;
            this.reportABugToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.reportABugToolStripMenuItem.Name = "reportABugToolStripMenuItem";
            this.reportABugToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.reportABugToolStripMenuItem.Text = "Report a problem";
            this.reportABugToolStripMenuItem.Click += new System.EventHandler(this.reportABugToolStripMenuItem_Click);
            // 
            // registerUpgradeToolStripMenuItem
            // 
            this.registerUpgradeToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.registerUpgradeToolStripMenuItem.Image = global::JalteDex.Properties.Resources.yellowbolt;
            this.registerUpgradeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.registerUpgradeToolStripMenuItem.Name = "registerUpgradeToolStripMenuItem";
            this.registerUpgradeToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.registerUpgradeToolStripMenuItem.Text = "Register upgrade";
            this.registerUpgradeToolStripMenuItem.Click += new System.EventHandler(this.registerUpgradeToolStripMenuItem_Click);
            // 
            // purchaseUpgradeToolStripMenuItem
            // 
            this.purchaseUpgradeToolStripMenuItem.Image = global::JalteDex.Properties.Resources.bluebolt;
            this.purchaseUpgradeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.purchaseUpgradeToolStripMenuItem.Name = "purchaseUpgradeToolStripMenuItem";
            this.purchaseUpgradeToolStripMenuItem.Size = new System.Drawing.Size(249, 30);
            this.purchaseUpgradeToolStripMenuItem.Text = "Purchase upgrade";
            this.purchaseUpgradeToolStripMenuItem.Click += new System.EventHandler(this.purchaseUpgradeToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(735, 466);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Main";
            this.Opacity = 0D;
            this.Text = "JalteDex";
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Main_FormClosed);
            this.Load += new System.EventHandler(this.Main_Load);
            this.Resize += new System.EventHandler(this.Main_Resize);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton Generate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem recentToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem redoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem findReplaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripButton HelpToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem commandLineHelperToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem daToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeDuplicatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem invertToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shuffleToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton upgradeToolStripButton;
        private System.Windows.Forms.ToolStripMenuItem purchaseUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem snippetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem addSnippetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.ToolStripMenuItem editSnippetsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem releaseNotesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem14;
        private System.Windows.Forms.ToolStripMenuItem makeASuggestionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportABugToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveSessionAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openSessionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem functionsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator registerToolStripSeparator;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem showWhereClauseToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem insertTabToolStripMenuItem;
        private System.Windows.Forms.ToolStripSplitButton btnSaveResult;
        private System.Windows.Forms.ToolStripMenuItem saveDataToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem savePatternToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveSessionToolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton btnCut;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem sortByDataColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customSortToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem openDataToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem openPatternToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveDataToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem savePatternToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem saveResultToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem saveDataAsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem savePatternAsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem saveResultAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearDataToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sortToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem sortByResultColumnToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customSortToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem removeDuplicatesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem invertToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem shuffleToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem clearResultToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem15;
        private System.Windows.Forms.ToolStripMenuItem normaliseClipboardTonToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normaliseClipboardTornToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readEULAToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpOnlineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem keywordsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem functionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandlineHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dateFormatHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyOutputToInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearCurrentPanelToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
    }
}
