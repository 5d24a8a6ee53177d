/*
 * Shows one snippet as a clickable row that a parent list can also reorder and delete. Clicking
 * the panel or the label calls Edit, which opens SnippetEditor unless the control is in reorder
 * mode. On OK, Edit swaps in the edited snippet, refreshes the label and raises Changed. Mouse and
 * drag events from both children are re-raised as this control's own events, and in reorder mode
 * the delete icon raises Deleted.
 */
namespace Nimble.Snippets {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class SnippetSummaryItem : UserControl, IReorderable {
        Model.Settings Settings;

        bool reorderMode;
        public Model.Snippet Snippet { get; private set; }
        public Boolean DarkMode { get; }

        /// <summary>
        /// Switching mode swaps the panel tooltip and cursor and shows or hides the delete icon;
        /// setting the same value again does nothing.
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
                        : "Click to edit"
                    );

                this.pictureBox1.Visible = value;

                this.blendPanel1.Cursor = value
                    ? Cursors.SizeNS
                    : Cursors.Hand;

                this.pictureBox1.Cursor = Cursors.Hand;
            }
        }

        public bool Sorting { get; set; }

        Style style;

        /// <summary>
        /// Maps drag state to a border: FixedSingle while dragged, Fixed3D as a drop target, and
        /// none otherwise; an unchanged value returns early.
        /// </summary>
        public Style Style {
            get => style;
            set {
                if(style == value) {
                    return;
                }

                switch(value) {
                    case Style.Dragged:
                        BorderStyle = BorderStyle.FixedSingle;
                        break;

                    case Style.Normal:
                        BorderStyle = BorderStyle.None;
                        Invalidate();
                        break;

                    case Style.DragOver:
                        BorderStyle = BorderStyle.Fixed3D;
                        Invalidate();
                        break;

                    default:
                        break;
                }

                style = value;
            }
        }

        public event EventHandler Changed;
        public event EventHandler Deleted;

        Icon Icon;

        /// <summary>
        /// Builds the controls first, then replaces the designer's colors with ones picked for
        /// light or dark mode.
        /// </summary>
        public SnippetSummaryItem(bool darkMode) {
            InitializeComponent();
            DarkMode = darkMode;
            blendPanel1.BackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel1Color1, DarkMode);
            blendPanel1.SecondColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel1Color2, DarkMode);
            this.labelName.BackColor = Color.Transparent;
            this.labelName.ForeColor = Nimble.Style.Helper.GetColor(Nimble.Style.TextClass.Control, DarkMode);
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = JalteDex.Properties.Resources.delete;
        }

        /// <summary>
        /// Chains to the theme constructor so the controls exist before the snippet, icon and
        /// settings are stored; the name appears later, when Load calls RefreshForm.
        /// </summary>
        public SnippetSummaryItem(Model.Snippet snippet, Icon icon, Model.Settings settings, bool darkMode)
            : this(darkMode) {
            Snippet = snippet;
            Icon = icon;
            Settings = settings;
        }

        void SnippetSummaryItem_Load(object sender, EventArgs e) {
            RefreshForm();
        }

        /// <summary>
        /// Returns in reorder mode so a click that starts a drag does not open the editor; the
        /// dialog is disposed when the method exits, whatever the result.
        /// </summary>
        void Edit() {
            if(ReorderMode) {
                return;
            }

            using var form = new SnippetEditor(null, Snippet, null, Settings, DarkMode);
            form.Icon = Icon;
            form.StartPosition = FormStartPosition.CenterParent;

            if(form.ShowDialog(this) == DialogResult.OK) {
                Snippet = form.Snippet;
                RefreshForm();
                RaiseChanged();
            }
        }

        void RaiseChanged() {
            if(Changed == null) {
                return;
            }

            Changed(this, new EventArgs());
        }

        void RaiseDeleted() {
            if(Deleted == null) {
                return;
            }

            Deleted(this, new EventArgs());
        }

        /// <summary>
        /// A control built with only the theme has no snippet and keeps the designer text. Doubling
        /// ampersands stops the label from treating them as mnemonic prefixes, so "Q&amp;A" becomes
        /// "Q&amp;&amp;A" and shows as written.
        /// </summary>
        void RefreshForm() {
            if(Snippet == null) {
                return;
            }

            labelName.Text = Snippet.Name.Replace("&", "&&");
        }

        /// <summary>
        /// These handlers re-raise child mouse and drag events as this control's own, so a parent
        /// subscribed to the item sees them wherever the pointer is.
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

        void blendPanel1_Click(object sender, EventArgs e) {
            Edit();
        }

        void pictureBox1_Click(object sender, EventArgs e) {
            RaiseDeleted();
        }

    }
}
