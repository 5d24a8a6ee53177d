namespace Nimble.Snippets {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public partial class SnippetList : Form {
        Model.Settings Settings;
        string Pattern;

        /// <summary>
        /// The working copy: the dialog's edits land here, and only OK hands it to the settings.
        /// Its order is the order of the items in flowPanel.
        /// </summary>
        List<Model.Snippet> Snippets;
        ItemReorder<SnippetSummaryItem> Reorder;

        public bool DarkMode { get; }

        public SnippetList(Model.Settings settings, string pattern, bool darkMode) {
            InitializeComponent();
            DarkMode = darkMode;
            Settings = settings;
            Pattern = pattern;
            Snippets = new List<Model.Snippet>(settings.Snippets);
            Reorder = new ItemReorder<SnippetSummaryItem>(flowPanel, chkReorder, DarkMode, Snippets);

            Nimble.Style.Helper.SetAllColors(this, DarkMode);
        }

        /// <summary>
        /// Items are made here rather than in the constructor, so they get the Icon the caller
        /// sets after construction.
        /// </summary>
        void SnippetList_Load(object sender, EventArgs e) {
            foreach(var snippet in Snippets) {
                AddItem(snippet);
            }
        }

        void AddItem(Model.Snippet snippet) {
            var item = new SnippetSummaryItem(snippet, Icon, Settings, DarkMode);
            item.Changed += Item_Changed;
            item.Deleted += Item_Deleted;
            Reorder.Add(item);
        }

        void Item_Changed(object sender, EventArgs e) {
            var item = (SnippetSummaryItem)sender;
            Snippets[flowPanel.Controls.GetChildIndex(item)] = item.Snippet;
        }

        void Item_Deleted(object sender, EventArgs e) {
            var item = (SnippetSummaryItem)sender;
            Snippets.RemoveAt(flowPanel.Controls.GetChildIndex(item));
            flowPanel.Controls.Remove(item);
            item.Dispose();
        }

        void btnAdd_Click(object sender, EventArgs e) {
            using(var form = new SnippetEditor(Snippets, null, Pattern, Settings, DarkMode) { Icon = Icon, StartPosition = FormStartPosition.CenterParent }) {
                if(form.ShowDialog(this) == DialogResult.OK) {
                    Snippets.Add(form.Snippet);
                    AddItem(form.Snippet);
                    flowPanel.ScrollControlIntoView(flowPanel.Controls[flowPanel.Controls.Count - 1]);
                }
            }
        }

        void btnOK_Click(object sender, EventArgs e) {
            Settings.Snippets = Snippets;
        }
    }
}
