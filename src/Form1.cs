using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SharpRenamer
{
    public partial class Form1 : Form
    {
        private TransformEngion _engine;

        public Form1()
        {
            InitializeComponent();
            _engine = new TransformEngion();
            _engine.InputChanged += new IOListChangedDelegate(_engine_InputChanged);
            _engine.OutputChanged += new IOListChangedDelegate(_engine_OutputChanged);
        }

        #region Engine Events
        private void _engine_InputChanged(List<string> names)
        {
            FillList(inputListBox, names);
            renameButton.Enabled = _engine.CanRename();
            inputListBox_SelectedIndexChanged(inputListBox, EventArgs.Empty);
        }

        private void _engine_OutputChanged(List<string> names)
        {
            FillList(outputListBox, names);
        }

        private static void FillList(ListBox list, List<string> names)
        {
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(names.ToArray());
            list.EndUpdate();
        }
        #endregion

        #region File Stuff
        private void addFilesButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
            foreach (string f in openFileDialog1.FileNames)
                _engine.AddFile(new FileInfo(f));
        }

        private void addFolderButton_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK) return;
            _engine.AddFolder(new DirectoryInfo(folderBrowserDialog1.SelectedPath));
        }

        private void Form1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            _engine.AddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void inputListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = inputListBox.SelectedIndex;
            removeFileButton.Enabled = index >= 0;
            pathStatusLabel.Text = (index >= 0 ? _engine.GetFilePath(index) : "");
        }

        private void removeFileButton_Click(object sender, EventArgs e)
        {
            _engine.RemoveFile(inputListBox.SelectedIndex);
        }

        private void clearFilesButton_Click(object sender, EventArgs e)
        {
            _engine.RemoveAllFiles();
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            if (_engine.Rename())
                MessageBox.Show(_engine.Errors, "Rename", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            _engine.Transform();
        }
        #endregion
    }
}
