namespace Nimble.Snippets {
    partial class SortOrderItem {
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
            this.labelName = new System.Windows.Forms.Label();
            this.blendPanel1 = new Nimble.Controls.BlendPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.cboColumnType = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDescending = new System.Windows.Forms.CheckBox();
            this.cboColumns = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.blendPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.BackColor = System.Drawing.Color.Transparent;
            this.labelName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelName.Location = new System.Drawing.Point(3, 6);
            this.labelName.Name = "labelName";
            this.labelName.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.labelName.Size = new System.Drawing.Size(86, 13);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "Property syntax";
            // 
            // blendPanel1
            // 
            this.blendPanel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.blendPanel1.BorderButtonStyle = System.Windows.Forms.ButtonBorderStyle.None;
            this.blendPanel1.Controls.Add(this.pictureBox1);
            this.blendPanel1.Controls.Add(this.cboColumnType);
            this.blendPanel1.Controls.Add(this.label2);
            this.blendPanel1.Controls.Add(this.label1);
            this.blendPanel1.Controls.Add(this.chkDescending);
            this.blendPanel1.Controls.Add(this.cboColumns);
            this.blendPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.blendPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.blendPanel1.Location = new System.Drawing.Point(0, 0);
            this.blendPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.blendPanel1.Name = "blendPanel1";
            this.blendPanel1.SecondColor = System.Drawing.SystemColors.Control;
            this.blendPanel1.Size = new System.Drawing.Size(592, 63);
            this.blendPanel1.TabIndex = 4;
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
            this.pictureBox1.Location = new System.Drawing.Point(562, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(30, 63);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Delete");
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // cboColumnType
            // 
            this.cboColumnType.FormattingEnabled = true;
            this.cboColumnType.Items.AddRange(new object[] {
            "Text",
            "Number",
            "Date"});
            this.cboColumnType.Location = new System.Drawing.Point(315, 17);
            this.cboColumnType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboColumnType.Name = "cboColumnType";
            this.cboColumnType.Size = new System.Drawing.Size(108, 28);
            this.cboColumnType.TabIndex = 7;
            this.cboColumnType.SelectedIndexChanged += new System.EventHandler(this.cboColumnType_SelectedIndexChanged);
            this.cboColumnType.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.cboColumnType.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.cboColumnType.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.cboColumnType.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.cboColumnType.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(286, 20);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 20);
            this.label2.TabIndex = 6;
            this.label2.Text = "as";
            this.label2.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.label2.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.label2.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.label2.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 20);
            this.label1.TabIndex = 5;
            this.label1.Text = "Sort by";
            this.label1.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.label1.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.label1.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.label1.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // chkDescending
            // 
            this.chkDescending.AutoSize = true;
            this.chkDescending.BackColor = System.Drawing.Color.Transparent;
            this.chkDescending.Location = new System.Drawing.Point(434, 19);
            this.chkDescending.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chkDescending.Name = "chkDescending";
            this.chkDescending.Size = new System.Drawing.Size(120, 24);
            this.chkDescending.TabIndex = 4;
            this.chkDescending.Text = "Descending";
            this.chkDescending.UseVisualStyleBackColor = false;
            this.chkDescending.CheckedChanged += new System.EventHandler(this.chkDescending_CheckedChanged);
            this.chkDescending.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.chkDescending.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.chkDescending.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.chkDescending.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.chkDescending.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // cboColumns
            // 
            this.cboColumns.FormattingEnabled = true;
            this.cboColumns.Location = new System.Drawing.Point(98, 17);
            this.cboColumns.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboColumns.Name = "cboColumns";
            this.cboColumns.Size = new System.Drawing.Size(180, 28);
            this.cboColumns.TabIndex = 3;
            this.cboColumns.SelectedIndexChanged += new System.EventHandler(this.cboColumns_SelectedIndexChanged);
            this.cboColumns.DragDrop += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragDrop);
            this.cboColumns.DragEnter += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragEnter);
            this.cboColumns.DragOver += new System.Windows.Forms.DragEventHandler(this.blendPanel1_DragOver);
            this.cboColumns.DragLeave += new System.EventHandler(this.blendPanel1_DragLeave);
            this.cboColumns.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blendPanel1_MouseDown);
            // 
            // SortOrderItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.blendPanel1);
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SortOrderItem";
            this.Size = new System.Drawing.Size(592, 63);
            this.Load += new System.EventHandler(this.SortOrderItem_Load);
            this.blendPanel1.ResumeLayout(false);
            this.blendPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        Nimble.Controls.BlendPanel blendPanel1;
        System.Windows.Forms.Label labelName;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cboColumnType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkDescending;
        private System.Windows.Forms.ComboBox cboColumns;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
