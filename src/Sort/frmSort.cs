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
        ItemReorder<SortOrderItem> Reorder;

        public bool DarkMode { get; }

        public frmSort(SortSettings sortSettings, string[] columnHeadings, bool locked, string target, bool darkMode) {
            InitializeComponent();
            DarkMode = darkMode;
            SortSettings = sortSettings;
            ColumnHeadings = columnHeadings;

            SortItems = (sortSettings.SortItems ?? new List<SortItem>())
                .Select(s => new SortItem(s.index) { ColIndex = Column(s.ColIndex), Descending = s.Descending, SortAs = s.SortAs })
                .ToList();
            if(SortItems.Count == 0) {
                SortItems.Add(new SortItem(0) { ColIndex = Column(0) });
            }
            Reorder = new ItemReorder<SortOrderItem>(flowPanel, chkReorder, DarkMode, SortItems, RefreshFirstTerm);

            chkSortHeaderRow.Checked = sortSettings.SortHeaderRow;
            chkCaseSensitive.Checked = sortSettings.SortCaseSensitive;
            Text = "Custom sort - " + target;

            Nimble.Style.Helper.SetAllColors(this, DarkMode);

            // Sorting is locked: OK is marked as Main.LockFeatures marks locked items.
            if(locked) {
                btnOK.Image = JalteDex.Properties.Resources.ProtectFormHS_pink;
                btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
                btnOK.TextImageRelation = TextImageRelation.TextBeforeImage;
            }
        }

        /// <summary>
        /// A term shows no column (-1) where the headings have no such column.
        /// </summary>
        int Column(int colIndex) => colIndex < (ColumnHeadings?.Length ?? 0) ? colIndex : -1;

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
            item.Deleted += Item_Deleted;
            Reorder.Add(item);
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

        void btnAdd_Click(object sender, EventArgs e) {
            var sortItem = new SortItem(SortItems.Count) { ColIndex = Column(0) };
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
