/*
 * Edits one term of a sort order: the column, whether values compare as text, number or date, and
 * whether the order is descending. Load fills the column list and copies SortItem into the
 * controls under a Refreshing guard. Each later user change runs ReadForm, which writes all three
 * values back into the same SortItem and raises Changed. Reorder mode disables the inputs, shows
 * the delete icon that raises Deleted, and child drag events are re-raised for the parent list.
 */
namespace Nimble.Snippets {
    using System;
    using System.Windows.Forms;
    using System.Drawing;

    public partial class SortOrderItem : UserControl, IReorderable {

        Model.SortSettings SortSettings;

        public Model.SortItem SortItem { get; private set; }
        public Boolean DarkMode { get; }
        bool reorderMode;
        string[] ColumnHeadings { get; set; }
        /// <summary>
        /// Reorder mode disables the three inputs so a drag cannot also change the sort term;
        /// outside it the tooltip is cleared.
        /// </summary>
        public bool ReorderMode {
            get => reorderMode;
            set {
                if(reorderMode == value) {
                    return;
                }

                reorderMode = value;
                this.toolTip1.SetToolTip(
                    this.blendPanel1,
                    value
                        ? "Drag to reorder"
                        : null
                    );

                this.pictureBox1.Visible = value;
                this.blendPanel1.Cursor = value
                    ? Cursors.SizeNS
                    : Cursors.Default;

                this.pictureBox1.Cursor = Cursors.Default;
                this.cboColumns.Enabled = !value;
                this.cboColumnType.Enabled = !value;
                this.chkDescending.Enabled = !value;

            }
        }

        /// <summary>
        /// The setter only relabels the row: "Sort by" for the first term and "Then by" for later
        /// ones.
        /// </summary>
        public bool IsFirstSortTerm {
            get => false;
            set {
                label1.Text = value ? "Sort by" : "Then by";
            }
        }

        public bool Sorting { get; set; }

        Style style;

        /// <summary>
        /// Stores the new state before changing the border; DragOver also invalidates so that
        /// OnPaint draws the red frame.
        /// </summary>
        public Style Style {
            get => style;
            set {
                if(style == value) {
                    return;
                }

                style = value;

                switch(value) {
                    case Style.Dragged:
                        BorderStyle = BorderStyle.FixedSingle;
                        break;

                    case Style.Normal:
                        BorderStyle = BorderStyle.None;
                        break;

                    case Style.DragOver:
                        BorderStyle = BorderStyle.Fixed3D;
                        Invalidate();
                        break;

                    default:
                        break;
                }
            }
        }

        public event EventHandler Changed;
        public event EventHandler Deleted;

        Icon Icon;

        bool Refreshing;

        /// <summary>
        /// Draws a red frame around the client area while the item is a drop target.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            if(Style == Style.DragOver) {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Red, ButtonBorderStyle.Solid);
            }
        }

        /// <summary>
        /// Fields are set before InitializeComponent, which does not read them, and the headings
        /// only reach the combo box at Load; SetAllColors then applies the theme.
        /// </summary>
        public SortOrderItem(Model.SortItem sortItem, Icon icon, Model.SortSettings sortSettings, string[] columnHeadings, bool darkMode) {
            DarkMode = darkMode;
            SortItem = sortItem;
            Icon = icon;
            SortSettings = sortSettings;
            ColumnHeadings = columnHeadings;
            Console.WriteLine($"Settings column headings {columnHeadings?.Length ?? 0}");
            InitializeComponent();
            Nimble.Style.Helper.SetAllColors(Controls, DarkMode);
            pictureBox1.Image = JalteDex.Properties.Resources.delete;
        }

        /// <summary>
        /// Headings must be added before RefreshForm, because setting SelectedIndex outside the
        /// item range throws. With three headings, a ColIndex of 2 selects the third; with none,
        /// only -1 is accepted.
        /// </summary>
        void SortOrderItem_Load(object sender, EventArgs e) {
            if(ColumnHeadings != null) {
                Console.WriteLine($"Adding column headings to cbo... {ColumnHeadings.Length}");
                foreach(var item in ColumnHeadings) {
                    this.cboColumns.Items.Add(item);
                }
            } else {
                Console.WriteLine("No column headings to set... at load time.");
            }
            RefreshForm();
        }

        /// <summary>
        /// Raises Changed only outside reorder mode; ReadForm has already updated SortItem either
        /// way.
        /// </summary>
        void Edit() {
            if(ReorderMode) {
                return;
            }

            RaiseChanged();
        }

        void RaiseChanged() {
            if(Changed != null) {
                Changed(this, new EventArgs());
            }
        }

        void RaiseDeleted() {
            if(Deleted != null) {
                Deleted(this, new EventArgs());
            }
        }

        /// <summary>
        /// Refreshing makes each change handler fired by these assignments return from ReadForm at
        /// once, so a half-updated form is never written back or reported.
        /// </summary>
        void RefreshForm() {
            if(SortItem == null) {
                return;
            }

            Refreshing = true;

            cboColumns.SelectedIndex = SortItem.ColIndex;
            // SortAs members must be declared in the same order as the items Text, Number,
            // Date; a value of 1 selects Number.
            cboColumnType.SelectedIndex = (int)SortItem.SortAs;
            chkDescending.Checked = SortItem.Descending;

            Refreshing = false;
        }

        /// <summary>
        /// Re-raise child mouse and drag events as this control's own, so a parent handling the
        /// item sees them over any child.
        /// </summary>
        void blendPanel1_MouseDown(object sender, MouseEventArgs e) {
            OnMouseDown(e);
        }

        void blendPanel1_DragDrop(object sender, DragEventArgs e) {
            OnDragDrop(e);
        }

        void blendPanel1_DragEnter(object sender, DragEventArgs e) {
            OnDragEnter(e);
        }

        void blendPanel1_DragLeave(object sender, EventArgs e) {
            OnDragLeave(e);
        }

        void blendPanel1_DragOver(object sender, DragEventArgs e) {
            OnDragOver(e);
        }

        void pictureBox1_Click(object sender, EventArgs e) {
            RaiseDeleted();
        }

        private void cboColumns_SelectedIndexChanged(object sender, EventArgs e) {
            ReadForm();
        }

        /// <summary>
        /// All three controls are read on every change, so SortItem matches the whole form. The
        /// type is parsed from the shown text, so "Date" gives SortAs.Date, and the item texts must
        /// match the member names.
        /// </summary>
        private void ReadForm() {
            if(Refreshing) { return; }
            SortItem.ColIndex = cboColumns.SelectedIndex;
            SortItem.SortAs = (SortAs)Enum.Parse(typeof(SortAs), cboColumnType.Text ?? "Text");
            SortItem.Descending = chkDescending.Checked;

            Edit();
        }

        private void cboColumnType_SelectedIndexChanged(object sender, EventArgs e) {
            ReadForm();
        }

        private void chkDescending_CheckedChanged(object sender, EventArgs e) {
            ReadForm();
        }
    }
}
