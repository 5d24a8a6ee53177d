/*
 * Shows a licence activation dialog. It takes the user's unique code, normalises it and checks its
 * pattern, then sends it with the product name, product id and machine name to a SOAP service over
 * HTTPS. The activation code that comes back is checked locally before it is stored in the shared
 * Settings object. The Load handler reads Settings to decide whether the manual activation link
 * shows, so the constructor must receive Settings before the form is shown. A rejected code or any
 * exception reveals that link and sets Settings.ShowManualActivationLink. Settings are saved
 * through IOUtils.SaveSettings only after IOUtils.CheckLicense accepts the new values.
 */
using System;
using System.Text;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

using Nimble.Utils;
using Nimble.Model;
using System.ServiceModel;

namespace Nimble.Meta
{
    /// <summary>
    /// In this file, only the online activation path sets DialogResult to OK, so a caller using
    /// ShowDialog can tell that activation succeeded.
    /// </summary>
    public class frmActivateLicense : System.Windows.Forms.Form
    {
        #region Class Scope Declarations

        /// <summary>
        /// Owns toolTip1, which is created with this container and disposed with it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Panel Panel4;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.TextBox txtUniqueCode;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.Button btnActivate;
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.LinkLabel lnkPurchase;
        internal System.Windows.Forms.Label Label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label labelNotice;
        private System.Windows.Forms.Button btnUpgrade;
        internal Nimble.Controls.BlendPanel Panel1;
        internal Nimble.Controls.BlendPanel Panel3;
        /// <summary>
        /// Starts hidden, and becomes visible only after a failed activation or when Settings
        /// already asks for it at load time.
        /// </summary>
        internal System.Windows.Forms.LinkLabel lnkManualActivation;

        /// <summary>
        /// The object this form reads and changes in place, so the caller sees the new activation
        /// values through the same reference.
        /// </summary>
        public Settings Settings { get; private set; }

        /// <summary>
        /// When null or empty, the designer's default title and notice text stay as they are.
        /// </summary>
        public string FeatureName { get; set; }

        /// <summary>
        /// Get-only, so it is fixed by the constructor and passed on to the manual activation
        /// dialog.
        /// </summary>
        public bool DarkMode { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// InitializeComponent must run first because it creates every control styled below. The
        /// bulk colour pass comes before the per-control colours so that those specific colours
        /// override it.
        /// </summary>
        public frmActivateLicense(string featureName, Settings settings, bool darkMode)
        {
            this.InitializeComponent();

            DarkMode = darkMode;

            Nimble.Style.Helper.SetAllColors(this, DarkMode);

            this.Panel1.BackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel1Color1, DarkMode);
            this.Panel1.SecondColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel1Color2, DarkMode);

            this.Panel4.BackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel1Color2, DarkMode);

