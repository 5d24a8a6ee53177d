using System.Windows.Forms;

namespace Nimble
{
    partial class BrowseDocument
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private WebBrowser webBrowser1;
        private Nimble.Controls.BlendPanel blendPanel1;
        private Button btnAccept;
        private Button btnDecline;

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

        private void InitializeComponent()
        {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.blendPanel1 = new Nimble.Controls.BlendPanel();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnDecline = new System.Windows.Forms.Button();
            this.blendPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(700, 522);
            this.webBrowser1.TabIndex = 0;
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.Location = new System.Drawing.Point(438, 16);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(120, 32);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "I accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            // 
            // btnDecline
            // 
            this.btnDecline.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDecline.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.btnDecline.Location = new System.Drawing.Point(568, 16);
            this.btnDecline.Name = "btnDecline";
            this.btnDecline.Size = new System.Drawing.Size(120, 32);
            this.btnDecline.TabIndex = 1;
            this.btnDecline.Text = "I decline";
            this.btnDecline.UseVisualStyleBackColor = true;
            // 
            // blendPanel1
            // 
            this.blendPanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.blendPanel1.Controls.Add(this.btnAccept);
            this.blendPanel1.Controls.Add(this.btnDecline);
            this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.blendPanel1.Location = new System.Drawing.Point(0, 522);
            this.blendPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.blendPanel1.Name = "blendPanel1";
            this.blendPanel1.SecondColor = System.Drawing.Color.Gainsboro;
            this.blendPanel1.Size = new System.Drawing.Size(700, 62);
            this.blendPanel1.TabIndex = 1;
            // 
            // BrowseDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 584);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.blendPanel1);
            this.Name = "BrowseDocument";
            this.Text = "JalteDex - Help";
            this.blendPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
