/*
 * Shows an about dialog whose text comes from assembly attributes and OS info, coloured for dark
 * or light mode, with links to the website and to an update check. The constructor fills and
 * restyles the controls once the designer has built them. Load then places the update link beside
 * the version label. Clicking that link disables it and starts an update check, whose callback
 * hops back to the UI thread to restore the link and report the result.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Nimble.Controls;
using Nimble.Style;
using Nimble.Utils;

namespace Nimble.Meta
{
	internal partial class frmAboutBox : Form
	{
		public bool DarkMode { get; }

		public frmAboutBox(Icon icon, bool darkMode)
		{
			// Must run first, because it creates every control the following lines restyle and
			// fill.
			InitializeComponent();
			this.Icon = icon;
			DarkMode = darkMode;
			Helper.SetAllColors(this, DarkMode);
			blendPanel1.BackColor = Helper.GetBackColor(ItemClass.Panel1Color1, DarkMode);
			blendPanel1.SecondColor = Helper.GetBackColor(ItemClass.Panel1Color2, DarkMode);
			labelProductName.Font = Helper.GetFont(TextClass.Logo);
			labelProductName.ForeColor = Helper.GetColor(TextClass.Logo, DarkMode);
			this.Text = String.Format("{0} - About", AssemblyAttributes.AssemblyTitle);
			labelProductName.Text = AssemblyAttributes.AssemblyProduct;
			labelVersion.Text = String.Format("Version {0}", AssemblyAttributes.AssemblyVersion);
			labelCopyright.Text = AssemblyAttributes.AssemblyCopyright;
			labelOperatingSystem.Text = OSInfo.GetOSInfo();
			lblSlogan.Text = AssemblyAttributes.AssemblyDescription;
		}

		private void frmAboutBox_Load(object sender, EventArgs e)
		{
			// The version label auto-sizes to the version text set in the constructor, so the link
			// follows its actual width: a label at Left 136 that is 90 pixels wide puts the link
			// at 226.
			linkCheckForUpdates.Left = labelVersion.Left + labelVersion.Width;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			IOUtils.StartDefaultWebBrowser(AssemblyAttributes.AssemblyWebSite);
		}

		private void linkCheckForUpdates_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			linkCheckForUpdates.Text = "Checking...";
			// Disabled so a second click cannot start another check; every branch of
			// UpdateComplete re-enables it.
			linkCheckForUpdates.Enabled = false;
			CheckAndUseUpdateAsync();
		}

		private void CheckAndUseUpdateAsync()
		{
			IOUtils.CheckAndUseUpdateAsync(UpdateComplete, true);
		}

		private void UpdateComplete(UpdateDetails updateDetails, bool alert)
		{
			// The result may arrive after the dialog has closed, and Invoke on a disposed or
			// handle-less form throws, so the result is dropped.
			if (IsDisposed || !IsHandleCreated || !Visible)
				return;
			// Invoke runs the lambda on the thread that owns the form's handle and waits until it
			// finishes, including any message box.
			Invoke(new MethodInvoker(() =>
			{
				if (updateDetails.Error)
				{
					linkCheckForUpdates.Text = "(check for updates)";
					linkCheckForUpdates.Enabled = true;
					MessageBox.Show("Sorry :(\r\n\r\nProblem during update.\r\n\r\n" + updateDetails.Message + "\r\n\r\nMore details in log (Tools|Options)",
						Application.ProductName + " - Update Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				if (!updateDetails.UpdateRecommended)
				{
					linkCheckForUpdates.Text = "(check for updates)";
					linkCheckForUpdates.Enabled = true;
					MessageBox.Show("You are up to date." + "\r\n(Using version " + AssemblyAttributes.AssemblyVersion + ")",
						Application.ProductName + " - Check for updates", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}

				linkCheckForUpdates.Text = "(check for updates)";
				linkCheckForUpdates.Enabled = true;
				// Answering Yes opens the release notes address that the update reported.
				if (MessageBox.Show("Updated from " + AssemblyAttributes.AssemblyVersion + " to " + updateDetails.AssemblyVersion +
					"\r\n" + "Update will be used next time you start " + AssemblyAttributes.AssemblyTitle + "\r\nWould you like to view release notes?",
					Application.ProductName + " - Updated", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
				{
					IOUtils.StartDefaultWebBrowser(updateDetails.ReleaseNotesUrl);
				}
			}));

		}
	}
}
