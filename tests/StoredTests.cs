/*
 * Tests that named rule sequences survive saving, deleting and reloading in a new engine. The
 * constructor makes a random temp folder and switches the process's current directory to it, so
 * the relative save file lands there. Dispose switches back and deletes the folder. Restart
 * followed by LoadAll acts as a new start of the program.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace SharpRenamer.Tests
{
    // The SaveFile setting is a relative name, so each test works in a folder of its own
    public class StoredTests : EngineTest, IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Kept before the switch so that Dispose can restore it.
        /// </summary>
        private readonly string _oldDir = Directory.GetCurrentDirectory();

        public StoredTests()
        {
            Directory.CreateDirectory(_dir);
            Directory.SetCurrentDirectory(_dir);
        }

        public void Dispose()
        {
            // The old directory is restored first, so the process is no longer inside the folder
            // being deleted.
            Directory.SetCurrentDirectory(_oldDir);
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void ASavedSequenceLoadsInANewEngine()
        {
            AddNames("axe x.txt", "b.txt");
            _engine.Add(new CaseChange(CaseType.upper));
            _engine.Add(new Trim("X", Trim.TrimFrom.end));
            _engine.Add(new AutoNumber(7, 2, 3, "_", AutoNumber.NumAt.start));
            _engine.Add(new AddStartEnd("!", false));
            _engine.Add(new Replace("E", "e"));
            // Kept so that the rules and output after reloading can be compared with these.
            List<string> rules = _rules, output = _output;
            // axe x → AXE X → AXE (one X trimmed) → 007_AXE → 007_AXE ! → 007_AXe !; b gets number
            // 7+2, so 009.
            Assert.Equal(new[] { "007_AXe !.txt", "009_B!.txt" }, output);
            _engine.Save("mine");
            Assert.Equal(new[] { "mine" }, _stored);

            Restart();
            _engine.LoadAll();
            // The new engine reads the stored names back from the save file.
            Assert.Equal(new[] { "mine" }, _stored);
            AddNames("axe x.txt", "b.txt");
            _engine.Load("mine");
            Assert.Equal(rules, _rules);
            Assert.Equal(output, _output);
        }

        [Fact]
        public void ADeletedSequenceStaysGone()
        {
            _engine.Add(new ReplaceExt(".md"));
            _engine.Save("one");
            _engine.Save("two");
            _engine.DeleteStored("one");
            // Deleting one name leaves the other stored.
            Assert.Equal(new[] { "two" }, _stored);

            Restart();
            _engine.LoadAll();
            Assert.Equal(new[] { "two" }, _stored);
        }

        [Fact]
        public void LoadingAnUnknownNameChangesNothing()
        {
            AddNames("a.txt");
            _engine.Add(new ReplaceExt(".md"));
            _engine.Save("one");
            // An unknown name leaves the current rules and their output unchanged.
            _engine.Load("other");
            Assert.Equal(new[] { "Replace Ext With .md" }, _rules);
            Assert.Equal(new[] { "a.md" }, _output);
        }
    }
}
