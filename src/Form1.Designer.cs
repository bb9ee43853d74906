namespace SharpRenamer
{
    partial class Form1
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
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.addFilesButton = new System.Windows.Forms.ToolStripButton();
            this.addFolderButton = new System.Windows.Forms.ToolStripButton();
            this.removeFileButton = new System.Windows.Forms.ToolStripButton();
            this.clearFilesButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.renameButton = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.pathStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.filesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.inputGroupBox = new System.Windows.Forms.GroupBox();
            this.inputListBox = new System.Windows.Forms.ListBox();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.outputListBox = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.filesTableLayoutPanel.SuspendLayout();
            this.inputGroupBox.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addFilesButton,
            this.addFolderButton,
            this.removeFileButton,
            this.clearFilesButton,
            this.toolStripSeparator1,
            this.renameButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // addFilesButton
            // 
            this.addFilesButton.Image = global::SharpRenamer.Properties.Resources.page_add;
            this.addFilesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addFilesButton.Name = "addFilesButton";
            this.addFilesButton.Size = new System.Drawing.Size(74, 22);
            this.addFilesButton.Text = "Add Files";
            this.addFilesButton.Click += new System.EventHandler(this.addFilesButton_Click);
            // 
            // addFolderButton
            // 
            this.addFolderButton.Image = global::SharpRenamer.Properties.Resources.folder_add;
            this.addFolderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addFolderButton.Name = "addFolderButton";
            this.addFolderButton.Size = new System.Drawing.Size(83, 22);
            this.addFolderButton.Text = "Add Folder";
            this.addFolderButton.Click += new System.EventHandler(this.addFolderButton_Click);
            // 
            // removeFileButton
            // 
            this.removeFileButton.Enabled = false;
            this.removeFileButton.Image = global::SharpRenamer.Properties.Resources.cross;
            this.removeFileButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeFileButton.Name = "removeFileButton";
            this.removeFileButton.Size = new System.Drawing.Size(70, 22);
            this.removeFileButton.Text = "Remove";
            this.removeFileButton.Click += new System.EventHandler(this.removeFileButton_Click);
            // 
            // clearFilesButton
            // 
            this.clearFilesButton.Image = global::SharpRenamer.Properties.Resources.bin;
            this.clearFilesButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearFilesButton.Name = "clearFilesButton";
            this.clearFilesButton.Size = new System.Drawing.Size(54, 22);
            this.clearFilesButton.Text = "Clear";
            this.clearFilesButton.Click += new System.EventHandler(this.clearFilesButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // renameButton
            // 
            this.renameButton.Enabled = false;
            this.renameButton.Image = global::SharpRenamer.Properties.Resources.textfield_rename;
            this.renameButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.renameButton.Name = "renameButton";
            this.renameButton.Size = new System.Drawing.Size(70, 22);
            this.renameButton.Text = "Rename";
            this.renameButton.Click += new System.EventHandler(this.renameButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pathStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(784, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pathStatusLabel
            // 
            this.pathStatusLabel.Name = "pathStatusLabel";
            this.pathStatusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // filesTableLayoutPanel
            // 
            this.filesTableLayoutPanel.ColumnCount = 2;
            this.filesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.filesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.filesTableLayoutPanel.Controls.Add(this.inputGroupBox, 0, 0);
            this.filesTableLayoutPanel.Controls.Add(this.outputGroupBox, 1, 0);
            this.filesTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesTableLayoutPanel.Location = new System.Drawing.Point(0, 25);
            this.filesTableLayoutPanel.Name = "filesTableLayoutPanel";
            this.filesTableLayoutPanel.RowCount = 1;
            this.filesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.filesTableLayoutPanel.Size = new System.Drawing.Size(784, 514);
            this.filesTableLayoutPanel.TabIndex = 1;
            // 
            // inputGroupBox
            // 
            this.inputGroupBox.Controls.Add(this.inputListBox);
            this.inputGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputGroupBox.Location = new System.Drawing.Point(3, 3);
            this.inputGroupBox.Name = "inputGroupBox";
            this.inputGroupBox.Size = new System.Drawing.Size(386, 508);
            this.inputGroupBox.TabIndex = 0;
            this.inputGroupBox.TabStop = false;
            this.inputGroupBox.Text = "Original Names";
            // 
            // inputListBox
            // 
            this.inputListBox.AllowDrop = true;
            this.inputListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputListBox.FormattingEnabled = true;
            this.inputListBox.IntegralHeight = false;
            this.inputListBox.Location = new System.Drawing.Point(3, 16);
            this.inputListBox.Name = "inputListBox";
            this.inputListBox.Size = new System.Drawing.Size(380, 489);
            this.inputListBox.TabIndex = 0;
            this.inputListBox.SelectedIndexChanged += new System.EventHandler(this.inputListBox_SelectedIndexChanged);
            this.inputListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.inputListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.outputListBox);
            this.outputGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputGroupBox.Location = new System.Drawing.Point(395, 3);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(386, 508);
            this.outputGroupBox.TabIndex = 1;
            this.outputGroupBox.TabStop = false;
            this.outputGroupBox.Text = "New Names";
            // 
            // outputListBox
            // 
            this.outputListBox.AllowDrop = true;
            this.outputListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputListBox.FormattingEnabled = true;
            this.outputListBox.IntegralHeight = false;
            this.outputListBox.Location = new System.Drawing.Point(3, 16);
            this.outputListBox.Name = "outputListBox";
            this.outputListBox.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.outputListBox.Size = new System.Drawing.Size(380, 489);
            this.outputListBox.TabIndex = 0;
            this.outputListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.outputListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Add Files";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "Add Folder";
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.filesTableLayoutPanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Form1";
            this.Text = "#Renamer";
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.filesTableLayoutPanel.ResumeLayout(false);
            this.inputGroupBox.ResumeLayout(false);
            this.outputGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton addFilesButton;
        private System.Windows.Forms.ToolStripButton addFolderButton;
        private System.Windows.Forms.ToolStripButton removeFileButton;
        private System.Windows.Forms.ToolStripButton clearFilesButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton renameButton;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel pathStatusLabel;
        private System.Windows.Forms.TableLayoutPanel filesTableLayoutPanel;
        private System.Windows.Forms.GroupBox inputGroupBox;
        private System.Windows.Forms.ListBox inputListBox;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.ListBox outputListBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
