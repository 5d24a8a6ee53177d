using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Nimble.Model;
using Nimble.Snippets;
using Xunit;

namespace JalteDex.Tests
{
    public class SnippetDialogTests
    {
        static Control Find(Control form, string name) => form.Controls.Find(name, true)[0];

        static void Click(Control form, string name) => ((Button)Find(form, name)).PerformClick();

        /// <summary>
        /// Raises a protected event method the way a mouse would, for controls with no PerformClick.
        /// </summary>
        static void Raise(Control control, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });

        /// <summary>
        /// Once a form that matches opens (a dialog shown from the code under test), acts on it
        /// from a timer, which runs inside that dialog's message loop.
        /// </summary>
        static Timer WhenOpen(Func<Form, bool> match, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && match(f));
                if (form == null)
                    return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }

        static Timer WhenEditorOpens(string name) => WhenOpen(f => f is SnippetEditor, editor =>
        {
            Find(editor, "txtName").Text = name;
            Click(editor, "btnOK");
        });

        /// <summary>
        /// In Edit snippets, A is renamed A2, C is dragged onto A2, B is deleted and D is added:
        /// the settings get C, A2, D on OK and keep A, B, C on Cancel.
        /// </summary>
        [Theory]
        [InlineData("btnOK", DialogResult.OK, "C=C A2=A D=pattern")]
        [InlineData("btnCancel", DialogResult.Cancel, "A=A B=B C=C")]
        public void ListWritesBackOnOkOnly(string button, DialogResult expected, string names)
        {
            var settings = new Settings { Snippets = "A B C".Split(' ').Select(n => new Snippet { Name = n, Value = n }).ToList() };
            var original = settings.Snippets.ToList();
            using var list = new SnippetList(settings, "pattern", false);
            list.Shown += (s, e) =>
            {
                var items = Find(list, "flowPanel").Controls.Cast<SnippetSummaryItem>().ToArray();
                WhenEditorOpens("A2");
                Raise(Find(items[0], "blendPanel1"), "OnClick", EventArgs.Empty);

                ((CheckBox)Find(list, "chkReorder")).Checked = true;
                Raise(Find(items[0], "blendPanel1"), "OnDragDrop",
                    new DragEventArgs(new DataObject(items[2]), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
                Raise(Find(items[1], "pictureBox1"), "OnClick", EventArgs.Empty);

                WhenEditorOpens("D");
                Click(list, "btnAdd");
                Click(list, button);
            };

            Assert.Equal(expected, list.ShowDialog());
            Assert.Equal(names, string.Join(" ", settings.Snippets.Select(x => x.Name + "=" + x.Value)));
            Assert.Equal(new[] { "A", "B", "C" }, original.Select(x => x.Name));
        }

        /// <summary>
        /// Adding: an empty name and a taken one are refused with a message and the dialog stays
        /// open; a new name gives a snippet of the given value.
        /// </summary>
        [Theory]
        [InlineData("", false)]
        [InlineData("Taken", false)]
        [InlineData("New", true)]
        public void EditorRefusesEmptyAndTakenNames(string name, bool accepted)
        {
            var snippets = new List<Snippet> { new Snippet { Name = "Taken", Value = "x" } };
            using var editor = new SnippetEditor(snippets, null, "$0", new Settings(), false);
            var messages = 0;
            Timer timer = null;
            editor.Shown += (s, e) =>
            {
                Find(editor, "txtName").Text = name;
                timer = WhenOpen(f => f != editor, box => { messages++; box.Close(); });
                Click(editor, "btnOK");
                if (editor.DialogResult != DialogResult.OK)
                    Click(editor, "btnCancel");
            };

            Assert.Equal(accepted ? DialogResult.OK : DialogResult.Cancel, editor.ShowDialog());
            timer.Dispose();
            Assert.Equal(accepted ? 0 : 1, messages);
            Assert.Equal(accepted ? "New|$0" : null, editor.Snippet == null ? null : editor.Snippet.Name + "|" + editor.Snippet.Value);
        }
    }
}
