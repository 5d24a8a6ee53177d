namespace Nimble.Snippets {
    partial class SnippetSummaryItem {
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
            this.blendPanel1 = new Nimble.Controls.BlendPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelName = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.blendPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // blendPanel1
            // 
            this.blendPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.blendPanel1.Controls.Add(this.pictureBox1);
            this.blendPanel1.Controls.Add(this.labelName);
            this.blendPanel1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blendPanel1.Location = new System.Drawing.Point(0, 0);
            this.blendPanel1.Name = "blendPanel1";
            this.blendPanel1.SecondColor = System.Drawing.SystemColors.Control;
            this.blendPanel1.Size = new System.Drawing.Size(313, 25);
            this.blendPanel1.TabIndex = 3;
            this.toolTip1.SetToolTip(this.blendPanel1, "Click to edit");
            this.blendPanel1.Click += new System.EventHandler(this.blendPanel1_Click);
            this.blendPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.blendPanel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.blendPanel1.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.blendPanel1.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.blendPanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::JalteDex.Properties.Resources.delete;
            this.pictureBox1.Location = new System.Drawing.Point(293, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 3, 6, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.pictureBox1.Size = new System.Drawing.Size(20, 25);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Delete");
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelName.Location = new System.Drawing.Point(3, 4);
            this.labelName.Name = "labelName";
            this.labelName.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.labelName.Size = new System.Drawing.Size(86, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Property syntax";
            this.labelName.Click += new System.EventHandler(this.blendPanel1_Click);
            this.labelName.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.labelName.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.labelName.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.labelName.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.labelName.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // SnippetSummaryItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.blendPanel1);
            this.Name = "SnippetSummaryItem";
            this.Size = new System.Drawing.Size(313, 25);
            this.Load += new System.EventHandler(this.SnippetSummaryItem_Load);
            this.blendPanel1.ResumeLayout(false);
            this.blendPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        Nimble.Controls.BlendPanel blendPanel1;
        System.Windows.Forms.Label labelName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
