/*
 * Holds the input files and folders, the ordered list of active transformations, and a named store
 * of saved transformation sequences, and keeps a preview of the new names current. Every method
 * that changes the files or the transformations raises the matching change event and then calls
 * Transform. Transform recomputes every new name and raises OutputChanged, and Rename then applies
 * those names on disk. Saved sequences are kept as TransformDetails lists keyed by name and are
 * written out as a whole to the file named in the application settings whenever they change.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;

namespace SharpRenamer
{
    class TransformEngion
    {
        #region Events
        // Input Change Event
        public event IOListChangedDelegate InputChanged;

        // Output Change Event
        public event IOListChangedDelegate OutputChanged;

        // Stored List's Change Event
        public event TransformersChangedDelegate StoredChanged;

        // Transformers (Active) Change Event
        public event TransformersChangedDelegate TransformersChanged;
        #endregion

        #region Object Fields
        // Transformers List
        private List<Transformation> _transformers;
        /// <summary>
        /// Builds a fresh list of display strings on each read, in the order the transformations
        /// are applied.
        /// </summary>
        public List<string> TransformersList
        {
            get
            {
                List<string> temp = new List<string>();
                foreach (Transformation t in _transformers)
                    temp.Add(t.ToString());
                return temp;
            }
        }

        // File List
        private List<VirtualParts> _files;
        /// <summary>
        /// Index i here matches index i in outputList, GetFilePath and RemoveFile, because all of
        /// them read _files in order.
        /// </summary>
        public List<string> inputList
        {
            get
            {
                List<string> temp = new List<string>();
                foreach (VirtualParts f in _files)
                    temp.Add(f.oldFileName);
                return temp;
            }
        }
        public List<string> outputList
        {
            get
            {
                List<string> temp = new List<string>();
                foreach (VirtualParts f in _files)
                    temp.Add(f.newFileName);
                return temp;
            }
        }

        // Errors
        private List<string> _errors;
        /// <summary>
        /// Each message is followed by a newline, so an empty list gives an empty string.
        /// </summary>
        public string Errors
        {
            get
            {
                string Errs = "";
                foreach (string s in _errors)
                    Errs += s + "\n";
                return Errs;
            }
        }

        // Save Processes
        private SerializableDictionary<string, List<TransformDetails>> _storedSequence;
        #endregion

        #region Constructors
        public TransformEngion()
        {
            _transformers = new List<Transformation>();
            _files = new List<VirtualParts>();
            // Maps a saved sequence name to the details of each of its transformations, in order;
            // LoadAll replaces this instance with the one read from disk.
            _storedSequence = new SerializableDictionary<string, List<TransformDetails>>();
        }
        #endregion

        #region Loading Stuff
        public void Add(Transformation t)
        {
            _transformers.Add(t);
            TransformersChanged(TransformersList);
            Transform();
        }

        public void AddFile(FileInfo f)
        {
            _files.Add(new VirtualFileParts(f));
            InputChanged(inputList);
            Transform();
        }

        public void AddFolder(DirectoryInfo d)
        {
            _files.Add(new VirtualDirectoryParts(d));
            InputChanged(inputList);
            Transform();
        }

        /// <summary>
        /// Raises InputChanged and runs Transform once for the whole batch rather than once per
        /// path.
        /// </summary>
        public void AddFiles(string[] files)
        {
            foreach (string f in files)
            {
                // Check if File is a Directory or not
                if (Utils.IsFolder(f))
                    _files.Add(new VirtualDirectoryParts(f));
                else
                    _files.Add(new VirtualFileParts(f));
            }
            InputChanged(inputList);
            Transform();
        }
        #endregion

        #region Sequence Stuff
        /// <summary>
        /// With three transformations, items 0 and 3 give false and items 1 and 2 give true.
        /// </summary>
        public bool CanMoveUp(int item)
        {
            if (item < 0) return false;
            if (_transformers.Count <= item) return false;
            if (item == 0) return false;
            return true;
        }
        public bool CanMoveDown(int item)
        {
            if (item < 0) return false;
            if (_transformers.Count <= item) return false;
            if (item == _transformers.Count - 1) return false;
            return true;
        }
        public bool CanRemove(int item)
        {
            if (item < 0) return false;
            if (_transformers.Count <= item) return false;
            return true;
        }
        public bool CanRename()
        {
            if (_files.Count == 0) return false;
            if (_transformers.Count == 0) return false;
            return true;
        }
        /// <summary>
        /// Swaps the item with the one above it; for [A, B, C], MoveUp(2) gives [A, C, B].
        /// </summary>
        public bool MoveUp(int item)
        {
            if (item == 0) return false;
            if (_transformers.Count <= item) return false;
            Transformation t = _transformers[item];
            Transformation t2 = _transformers[item - 1];
            _transformers[item] = t2;
            _transformers[item - 1] = t;
            TransformersChanged(TransformersList);
            Transform();
            return true;
        }
        public bool MoveDown(int item)
        {
            if (item == _transformers.Count - 1) return false;
            if (_transformers.Count <= item) return false;
            Transformation t = _transformers[item];
            Transformation t2 = _transformers[item + 1];
            _transformers[item] = t2;
            _transformers[item + 1] = t;
            TransformersChanged(TransformersList);
            Transform();
            return true;
        }
        public bool Remove(int item)
        {
            if (_transformers.Count <= item) return false;
            if (item < 0) return false;
            _transformers.RemoveAt(item);
            TransformersChanged(TransformersList);
            Transform();
            return true;
        }
        /// <summary>
        /// Each pass starts every file from its original name and feeds it through the
        /// transformations in list order, so with A then B the new name is B(A(original)). Reset is
        /// called on each transformation once per pass, not once per file, so anything a
        /// transformation keeps between calls carries over from one file to the next.
        /// </summary>
        public void Transform()
        {
            // Ready each Transformer
            foreach (Transformation t in _transformers)
            {
                t.Reset();
            }
            // reset all the VirtualParts
            for (int i = 0; i < _files.Count; i++)
            {
                _files[i].Reset();

                // Go through each Transformer and Transform each File
                foreach (Transformation t in _transformers)
                {
                    _files[i].newFile = t.DoTransform(_files[i].newFile);
                }
            }
            OutputChanged(outputList);
        }
        /// <summary>
        /// Attempts every entry even after a failure and collects each non-empty message. Returns
        /// true if any entry failed, and also when there are no entries, with that reason recorded.
        /// </summary>
        public bool Rename()
        {
            _errors = new List<string>();
            if (_files.Count == 0) {
                _errors.Add("No Files to Rename");
                return true;
            }
            bool error = false;
            string error_msg = "";
            for(int i=0;i<_files.Count;i++){
                error_msg = _files[i].Rename();
                if(error_msg.Length>0)
                {
                    error = true;
                    _errors.Add(error_msg);
                }
            }
            // After a successful move the underlying FileInfo or DirectoryInfo reports the new
            // name, so the input list now shows it; the new names are not recomputed here.
            InputChanged(inputList);
            OutputChanged(outputList);
            return error;
        }
        #endregion

        #region Save/Load Stuff
        private void UpdateStoredList()
        {
            List<string> temp=new List<string>();
            foreach (string each in _storedSequence.Keys)
                temp.Add(each);
            StoredChanged(temp);
        }
        /// <summary>
        /// Saving needs at least one transformation; Dictionary.Add throws ArgumentException if the
        /// name is already stored, before anything is written.
        /// </summary>
        public void Save(string name)
        {
            // Can't Save if no Transforms Specified
            if (_transformers.Count == 0) return;

            List<TransformDetails> temp = new List<TransformDetails>();
            foreach (Transformation t in _transformers)
                temp.Add(t.Save());
            _storedSequence.Add(name, temp);
            WriteStored();
            List<string> temp2 = new List<string>();
            foreach (string each in _storedSequence.Keys)
                temp2.Add(each);
            StoredChanged(temp2);
        }
        private void WriteStored()
        {
            // FileMode.Create overwrites the file, so it holds the whole current store rather than
            // just the latest change.
            Stream stream = File.Open(Properties.Settings.Default.SaveFile, System.IO.FileMode.Create);
            BinaryFormatter bf = new BinaryFormatter();
            bf.Serialize(stream, _storedSequence);
            stream.Close();
        }
        /// <summary>
        /// Replaces the in-memory store from the save file if that file exists; a read or format
        /// failure is ignored and leaves the store as it was. StoredChanged is raised in either
        /// case, so listeners always get the names.
        /// </summary>
        public void LoadAll()
        {
            FileInfo storeFile = new FileInfo(Properties.Settings.Default.SaveFile);
            if (storeFile.Exists)
            {
                try
                {
                    using (Stream mystream = File.OpenRead(storeFile.FullName))
                    {
                        BinaryFormatter formatter = new BinaryFormatter();
                        _storedSequence = (SerializableDictionary<string, List<TransformDetails>>)formatter.Deserialize(mystream);
                        mystream.Close();
                    }
                }
                catch (Exception) { }
            }
            UpdateStoredList();
        }
        /// <summary>
        /// An unknown name leaves the active list untouched. Otherwise the active list is replaced
        /// by instances rebuilt from the stored details, in their saved order.
        /// </summary>
        public void Load(string name)
        {
            // Exit if no sequence is stored under this name
            if (!_storedSequence.ContainsKey(name)) return;
            // Reset the current transformers List
            _transformers.Clear();
            // Rebuild the Transform from the Saved Details
            foreach (TransformDetails t in _storedSequence[name])
            {
                _transformers.Add(t.ReBuild());
            }
            TransformersChanged(TransformersList);
            Transform();
        }
        /// <summary>
        /// Removes a name and rewrites the save file; an unknown name does nothing and raises no
        /// event.
        /// </summary>
        public void DeleteStored(string name)
        {
            if (!_storedSequence.ContainsKey(name)) return;
            _storedSequence.Remove(name);
            WriteStored();
            UpdateStoredList();
        }
        public bool SavedIdentifierExists(string name)
        {
            return _storedSequence.ContainsKey(name);
        }
        #endregion

        #region File Stuff
        /// <summary>
        /// index is a position in the input list, and an index out of range throws from the list.
        /// </summary>
        public string GetFilePath(int index)
        {
            return _files[index].FilePath;
        }
        public void RemoveFile(int index)
        {
            _files.RemoveAt(index);
            InputChanged(inputList);
            Transform();
        }
        public void RemoveAllFiles()
        {
            _files.Clear();
            InputChanged(inputList);
            Transform();
        }
        #endregion
    }
}
