namespace SharpRenamer
{
    using System;
    using System.IO;
    
    /// <summary>
    /// A file together with its current and proposed new name
    /// </summary>
    public class FileParts
    {
        private NameExt _new;
        private FileInfo _file;
        
        private string _path { get { return _file.DirectoryName; } }

        public string oldFileName { get { return _file.Name; } }
        public string newFileName { get { return _new.ToString(); } }
        
        public NameExt oldFile
        {
            get { return new NameExt(Path.GetFileNameWithoutExtension(_file.FullName), _file.Extension); }
        }
        public NameExt newFile
        {
            get { return _new; }
            set { _new = value; }
        }

        public string FilePath { get { return _file.FullName; } }

        public FileParts(string file)
        {
            _file = new FileInfo(file);
            _new = new NameExt(Path.GetFileNameWithoutExtension(_file.FullName), _file.Extension);
        }

        public FileParts(FileInfo file)
        {
            // Both constructors start with the proposal equal to the current name, so an untouched
            // entry renames to itself.
            _new = new NameExt(Path.GetFileNameWithoutExtension(file.FullName), file.Extension);
            _file = file;
        }
        
        /// <summary>
        /// Rename the file, combining the path and newFile name
        /// </summary>
        /// <returns> Either an empty string, or an error message </returns>
        public string Rename()
        {
            // Exists and IsReadOnly are read from the state cached by FileInfo, so a change on
            // disk after construction can go unseen here.
            if (!_file.Exists) return _file.FullName + " is Missing";
            if (_file.IsReadOnly) return _file.FullName + " is Read Only";

            try
            {
                // FileInfo.MoveTo repoints this FileInfo at the destination, so afterwards
                // oldFileName, FilePath and Reset use the new name.
                _file.MoveTo(_path + @"\" + _new);
            }
            catch (Exception e)
            {
                // Only exceptions Utils.IsRenameError accepts become messages; any other exception
                // propagates to the caller.
                if (!Utils.IsRenameError(e)) throw;

                return _file.FullName + " - " + e.Message;
            }

            // An empty string means success; callers tell success from failure by this value.
            return "";
        }

        /// <summary>
        /// Reset the 'new' file parts to the old file parts
        /// </summary>
        public void Reset()
        {
            _new = new NameExt(Path.GetFileNameWithoutExtension(_file.FullName), _file.Extension);
        }
        
        public override string ToString()
        {
            return oldFile.ToString();
        }
    }
}
