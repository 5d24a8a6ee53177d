/*
 * A Windows Forms dialog for activating a license by hand. On load it fills in the machine name
 * and the unique code it was given. The user copies the code, the name and the registration
 * address to a web page, then pastes the key that page returns. Done writes the key and code into
 * Settings, checks the license and saves only if the check passes. Done reads Settings, which only
 * the three-argument constructor sets, so that constructor must be used whenever Done can be
 * clicked.
 */
using Nimble.Controls;
using Nimble.Model;
using Nimble.Style;
using Nimble.Utils;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Nimble.Meta
{
    public class frmManualActivation : Form
    {
        /// <summary>
        /// Shared with the caller: Done writes into this object before the license check, so its
        /// fields change even when the check fails.
        /// </summary>
        private Settings Settings;
        private string UniqueCode;
        /// <summary>
        /// Built once in the constructor and reused by the link, its tooltip and the Copy Url
        /// button, so all three show the same address.
        /// </summary>
        private string Url;
        private IContainer components;
        internal BlendPanel Panel3;
        internal Button btnClose;
        private GroupBox groupBox2;
        private TextBox txtMachineActivationKey;
        private Label label1;
        private Button btnDone;
        private GroupBox groupBox1;
        internal LinkLabel lnkReadMe;
        private Label label6;
        private Button btnCopyName;
        private Button btnCopyCode;
        private Label label2;
        private TextBox txtMachineName;
        internal LinkLabel lnkManualRegistration;
        private TextBox txtUniqueCode;
        private Label labelLogfile;
        private Button btnCopyUrl;
        private ToolTip toolTip1;

        public bool DarkMode { get; }

        public frmManualActivation(bool darkMode)
        {
            InitializeComponent();
            DarkMode = darkMode;
            // Must follow InitializeComponent, since coloring walks controls that only exist after
            // it runs.
            Helper.SetAllColors(this, DarkMode);
        }

        public frmManualActivation(Settings settings, string uniqueCode, bool darkMode)
          : this(darkMode)
        {
            Settings = settings;
            UniqueCode = uniqueCode;
            // Fixed to true, so the scheme is always https.
            bool useHttps = true;
            Url = "http" + (useHttps ? "s" : "") + "://activation.example/Manual/";
        }

        private void lnkManualRegistration_LinkClicked(
          object sender,
          LinkLabelLinkClickedEventArgs e)
        {
            IOUtils.StartDefaultWebBrowser(Url);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Settings.ActivationCode = txtMachineActivationKey.Text;
            // Reads the text box rather than the UniqueCode field, so an edit the user makes there
            // is what gets checked and saved.
            Settings.UniqueCode = txtUniqueCode.Text;
            Settings.ClientDate = DateTime.Now;
            // On failure the dialog stays open so the user can correct the key and press Done
            // again.
            if (IOUtils.CheckLicense(Settings))
            {
                IOUtils.SaveSettings(Settings);
                Log.WriteLine("Registered on this machine with code: " + txtUniqueCode.Text);
                MessageBox.Show("Thank you for purchasing a JalteDex license!\r\n\r\nWe value your support!", "JalteDex - Thank you!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                Log.WriteLine("Failed to register with code: " + txtUniqueCode.Text);
                MessageBox.Show("There was a problem during validation", "JalteDex - Validation failed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void frmManualActivation_Load(object sender, EventArgs e)
        {
            txtMachineName.Text = AssemblyAttributes.MachineName();
            // Load runs after the constructor, so UniqueCode and Url are already set here.
            txtUniqueCode.Text = UniqueCode;
            toolTip1.SetToolTip(lnkManualRegistration, Url);
        }

        private void btnCopyCode_Click(object sender, EventArgs e)
        {
            // Passing true keeps the text on the clipboard after the application exits.
            Clipboard.SetDataObject(txtUniqueCode.Text, true);
        }

        private void btnCopyName_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txtMachineName.Text, true);
        }

        private void btnCopyUrl_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(Url, true);
        }

        private void lnkReadMe_LinkClicked(
          object sender,
          LinkLabelLinkClickedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The container owns the tooltip, so disposing it releases that too.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnClose has DialogResult set to Cancel, so in a modal dialog it closes the form with
        /// Cancel without needing a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Panel3 = new BlendPanel();
            btnClose = new Button();
            groupBox2 = new GroupBox();
            txtMachineActivationKey = new TextBox();
            label1 = new Label();
            btnDone = new Button();
            groupBox1 = new GroupBox();
            lnkReadMe = new LinkLabel();
            label6 = new Label();
            btnCopyName = new Button();
            btnCopyCode = new Button();
            label2 = new Label();
            txtMachineName = new TextBox();
            lnkManualRegistration = new LinkLabel();
            txtUniqueCode = new TextBox();
            labelLogfile = new Label();
            btnCopyUrl = new Button();
            toolTip1 = new ToolTip(components);
            Panel3.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            Panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            Panel3.Controls.Add(btnClose);
            Panel3.Dock = DockStyle.Bottom;
            Panel3.Location = new System.Drawing.Point(2, 322);
            Panel3.Name = "Panel3";
            Panel3.SecondColor = System.Drawing.Color.Gainsboro;
            Panel3.Size = new System.Drawing.Size(486, 40);
            Panel3.TabIndex = 13;
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.FlatStyle = FlatStyle.System;
            btnClose.Location = new System.Drawing.Point(406, 8);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox2.Controls.Add(txtMachineActivationKey);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(btnDone);
            groupBox2.Dock = DockStyle.Fill;
            groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupBox2.ForeColor = System.Drawing.Color.DimGray;
            groupBox2.Location = new System.Drawing.Point(2, 222);
            groupBox2.Margin = new Padding(0, 3, 3, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new Padding(16, 3, 3, 3);
            groupBox2.Size = new System.Drawing.Size(486, 140);
            groupBox2.TabIndex = 15;
            groupBox2.TabStop = false;
            groupBox2.Text = "Step 2";
            txtMachineActivationKey.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMachineActivationKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtMachineActivationKey.ForeColor = System.Drawing.SystemColors.ControlText;
            txtMachineActivationKey.Location = new System.Drawing.Point(22, 46);
            txtMachineActivationKey.Name = "txtMachineActivationKey";
            txtMachineActivationKey.Size = new System.Drawing.Size(283, 20);
            txtMachineActivationKey.TabIndex = 1;
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            label1.ForeColor = System.Drawing.SystemColors.ControlText;
            label1.Location = new System.Drawing.Point(19, 30);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(119, 13);
            label1.TabIndex = 0;
            label1.Text = "Machine Activation Key";
            btnDone.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnDone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            btnDone.ForeColor = System.Drawing.SystemColors.ControlText;
            btnDone.Location = new System.Drawing.Point(22, 72);
            btnDone.Name = "btnDone";
            btnDone.Size = new System.Drawing.Size(75, 23);
            btnDone.TabIndex = 2;
            btnDone.Text = "Done!";
            btnDone.UseVisualStyleBackColor = true;
            btnDone.Click += new EventHandler(btnDone_Click);
            groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            groupBox1.Controls.Add(lnkReadMe);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(btnCopyName);
            groupBox1.Controls.Add(btnCopyCode);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtMachineName);
            groupBox1.Controls.Add(lnkManualRegistration);
            groupBox1.Controls.Add(txtUniqueCode);
            groupBox1.Controls.Add(labelLogfile);
            groupBox1.Controls.Add(btnCopyUrl);
            groupBox1.Dock = DockStyle.Top;
            groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupBox1.ForeColor = System.Drawing.Color.DimGray;
            groupBox1.Location = new System.Drawing.Point(2, 2);
            groupBox1.Margin = new Padding(0, 3, 3, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(16, 3, 3, 3);
            groupBox1.Size = new System.Drawing.Size(486, 220);
            groupBox1.TabIndex = 14;
            groupBox1.TabStop = false;
            groupBox1.Text = "Step 1";
            lnkReadMe.AutoSize = true;
            lnkReadMe.BackColor = System.Drawing.Color.Transparent;
            lnkReadMe.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lnkReadMe.Location = new System.Drawing.Point(19, 191);
            lnkReadMe.Name = "lnkReadMe";
            lnkReadMe.Size = new System.Drawing.Size(200, 13);
            lnkReadMe.TabIndex = 9;
            lnkReadMe.TabStop = true;
            lnkReadMe.Text = "(Need more help? View a readme!)";
            lnkReadMe.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkReadMe_LinkClicked);
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(19, 167);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(239, 13);
            label6.TabIndex = 8;
            label6.Text = "Where you'll create your Machine Activation Key.";
            btnCopyName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCopyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            btnCopyName.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCopyName.Location = new System.Drawing.Point(311, 92);
            btnCopyName.Name = "btnCopyName";
            btnCopyName.Size = new System.Drawing.Size(75, 23);
            btnCopyName.TabIndex = 5;
            btnCopyName.Text = "Copy Name";
            btnCopyName.UseVisualStyleBackColor = true;
            btnCopyName.Click += new EventHandler(btnCopyName_Click);
            btnCopyCode.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCopyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            btnCopyCode.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCopyCode.Location = new System.Drawing.Point(311, 46);
            btnCopyCode.Name = "btnCopyCode";
            btnCopyCode.Size = new System.Drawing.Size(75, 23);
            btnCopyCode.TabIndex = 2;
            btnCopyCode.Text = "Copy Code";
            btnCopyCode.UseVisualStyleBackColor = true;
            btnCopyCode.Click += new EventHandler(btnCopyCode_Click);
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            label2.ForeColor = System.Drawing.SystemColors.ControlText;
            label2.Location = new System.Drawing.Point(19, 77);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(121, 13);
            label2.TabIndex = 3;
            label2.Text = "And your machine name";
            txtMachineName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtMachineName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtMachineName.ForeColor = System.Drawing.SystemColors.ControlText;
            txtMachineName.Location = new System.Drawing.Point(22, 93);
            txtMachineName.Name = "txtMachineName";
            txtMachineName.Size = new System.Drawing.Size(283, 20);
            txtMachineName.TabIndex = 4;
            lnkManualRegistration.AutoSize = true;
            lnkManualRegistration.BackColor = System.Drawing.Color.Transparent;
            lnkManualRegistration.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lnkManualRegistration.Location = new System.Drawing.Point(19, 139);
            lnkManualRegistration.Name = "lnkManualRegistration";
            lnkManualRegistration.Size = new System.Drawing.Size(292, 13);
            lnkManualRegistration.TabIndex = 6;
            lnkManualRegistration.TabStop = true;
            lnkManualRegistration.Text = "Now Go To  JalteDex's Manual Registration Page";
            lnkManualRegistration.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkManualRegistration_LinkClicked);
            txtUniqueCode.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtUniqueCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            txtUniqueCode.ForeColor = System.Drawing.SystemColors.ControlText;
            txtUniqueCode.Location = new System.Drawing.Point(22, 47);
            txtUniqueCode.Name = "txtUniqueCode";
            txtUniqueCode.Size = new System.Drawing.Size(283, 20);
            txtUniqueCode.TabIndex = 1;
            labelLogfile.AutoSize = true;
            labelLogfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            labelLogfile.ForeColor = System.Drawing.SystemColors.ControlText;
            labelLogfile.Location = new System.Drawing.Point(19, 29);
            labelLogfile.Name = "labelLogfile";
            labelLogfile.Size = new System.Drawing.Size(147, 13);
            labelLogfile.TabIndex = 0;
            labelLogfile.Text = "You'll need your Unique Code";
            btnCopyUrl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCopyUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            btnCopyUrl.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCopyUrl.Location = new System.Drawing.Point(311, 134);
            btnCopyUrl.Name = "btnCopyUrl";
            btnCopyUrl.Size = new System.Drawing.Size(75, 23);
            btnCopyUrl.TabIndex = 7;
            btnCopyUrl.Text = "Copy Url";
            btnCopyUrl.UseVisualStyleBackColor = true;
            btnCopyUrl.Click += new EventHandler(btnCopyUrl_Click);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(490, 364);
            Controls.Add(Panel3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Name = nameof(frmManualActivation);
            Padding = new Padding(2);
            Text = "JalteDex - Manual Activation";
            Load += new EventHandler(frmManualActivation_Load);
            Panel3.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }
    }
}
