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

        public bool DarkMode { get; }

        public SnippetList(Model.Settings settings, string pattern, bool darkMode) {
            InitializeComponent();
            DarkMode = darkMode;
            Settings = settings;
            Pattern = pattern;
            Snippets = new List<Model.Snippet>(settings.Snippets);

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
            item.Width = flowPanel.ClientSize.Width - flowPanel.Padding.Horizontal - item.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            item.ReorderMode = chkReorder.Checked;
            item.Changed += Item_Changed;
            item.Deleted += Item_Deleted;
            item.MouseDown += Item_MouseDown;
            item.DragEnter += Item_DragOver;
            item.DragOver += Item_DragOver;
            item.DragLeave += Item_DragLeave;
            item.DragDrop += Item_DragDrop;
            EnableDrop(item);
            flowPanel.Controls.Add(item);
        }

        /// <summary>
        /// The item forwards its children's drag events as its own, and a child under the pointer
        /// only receives them when it takes drops itself.
        /// </summary>
        static void EnableDrop(Control control) {
            control.AllowDrop = true;
            foreach(Control child in control.Controls) {
                EnableDrop(child);
            }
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

        void Item_MouseDown(object sender, MouseEventArgs e) {
            if(!chkReorder.Checked || e.Button != MouseButtons.Left) {
                return;
            }

            var item = (SnippetSummaryItem)sender;
            item.Style = Style.Dragged;
            // Under Mono a new border style recreates the item's window, which loses the capture
            // the press gave it; without it the drag never sees the button go up.
            item.Capture = true;
            // Returns once the item is dropped or the drag is given up.
            item.DoDragDrop(item, DragDropEffects.Move);
            foreach(SnippetSummaryItem other in flowPanel.Controls) {
                other.Style = Style.Normal;
            }
        }

        void Item_DragOver(object sender, DragEventArgs e) {
            var dragged = e.Data.GetData(typeof(SnippetSummaryItem)) as SnippetSummaryItem;
            if(dragged == null) {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
            if(sender != dragged) {
                ((SnippetSummaryItem)sender).Style = Style.DragOver;
            }
        }

        void Item_DragLeave(object sender, EventArgs e) {
            var item = (SnippetSummaryItem)sender;
            // Under Mono the DragOver border recreates the item's window, which raises a leave
            // while the pointer is still over the item. Acting on it would flicker the style and
            // lose the drop.
            if(item.ClientRectangle.Contains(item.PointToClient(MousePosition))) {
                return;
            }

            if(item.Style == Style.DragOver) {
                item.Style = Style.Normal;
            }
        }

        /// <summary>
        /// The dragged item takes the place of the one it is dropped on, in the list and on screen.
        /// </summary>
        void Item_DragDrop(object sender, DragEventArgs e) {
            var target = (SnippetSummaryItem)sender;
            var dragged = e.Data.GetData(typeof(SnippetSummaryItem)) as SnippetSummaryItem;
            target.Style = Style.Normal;
            if(dragged == null || dragged == target) {
                return;
            }

            var index = flowPanel.Controls.GetChildIndex(target);
            Snippets.RemoveAt(flowPanel.Controls.GetChildIndex(dragged));
            Snippets.Insert(index, dragged.Snippet);
            flowPanel.Controls.SetChildIndex(dragged, index);
        }

        void chkReorder_CheckedChanged(object sender, EventArgs e) {
            chkReorder.BackColor = Nimble.Style.Helper.GetBackColor(
                chkReorder.Checked ? Nimble.Style.ItemClass.MenuHover : Nimble.Style.ItemClass.Menu, DarkMode);
            foreach(SnippetSummaryItem item in flowPanel.Controls) {
                item.ReorderMode = chkReorder.Checked;
            }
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
