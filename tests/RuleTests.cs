/*
 * Tests of the single rules and of rule order. Rules supplies rows, each with one rule, two names
 * and their expected new names. Each row runs on a fresh engine with names only, so no files are
 * touched. The facts cover numbering across later additions, trimming both ends, unclosed blocks,
 * and moving and removing rules within their bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace SharpRenamer.Tests
{
    public class RuleTests : EngineTest
    {
        public static IEnumerable<object[]> Rules()
        {
            // The expected year comes from the clock at run time, to match the AutoDate row.
            string year = DateTime.Now.ToString("yyyy");
            yield return Row(new Replace("o", "0"), "foo.txt", "f00.txt", "bar.o", "bar.o");
            // Every block is replaced, not only the first.
            yield return Row(new ReplaceBlock("(", ")", "-"), "a(bc)d.txt", "a-d.txt", "x(1)y(1)z.txt", "x-y-z.txt");
            yield return Row(new ReplaceExt(".md"), "a.txt", "a.md", "b", "b.md");
            // Each word of the name is capitalised and the rest lowered, while the extension TXT
            // is kept as is.
            yield return Row(new CaseChange(CaseType.title), "hello WORLD.TXT", "Hello World.TXT", "x.y", "X.y");
            yield return Row(new AddStartEnd("new_", true), "a.txt", "new_a.txt", "b", "new_b");
            yield return Row(new AddStartEnd("_old", false), "a.txt", "a_old.txt", "b", "b_old");
            yield return Row(new Trim("-", Trim.TrimFrom.start), "-a-.txt", "a-.txt", "b.txt", "b.txt");
            yield return Row(new Remove(2, true), "abcdef.txt", "cdef.txt", "a.txt", "a.txt");
            // Removing two from the end of ab leaves an empty name before .txt.
            yield return Row(new Remove(2, false), "abcdef.txt", "abcd.txt", "ab.txt", ".txt");
            yield return Row(new AutoDate("yyyy", AutoDate.DateAt.end), "a.txt", "a" + year + ".txt", "b", "b" + year);
            yield return Row(new AutoNumber(5, 5, 3, "-", AutoNumber.NumAt.end), "a.txt", "a-005.txt", "b.txt", "b-010.txt");
            // Case-insensitive, so aA in aAx and the a in Cat both match.
            yield return Row(new Regex("A+", "b", false), "aAx.txt", "bx.txt", "Cat.txt", "Cbt.txt");
            yield return Row(new Regex("A+", "b", true), "aAx.txt", "abx.txt", "Cat.txt", "Cat.txt");
            // Dots and underscores become spaces and text after the episode tag is dropped; S01E05
            // gives 105 and s12e20 gives 1220, whatever the letter case.
            yield return Row(new EpisodeTitle(EpisodeTitle.EpisodeNumbering.SE), "My.Show.S01E05.720p.mkv", "My Show - 105.mkv", "other_show.s12e20.avi", "other show - 1220.avi");
            // A name with no episode pattern is left unchanged.
            yield return Row(new EpisodeTitle(EpisodeTitle.EpisodeNumbering.x), "Show_Name.10x07.hdtv.avi", "Show Name - 1007.avi", "plain name.avi", "plain name.avi");
        }

        private static object[] Row(Transformation rule, string name1, string new1, string name2, string new2)
        {
            // Packs the three theory parameters: the rule, the two names and the two expected
            // names.
            return new object[] { rule, new[] { name1, name2 }, new[] { new1, new2 } };
        }

        [Theory]
        [MemberData(nameof(Rules))]
        public void EachRuleGivesItsNewNames(Transformation rule, string[] names, string[] expected)
        {
            AddNames(names);
            _engine.Add(rule);
            // The rules list shows the rule's ToString and nothing else.
            Assert.Equal(new[] { rule.ToString() }, _rules);
            Assert.Equal(expected, _output);
        }

        [Fact]
        public void AutoNumberStartsAgainOnEveryPreview()
        {
            _engine.Add(new AutoNumber(1, 1, 2, " ", AutoNumber.NumAt.start));
            AddNames("a.txt", "b.txt");
            AddNames("c.txt");
            // The rule was added before any names, yet c.txt gets 03, so numbering is recomputed
            // over every entry each time the list changes.
            Assert.Equal(new[] { "01 a.txt", "02 b.txt", "03 c.txt" }, _output);
        }

        [Fact]
        public void TrimBothTrimsTheStartThenTheEnd()
        {
            AddNames("--a--.txt", "-.txt", "--.txt");
            _engine.Add(new Trim("--", Trim.TrimFrom.both));
            // --a--.txt loses both ends; -.txt is too short to match; --.txt loses its whole name
            // at the start and keeps .txt.
            Assert.Equal(new[] { "a.txt", "-.txt", ".txt" }, _output);
        }

        [Fact]
        public void ReplaceBlockWithoutItsEndMarkerLeavesTheName()
        {
            AddNames("a(bc.txt", "ab)c.txt");
            _engine.Add(new ReplaceBlock("(", ")", ""));
            // Only a full start-to-end pair counts as a block, so a lone ( or ) is left alone.
            Assert.Equal(new[] { "a(bc.txt", "ab)c.txt" }, _output);
        }

        [Fact]
        public void MoveAndRemoveChangeTheOrderOfTheRules()
        {
            AddNames("a.txt");
            _engine.Add(new Replace("a", "b"));
            _engine.Add(new Replace("b", "c"));
            // Rules run in list order: a→b, then b→c, gives c.
            Assert.Equal(new[] { "c.txt" }, _output);

            Assert.True(_engine.MoveDown(0));
            Assert.Equal(new[] { "Replace b With c", "Replace a With b" }, _rules);
            // Now b→c runs first and finds nothing, then a→b gives b.
            Assert.Equal(new[] { "b.txt" }, _output);

            Assert.True(_engine.MoveUp(1));
            Assert.Equal(new[] { "c.txt" }, _output);

            // After MoveUp the order is a→b then b→c, so removing index 1 leaves only a→b.
            Assert.True(_engine.Remove(1));
            Assert.Equal(new[] { "b.txt" }, _output);
        }

        [Fact]
        public void RulesCanOnlyMoveOrGoWhereThereIsRoom()
        {
            _engine.Add(new Replace("a", "b"));
            _engine.Add(new Replace("b", "c"));

            // Index -1 (no selection) and indexes past the last rule are refused.
            Assert.Equal(new[] { false, true, false, false }, new[] { -1, 0, 1, 2 }.Select(_engine.CanMoveDown));
            Assert.Equal(new[] { false, false, true, false }, new[] { -1, 0, 1, 2 }.Select(_engine.CanMoveUp));
            Assert.Equal(new[] { false, true, true, false }, new[] { -1, 0, 1, 2 }.Select(_engine.CanRemove));
            Assert.False(_engine.MoveUp(0));
            Assert.False(_engine.MoveDown(1));
        }
    }
}
