/*
 * xUnit tests that run the engine against real files and folders. Each test gets a fresh random
 * folder under the temp path, which the constructor creates and Dispose deletes with everything in
 * it. The tests check the names shown for added files and folders, removal and clearing, renames
 * on disk that feed the new names back as input, and the Errors text when a rename cannot proceed.
 */
using System;
using System.IO;
using Xunit;

namespace SharpRenamer.Tests
{
    public class FileJobTests : EngineTest, IDisposable
    {
        /// <summary>
        /// A new random name for each test instance, so every test starts in an empty folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public FileJobTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string MakeFile(string name)
        {
            string path = Path.Combine(_dir, name);
            // The content does not matter; the file only has to exist.
            File.WriteAllText(path, name);
            return path;
        }

        private string MakeFolder(string name)
        {
            return Directory.CreateDirectory(Path.Combine(_dir, name)).FullName;
        }

        [Fact]
        public void AddedFilesAndFoldersShowTheirNames()
        {
            _engine.AddFile(new FileInfo(MakeFile("a.txt")));
            _engine.AddFolder(new DirectoryInfo(MakeFolder("My.Dir")));
            _engine.AddFiles(new[] { MakeFile("b.log"), MakeFolder("Other") });

            // A folder keeps its dotted name whole, and with no rules the output equals the input.
            Assert.Equal(new[] { "a.txt", "My.Dir", "b.log", "Other" }, _input);
            Assert.Equal(_input, _output);
            Assert.Equal(Path.Combine(_dir, "My.Dir"), _engine.GetFilePath(1));
        }

        [Fact]
        public void RemoveTakesTheSelectedEntryAndClearTakesAll()
        {
            _engine.AddFiles(new[] { MakeFile("a.txt"), MakeFile("b.txt"), MakeFolder("c") });
            // Index 1 is b.txt, the middle entry.
            _engine.RemoveFile(1);
            Assert.Equal(new[] { "a.txt", "c" }, _input);
            Assert.Equal(new[] { "a.txt", "c" }, _output);

            _engine.RemoveAllFiles();
            Assert.Empty(_input);
            Assert.Empty(_output);
        }

        [Fact]
        public void RenameMovesFilesAndFoldersAndAFolderCanBeRenamedAgain()
        {
            _engine.AddFile(new FileInfo(MakeFile("old.txt")));
            _engine.AddFolder(new DirectoryInfo(MakeFolder("My.Dir")));
            // With entries but no rules there is nothing to rename.
            Assert.False(_engine.CanRename());
            _engine.Add(new AddStartEnd("x", true));
            Assert.True(_engine.CanRename());
            Assert.Equal(new[] { "xold.txt", "xMy.Dir" }, _output);

            // False means no errors.
            Assert.False(_engine.Rename());
            Assert.True(File.Exists(Path.Combine(_dir, "xold.txt")));
            Assert.True(Directory.Exists(Path.Combine(_dir, "xMy.Dir")));
            Assert.Equal(new[] { "xold.txt", "xMy.Dir" }, _input);

            // The renamed entries are now the input, so the prefix rule applies again and gives
            // xx.
            _engine.Transform();
            Assert.Equal(new[] { "xxold.txt", "xxMy.Dir" }, _output);
            // The folder's second rename succeeds, so the engine follows the folder to its new
            // path.
            Assert.False(_engine.Rename());
            Assert.True(File.Exists(Path.Combine(_dir, "xxold.txt")));
            Assert.True(Directory.Exists(Path.Combine(_dir, "xxMy.Dir")));
        }

        [Fact]
        public void RenameListsMissingFilesAndTakenNames()
        {
            string missing = MakeFile("gone.txt");
            string a = MakeFile("a.txt");
            MakeFile("b.txt");
            _engine.AddFiles(new[] { missing, a });
            _engine.Add(new Replace("a", "b"));
            File.Delete(missing);

            // True means at least one error: the first file is gone, and a.txt → b.txt would
            // collide with the existing b.txt.
            Assert.True(_engine.Rename());
            string[] errors = _engine.Errors.Split('\n');
            // Errors has one line per failure, separated by '\n', in entry order.
            Assert.Equal(missing + " is Missing", errors[0]);
            Assert.StartsWith(a + " - ", errors[1]);
            Assert.True(File.Exists(a));
        }
    }
}
