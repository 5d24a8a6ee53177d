namespace Nimble.Snippets {
    using System;
    using System.Collections;
    using System.Windows.Forms;

    /// <summary>
    /// A list item that can be dragged to reorder the list.
    /// </summary>
    public interface IReorderable {
        Style Style { get; set; }
        bool ReorderMode { get; set; }
    }

    /// <summary>
    /// Drag-to-reorder for the items of a flow panel, on while the check box is checked. A drop
    /// moves the entry of the list that stands for the item to the item's new place.
    /// </summary>
    public class ItemReorder<T> where T : Control, IReorderable {
        FlowLayoutPanel Panel;
        CheckBox Check;
        IList List;
        Action Dropped;

        public ItemReorder(FlowLayoutPanel panel, CheckBox check, bool darkMode, IList list, Action dropped = null) {
            Panel = panel;
            Check = check;
            List = list;
            Dropped = dropped;
            check.CheckedChanged += (s, e) => {
                check.BackColor = Nimble.Style.Helper.GetBackColor(
                    check.Checked ? Nimble.Style.ItemClass.MenuHover : Nimble.Style.ItemClass.Menu, darkMode);
                foreach(T item in panel.Controls) {
                    item.ReorderMode = check.Checked;
                }
            };
        }

        public void Add(T item) {
            item.Width = Panel.ClientSize.Width - Panel.Padding.Horizontal - item.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
            item.ReorderMode = Check.Checked;
            item.MouseDown += Item_MouseDown;
            item.DragEnter += Item_DragOver;
            item.DragOver += Item_DragOver;
            item.DragLeave += Item_DragLeave;
            item.DragDrop += Item_DragDrop;
            EnableDrop(item);
            Panel.Controls.Add(item);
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

        void Item_MouseDown(object sender, MouseEventArgs e) {
            if(!Check.Checked || e.Button != MouseButtons.Left) {
                return;
            }

            var item = (T)sender;
            item.Style = Style.Dragged;
            // Under Mono a new border style recreates the item's window, which loses the capture
            // the press gave it; without it the drag never sees the button go up.
            item.Capture = true;
            // Returns once the item is dropped or the drag is given up.
            item.DoDragDrop(item, DragDropEffects.Move);
            foreach(T other in Panel.Controls) {
                other.Style = Style.Normal;
            }
        }

        void Item_DragOver(object sender, DragEventArgs e) {
            var dragged = e.Data.GetData(typeof(T)) as T;
            if(dragged == null) {
                e.Effect = DragDropEffects.None;
                return;
            }

            e.Effect = DragDropEffects.Move;
            if(sender != dragged) {
                ((T)sender).Style = Style.DragOver;
            }
        }

        void Item_DragLeave(object sender, EventArgs e) {
            var item = (T)sender;
            // Under Mono the DragOver border recreates the item's window, which raises a leave
            // while the pointer is still over the item. Acting on it would flicker the style and
            // lose the drop.
            if(item.ClientRectangle.Contains(item.PointToClient(Control.MousePosition))) {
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
            var target = (T)sender;
            var dragged = e.Data.GetData(typeof(T)) as T;
            target.Style = Style.Normal;
            if(dragged == null || dragged == target) {
                return;
            }

            var index = Panel.Controls.GetChildIndex(target);
            var from = Panel.Controls.GetChildIndex(dragged);
            var entry = List[from];
            List.RemoveAt(from);
            List.Insert(index, entry);
            Panel.Controls.SetChildIndex(dragged, index);
            Dropped?.Invoke();
        }
    }
}
