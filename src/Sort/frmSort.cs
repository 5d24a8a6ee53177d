namespace Nimble.Sort {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Nimble.Model;
    using Nimble.Snippets;

    public partial class frmSort : Form {
        SortSettings SortSettings;
        string[] ColumnHeadings;

        /// <summary>
        /// Working copies of the sort terms: the items edit these, and only OK hands them to
        /// SortSettings, so a cancel leaves the settings as they were.
        /// </summary>
        List<SortItem> SortItems;

        public bool DarkMode { get; }

        public frmSort(SortSettings sortSettings, string[] columnHeadings, bool invisible, string target, bool darkMode) {
            InitializeComponent();
            DarkMode = darkMode;
            SortSettings = sortSettings;
            ColumnHeadings = columnHeadings;

            SortItems = (sortSettings.SortItems ?? new List<SortItem>())
                .Select(s => new SortItem(s.index) { ColIndex = s.ColIndex, Descending = s.Descending, SortAs = s.SortAs })
                .ToList();
            if(SortItems.Count == 0) {
                SortItems.Add(new SortItem(0) { ColIndex = 0 });
            }

            chkSortHeaderRow.Checked = sortSettings.SortHeaderRow;
            chkCaseSensitive.Checked = sortSettings.SortCaseSensitive;
            Text = "Custom sort - " + target;

            Nimble.Style.Helper.SetAllColors(this, DarkMode);

            // Sorting is locked: OK is marked as Main.LockFeatures marks locked items.
            if(invisible) {
                btnOK.Image = JalteDex.Properties.Resources.ProtectFormHS_pink;
                btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                btnOK.TextImageRelation = TextImageRelation.TextBeforeImage;
            }
        }

        /// <summary>
        /// Items are made here rather than in the constructor, so they get the Icon the caller
        /// sets after construction.
        /// </summary>
        void frmSort_Load(object sender, EventArgs e) {
            foreach(var sortItem in SortItems) {
                AddItem(sortItem);
            }
            RefreshFirstTerm();
        }

        void AddItem(SortItem sortItem) {
            var item = new SortOrderItem(sortItem, Icon, SortSettings, ColumnHeadings, DarkMode);
            item.Width = flowPanel.ClientSize.Width - flowPanel.Padding.Horizontal - item.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            item.ReorderMode = chkReorder.Checked;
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

        /// <summary>
        /// The first term reads "Sort by", the others "Then by".
        /// </summary>
        void RefreshFirstTerm() {
            foreach(SortOrderItem item in flowPanel.Controls) {
                item.IsFirstSortTerm = flowPanel.Controls.GetChildIndex(item) == 0;
            }
        }

        void Item_Deleted(object sender, EventArgs e) {
            var item = (SortOrderItem)sender;
            SortItems.RemoveAt(flowPanel.Controls.GetChildIndex(item));
            flowPanel.Controls.Remove(item);
            item.Dispose();
            RefreshFirstTerm();
        }

        void Item_MouseDown(object sender, MouseEventArgs e) {
            if(!chkReorder.Checked || e.Button != MouseButtons.Left) {
                return;
            }

            var item = (SortOrderItem)sender;
            item.Style = Style.Dragged;
            // Under Mono a new border style recreates the item's window, which loses the capture
            // the press gave it; without it the drag never sees the button go up.
            item.Capture = true;
            // Returns once the item is dropped or the drag is given up.
            item.DoDragDrop(item, DragDropEffects.Move);
            foreach(SortOrderItem other in flowPanel.Controls) {
                other.Style = Style.Normal;
            }
        }

        void Item_DragOver(object sender, DragEventArgs e) {
            var dragged = e.Data.GetData(typeof(SortOrderItem)) as SortOrderItem;
            if(dragged == null) {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
            if(sender != dragged) {
                ((SortOrderItem)sender).Style = Style.DragOver;
            }
        }

        void Item_DragLeave(object sender, EventArgs e) {
            var item = (SortOrderItem)sender;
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
        /// The dragged term takes the place of the one it is dropped on.
        /// </summary>
        void Item_DragDrop(object sender, DragEventArgs e) {
            var target = (SortOrderItem)sender;
            var dragged = e.Data.GetData(typeof(SortOrderItem)) as SortOrderItem;
            target.Style = Style.Normal;
            if(dragged == null || dragged == target) {
                return;
            }

            var index = flowPanel.Controls.GetChildIndex(target);
            SortItems.RemoveAt(flowPanel.Controls.GetChildIndex(dragged));
            SortItems.Insert(index, dragged.SortItem);
            flowPanel.Controls.SetChildIndex(dragged, index);
            RefreshFirstTerm();
        }

        void chkReorder_CheckedChanged(object sender, EventArgs e) {
            chkReorder.BackColor = Nimble.Style.Helper.GetBackColor(
                chkReorder.Checked ? Nimble.Style.ItemClass.MenuHover : Nimble.Style.ItemClass.Menu, DarkMode);
            foreach(SortOrderItem item in flowPanel.Controls) {
                item.ReorderMode = chkReorder.Checked;
            }
        }

        void btnAdd_Click(object sender, EventArgs e) {
            var sortItem = new SortItem(SortItems.Count) { ColIndex = 0 };
            SortItems.Add(sortItem);
            AddItem(sortItem);
            RefreshFirstTerm();
            flowPanel.ScrollControlIntoView(flowPanel.Controls[flowPanel.Controls.Count - 1]);
        }

        void btnOK_Click(object sender, EventArgs e) {
            SortSettings.SortItems = SortItems;
            SortSettings.SortHeaderRow = chkSortHeaderRow.Checked;
            SortSettings.SortCaseSensitive = chkCaseSensitive.Checked;
        }
    }
}
