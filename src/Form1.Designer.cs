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
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addRuleDropDownButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.replaceMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceBlockMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceExtMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.caseChangeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addStartEndMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.prefixMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.suffixMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trimMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeCharsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeStartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeEndMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.autoNumberMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.regexMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.episodeTitleMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sidePanel = new System.Windows.Forms.Panel();
            this.rulesGroupBox = new System.Windows.Forms.GroupBox();
            this.rulesListBox = new System.Windows.Forms.ListBox();
            this.rulesToolStrip = new System.Windows.Forms.ToolStrip();
            this.moveUpButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownButton = new System.Windows.Forms.ToolStripButton();
            this.removeRuleButton = new System.Windows.Forms.ToolStripButton();
            this.storedGroupBox = new System.Windows.Forms.GroupBox();
            this.storedListBox = new System.Windows.Forms.ListBox();
            this.storedToolStrip = new System.Windows.Forms.ToolStrip();
            this.saveButton = new System.Windows.Forms.ToolStripButton();
            this.loadButton = new System.Windows.Forms.ToolStripButton();
            this.deleteStoredButton = new System.Windows.Forms.ToolStripButton();
            this.renameButton = new System.Windows.Forms.ToolStripButton();
            this.updateButton = new System.Windows.Forms.ToolStripButton();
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
            this.sidePanel.SuspendLayout();
            this.rulesGroupBox.SuspendLayout();
            this.rulesToolStrip.SuspendLayout();
            this.storedGroupBox.SuspendLayout();
            this.storedToolStrip.SuspendLayout();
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
            this.addRuleDropDownButton,
            this.toolStripSeparator2,
            this.renameButton,
            this.updateButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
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
            // addRuleDropDownButton
            // 
            this.addRuleDropDownButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.replaceMenuItem,
            this.replaceBlockMenuItem,
            this.replaceExtMenuItem,
            this.caseChangeMenuItem,
            this.addStartEndMenuItem,
            this.trimMenuItem,
            this.removeCharsMenuItem,
            this.autoDateMenuItem,
            this.autoNumberMenuItem,
            this.regexMenuItem,
            this.episodeTitleMenuItem});
            this.addRuleDropDownButton.Image = global::SharpRenamer.Properties.Resources.tag_blue_edit;
            this.addRuleDropDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.addRuleDropDownButton.Name = "addRuleDropDownButton";
            this.addRuleDropDownButton.Size = new System.Drawing.Size(87, 22);
            this.addRuleDropDownButton.Text = "Add Rule";
            // 
            // replaceMenuItem
            // 
            this.replaceMenuItem.Name = "replaceMenuItem";
            this.replaceMenuItem.Size = new System.Drawing.Size(190, 22);
            this.replaceMenuItem.Text = "Replace Text";
            this.replaceMenuItem.Click += new System.EventHandler(this.replaceMenuItem_Click);
            // 
            // replaceBlockMenuItem
            // 
            this.replaceBlockMenuItem.Name = "replaceBlockMenuItem";
            this.replaceBlockMenuItem.Size = new System.Drawing.Size(190, 22);
            this.replaceBlockMenuItem.Text = "Replace Block";
            this.replaceBlockMenuItem.Click += new System.EventHandler(this.replaceBlockMenuItem_Click);
            // 
            // replaceExtMenuItem
            // 
            this.replaceExtMenuItem.Name = "replaceExtMenuItem";
            this.replaceExtMenuItem.Size = new System.Drawing.Size(190, 22);
            this.replaceExtMenuItem.Text = "Replace Extension";
            this.replaceExtMenuItem.Click += new System.EventHandler(this.replaceExtMenuItem_Click);
            // 
            // caseChangeMenuItem
            // 
            this.caseChangeMenuItem.Name = "caseChangeMenuItem";
            this.caseChangeMenuItem.Size = new System.Drawing.Size(190, 22);
            this.caseChangeMenuItem.Text = "Change Case";
            // 
            // addStartEndMenuItem
            // 
            this.addStartEndMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.prefixMenuItem,
            this.suffixMenuItem});
            this.addStartEndMenuItem.Name = "addStartEndMenuItem";
            this.addStartEndMenuItem.Size = new System.Drawing.Size(190, 22);
            this.addStartEndMenuItem.Text = "Add Text";
            // 
            // prefixMenuItem
            // 
            this.prefixMenuItem.Name = "prefixMenuItem";
            this.prefixMenuItem.Size = new System.Drawing.Size(190, 22);
            this.prefixMenuItem.Text = "as a Prefix";
            this.prefixMenuItem.Click += new System.EventHandler(this.addStartEndMenuItem_Click);
            // 
            // suffixMenuItem
            // 
            this.suffixMenuItem.Name = "suffixMenuItem";
            this.suffixMenuItem.Size = new System.Drawing.Size(190, 22);
            this.suffixMenuItem.Text = "as a Suffix";
            this.suffixMenuItem.Click += new System.EventHandler(this.addStartEndMenuItem_Click);
            // 
            // trimMenuItem
            // 
            this.trimMenuItem.Name = "trimMenuItem";
            this.trimMenuItem.Size = new System.Drawing.Size(190, 22);
            this.trimMenuItem.Text = "Trim Text from";
            // 
            // removeCharsMenuItem
            // 
            this.removeCharsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeStartMenuItem,
            this.removeEndMenuItem});
            this.removeCharsMenuItem.Name = "removeCharsMenuItem";
            this.removeCharsMenuItem.Size = new System.Drawing.Size(190, 22);
            this.removeCharsMenuItem.Text = "Remove Characters from";
            // 
            // removeStartMenuItem
            // 
            this.removeStartMenuItem.Name = "removeStartMenuItem";
            this.removeStartMenuItem.Size = new System.Drawing.Size(190, 22);
            this.removeStartMenuItem.Text = "the Start";
            this.removeStartMenuItem.Click += new System.EventHandler(this.removeCharsMenuItem_Click);
            // 
            // removeEndMenuItem
            // 
            this.removeEndMenuItem.Name = "removeEndMenuItem";
            this.removeEndMenuItem.Size = new System.Drawing.Size(190, 22);
            this.removeEndMenuItem.Text = "the End";
            this.removeEndMenuItem.Click += new System.EventHandler(this.removeCharsMenuItem_Click);
            // 
            // autoDateMenuItem
            // 
            this.autoDateMenuItem.Name = "autoDateMenuItem";
            this.autoDateMenuItem.Size = new System.Drawing.Size(190, 22);
            this.autoDateMenuItem.Text = "Insert Date";
            // 
            // autoNumberMenuItem
            // 
            this.autoNumberMenuItem.Name = "autoNumberMenuItem";
            this.autoNumberMenuItem.Size = new System.Drawing.Size(190, 22);
            this.autoNumberMenuItem.Text = "Insert Number";
            // 
            // regexMenuItem
            // 
            this.regexMenuItem.Name = "regexMenuItem";
            this.regexMenuItem.Size = new System.Drawing.Size(190, 22);
            this.regexMenuItem.Text = "Regex Replace";
            this.regexMenuItem.Click += new System.EventHandler(this.regexMenuItem_Click);
            // 
            // episodeTitleMenuItem
            // 
            this.episodeTitleMenuItem.Name = "episodeTitleMenuItem";
            this.episodeTitleMenuItem.Size = new System.Drawing.Size(190, 22);
            this.episodeTitleMenuItem.Text = "Episode Title";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // updateButton
            // 
            this.updateButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.updateButton.Image = global::SharpRenamer.Properties.Resources.information;
            this.updateButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.updateButton.Name = "updateButton";
            this.updateButton.Size = new System.Drawing.Size(125, 22);
            this.updateButton.Text = "Check for Updates";
            this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pathStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 539);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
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
            this.filesTableLayoutPanel.Location = new System.Drawing.Point(250, 25);
            this.filesTableLayoutPanel.Name = "filesTableLayoutPanel";
            this.filesTableLayoutPanel.RowCount = 1;
            this.filesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.filesTableLayoutPanel.Size = new System.Drawing.Size(734, 514);
            this.filesTableLayoutPanel.TabIndex = 1;
            // 
            // inputGroupBox
            // 
            this.inputGroupBox.Controls.Add(this.inputListBox);
            this.inputGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inputGroupBox.Location = new System.Drawing.Point(3, 3);
            this.inputGroupBox.Name = "inputGroupBox";
            this.inputGroupBox.Size = new System.Drawing.Size(361, 508);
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
            this.inputListBox.Size = new System.Drawing.Size(355, 489);
            this.inputListBox.TabIndex = 0;
            this.inputListBox.SelectedIndexChanged += new System.EventHandler(this.inputListBox_SelectedIndexChanged);
            this.inputListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.inputListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.outputListBox);
            this.outputGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.outputGroupBox.Location = new System.Drawing.Point(370, 3);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.Size = new System.Drawing.Size(361, 508);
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
            this.outputListBox.Size = new System.Drawing.Size(355, 489);
            this.outputListBox.TabIndex = 0;
            this.outputListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.outputListBox.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            // 
            // sidePanel
            // 
            this.sidePanel.Controls.Add(this.rulesGroupBox);
            this.sidePanel.Controls.Add(this.storedGroupBox);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.sidePanel.Location = new System.Drawing.Point(0, 25);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Size = new System.Drawing.Size(250, 514);
            this.sidePanel.TabIndex = 3;
            // 
            // rulesGroupBox
            // 
            this.rulesGroupBox.Controls.Add(this.rulesListBox);
            this.rulesGroupBox.Controls.Add(this.rulesToolStrip);
            this.rulesGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulesGroupBox.Location = new System.Drawing.Point(0, 0);
            this.rulesGroupBox.Name = "rulesGroupBox";
            this.rulesGroupBox.Size = new System.Drawing.Size(250, 334);
            this.rulesGroupBox.TabIndex = 0;
            this.rulesGroupBox.TabStop = false;
            this.rulesGroupBox.Text = "Rules";
            // 
            // rulesListBox
            // 
            this.rulesListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rulesListBox.FormattingEnabled = true;
            this.rulesListBox.IntegralHeight = false;
            this.rulesListBox.Location = new System.Drawing.Point(3, 41);
            this.rulesListBox.Name = "rulesListBox";
            this.rulesListBox.Size = new System.Drawing.Size(244, 290);
            this.rulesListBox.TabIndex = 1;
            this.rulesListBox.SelectedIndexChanged += new System.EventHandler(this.rulesListBox_SelectedIndexChanged);
            // 
            // rulesToolStrip
            // 
            this.rulesToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.rulesToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveUpButton,
            this.moveDownButton,
            this.removeRuleButton});
            this.rulesToolStrip.Location = new System.Drawing.Point(3, 16);
            this.rulesToolStrip.Name = "rulesToolStrip";
            this.rulesToolStrip.Size = new System.Drawing.Size(244, 25);
            this.rulesToolStrip.TabIndex = 0;
            this.rulesToolStrip.Text = "rulesToolStrip";
            // 
            // moveUpButton
            // 
            this.moveUpButton.Enabled = false;
            this.moveUpButton.Image = global::SharpRenamer.Properties.Resources.arrow_up;
            this.moveUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(42, 22);
            this.moveUpButton.Text = "Up";
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Enabled = false;
            this.moveDownButton.Image = global::SharpRenamer.Properties.Resources.arrow_down;
            this.moveDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(58, 22);
            this.moveDownButton.Text = "Down";
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // removeRuleButton
            // 
            this.removeRuleButton.Enabled = false;
            this.removeRuleButton.Image = global::SharpRenamer.Properties.Resources.cross;
            this.removeRuleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.removeRuleButton.Name = "removeRuleButton";
            this.removeRuleButton.Size = new System.Drawing.Size(70, 22);
            this.removeRuleButton.Text = "Remove";
            this.removeRuleButton.Click += new System.EventHandler(this.removeRuleButton_Click);
            // 
            // storedGroupBox
            // 
            this.storedGroupBox.Controls.Add(this.storedListBox);
            this.storedGroupBox.Controls.Add(this.storedToolStrip);
            this.storedGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.storedGroupBox.Location = new System.Drawing.Point(0, 334);
            this.storedGroupBox.Name = "storedGroupBox";
            this.storedGroupBox.Size = new System.Drawing.Size(250, 180);
            this.storedGroupBox.TabIndex = 1;
            this.storedGroupBox.TabStop = false;
            this.storedGroupBox.Text = "Stored Sequences";
            // 
            // storedListBox
            // 
            this.storedListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.storedListBox.FormattingEnabled = true;
            this.storedListBox.IntegralHeight = false;
            this.storedListBox.Location = new System.Drawing.Point(3, 41);
            this.storedListBox.Name = "storedListBox";
            this.storedListBox.Size = new System.Drawing.Size(244, 136);
            this.storedListBox.TabIndex = 1;
            this.storedListBox.SelectedIndexChanged += new System.EventHandler(this.storedListBox_SelectedIndexChanged);
            // 
            // storedToolStrip
            // 
            this.storedToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.storedToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveButton,
            this.loadButton,
            this.deleteStoredButton});
            this.storedToolStrip.Location = new System.Drawing.Point(3, 16);
            this.storedToolStrip.Name = "storedToolStrip";
            this.storedToolStrip.Size = new System.Drawing.Size(244, 25);
            this.storedToolStrip.TabIndex = 0;
            this.storedToolStrip.Text = "storedToolStrip";
            // 
            // saveButton
            // 
            this.saveButton.Enabled = false;
            this.saveButton.Image = global::SharpRenamer.Properties.Resources.disk;
            this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(51, 22);
            this.saveButton.Text = "Save";
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // loadButton
            // 
            this.loadButton.Enabled = false;
            this.loadButton.Image = global::SharpRenamer.Properties.Resources.folder_go;
            this.loadButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadButton.Name = "loadButton";
            this.loadButton.Size = new System.Drawing.Size(53, 22);
            this.loadButton.Text = "Load";
            this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
            // 
            // deleteStoredButton
            // 
            this.deleteStoredButton.Enabled = false;
            this.deleteStoredButton.Image = global::SharpRenamer.Properties.Resources.script_delete;
            this.deleteStoredButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.deleteStoredButton.Name = "deleteStoredButton";
            this.deleteStoredButton.Size = new System.Drawing.Size(60, 22);
            this.deleteStoredButton.Text = "Delete";
            this.deleteStoredButton.Click += new System.EventHandler(this.deleteStoredButton_Click);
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
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.filesTableLayoutPanel);
            this.Controls.Add(this.sidePanel);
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
            this.sidePanel.ResumeLayout(false);
            this.rulesGroupBox.ResumeLayout(false);
            this.rulesGroupBox.PerformLayout();
            this.rulesToolStrip.ResumeLayout(false);
            this.rulesToolStrip.PerformLayout();
            this.storedGroupBox.ResumeLayout(false);
            this.storedGroupBox.PerformLayout();
            this.storedToolStrip.ResumeLayout(false);
            this.storedToolStrip.PerformLayout();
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
        private System.Windows.Forms.ToolStripButton updateButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripDropDownButton addRuleDropDownButton;
        private System.Windows.Forms.ToolStripMenuItem replaceMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceBlockMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceExtMenuItem;
        private System.Windows.Forms.ToolStripMenuItem caseChangeMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addStartEndMenuItem;
        private System.Windows.Forms.ToolStripMenuItem prefixMenuItem;
        private System.Windows.Forms.ToolStripMenuItem suffixMenuItem;
        private System.Windows.Forms.ToolStripMenuItem trimMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeCharsMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeStartMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeEndMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoDateMenuItem;
        private System.Windows.Forms.ToolStripMenuItem autoNumberMenuItem;
        private System.Windows.Forms.ToolStripMenuItem regexMenuItem;
        private System.Windows.Forms.ToolStripMenuItem episodeTitleMenuItem;
        private System.Windows.Forms.Panel sidePanel;
        private System.Windows.Forms.GroupBox rulesGroupBox;
        private System.Windows.Forms.ListBox rulesListBox;
        private System.Windows.Forms.ToolStrip rulesToolStrip;
        private System.Windows.Forms.ToolStripButton moveUpButton;
        private System.Windows.Forms.ToolStripButton moveDownButton;
        private System.Windows.Forms.ToolStripButton removeRuleButton;
        private System.Windows.Forms.GroupBox storedGroupBox;
        private System.Windows.Forms.ListBox storedListBox;
        private System.Windows.Forms.ToolStrip storedToolStrip;
        private System.Windows.Forms.ToolStripButton saveButton;
        private System.Windows.Forms.ToolStripButton loadButton;
        private System.Windows.Forms.ToolStripButton deleteStoredButton;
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
