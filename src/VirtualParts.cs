/*
 * Models an input file or folder as two names: an original name, read from a FileInfo or
 * DirectoryInfo, and a working new name held as a NameExt that transformations rewrite. Reset sets
 * the new name back to the original. Rename moves the item within its parent folder to the new
 * name and returns an empty string on success, or a message on an expected failure. The two
 * subclasses differ in how they reach the disk entry, its parent path and its read-only state.
 */
using System;
using System.IO;

namespace SharpRenamer
{
    /// <summary>
    /// A Virtual Representation of the original file 
    /// Serves link to actual file on disk
    /// </summary>
    public abstract class VirtualParts
    {
        #region Data Fields
        /// <summary>
        /// Working new name; the engine replaces it through newFile with each transformation's
        /// result.
        /// </summary>
        protected NameExt _new;
        /// <summary>
        /// Folder that holds the item; Rename joins this path with the new name.
        /// </summary>
        protected abstract string _path { get; }

        // Access to names
        public string newFileName { get { return _new.ToString(); } }
        public abstract string oldFileName { get; }

        // Access to NameExt Objects
        public NameExt newFile
        {
            get { return _new; }
            set { _new = value; }
        }
        public abstract NameExt oldFile { get; }

        // Access FilePath
        public abstract string FilePath { get; }
        #endregion

        #region Renaming Stuff
        /// <summary>
        /// Renames actual file to new name
        /// </summary>
        public abstract string Rename();

        /// <summary>
        /// Resorts new name to file name this can use
        /// </summary>
        public abstract void Reset();
        #endregion

        #region Overrides
        // Use Formated Original Name
        public override string ToString()
        {
            return oldFile.ToString();
        }
        #endregion
    }

    /// <summary>
    /// Virtual Representation of a File in the File System
    /// </summary>
    public class VirtualFileParts : VirtualParts
    {
        #region Data Fields
        private FileInfo _file;
        protected override string _path { get { return _file.DirectoryName; } }

        // Original File Name
        public override string oldFileName { get { return _file.Name; } }

        // Original Path and Extension
        public override NameExt oldFile { get { return new NameExt(Path.GetFileNameWithoutExtension(_file.FullName), _file.Extension); } }

        // Original Path
        public override string FilePath { get { return _file.FullName; } }
        #endregion

        #region Constructors
        public VirtualFileParts(string file)
        {
            _file = new FileInfo(file);
            // Splits the name so transformations can treat the two parts separately; for example,
            // report.txt becomes report and .txt.
            _new = new NameExt(Path.GetFileNameWithoutExtension(_file.FullName), _file.Extension);
        }
        public VirtualFileParts(FileInfo file)
        {
            _new = new NameExt(Path.GetFileNameWithoutExtension(file.FullName), file.Extension);
            _file = file;
        }
        #endregion

        #region Renaming Stuff
        public override string Rename()
        {
            // Checks the disk before moving and reports a missing or read-only file as a message
            // instead of attempting the move.
            if (!_file.Exists) return _file.FullName + " is Missing";
            if (_file.IsReadOnly) return _file.FullName + " is Read Only";
            try
            {
                // For dir\a.txt with a new name of b and .txt, the target is dir\b.txt; on success
                // FileInfo.MoveTo points _file at the new path, so oldFileName then gives b.txt.
                _file.MoveTo(_path + "\\" + _new);                
            }
            catch (Exception ERR)
            {
                // Only the exception types listed in Utils.IsRenameError become messages; any
                // other exception is rethrown to the caller.
                if (!Utils.IsRenameError(ERR))
                    throw;
                return _file.FullName + " - " + ERR.Message;
            }
            return "";
        }
        public override void Reset()
        {
            _new = new NameExt(Path.GetFileNameWithoutExtension(_file.FullName), _file.Extension);
        }
        #endregion
    }

    /// <summary>
    /// Virtual Representation of a Folder in the File System
    /// </summary>
    public class VirtualDirectoryParts : VirtualParts
    {
        #region Data Fields
        private DirectoryInfo _folder;
        protected override string _path { get { return _folder.Parent.FullName; } }

        // Access to names
        public override string oldFileName { get { return _folder.Name; } }

        // Access to NameExt Objects
        public override NameExt oldFile { get { return new NameExt(Path.GetFileNameWithoutExtension(_folder.FullName), _folder.Extension); } }

        // Access FilePath
        public override string FilePath { get { return _folder.FullName; } }
        #endregion

        #region Constructors
        public VirtualDirectoryParts(string file)
        {
            _folder = new DirectoryInfo(file);
            // DirectoryInfo.Extension also splits a folder name, so Photos.old gives Photos and
            // .old, and the two parts rejoin unchanged.
            _new = new NameExt(Path.GetFileNameWithoutExtension(_folder.FullName), _folder.Extension);
        }
        public VirtualDirectoryParts(DirectoryInfo file)
        {
            _new = new NameExt(Path.GetFileNameWithoutExtension(file.FullName), file.Extension);
            _folder = file;
        }
        #endregion

        #region Renaming Stuff
        public override string Rename()
        {
            if (!_folder.Exists) return _folder.FullName + " is Missing";
            // DirectoryInfo has no IsReadOnly property, so the read-only flag is tested on
            // Attributes.
            if ((_folder.Attributes & FileAttributes.ReadOnly) == FileAttributes.ReadOnly) return _folder.FullName + " is Read Only";
            try 
            {
                _folder.MoveTo(_path + "\\" + _new);
                // Rebuilds the DirectoryInfo from its full path with any trailing separator
                // removed, so that Name, Parent and Extension describe the renamed folder's last
                // segment.
                _folder = new DirectoryInfo(_folder.FullName.TrimEnd(Path.DirectorySeparatorChar));
            }
            catch (Exception ERR) 
            {
                if (!Utils.IsRenameError(ERR))
                    throw;
                return _folder.FullName + " - " + ERR.Message;
            }
            return "";
        }
        public override void Reset()
        {
            // Reads the current folder name, which after a successful Rename is the new one.
            _new = new NameExt(Path.GetFileNameWithoutExtension(_folder.FullName), _folder.Extension);
        }
        #endregion
    }
}
