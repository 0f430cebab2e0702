// Stand-in for the outside Nyerguds.Ini library, which no package registry serves: a small INI
// reader and writer with only the members that MissionConverter calls. Section and key names
// match ignoring case, as the game reads them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Nyerguds.Ini {
    public class IniFile {
        public static Encoding ENCODING_DOS_US = Encoding.GetEncoding(437);

        public Encoding CharacterEncoding { get; set; }

        private string FilePath;
        // Section name to an OrderedDictionary of its keys and values, both in file order.
        private OrderedDictionary SectionsRead;

        public IniFile(string _FilePath) {
            FilePath = _FilePath;
            CharacterEncoding = ENCODING_DOS_US;
        }

        // The file is read on first use, so that an encoding set after the constructor applies.
        private OrderedDictionary Sections {
            get {
                if (SectionsRead == null) {
                    SectionsRead = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
                    OrderedDictionary _Section = null;
                    string[] _Lines = File.Exists(FilePath) ? File.ReadAllLines(FilePath, CharacterEncoding) : new string[0];
                    foreach (string _RawLine in _Lines) {
                        string _Line = _RawLine.Trim();
                        int _Split = _Line.IndexOf(_Line.StartsWith("[") ? ']' : '=');
                        if (_Line.Length == 0 || _Line.StartsWith(";") || _Split < 1)
                            continue;
                        if (_Line.StartsWith("["))
                            _Section = GetSection(_Line.Substring(1, _Split - 1).Trim(), true);
                        else if (_Section != null)
                            _Section[_Line.Substring(0, _Split).Trim()] = _Line.Substring(_Split + 1).Trim();
                    }
                }
                return SectionsRead;
            }
        }

        private OrderedDictionary GetSection(string _Section, bool _Create) {
            OrderedDictionary _Content = (OrderedDictionary)Sections[_Section];
            if (_Content == null && _Create) {
                _Content = new OrderedDictionary(StringComparer.OrdinalIgnoreCase);
                Sections.Add(_Section, _Content);
            }
            return _Content;
        }

        public List<string> GetSectionNames() {
            List<string> _Names = new List<string>();
            foreach (string _Name in Sections.Keys)
                _Names.Add(_Name);
            return _Names;
        }

        public Dictionary<string, string> GetSectionContent(string _Section) {
            OrderedDictionary _Content = GetSection(_Section, false);
            if (_Content == null)
                return null;
            Dictionary<string, string> _Result = new Dictionary<string, string>();
            foreach (DictionaryEntry _Entry in _Content)
                _Result[(string)_Entry.Key] = (string)_Entry.Value;
            return _Result;
        }

        public string GetStringValue(string _Section, string _Key, string _DefaultValue) {
            OrderedDictionary _Content = GetSection(_Section, false);
            string _Value = _Content == null ? null : (string)_Content[_Key];
            return _Value ?? _DefaultValue;
        }

        public void SetStringValue(string _Section, string _Key, string _Value) {
            GetSection(_Section, true)[_Key] = _Value;
        }

        public void RemoveSection(string _Section) {
            Sections.Remove(_Section);
        }

        public void WriteIni() {
            using (StreamWriter _Writer = new StreamWriter(FilePath, false, CharacterEncoding)) {
                foreach (DictionaryEntry _Section in Sections) {
                    _Writer.WriteLine("[" + _Section.Key + "]");
                    foreach (DictionaryEntry _Entry in (OrderedDictionary)_Section.Value)
                        _Writer.WriteLine(_Entry.Key + "=" + _Entry.Value);
                    _Writer.WriteLine();
                }
            }
        }
    }
}
