using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace SharpRenamer
{
    public enum CaseType
    {
        [Description("Convert to Upper Case")]
        upper,
        [Description("Convert to Lower Case")]
        lower,
        [Description("Convert to Title Case")]
        title
    }

    public class InputBoxResult
    {
        public bool OK;
        public string Text;
    }

    public delegate void InputBoxValidatingHandler(object sender, 
                                                   InputBoxValidatingArgs e);

    public class InputBoxValidatingArgs : EventArgs
    {
        public string Text;
        public string Message;
        public bool Cancel;
    }

    /// <summary>
    /// Contract shared by every rename step below: DoTransform returns a NameExt for one file,
    /// Reset restores per-run state (only AutoDate and AutoNumber keep any), and Save returns the
    /// concrete type plus a settings dictionary whose keys are exactly the ones that class's
    /// dictionary constructor reads back.
    /// </summary>
    public interface Transformation
    {
        NameExt DoTransform(NameExt ne);
        void Reset();
        TransformDetails Save();
    }

    public delegate void IOListChangedDelegate(List<string> names);
    public delegate void TransformersChangedDelegate(List<string> names);

    public class Replace : Transformation
    {
        private string _target, _replacement;

        public Replace(string target, string replacement)
        {
            this._target = target;
            this._replacement = replacement;
        }

        /// <summary>
        /// Rebuilds the step from the dictionary written by Save; the keys "_target" and
        /// "_replacement" must match exactly, so renaming a key on only one side breaks loading.
        /// </summary>
        public Replace(SerializableDictionary<string, object> settings)
        {
            _target = (string)settings["_target"];
            _replacement = (string)settings["_replacement"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            // string.Replace is ordinal and case-sensitive and replaces every occurrence, so
            // "a_b_c" with "_" to " " gives "a b c"; the extension passes through untouched, and
            // an empty or null target makes string.Replace throw.
            return new NameExt(ne.name.Replace(_target, _replacement), ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings = 
                new SerializableDictionary<string, object>();
            settings.Add("_target", _target);
            settings.Add("_replacement", _replacement);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Replace " + _target + " With " + _replacement;
        }
    }

    public class ReplaceBlock : Transformation
    {
        private string _start, _end, _replacement;
        public ReplaceBlock(string targetStart, 
                            string targetEnd, 
                            string replacement)
        {
            _start = targetStart;
            _end = targetEnd;
            _replacement = replacement;
        }

        public ReplaceBlock(SerializableDictionary<string, object> settings)
        {
            _start = (string)settings["_start"];
            _end = (string)settings["_end"];
            _replacement = (string)settings["_replacement"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string nn = ne.name;

            // Names of two characters or fewer skip the search and come back as a new NameExt with
            // the same text.
            if (nn.Length > 2)
            {

                // Only the first occurrence of the start marker anchors the block; if it is
                // missing, the caller's NameExt object itself is returned rather than a new one.
                int iStart = nn.IndexOf(_start);
                if (iStart == -1)
                    return ne;

                // The end search begins one character past the start, so when both markers are the
                // same character, such as a pair of quotes, the opening one is not found again as
                // the end.
                int iEnd = nn.IndexOf(_end, iStart + 1);
                if (iEnd == -1)
                    return ne;

                // The block runs from iStart up to and including the character at iEnd, and every
                // copy of that exact text in the name is replaced, not just the first: "show (x)
                // hd" with "(", ")" and "" gives iStart 5, iEnd 7, block "(x)" and result "show
                // hd".
                nn = nn.Replace(nn.Substring(iStart, iEnd - iStart + 1), _replacement);
            }
            return new NameExt(nn, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_start", _start);
            settings.Add("_end", _end);
            settings.Add("_replacement", _replacement);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Replace Block " + _start + "..." + _end +
                   " With " + _replacement;
        }
    }

    /// <summary>
    /// Sets every file's extension to the one value given at construction, keeping the name part as
    /// it was.
    /// </summary>
    public class ReplaceExt : Transformation
    {
        private string _newExt;

        public ReplaceExt(string newExt)
        {
            _newExt = newExt;
        }

        public ReplaceExt(SerializableDictionary<string, object> settings)
        {
            _newExt = (string)settings["_newExt"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            return new NameExt(ne.name, _newExt);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings = 
                new SerializableDictionary<string, object>();
            settings.Add("_newExt", _newExt);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Replace Ext With " + _newExt ;
        }
    }

    public class CaseChange : Transformation
    {
        private CaseType _ct;

        public CaseChange(CaseType ct)
        {
            _ct = ct;
        }

        public CaseChange(SerializableDictionary<string, object> settings)
        {
            _ct = (CaseType)settings["_ct"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string nName = "";
            // Upper and lower follow the current culture's casing rules, while title case below
            // uses a fixed culture.
            switch (_ct)
            {
                case (CaseType.upper):
                    nName = ne.name.ToUpper();
                    break;
                case (CaseType.lower):
                    nName = ne.name.ToLower();
                    break;
                // The name is lowercased first because TextInfo.ToTitleCase leaves words that are
                // entirely upper case as they are; with the fixed "en" culture, "THE OFFICE"
                // becomes "the office" and then "The Office" on any machine.
                case (CaseType.title):
                    nName = new CultureInfo("en").TextInfo.ToTitleCase(ne.name.ToLower());
                    break;
                default:
                    break;
            }
            return new NameExt(nName, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings = 
                new SerializableDictionary<string, object>();
            settings.Add("_ct", _ct);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return Utils.GetEnumDesc(_ct);
        }
    }

    public class AddStartEnd : Transformation
    {
        private string _text;
        private bool _start;

        public AddStartEnd(string text, bool start)
        {
            _text = text;
            _start = start;
        }

        public AddStartEnd(SerializableDictionary<string, object> settings)
        {
            _text = (string)settings["_text"];
            _start = (bool)settings["_start"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string name = ne.name;
            // _start true prepends the text and false appends it, with no separator added: "_v2"
            // appended to "clip" gives "clip_v2".
            if (_start)
            {
                name = _text + name;
            }
            else
            {
                name = name + _text;
            }
            return new NameExt(name, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

         public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings = 
                new SerializableDictionary<string, object>();
            settings.Add("_text", _text);
            settings.Add("_start", _start);
            return new TransformDetails(this.GetType(), settings);
        }

         public override string ToString()
         {
             string oS = "";
             if (_start)
             {
                 oS = "Add Prefix " + _text ;
             }
             else
             {
                 oS = "Add Suffix " + _text ;
             }
             return oS;
         }
    }

    public class Trim : Transformation
    {
        public enum TrimFrom
        {
            [Description("the Start")]start, 
            [Description("the End")]end, 
            [Description("both the Start and End")]both
        }
        private string _remove;
        private TrimFrom _loc;

        public Trim(string remove, TrimFrom loc)
        {
            _remove = remove;
            _loc = loc;
        }

        public Trim(SerializableDictionary<string, object> settings)
        {
            _remove = (string)settings["_remove"];
            _loc = (TrimFrom)settings["_loc"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string name = "";
            // A name shorter than the text to remove cannot start or end with it, so the original
            // NameExt is returned unchanged.
            if (ne.name.Length < _remove.Length)
                return ne;

            name = ne.name;
            // Each end is stripped at most once, not repeatedly: "--a--" with "-" and both gives
            // "-a-".
            if (_loc == TrimFrom.start || _loc == TrimFrom.both)
            {
                if (name.StartsWith(_remove))
                {
                    name = name.Remove(0, _remove.Length);
                }
            }
            // The end check runs on the name already trimmed at the start, so "xx" with "xx" and
            // both becomes "" after the start check and then stays "".
            if (_loc == TrimFrom.end || _loc == TrimFrom.both)
            {
                if (name.EndsWith(_remove))
                {
                    name = name.Remove(name.Length - _remove.Length);
                }
            }
            return new NameExt(name, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_remove", _remove);
            settings.Add("_loc", _loc);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Remove " + _remove + " from " + Utils.GetEnumDesc(_loc);
        }
    }

    public class Remove : Transformation
    {
        private int _amount;
        private bool _start;

        public Remove(int amount, bool start)
        {
            _amount = amount;
            _start = start;
        }

        public Remove(SerializableDictionary<string, object> settings)
        {
            _amount = (int)settings["_amount"];
            _start = (bool)settings["_start"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string name = "";
            // A name shorter than the count is returned unchanged, while a name exactly that long
            // becomes empty.
            if (ne.name.Length < _amount)
                return ne;

            if (_start)
            {
                name = ne.name.Remove(0, _amount);
            }
            else
            {
                // Removing from the end keeps the first Length minus amount characters: "abcdef"
                // with 2 gives delUpTo 4 and "abcd", whereas removing from the start gives "cdef".
                int delUpTo = ne.name.Length - _amount;
                name = ne.name.Remove(delUpTo);
            }
            return new NameExt (name, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_amount", _amount);
            settings.Add("_start", _start);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            string oS = (_start ? "start" : "end");
            return "Remove " + _amount.ToString() + " Chars from the " + oS;
        }
    }

    public class AutoDate : Transformation
    {
        public enum DateAt
        {
            [Description("at the Start")]start, 
            [Description("at the End")]end
        }
        private DateAt _DateAt;
        /// <summary>
        /// _date holds the already formatted text, computed once rather than per file, so every
        /// name transformed between Reset calls gets the same timestamp.
        /// </summary>
        private string _date, _format;

        public AutoDate(string format, DateAt dateAt)
        {
            _format = format;
            // The format goes to DateTime.ToString, so it may be a standard or custom format
            // string; an invalid one throws FormatException here, when the step is created, not
            // later during renaming.
            _date = DateTime.Now.ToString(_format);
            _DateAt = dateAt;
        }

        public AutoDate(SerializableDictionary<string, object> settings)
        {
            _format = (string)settings["_format"];
            // Only the format and position are saved, so a loaded step takes its date from the
            // moment of loading, not from when it was saved.
            _date = DateTime.Now.ToString(_format);
            _DateAt = (DateAt)settings["_DateAt"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string name = ne.name;
            // No separator is inserted between date and name; any spacing has to come from the
            // format string or from another step.
            if (_DateAt == DateAt.start)
            {
                name = _date + name;
            }
            else
            {
                name = name + _date;
            }
            return new NameExt(name, ne.ext);
        }
        
        /// <summary>
        /// Recomputes the stored text from the current time, the only way the date changes after
        /// construction.
        /// </summary>
        public void Reset()
        {
            _date = DateTime.Now.ToString(_format);
        }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_format", _format);
            settings.Add("_DateAt", _DateAt);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Insert Date " + _format + " " +
                    Utils.GetEnumDesc(_DateAt);
        }
    }

    public class AutoNumber : Transformation
    {
        public enum NumAt
        {
            [Description("at the Start")]start, 
            [Description("at the End")]end
        }
        /// <summary>
        /// _current is the number the next DoTransform will use; _start is kept separately so Reset
        /// and Save can return to or record the starting value.
        /// </summary>
        private int _start, _increment, _padding, _current;
        private NumAt _NumAt;
        private string _seperator;
        
        public AutoNumber(int start, int increment, int padding,
                          string seperator, NumAt position)
        {
            _start = start;
            _increment = increment;
            _padding = padding;
            _seperator = seperator;
            _current = _start;
            _NumAt = position;
        }

        public AutoNumber(SerializableDictionary<string, object> settings)
        {
            _start = (int)settings["_start"];
            _increment = (int)settings["_increment"];
            _padding = (int)settings["_padding"];
            _seperator = (string)settings["_seperator"];
            // Save does not store _current, so a loaded step always begins counting at _start.
            _current = _start;
            _NumAt = (NumAt)settings["_NumAt"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string name = ne.name;
            if (_NumAt == NumAt.start)
            {
                // PadLeft pads with zeros to at least _padding characters and never truncates:
                // start 1, padding 3 and separator " - " at the start turn "a" into "001 - a",
                // while 1234 with padding 3 stays "1234".
                name = _current.ToString().PadLeft(_padding, '0') + _seperator + name;
            }
            else
            {
                name = name + _seperator + _current.ToString().PadLeft(_padding, '0');
            }
            // The counter advances after every call, so this step carries state from file to file:
            // the next name gets "002 - b", and Reset must run before a new pass or numbering
            // continues from where it stopped.
            _current += _increment;
            return new NameExt(name, ne.ext);
        }

        public void Reset()
        {
            _current = _start;
        }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_start", _start);
            settings.Add("_increment", _increment);
            settings.Add("_padding", _padding);
            settings.Add("_seperator", _seperator);
            settings.Add("_NumAt", _NumAt);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Number from " + _start.ToString() + " +" + 
                _increment.ToString() + " " + Utils.GetEnumDesc(_NumAt);
        }
    }

    /// <summary>
    /// Inside this namespace the class name hides System.Text.RegularExpressions.Regex, which is
    /// why the calls below spell out the full type name.
    /// </summary>
    public class Regex : Transformation
    {
        private string _match, _replacement;
        private bool _case;

        public Regex(string match, string replacement, bool caseSensitive)
        {
            _match = match;
            _replacement = replacement;
            _case = caseSensitive;
        }

        public Regex(SerializableDictionary<string, object> settings)
        {
            _match = (string)settings["_match"];
            _replacement = (string)settings["_replacement"];
            _case = (bool)settings["_case"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            string name = "";
            if (_case)
            {
                // The pattern is parsed on each call, not in the constructor, so an invalid
                // pattern throws ArgumentException only when a name is transformed; the
                // replacement may use group references such as $1, and "\d+" with "#" turns "ep12"
                // into "ep#".
                name = System.Text.RegularExpressions.Regex.Replace(ne.name, _match, _replacement);
            }
            else
            {
                // The same replacement without regard to letter case, chosen when the step was
                // built with caseSensitive false.
                name = System.Text.RegularExpressions.Regex.Replace(ne.name, _match, _replacement,
                                       RegexOptions.IgnoreCase);
            }
            return new NameExt(name, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_match", _match);
            settings.Add("_replacement", _replacement);
            settings.Add("_case", _case);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "Match " + _match + " And Replace With " + _replacement;
        }
    }

    public class EpisodeTitle : Transformation
    {
        public enum EpisodeNumbering
        {
            [Description("S##E##")]SE, 
            [Description("#x##")]x
        }
        private EpisodeNumbering _numberingFormat;

        public EpisodeTitle(EpisodeNumbering numberingFormat)
        {
            _numberingFormat = numberingFormat;
        }

        public EpisodeTitle(SerializableDictionary<string, object> settings)
        {
            _numberingFormat = (EpisodeNumbering)settings["_numberingFormat"];
        }

        public NameExt DoTransform(NameExt ne)
        {
            Match theMatch = null;
            string name = ne.name;
            if (_numberingFormat == EpisodeNumbering.SE)
            {
                // The greedy title group makes the last s##e## in the name win, each number is two
                // digits whose first is 0 to 2, and text after the episode is dropped:
                // "Show.Name.S02E05.720p" gives title "Show.Name.", series "02" and episode "05".
                theMatch = System.Text.RegularExpressions.Regex.Match(ne.name, @"(?<title>.*)s(?<series>[0-2][0-9])e(?<episode>[0-2][0-9])",
                                           RegexOptions.IgnoreCase);
            }
            else if (_numberingFormat == EpisodeNumbering.x)
            {
                // The lookbehind keeps the series from starting in the middle of a longer number,
                // and [0-2]* allows extra leading digits before its last one: "show_1x03" gives
                // title "show_", series "1" and episode "03".
                theMatch = System.Text.RegularExpressions.Regex.Match(ne.name, @"(?<title>.*)(?<!\d)(?<series>[0-2]*[0-9])x(?<episode>[0-2][0-9])",
                                           RegexOptions.IgnoreCase);
            }
            // When nothing matches, the failed Match reports every group as unsuccessful, so the
            // name passes through unchanged; the title group may match empty, so "S01E02" alone
            // still matches and becomes " - 102".
            if (theMatch.Groups["title"].Success &&
                theMatch.Groups["series"].Success &&
                theMatch.Groups["episode"].Success)
            {
                string showTitle = theMatch.Groups["title"].Value;
                // Only the series loses its leading zeros and the episode keeps both digits, so
                // after underscores and dots in the title become spaces and the ends are trimmed,
                // the examples above become "Show Name - 205" and "show - 103".
                string Series = theMatch.Groups["series"].Value.TrimStart('0');
                string Episode = theMatch.Groups["episode"].Value;

                showTitle = showTitle.Replace('_', ' ');
                showTitle = showTitle.Replace('.', ' ');
                showTitle = showTitle.Trim();

                name = showTitle + " - " + Series + Episode;
            }
            return new NameExt(name, ne.ext);
        }

        public void Reset() { /* nothing to reset */ }

        public TransformDetails Save()
        {
            SerializableDictionary<string, object> settings =
                new SerializableDictionary<string, object>();
            settings.Add("_numberingFormat", _numberingFormat);
            return new TransformDetails(this.GetType(), settings);
        }

        public override string ToString()
        {
            return "ReTitle Episodes using " + Utils.GetEnumDesc(_numberingFormat);
        }
    }
}
