using System;
using System.IO;
using System.Windows.Forms;

namespace Nimble
{
    /// <summary>
    /// Shows one embedded document (the EULA or the help page). Shown as a dialog it asks to be
    /// accepted or declined; shown modeless it only shows the document.
    /// </summary>
    public partial class BrowseDocument : Form
    {
        public bool DarkMode { get; }

        public BrowseDocument(string resourceName, bool darkMode)
        {
            InitializeComponent();
            DarkMode = darkMode;
            Style.Helper.SetAllColors(this, DarkMode);
            using (var reader = new StreamReader(Utils.Resources.GetEmbeddedFileStream(resourceName)))
            {
                webBrowser1.DocumentText = Style.Helper.ApplyDarkModeToHtml(reader.ReadToEnd(), DarkMode);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // Modal is known only once the form is being shown: ShowDialog (the EULA) gets the
            // accept and decline buttons, Show (help) does not.
            blendPanel1.Visible = Modal;
            base.OnLoad(e);
        }
    }
}
