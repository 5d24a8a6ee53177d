using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nimble.Model;
using Nimble.Snippets;
using Nimble.Sort;
using Xunit;

namespace JalteDex.Tests
{
    public class SortDialogTests
    {
        static Control Find(Control form, string name) => form.Controls.Find(name, true)[0];

        static string Terms(SortSettings s) =>
            string.Join(" ", s.SortItems.Select(i => i.ColIndex + (i.Descending ? "-" : "+") + i.SortAs))
            + (s.SortHeaderRow ? " header" : "") + (s.SortCaseSensitive ? " case" : "");

        /// <summary>
        /// Terms (1, 0 descending as number): a term on column 2 as date is added and dragged to
        /// the top, the term on column 1 is deleted and both flags are set. OK writes that back in
        /// order; Cancel leaves the settings and their terms as they were.
        /// </summary>
        [Theory]
        [InlineData("btnOK", DialogResult.OK, "2+Date 0-Number header case")]
        [InlineData("btnCancel", DialogResult.Cancel, "1+Text 0-Number")]
        public void TermsOrderAndFlagsAreWrittenOnOkOnly(string button, DialogResult expected, string terms)
        {
            var settings = new SortSettings
            {
                SortItems = new List<SortItem>
                {
                    new SortItem(0) { ColIndex = 1 },
                    new SortItem(1) { ColIndex = 0, Descending = true, SortAs = SortAs.Number }
                }
            };
            using var form = new frmSort(settings, new[] { "Name", "Age", "Born" }, false, "Data", false);
            string[] labels = null;
            form.Shown += (s, e) =>
            {
                ((Button)Find(form, "btnAdd")).PerformClick();
                var items = Find(form, "flowPanel").Controls.Cast<SortOrderItem>().ToArray();
                ((ComboBox)Find(items[2], "cboColumns")).SelectedIndex = 2;
                ((ComboBox)Find(items[2], "cboColumnType")).SelectedIndex = 2;

                ((CheckBox)Find(form, "chkReorder")).Checked = true;
                Raise(Find(items[0], "blendPanel1"), "OnDragDrop",
                    new DragEventArgs(new DataObject(items[2]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Find(items[0], "pictureBox1"), "OnClick", EventArgs.Empty);
                ((CheckBox)Find(form, "chkSortHeaderRow")).Checked = true;
                ((CheckBox)Find(form, "chkCaseSensitive")).Checked = true;

                labels = Find(form, "flowPanel").Controls.Cast<Control>().Select(i => Find(i, "label1").Text).ToArray();
                ((Button)Find(form, button)).PerformClick();
            };

            Assert.Equal(expected, form.ShowDialog());
            Assert.Equal(terms, Terms(settings));
            Assert.Equal(new[] { "Sort by", "Then by" }, labels);
        }

        /// <summary>
        /// With no terms yet, the dialog starts from one term on the first column.
        /// </summary>
        [Fact]
        public void NoTermsStartsWithOneOnTheFirstColumn()
        {
            var settings = new SortSettings();
            using var form = new frmSort(settings, new[] { "Name" }, true, "Result", false);
            form.Shown += (s, e) => ((Button)Find(form, "btnOK")).PerformClick();

            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal("0+Text", Terms(settings));
        }

        /// <summary>
        /// Empty data gives no headings, and a saved term may name a column the data no longer
        /// has: such terms show no column (the whole row), as does a term added with no headings.
        /// </summary>
        [Theory]
        [InlineData(null, null)]
        [InlineData("Name Age", 3)]
        public void TermsWithoutTheirColumnShowNone(string headings, int? savedColumn)
        {
            var settings = new SortSettings();
            if (savedColumn != null)
                settings.SortItems = new List<SortItem> { new SortItem(0) { ColIndex = savedColumn.Value } };
            using var form = new frmSort(settings, headings?.Split(' '), false, "Data", false);
            form.Shown += (s, e) =>
            {
                ((Button)Find(form, "btnAdd")).PerformClick();
                ((Button)Find(form, "btnOK")).PerformClick();
            };

            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal(headings == null ? "-1+Text -1+Text" : "-1+Text 0+Text", Terms(settings));
        }

        static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
    }
}
