using Nimble.Controls;

namespace Nimble.Meta
{
    partial class frmAboutBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.okButton = new System.Windows.Forms.Button();
			this.blendPanel1 = new Nimble.Controls.BlendPanel();
			this.labelVersion = new System.Windows.Forms.Label();
			this.linkCheckForUpdates = new System.Windows.Forms.LinkLabel();
			this.labelCopyright = new System.Windows.Forms.Label();
			this.lblSlogan = new System.Windows.Forms.Label();
			this.lnkWebsite = new System.Windows.Forms.LinkLabel();
			this.labelProductName = new Nimble.Controls.SmoothLabel();
			this.blendPanel2 = new Nimble.Controls.BlendPanel();
			this.labelOperatingSystem = new System.Windows.Forms.Label();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.blendPanel1.SuspendLayout();
			this.blendPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.okButton.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.okButton.Location = new System.Drawing.Point(604, 25);
			this.okButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(112, 35);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			// 
			// blendPanel1
			// 
			this.blendPanel1.BackColor = System.Drawing.Color.White;
			this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.blendPanel1.Controls.Add(this.logoPictureBox);
			this.blendPanel1.Controls.Add(this.labelVersion);
			this.blendPanel1.Controls.Add(this.linkCheckForUpdates);
			this.blendPanel1.Controls.Add(this.labelCopyright);
			this.blendPanel1.Controls.Add(this.lblSlogan);
			this.blendPanel1.Controls.Add(this.lnkWebsite);
			this.blendPanel1.Controls.Add(this.labelProductName);
			this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.blendPanel1.Location = new System.Drawing.Point(0, 0);
			this.blendPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.blendPanel1.Name = "blendPanel1";
			this.blendPanel1.SecondColor = System.Drawing.Color.WhiteSmoke;
			this.blendPanel1.Size = new System.Drawing.Size(735, 214);
			this.blendPanel1.TabIndex = 0;
			// 
			// labelVersion
			// 
			this.labelVersion.AutoSize = true;
			this.labelVersion.BackColor = System.Drawing.Color.Transparent;
			this.labelVersion.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.labelVersion.Location = new System.Drawing.Point(136, 90);
			this.labelVersion.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			this.labelVersion.MaximumSize = new System.Drawing.Size(0, 26);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(62, 21);
			this.labelVersion.TabIndex = 28;
			this.labelVersion.Text = "Version";
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// linkCheckForUpdates
			// 
			this.linkCheckForUpdates.AutoSize = true;
			this.linkCheckForUpdates.BackColor = System.Drawing.Color.Transparent;
			this.linkCheckForUpdates.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.linkCheckForUpdates.Location = new System.Drawing.Point(213, 90);
			this.linkCheckForUpdates.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			this.linkCheckForUpdates.Name = "linkCheckForUpdates";
			this.linkCheckForUpdates.Size = new System.Drawing.Size(143, 21);
			this.linkCheckForUpdates.TabIndex = 0;
			this.linkCheckForUpdates.TabStop = true;
			this.linkCheckForUpdates.Text = "(check for updates)";
			this.linkCheckForUpdates.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkCheckForUpdates_LinkClicked);
			// 
			// labelCopyright
			// 
			this.labelCopyright.AutoSize = true;
			this.labelCopyright.BackColor = System.Drawing.Color.Transparent;
			this.labelCopyright.CausesValidation = false;
			this.labelCopyright.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.labelCopyright.Location = new System.Drawing.Point(136, 110);
			this.labelCopyright.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			this.labelCopyright.MaximumSize = new System.Drawing.Size(0, 26);
			this.labelCopyright.Name = "labelCopyright";
			this.labelCopyright.Size = new System.Drawing.Size(78, 21);
			this.labelCopyright.TabIndex = 30;
			this.labelCopyright.Text = "Copyright";
			this.labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblSlogan
			// 
			this.lblSlogan.AutoSize = true;
			this.lblSlogan.BackColor = System.Drawing.Color.Transparent;
			this.lblSlogan.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.lblSlogan.ForeColor = System.Drawing.Color.DarkCyan;
			this.lblSlogan.Location = new System.Drawing.Point(136, 170);
			this.lblSlogan.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.lblSlogan.Name = "lblSlogan";
			this.lblSlogan.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
			this.lblSlogan.Size = new System.Drawing.Size(55, 33);
			this.lblSlogan.TabIndex = 33;
			this.lblSlogan.Text = "slogan";
			this.lblSlogan.TextAlign = System.Drawing.ContentAlignment.BottomRight;
			// 
			// lnkWebsite
			// 
			this.lnkWebsite.AutoSize = true;
			this.lnkWebsite.BackColor = System.Drawing.Color.Transparent;
			this.lnkWebsite.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.lnkWebsite.Location = new System.Drawing.Point(136, 150);
			this.lnkWebsite.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			this.lnkWebsite.Name = "lnkWebsite";
			this.lnkWebsite.Size = new System.Drawing.Size(121, 21);
			this.lnkWebsite.TabIndex = 1;
			this.lnkWebsite.TabStop = true;
			this.lnkWebsite.Text = "NimbleText.example";
			this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
			// 
			// labelProductName
			// 
			this.labelProductName.AutoSize = true;
			this.labelProductName.BackColor = System.Drawing.Color.Transparent;
			this.labelProductName.Font = new System.Drawing.Font("Segoe Script", 24F);
			this.labelProductName.Location = new System.Drawing.Point(127, 19);
			this.labelProductName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(323, 76);
			this.labelProductName.TabIndex = 40;
			this.labelProductName.Text = "NimbleText";
			// 
			// blendPanel2
			// 
			this.blendPanel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.blendPanel2.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
			this.blendPanel2.Controls.Add(this.okButton);
			this.blendPanel2.Controls.Add(this.labelOperatingSystem);
			this.blendPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.blendPanel2.Location = new System.Drawing.Point(0, 214);
			this.blendPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.blendPanel2.Name = "blendPanel2";
			this.blendPanel2.SecondColor = System.Drawing.Color.Gainsboro;
			this.blendPanel2.Size = new System.Drawing.Size(735, 75);
			this.blendPanel2.TabIndex = 1;
			// 
			// labelOperatingSystem
			// 
			this.labelOperatingSystem.AutoSize = true;
			this.labelOperatingSystem.BackColor = System.Drawing.Color.Transparent;
			this.labelOperatingSystem.Font = new System.Drawing.Font("Calibri", 8.25F);
			this.labelOperatingSystem.ForeColor = System.Drawing.Color.DimGray;
			this.labelOperatingSystem.Location = new System.Drawing.Point(10, 25);
			this.labelOperatingSystem.Margin = new System.Windows.Forms.Padding(9, 0, 4, 0);
			this.labelOperatingSystem.MaximumSize = new System.Drawing.Size(0, 26);
			this.labelOperatingSystem.Name = "labelOperatingSystem";
			this.labelOperatingSystem.Size = new System.Drawing.Size(132, 21);
			this.labelOperatingSystem.TabIndex = 39;
			this.labelOperatingSystem.Text = "Operating system";
			this.labelOperatingSystem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.logoPictureBox.Image = global::JalteDex.Properties.Resources.nimbleIcon72;
			this.logoPictureBox.Location = new System.Drawing.Point(22, 23);
			this.logoPictureBox.Margin = new System.Windows.Forms.Padding(9);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new System.Drawing.Size(72, 72);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.logoPictureBox.TabIndex = 39;
			this.logoPictureBox.TabStop = false;
			// 
			// frmAboutBox
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.okButton;
			this.ClientSize = new System.Drawing.Size(735, 289);
			this.Controls.Add(this.blendPanel1);
			this.Controls.Add(this.blendPanel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAboutBox";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "NimbleText - About";
			this.Load += new System.EventHandler(this.frmAboutBox_Load);
			this.blendPanel1.ResumeLayout(false);
			this.blendPanel1.PerformLayout();
			this.blendPanel2.ResumeLayout(false);
			this.blendPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.logoPictureBox)).EndInit();
			this.ResumeLayout(false);

        }

		#endregion

		private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Label labelCopyright;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label lblSlogan;
        private System.Windows.Forms.LinkLabel lnkWebsite;
        private System.Windows.Forms.LinkLabel linkCheckForUpdates;
        private BlendPanel blendPanel1;
        private BlendPanel blendPanel2;
        private System.Windows.Forms.Label labelOperatingSystem;
        private SmoothLabel labelProductName;
        private System.Windows.Forms.PictureBox logoPictureBox;
    }
}
