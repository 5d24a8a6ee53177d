namespace Nimble.Snippets {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    public partial class SnippetEditor : Form {
        /// <summary>
        /// The other snippets, whose names a new name must not take. Null when an existing snippet
        /// is edited, and then no name is refused for being taken.
        /// </summary>
        List<Model.Snippet> Snippets;

        /// <summary>
        /// The snippet being edited, or null when adding.
        /// </summary>
        Model.Snippet original;

        public Model.Settings Settings { get; private set; }
        public bool DarkMode { get; }

        /// <summary>
        /// The result. It is a new snippet, set only by an accepted OK, so a cancel leaves every
        /// existing snippet as it was.
        /// </summary>
        public Model.Snippet Snippet { get; private set; }

        public SnippetEditor(List<Model.Snippet> snippets, Model.Snippet snippet, string value, Model.Settings settings, bool darkMode) {
            InitializeComponent();
            DarkMode = darkMode;
            Snippets = snippets;
            Settings = settings;

            Nimble.Style.Helper.SetAllColors(this, DarkMode);
            // After SetAllColors, which gives every text box the control font.
            txtValue.Font = Nimble.Style.Helper.GetFont(Nimble.Style.TextClass.Code);

            // Adding starts from the given value; editing starts from the snippet.
            if(snippet == null) {
                txtValue.Text = value;
            } else {
                txtName.Text = snippet.Name;
                txtValue.Text = snippet.Value;
                original = snippet;
            }
        }

        void btnOK_Click(object sender, EventArgs e) {
            if(string.IsNullOrWhiteSpace(txtName.Text)) {
                MessageBox.Show(this, "Please give the snippet a name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return;
            }

            if(Snippets != null && Snippets.Any(s => s.Name == txtName.Text)) {
                MessageBox.Show(this, string.Format("There is already a snippet named \"{0}\". Please choose another name.", txtName.Text),
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtName.Focus();
                return;
            }

            Snippet = new Model.Snippet {
                Name = txtName.Text,
                Value = txtValue.Text,
                VersionUpdated = original?.VersionUpdated,
                TooltipText = original?.TooltipText
            };
            DialogResult = DialogResult.OK;
        }
    }
}
