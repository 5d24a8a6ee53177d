namespace Nimble.Sort {
    partial class frmSort {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.flowPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.blendPanel1 = new Nimble.Controls.BlendPanel();
            this.chkSortHeaderRow = new System.Windows.Forms.CheckBox();
            this.chkCaseSensitive = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkReorder = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.blendPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowPanel
            // 
            this.flowPanel.AutoScroll = true;
            this.flowPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowPanel.Location = new System.Drawing.Point(0, 0);
            this.flowPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowPanel.Name = "flowPanel";
            this.flowPanel.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.flowPanel.Size = new System.Drawing.Size(654, 340);
            this.flowPanel.TabIndex = 0;
            this.flowPanel.WrapContents = false;
            // 
            // chkSortHeaderRow
            // 
            this.chkSortHeaderRow.AutoSize = true;
            this.chkSortHeaderRow.Location = new System.Drawing.Point(18, 14);
            this.chkSortHeaderRow.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkSortHeaderRow.Name = "chkSortHeaderRow";
            this.chkSortHeaderRow.Size = new System.Drawing.Size(250, 24);
            this.chkSortHeaderRow.TabIndex = 0;
            this.chkSortHeaderRow.Text = "Sort the &header row too";
            this.toolTip1.SetToolTip(this.chkSortHeaderRow, "Unchecked, the first row stays first");
            this.chkSortHeaderRow.UseVisualStyleBackColor = true;
            // 
            // chkCaseSensitive
            // 
            this.chkCaseSensitive.AutoSize = true;
            this.chkCaseSensitive.Location = new System.Drawing.Point(300, 14);
            this.chkCaseSensitive.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkCaseSensitive.Name = "chkCaseSensitive";
            this.chkCaseSensitive.Size = new System.Drawing.Size(150, 24);
            this.chkCaseSensitive.TabIndex = 1;
            this.chkCaseSensitive.Text = "&Case sensitive";
            this.chkCaseSensitive.UseVisualStyleBackColor = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.Location = new System.Drawing.Point(18, 56);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(112, 35);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "&Add term";
            this.toolTip1.SetToolTip(this.btnAdd, "Add another sort term");
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkReorder
            // 
            this.chkReorder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkReorder.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkReorder.Location = new System.Drawing.Point(139, 56);
            this.chkReorder.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkReorder.Name = "chkReorder";
            this.chkReorder.Size = new System.Drawing.Size(112, 35);
            this.chkReorder.TabIndex = 3;
            this.chkReorder.Text = "&Reorder";
            this.chkReorder.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.chkReorder, "Drag terms to reorder them, or delete them");
            this.chkReorder.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(392, 56);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(112, 35);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(513, 56);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(112, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // blendPanel1
            // 
            this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.blendPanel1.Controls.Add(this.chkSortHeaderRow);
            this.blendPanel1.Controls.Add(this.chkCaseSensitive);
            this.blendPanel1.Controls.Add(this.btnAdd);
            this.blendPanel1.Controls.Add(this.chkReorder);
            this.blendPanel1.Controls.Add(this.btnOK);
            this.blendPanel1.Controls.Add(this.btnCancel);
            this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.blendPanel1.Location = new System.Drawing.Point(0, 340);
            this.blendPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.blendPanel1.Name = "blendPanel1";
            this.blendPanel1.SecondColor = System.Drawing.Color.Gainsboro;
            this.blendPanel1.Size = new System.Drawing.Size(654, 108);
            this.blendPanel1.TabIndex = 1;
            // 
            // frmSort
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(654, 448);
            this.Controls.Add(this.flowPanel);
            this.Controls.Add(this.blendPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSort";
            this.ShowInTaskbar = false;
            this.Text = "Custom sort";
            this.Load += new System.EventHandler(this.frmSort_Load);
            this.blendPanel1.ResumeLayout(false);
            this.blendPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowPanel;
        private Nimble.Controls.BlendPanel blendPanel1;
        private System.Windows.Forms.CheckBox chkSortHeaderRow;
        private System.Windows.Forms.CheckBox chkCaseSensitive;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.CheckBox chkReorder;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