            this.Panel3.BackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel2Color1, DarkMode);
            this.Panel3.SecondColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.Panel2Color2, DarkMode);

            this.labelNotice.BackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.InfoPanel, DarkMode);

            this.btnUpgrade.BackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.PaymentButton, DarkMode);
            this.btnUpgrade.Font = Nimble.Style.Helper.GetFont(Nimble.Style.TextClass.PaymentButton);
            this.btnUpgrade.ForeColor = Nimble.Style.Helper.GetColor(Nimble.Style.TextClass.PaymentButton, DarkMode);
            this.btnUpgrade.FlatAppearance.MouseOverBackColor = Nimble.Style.Helper.GetBackColor(Nimble.Style.ItemClass.PaymentButtonMouseOver, DarkMode);

            this.Settings = settings;
            this.FeatureName = featureName;
        }

        #endregion

        #region IMPLEMENTATION

        #region UI


        private void btnActivate_Click(object sender, System.EventArgs e)
        {
            ActivateLicense();
        }

        /// <summary>
        /// Steps run in this order: build the client, validate the format locally, call the
        /// service, verify the reply, then store and save. Every early return still passes through
        /// the finally block, which restores the cursor.
        /// </summary>
        private void ActivateLicense()
        {
            this.Cursor = Cursors.WaitCursor;

            // This is a process-wide setting, so it also affects other HTTP requests the
            // application makes through ServicePointManager.
            ServicePointManager.Expect100Continue = false;

            BasicHttpBinding binding = new BasicHttpBinding();

            // Transport security requires an https address, so this flag drives both the binding
            // mode and the URI scheme and the two must stay in step.
            bool useSSL = true;

            if (useSSL)
            {
                binding.Security = new BasicHttpSecurity();
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            try
            {
                System.Uri uri = new System.Uri("http" + (useSSL ? "s" : "") + "://activation-service.example/QuickCheck.asmx");

                System.ServiceModel.EndpointAddress endpointAddress = new EndpointAddress(uri);

                JalteDex.QuickCheck.QuickCheckSoapClient service = new JalteDex.QuickCheck.QuickCheckSoapClient(binding, endpointAddress);

                // ********************************************************************

                string productName = AssemblyAttributes.AssemblyProduct;

                int productId = AssemblyAttributes.ProductID;

                string uniqueCode = this.txtUniqueCode.Text.Trim();

                DateTime clientDate = DateTime.Now;

                string machineName = AssemblyAttributes.MachineName();

                //**************************************************************

                uniqueCode = uniqueCode.Replace("-", "");

                uniqueCode = uniqueCode.Replace(" ", "");

                // Dashes and spaces are removed first, so "abcd-1234 efgh-5678" becomes
                // "abcd1234efgh5678" and matches. Digits must be 1 to 9, so a code containing a
                // zero fails. Any other whitespace left inside the code also makes it fail.
                System.Text.RegularExpressions.Regex re2 = new System.Text.RegularExpressions.Regex("^[A-Za-z]{4}[1-9]{4}[A-Za-z]{4}[1-9]{4}$");

                if (!re2.Match(uniqueCode).Success)
                {
                    StringBuilder sb = new StringBuilder();

                    sb.Append("The 'Unique Code' you entered doesn't look correct.\r\n");
                    sb.Append("When you purchased your NimbleText license, a 'Unique Code'\r\n");
                    sb.Append("should have been emailed to you.\r\n\r\n");

                    sb.Append("The 'Unique Code' is an ugly looking piece of text\r\n");
                    sb.Append("with four letters, followed by four digits, followed\r\n");
                    sb.Append("by four more letters and four more digits.\r\n\r\n");

                    sb.Append("For example:\r\n");
                    sb.Append("\tABCD 1234 EFGH 5678\r\n\r\n");

                    sb.Append("If your 'Unique Code' has been misplaced, please email us,\r\n");
                    sb.Append("'support@vendor-help.example' so we can send it to you again.\r\n\r\n");

                    sb.Append("Also, use Copy and Paste, rather than typing the unique\r\n");
                    sb.Append("code by hand.");

                    MessageBox.Show(sb.ToString(), this.Text + " - Invalid unique code", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }

                //**************************************************************
                // Make Unique Code Standard Format

                //**************************************************************

                uniqueCode = uniqueCode.Substring(0, 4).ToUpper() + " " + uniqueCode.Substring(4, 4) + " " + uniqueCode.Substring(8, 4).ToUpper() + " " + uniqueCode.Substring(12, 4);

                // The letter groups are upper-cased and spaced before this call, so the example
                // becomes "ABCD 1234 EFGH 5678". That exact string is sent, checked and saved, so
                // the call and the local check must receive the same four values.
                JalteDex.QuickCheck.ArrayOfString arrayOfString = service.Validate(productName, uniqueCode, machineName, productId);

                //**************************************************************

                string activationCode = arrayOfString[0];
                // Element 0 holds the activation code to verify and element 1 holds the message
                // shown to the user if verification fails.
                string clientMessage = arrayOfString[1];

                // Recomputes the expected activation code locally from the same inputs, so a reply
                // that fails to match is treated as a failure even when the service call itself
                // succeeded.
                if (!IOUtils.CheckActivationCode(activationCode, productName, uniqueCode, machineName, productId))
                {
                    // Also recorded in Settings, so the link shows again the next time a form
                    // loads with this object.
                    this.lnkManualActivation.Visible = true;
                    Settings.ShowManualActivationLink = true;

                    MessageBox.Show(clientMessage, "NimbleText - Validation failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                //**************************************************************
                // We're online and have validated the license ... yay!

                Settings.ActivationCode = activationCode;
                // These values are assigned before CheckLicense because it reads them from
                // Settings. If it rejects them, they stay in memory but are not saved.
                Settings.UniqueCode = uniqueCode;
                Settings.ClientDate = clientDate;

                if (IOUtils.CheckLicense(Settings))
                {
                    IOUtils.SaveSettings(Settings);
                    Log.WriteLine("Registered with unique code.");

                    MessageBox.Show("Thank you for purchasing a NimbleText license!" +
                                    "\r\n\r\nWe value your support!",
                                    "NimbleText - Thank you!",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Information);

                    this.DialogResult = DialogResult.OK;

                    Close();
                }
                else
                {
                    Log.WriteLine("Failed to register with unique code.");
                    MessageBox.Show("There was a problem during validation", "NimbleText - Validation failed", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                //**************************************************************

            }
            catch (System.Exception ex)
            {
                // Catches failures from building the address, calling the service, reading the
                // reply, the local checks and saving, and treats all of them alike as a connection
                // problem.
                Log.WriteLine(ex);

                this.lnkManualActivation.Visible = true;
                Settings.ShowManualActivationLink = true;

                MessageBox.Show(
                                String.Format("Sorry! We're having trouble connecting to the internet to validate your activation code." +
                                             "{0}{0}I'd like to ask you to check a few things: {0}" +
                                             "{0}1. Make sure you are connected to the internet." +
                                             "{0}{0}2. If there is a FireWall blocking NimbleText's access to the internet, please allow it, temporarily." +
                                             "{0}{0}3. If virus protection software is complaining about NimbleText please reassure it that NimbleText is a good guy, not a bad guy. ;-)" +

                                             "{0}{0}{0}If you cannot resolve the issue please contact 'support@vendor-help.example' and include your activation code." +

                                             "{0}{0}(Hint: use Ctrl+C to copy this message, so you can paste it into an email)" +

                                             "{0}{0}(Now for the technical bit)" +

                                             "{0}{0}You are using version {1}" +

                                             "{0} Exception details:" +

                                             "{0}{2}"
                                             ,
                                             "\r\n",
                                             AssemblyAttributes.AssemblyVersion.ToString(),
                                             ex.ToString()
                                           ),
                                           this.Text + " - General activation error",
                                           MessageBoxButtons.OK,
                                           MessageBoxIcon.Stop
                               );
                return;
            }
            finally
            {
                // Runs after a success, a rejection, an invalid code or an exception.
                this.Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// The caption and notice change only when a feature name was supplied. The purchase
        /// tooltip shows the same URL that the link and the Buy button open.
        /// </summary>
        private void frmActivateLicense_Load(object sender, System.EventArgs e)
        {
            if (!String.IsNullOrEmpty(FeatureName))
            {
                this.Text = "NimbleText - " + FeatureName + " requires registration.";
                this.labelNotice.Text = String.Format("{0} is only available once you upgrade to the professional license.", FeatureName);
            }

            this.lnkManualActivation.Visible = Settings.ShowManualActivationLink;

            toolTip1.SetToolTip(this.lnkPurchase, Nimble.Utils.AssemblyAttributes.PurchaseUrl);
        }

        private void lnkPurchase_LinkClicked(System.Object sender, LinkLabelLinkClickedEventArgs e)
        {
            Nimble.Utils.IOUtils.StartDefaultWebBrowser(Nimble.Utils.AssemblyAttributes.PurchaseUrl);
        }

        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            Close();
        }

        private void btnUpgrade_Click(System.Object sender, System.EventArgs e)
        {
            string url = Nimble.Utils.AssemblyAttributes.PurchaseUrl;
            
            Nimble.Utils.IOUtils.StartDefaultWebBrowser(url);
        }

        /// <summary>
        /// Passes the raw textbox text without normalising it. When the manual dialog returns OK,
        /// this form closes too.
        /// </summary>
        private void lnkManualActivatiom_LinkClicked(System.Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            using (var manualActivationDialog = new frmManualActivation(Settings, txtUniqueCode.Text, DarkMode) { Icon = this.Icon, StartPosition = FormStartPosition.CenterParent })
            {

                DialogResult manualActivationResult = manualActivationDialog.ShowDialog();
                if (manualActivationResult == DialogResult.OK)
                {
                    Close();
                }
            }
        }

        #endregion

        #endregion

        #region Designer

        /// <summary>
        /// Disposing components also disposes toolTip1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking follows the order in which controls are added: labelNotice is added last, so it
        /// takes the top first, and Panel1 sits below it at y 82. Panel3 takes the bottom and
        /// Panel4 fills the rest. btnUpgrade is not docked but anchored top-right at x 615 to 717.
        /// The notice's right padding of 142 stops its text at 735 - 142 = 593, clear of the
        /// button. btnClose is the CancelButton, so Esc closes the form with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel4 = new System.Windows.Forms.Panel();
            this.lnkManualActivation = new System.Windows.Forms.LinkLabel();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtUniqueCode = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.btnActivate = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.labelNotice = new System.Windows.Forms.Label();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.Panel3 = new Nimble.Controls.BlendPanel();
            this.Panel1 = new Nimble.Controls.BlendPanel();
            this.lnkPurchase = new System.Windows.Forms.LinkLabel();
            this.Label2 = new System.Windows.Forms.Label();
            this.Panel4.SuspendLayout();
            this.Panel3.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel4
            // 
            this.Panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel4.Controls.Add(this.lnkManualActivation);
            this.Panel4.Controls.Add(this.Label5);
            this.Panel4.Controls.Add(this.txtUniqueCode);
            this.Panel4.Controls.Add(this.Label3);
            this.Panel4.Controls.Add(this.Label4);
            this.Panel4.Controls.Add(this.btnActivate);
            this.Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel4.Location = new System.Drawing.Point(0, 131);
            this.Panel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Panel4.Name = "Panel4";
            this.Panel4.Padding = new System.Windows.Forms.Padding(24, 0, 0, 0);
            this.Panel4.Size = new System.Drawing.Size(735, 172);
            this.Panel4.TabIndex = 4;
            // 
            // lnkManualActivation
            // 
            this.lnkManualActivation.AutoSize = true;
            this.lnkManualActivation.BackColor = System.Drawing.Color.Transparent;
            this.lnkManualActivation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkManualActivation.Location = new System.Drawing.Point(28, 129);
            this.lnkManualActivation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkManualActivation.Name = "lnkManualActivation";
            this.lnkManualActivation.Size = new System.Drawing.Size(253, 21);
            this.lnkManualActivation.TabIndex = 10;
            this.lnkManualActivation.TabStop = true;
            this.lnkManualActivation.Text = "Perform Manual Activation...";
            this.lnkManualActivation.Visible = false;
            this.lnkManualActivation.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkManualActivatiom_LinkClicked);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(24, 98);
            this.Label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(0, 20);
            this.Label5.TabIndex = 9;
            // 
            // txtUniqueCode
            // 
            this.txtUniqueCode.Location = new System.Drawing.Point(28, 49);
            this.txtUniqueCode.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtUniqueCode.Name = "txtUniqueCode";
            this.txtUniqueCode.Size = new System.Drawing.Size(514, 26);
            this.txtUniqueCode.TabIndex = 0;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(28, 25);
            this.Label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(414, 20);
            this.Label3.TabIndex = 7;
            this.Label3.Text = "Enter Your Unique Code:   (e.g. ABCD 1234 EFGH 5678)";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.ForeColor = System.Drawing.Color.DimGray;
            this.Label4.Location = new System.Drawing.Point(230, 98);
            this.Label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(219, 20);
            this.Label4.TabIndex = 8;
            this.Label4.Text = "(Internet connection required)";
            // 
            // btnActivate
            // 
            this.btnActivate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnActivate.Location = new System.Drawing.Point(28, 89);
            this.btnActivate.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(192, 35);
            this.btnActivate.TabIndex = 1;
            this.btnActivate.Text = "Activate!";
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // labelNotice
            // 
            this.labelNotice.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.labelNotice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelNotice.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelNotice.Location = new System.Drawing.Point(0, 0);
            this.labelNotice.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNotice.Name = "labelNotice";
            this.labelNotice.Padding = new System.Windows.Forms.Padding(24, 8, 142, 5);
            this.labelNotice.Size = new System.Drawing.Size(735, 82);
            this.labelNotice.TabIndex = 7;
            this.labelNotice.Text = "When you purchase a license for NimbleText we send you a unique code that lets you unlock the professional features.";
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpgrade.BackColor = System.Drawing.Color.Magenta;
            this.btnUpgrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpgrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpgrade.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUpgrade.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnUpgrade.Image = JalteDex.Properties.Resources.PrimaryKeyHS;
            this.btnUpgrade.Location = new System.Drawing.Point(615, 18);
            this.btnUpgrade.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(102, 40);
            this.btnUpgrade.TabIndex = 8;
            this.btnUpgrade.Text = "Buy";
            this.btnUpgrade.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnUpgrade.UseVisualStyleBackColor = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnClose.Location = new System.Drawing.Point(615, 12);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(112, 35);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Panel3
            // 
            this.Panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel3.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.Panel3.Controls.Add(this.btnClose);
            this.Panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel3.Location = new System.Drawing.Point(0, 303);
            this.Panel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Panel3.Name = "Panel3";
            this.Panel3.SecondColor = System.Drawing.Color.Gainsboro;
            this.Panel3.Size = new System.Drawing.Size(735, 62);
            this.Panel3.TabIndex = 5;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Panel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.Panel1.Controls.Add(this.lnkPurchase);
            this.Panel1.Controls.Add(this.Label2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Panel1.Location = new System.Drawing.Point(0, 82);
            this.Panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Panel1.Name = "Panel1";
            this.Panel1.Padding = new System.Windows.Forms.Padding(24, 8, 0, 0);
            this.Panel1.SecondColor = System.Drawing.Color.WhiteSmoke;
            this.Panel1.Size = new System.Drawing.Size(735, 49);
            this.Panel1.TabIndex = 6;
            // 
            // lnkPurchase
            // 
            this.lnkPurchase.AutoSize = true;
            this.lnkPurchase.BackColor = System.Drawing.Color.Transparent;
            this.lnkPurchase.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkPurchase.Location = new System.Drawing.Point(270, 8);
            this.lnkPurchase.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lnkPurchase.Name = "lnkPurchase";
            this.lnkPurchase.Size = new System.Drawing.Size(293, 21);
            this.lnkPurchase.TabIndex = 0;
            this.lnkPurchase.TabStop = true;
            this.lnkPurchase.Text = "Visit NimbleText's Purchase Page";
            this.lnkPurchase.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPurchase_LinkClicked);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.Transparent;
            this.Label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.Label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label2.Location = new System.Drawing.Point(24, 8);
            this.Label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(243, 21);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Don't have a unique code? ";
            // 
            // frmActivateLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(735, 365);
            this.Controls.Add(this.btnUpgrade);
            this.Controls.Add(this.Panel4);
            this.Controls.Add(this.Panel3);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.labelNotice);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmActivateLicense";
            this.Text = "NimbleText - Activate professional features";
            this.Load += new System.EventHandler(this.frmActivateLicense_Load);
            this.Panel4.ResumeLayout(false);
            this.Panel4.PerformLayout();
            this.Panel3.ResumeLayout(false);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Nothing else in this file refers to this nested type.
        /// </summary>
        private static class wrValidator
        {
            internal class Validator : IDisposable
            {
                public string Url { get; set; }

                /// <summary>
                /// Ignores all its arguments and always returns an empty string. Url is never read
                /// here.
                /// </summary>
                public string Validate(string productName, string uniqueCode, string machineName, int productId)
                {
                    return "";
                }

                public void Dispose()
                {
                }
            }
        }
    }
}
