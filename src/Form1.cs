/*
 * Main window that routes every user action to one TransformEngion and shows only what the engine
 * reports back. The engine answers through four change events, and each handler refills one list
 * box and re-enables buttons from the engine's Can… queries and the current selection. Rule menu
 * items ask for settings through InputBox before adding a rule. Enum-driven submenus carry their
 * value in each item's Tag. The constructor subscribes to the events before LoadAll, so the stored
 * list is filled at start.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace SharpRenamer
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The list boxes mirror this engine and are never edited directly; each change goes
        /// through an engine method and comes back through an event.
        /// </summary>
        private TransformEngion _engine;

        public Form1()
        {
            InitializeComponent();
            _engine = new TransformEngion();
            _engine.InputChanged += new IOListChangedDelegate(_engine_InputChanged);
            _engine.OutputChanged += new IOListChangedDelegate(_engine_OutputChanged);
            _engine.TransformersChanged += new TransformersChangedDelegate(_engine_TransformersChanged);
            _engine.StoredChanged += new TransformersChangedDelegate(_engine_StoredChanged);
            // These submenus are built from enum values at run time, so a new enum value gets a
            // menu item without changes here.
            AddChoices(caseChangeMenuItem, typeof(CaseType), new EventHandler(caseChangeMenuItem_Click));
            AddChoices(trimMenuItem, typeof(Trim.TrimFrom), new EventHandler(trimMenuItem_Click));
            AddChoices(autoDateMenuItem, typeof(AutoDate.DateAt), new EventHandler(autoDateMenuItem_Click));
            AddChoices(autoNumberMenuItem, typeof(AutoNumber.NumAt), new EventHandler(autoNumberMenuItem_Click));
            AddChoices(episodeTitleMenuItem, typeof(EpisodeTitle.EpisodeNumbering), new EventHandler(episodeTitleMenuItem_Click));
            // This runs after the subscriptions above, so the StoredChanged event it raises
            // reaches the handler and fills storedListBox.
            _engine.LoadAll();
        }

        #region Engine Events
        private void _engine_InputChanged(List<string> names)
        {
            FillList(inputListBox, names);
            renameButton.Enabled = _engine.CanRename();
            // Refilling clears the selection to -1, so calling the selection handler disables the
            // remove button and blanks the path label.
            inputListBox_SelectedIndexChanged(inputListBox, EventArgs.Empty);
        }

        private void _engine_OutputChanged(List<string> names)
        {
            FillList(outputListBox, names);
        }

        private void _engine_TransformersChanged(List<string> names)
        {
            FillList(rulesListBox, names);
            renameButton.Enabled = _engine.CanRename();
            // Saving is offered only when there is at least one rule to store.
            saveButton.Enabled = (names.Count > 0);
            // The refill dropped the selection, so the move and remove buttons are re-checked;
            // with index -1 the engine refuses all three.
            rulesListBox_SelectedIndexChanged(rulesListBox, EventArgs.Empty);
        }

        private void _engine_StoredChanged(List<string> names)
        {
            FillList(storedListBox, names);
            storedListBox_SelectedIndexChanged(storedListBox, EventArgs.Empty);
        }

        private static void FillList(ListBox list, List<string> names)
        {
            // BeginUpdate and EndUpdate hold back repainting while the whole list is replaced at
            // once.
            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(names.ToArray());
            list.EndUpdate();
        }
        #endregion

        #region File Stuff
        private void addFilesButton_Click(object sender, EventArgs e)
        {
            // The dialog allows several files, and each one is handed to the engine separately.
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
            // Only file drops get the Copy effect; any other data keeps the effect at None, so no
            // drop follows.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
        }

        private void Form1_DragDrop(object sender, DragEventArgs e)
        {
            // The dropped paths can name files or folders; AddFiles takes both.
            _engine.AddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        private void inputListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = inputListBox.SelectedIndex;
            removeFileButton.Enabled = index >= 0;
            // GetFilePath returns the entry's full path, while the list shows only its name.
            pathStatusLabel.Text = (index >= 0 ? _engine.GetFilePath(index) : "");
        }

        private void removeFileButton_Click(object sender, EventArgs e)
        {
            // The button is enabled only while an entry is selected, so the index here is not -1.
            _engine.RemoveFile(inputListBox.SelectedIndex);
        }

        private void clearFilesButton_Click(object sender, EventArgs e)
        {
            _engine.RemoveAllFiles();
        }

        private void renameButton_Click(object sender, EventArgs e)
        {
            // Rename returns true when at least one entry failed; Errors then holds one line per
            // failure.
            if (_engine.Rename())
                MessageBox.Show(_engine.Errors, "Rename", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // After a rename the input list holds the new names, so Transform previews the rules
            // applied to them again. For example, with prefix x, old.txt becomes xold.txt and the
            // preview shows xxold.txt.
            _engine.Transform();
        }

        private void updateButton_Click(object sender, EventArgs e)
        {
            ProgramUpdater.CheckForUpdate();
        }
        #endregion

        #region Rule Stuff
        // One sub-item for each value of the enum, labelled with its Description
        private static void AddChoices(ToolStripMenuItem parent, Type enumType, EventHandler click)
        {
            foreach (Enum value in Enum.GetValues(enumType))
            {
                ToolStripMenuItem item = new ToolStripMenuItem(Utils.GetEnumDesc(value), null, click);
                // The Tag stores the enum value, and the click handlers read it back by casting
                // the sender's Tag.
                item.Tag = value;
                parent.DropDownItems.Add(item);
            }
        }

        // Asks for a text value; false when the user cancels
        private static bool Ask(string prompt, string title, string defaultValue, out string text)
        {
            InputBoxResult result = InputBox.Show(prompt, title, defaultValue, null);
            text = result.Text;
            return result.OK;
        }

        // Asks for a whole number; the box stays open until one is given or the user cancels
        private static bool AskNumber(string prompt, string title, string defaultValue, out int number)
        {
            InputBoxResult result = InputBox.Show(prompt, title, defaultValue, new InputBoxValidatingHandler(WholeNumber_Validating));
            // On OK the validator has already accepted the text as an int, so Parse gets a number
            // it can read. Negative numbers pass too. On cancel the number is 0.
            number = (result.OK ? int.Parse(result.Text) : 0);
            return result.OK;
        }

        private static void WholeNumber_Validating(object sender, InputBoxValidatingArgs e)
        {
            int number;
            if (!int.TryParse(e.Text, out number))
            {
                // Setting Cancel keeps the InputBox open and shows Message to the user.
                e.Cancel = true;
                e.Message = "Please enter a whole number.";
            }
        }

        private void replaceMenuItem_Click(object sender, EventArgs e)
        {
            string target, replacement;
            // The && chain stops at the first cancelled prompt, so later prompts are skipped and
            // no rule is added.
            if (Ask("Text to replace:", "Replace Text", "", out target) &&
                Ask("Replace with:", "Replace Text", "", out replacement))
                _engine.Add(new Replace(target, replacement));
        }

        private void replaceBlockMenuItem_Click(object sender, EventArgs e)
        {
            string start, end, replacement;
            // Brackets are the default markers; each complete start-to-end block in a name is
            // replaced.
            if (Ask("The block starts with:", "Replace Block", "(", out start) &&
                Ask("The block ends with:", "Replace Block", ")", out end) &&
                Ask("Replace the block with:", "Replace Block", "", out replacement))
                _engine.Add(new ReplaceBlock(start, end, replacement));
        }

        private void replaceExtMenuItem_Click(object sender, EventArgs e)
        {
            string ext;
            if (Ask("New extension:", "Replace Extension", ".txt", out ext))
                _engine.Add(new ReplaceExt(ext));
        }

        private void caseChangeMenuItem_Click(object sender, EventArgs e)
        {
            // The sender is one of the items made by AddChoices, so its Tag is a CaseType.
            _engine.Add(new CaseChange((CaseType)((ToolStripItem)sender).Tag));
        }

        // Prefix and suffix share this handler
        private void addStartEndMenuItem_Click(object sender, EventArgs e)
        {
            string text;
            // The flag is true only for the prefix item, which puts the text before the name;
            // otherwise the text goes after the name, before the extension.
            if (Ask("Text to add:", "Add Text", "", out text))
                _engine.Add(new AddStartEnd(text, sender == prefixMenuItem));
        }

        private void trimMenuItem_Click(object sender, EventArgs e)
        {
            string remove;
            if (Ask("Text to trim:", "Trim Text", "", out remove))
                _engine.Add(new Trim(remove, (Trim.TrimFrom)((ToolStripItem)sender).Tag));
        }

        // The start and the end share this handler
        private void removeCharsMenuItem_Click(object sender, EventArgs e)
        {
            int amount;
            // True means characters come off the start. With 2, abcdef.txt becomes cdef.txt from
            // the start and abcd.txt from the end; the extension is kept.
            if (AskNumber("Characters to remove:", "Remove Characters", "1", out amount))
                _engine.Add(new Remove(amount, sender == removeStartMenuItem));
        }

        private void autoDateMenuItem_Click(object sender, EventArgs e)
        {
            string format;
            // The format is a .NET date format string; with yyyy at the end, a.txt gets the
            // current year before .txt.
            if (Ask("Date format:", "Insert Date", "yyyy-MM-dd", out format))
                _engine.Add(new AutoDate(format, (AutoDate.DateAt)((ToolStripItem)sender).Tag));
        }

        private void autoNumberMenuItem_Click(object sender, EventArgs e)
        {
            int start, increment, padding;
            string seperator;
            // Any cancel stops the chain. Example: start 5, increment 5, padding 3 and separator -
            // at the end turn a.txt into a-005.txt and b.txt into b-010.txt.
            if (AskNumber("Start at:", "Insert Number", "1", out start) &&
                AskNumber("Increment by:", "Insert Number", "1", out increment) &&
                AskNumber("Pad with zeros to this many digits:", "Insert Number", "2", out padding) &&
                Ask("Separator:", "Insert Number", " ", out seperator))
                _engine.Add(new AutoNumber(start, increment, padding, seperator, (AutoNumber.NumAt)((ToolStripItem)sender).Tag));
        }

        private void regexMenuItem_Click(object sender, EventArgs e)
        {
            string match, replacement;
            if (!Ask("Regular expression to match:", "Regex Replace", "", out match) ||
                !Ask("Replace with:", "Regex Replace", "", out replacement))
                return;
            // Yes gives a case-sensitive match, No a case-insensitive one, and Cancel adds
            // nothing.
            DialogResult caseSensitive = MessageBox.Show("Should the match be case sensitive?", "Regex Replace", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (caseSensitive != DialogResult.Cancel)
                _engine.Add(new Regex(match, replacement, caseSensitive == DialogResult.Yes));
        }

        private void episodeTitleMenuItem_Click(object sender, EventArgs e)
        {
            _engine.Add(new EpisodeTitle((EpisodeTitle.EpisodeNumbering)((ToolStripItem)sender).Tag));
        }

        private void rulesListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = rulesListBox.SelectedIndex;
            moveUpButton.Enabled = _engine.CanMoveUp(index);
            moveDownButton.Enabled = _engine.CanMoveDown(index);
            // With no selection the index is -1, which each Can… check rejects.
            removeRuleButton.Enabled = _engine.CanRemove(index);
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            int index = rulesListBox.SelectedIndex;
            // The engine refills the list and clears the selection, so the moved rule is selected
            // again at its new place; that also re-checks the buttons.
            if (_engine.MoveUp(index))
                rulesListBox.SelectedIndex = index - 1;
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            int index = rulesListBox.SelectedIndex;
            if (_engine.MoveDown(index))
                rulesListBox.SelectedIndex = index + 1;
        }

        private void removeRuleButton_Click(object sender, EventArgs e)
        {
            _engine.Remove(rulesListBox.SelectedIndex);
        }
        #endregion

        #region Save/Load Stuff
        private void saveButton_Click(object sender, EventArgs e)
        {
            // The validator refuses empty and already stored names, so Save only receives a new,
            // non-empty name.
            InputBoxResult result = InputBox.Show("Save the rules as:", "Save Rules", "", new InputBoxValidatingHandler(SaveName_Validating));
            if (result.OK)
                _engine.Save(result.Text);
        }

        private void SaveName_Validating(object sender, InputBoxValidatingArgs e)
        {
            if (e.Text.Length == 0)
            {
                e.Cancel = true;
                e.Message = "Please enter a name.";
            }
            else if (_engine.SavedIdentifierExists(e.Text))
            {
                e.Cancel = true;
                e.Message = "Rules are already saved as " + e.Text + ".";
            }
        }

        private void storedListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both buttons act on SelectedItem, so they stay disabled until a stored name is
            // selected.
            loadButton.Enabled = (storedListBox.SelectedIndex >= 0);
            deleteStoredButton.Enabled = (storedListBox.SelectedIndex >= 0);
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            // If the name is not stored, the current rules and output are left as they were.
            _engine.Load((string)storedListBox.SelectedItem);
        }

        private void deleteStoredButton_Click(object sender, EventArgs e)
        {
            _engine.DeleteStored((string)storedListBox.SelectedItem);
        }
        #endregion
    }
}
