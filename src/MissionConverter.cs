/*
 * Builds a campaign folder of numbered cmu INI files and renamed SHP copies from a rules file,
 * optional extension and tutorial INIs, and a list of mission INIs. StartConversion first
 * assembles a base file named after the campaign number. For each mission in list order it copies
 * that base to the next number, then merges the mission into the current file. It then rewrites
 * image references, adds a name prefix and replaces the briefing. Image keys and the copied SHP
 * and tutorial files all carry the same campaign-number prefix, so the INIs point at the copies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Nyerguds.Ini;

namespace RA1MissionConverter {
    public class MissionConverter {
        private string CampaignName = "";
        /// <summary>
        /// Replaced by the constructor value; it stays the base number for the first file, image
        /// prefixes and the tutorial name.
        /// </summary>
        private int CampaignNumber = 150;

        private string RulesIniPath = "";
        private string AftrmathIniPath = "";
        private string MissionIniPath = "";
        private string TutorialIniPath = "";

        /// <summary>
        /// Processed in list order; mission i is written to cmu{CampaignNumber + i}ea.ini.
        /// </summary>
        private List<string> MissionFiles = new List<string>();
        private List<string> ShpFiles = new List<string>();

        public MissionConverter(string _CampaignName, int _CampaignNumber, string _RulesIniPath, string _AftrmathIniPath, string _MissionIniPath, string _TutorialIniPath, List<string> _MissionFiles, List<string> _ShpFiles) {
            CampaignName = _CampaignName;
            CampaignNumber = _CampaignNumber;

            RulesIniPath = _RulesIniPath;
            AftrmathIniPath = _AftrmathIniPath;
            MissionIniPath = _MissionIniPath;
            TutorialIniPath = _TutorialIniPath;

            MissionFiles = _MissionFiles;
            ShpFiles = _ShpFiles;
        }

        public void StartConversion(string _OutputDirectory) {
            // Local counter that advances once per mission, while the field keeps the base number.
            int _CampaignNumber = CampaignNumber;
            // Example: number 150 and name "Red Alert!" give the subfolder "Campaign150_RedAlert",
            // since all non-alphanumerics are stripped.
            _OutputDirectory = Path.Combine(_OutputDirectory, "Campaign"+ CampaignNumber +"_"+ Regex.Replace(CampaignName, "[^0-9a-zA-Z]", ""));

            if (!Directory.Exists(_OutputDirectory)) {
                Directory.CreateDirectory(_OutputDirectory);
            }

            // Placed in the parent of the campaign folder, and only when it is absent, so several
            // campaigns can share one copy.
            string _BlankMixPath = Path.Combine(Path.GetDirectoryName(_OutputDirectory), "sc-BlankMixFile.mix");
            if (!File.Exists(_BlankMixPath)) {
                File.WriteAllBytes(_BlankMixPath, Properties.Resources.sc_BlankMixFile);
            }

            if (MissionFiles.Count > 0) {
                // The base file doubles as the first mission's file and as the template copied for
                // the later ones.
                string _NewBasicPath = Path.Combine(_OutputDirectory, string.Format("cmu{0}ea.ini", CampaignNumber));
                // Overwrites any earlier file so the [Basic] header comes first and the rules
                // lines are appended after it.
                File.WriteAllText(_NewBasicPath, "[Basic]", IniFile.ENCODING_DOS_US);
                if (RulesIniPath.Length > 0) {
                    using (StreamReader _rdr = new StreamReader(RulesIniPath, IniFile.ENCODING_DOS_US)) {
                        using (StreamWriter _wrt = new StreamWriter(_NewBasicPath, true, IniFile.ENCODING_DOS_US)) {
                            _wrt.WriteLine();
                            string _line;
                            while ((_line = _rdr.ReadLine()) != null) {
                                // Comment lines and lines starting with a space are dropped; other
                                // lines are copied unchanged.
                                if (!_line.StartsWith(";") && !_line.StartsWith(" "))
                                    _wrt.WriteLine(_line);
                            }
                        }
                    }
                }

                // Reopened as an IniFile so the extension and tutorial values can be merged over
                // the rules.
                IniFile _IniFile_Basic = new IniFile(_NewBasicPath) { CharacterEncoding = IniFile.ENCODING_DOS_US };
                if (AftrmathIniPath.Length > 0) {
                    MergeIniFiles(_IniFile_Basic, new IniFile(AftrmathIniPath) { CharacterEncoding = IniFile.ENCODING_DOS_US });
                }

                if (TutorialIniPath.Length > 0) {
                    // This name matches the tutorial copy made after the mission loop.
                    _IniFile_Basic.SetStringValue("Basic", "TutorialFile", this.CampaignNumber.ToString() + "-tutorial.ini");
                    _IniFile_Basic.SetStringValue("Basic", "UseCustomTutorialText", "yes");
                    MergeIniFiles(_IniFile_Basic, new IniFile(TutorialIniPath) { CharacterEncoding = IniFile.ENCODING_DOS_US });
                }

                _IniFile_Basic.WriteIni();
            }

            for (int i = 0; i < MissionFiles.Count; i++) {
                string _CampaignIniPath = Path.Combine(_OutputDirectory, string.Format("cmu{0}ea.ini", _CampaignNumber));

                // The last mission needs no successor, so no extra file is created.
                if (i + 1 < MissionFiles.Count) {
                    string _NextCampaignIniPath = Path.Combine(_OutputDirectory, string.Format("cmu{0}ea.ini", _CampaignNumber + 1));

                    if (File.Exists(_NextCampaignIniPath)) {
                        File.Delete(_NextCampaignIniPath);
                    }

                    // The copy happens before this mission is merged, so each later file starts
                    // from the untouched base rather than the previous mission.
                    File.Copy(_CampaignIniPath, _NextCampaignIniPath);
                }

                IniFile _CampaignIni = new IniFile(_CampaignIniPath) { CharacterEncoding = IniFile.ENCODING_DOS_US };
                MergeIniFiles(_CampaignIni, new IniFile(MissionFiles[i]) { CharacterEncoding = IniFile.ENCODING_DOS_US });

                // Example: campaign "Ops" and mission name "Bridge" give "Ops: Bridge"; an empty
                // campaign name leaves the mission name as it was.
                _CampaignIni.SetStringValue("Basic", "Name", CampaignName + (CampaignName.Length > 0 ? ": " : "") + _CampaignIni.GetStringValue("Basic", "Name", ""));
                _CampaignIni.SetStringValue("Basic", "OneTimeOnly", "yes");

                // For missions outside the fixed list, the key is written explicitly, keeping any
                // existing value or defaulting to "0".
                if (!IsAftermathMission(Path.GetFileName(MissionFiles[i])))
                    _CampaignIni.SetStringValue("Aftermath", "NewUnitsEnabled", _CampaignIni.GetStringValue("Aftermath", "NewUnitsEnabled", "0"));

                for (int j = 0; j < ShpFiles.Count; j++) {
                    string ShpFileName = Path.GetFileNameWithoutExtension(ShpFiles[j]).ToLower();

                    // These names get no Image rewrite, but they are still copied with the prefix
                    // at the end.
                    if (ShpFileName.EndsWith("make") || ShpFileName.EndsWith("icon"))
                        continue;

                    List<string> sections = _CampaignIni.GetSectionNames();
                    if (sections != null) {
                        foreach (string sect in sections) {
                            // Lowercased so the match ignores case.
                            string img = _CampaignIni.GetStringValue(sect, "Image", "").ToLower();
                            if (img == ShpFileName) {
                                _CampaignIni.SetStringValue(sect, "Image", CampaignNumber.ToString() + "-" + ShpFileName);
                            }
                        }
                    }

                    // Also adds a section named after the SHP. Example: tank.shp with 150 gives
                    // [TANK] Image=150-tank.
                    _CampaignIni.SetStringValue(ShpFileName.ToUpper(), "Image", CampaignNumber.ToString() + "-" + ShpFileName);
                }

                if (MissionIniPath.Length > 0) {
                    string _MissionFileName = Path.GetFileName(MissionFiles[i]);

                    IniFile _MissionIni = new IniFile(MissionIniPath) { CharacterEncoding = IniFile.ENCODING_DOS_US };
                    // The briefing is looked up in a section named exactly after the mission's
                    // file name.
                    Dictionary<string, string> _Briefing = _MissionIni.GetSectionContent(_MissionFileName);
                    if (_Briefing != null) {
                        // The old briefing is cleared, so the new one has no leftover
                        // higher-numbered lines.
                        _CampaignIni.RemoveSection("Briefing");

                        int Index = 1;
                        // Values are renumbered from 1 in enumeration order, and the original keys
                        // are discarded.
                        foreach (KeyValuePair<string, string> pair in _Briefing) {
                            _CampaignIni.SetStringValue("Briefing", Index.ToString(), pair.Value);
                            Index++;
                        }
                    }
                }

                _CampaignIni.WriteIni();
                _CampaignNumber++;
            }

            if (TutorialIniPath.Length > 0) {
                // Overwrites an existing copy.
                File.Copy(TutorialIniPath, Path.Combine(_OutputDirectory, this.CampaignNumber.ToString() + "-tutorial.ini"), true);
            }

            for (int i = 0; i < ShpFiles.Count; i++) {
                // The whole path is lowercased before the name is taken, so "Tank.SHP" with 150
                // becomes "150-tank.shp", matching the lowercase Image values plus extension.
                string _newShpFileName = this.CampaignNumber.ToString() + "-" + Path.GetFileName(ShpFiles[i].ToLower());
                File.Copy(ShpFiles[i], Path.Combine(_OutputDirectory, _newShpFileName), true);
            }
        }

        /// <summary>
        /// Values from the source file overwrite keys already present in the target. Sections and
        /// keys only in the target are kept.
        /// </summary>
        private void MergeIniFiles(IniFile _TargetIni, IniFile _SourceIni) {
            // A source with no sections leaves the target unchanged.
            List<string> _IniSections = _SourceIni.GetSectionNames();
            if (_IniSections != null) {
                foreach (string sect in _IniSections) {
                    Dictionary<string, string> _SectionContent = _SourceIni.GetSectionContent(sect);
                    if (_SectionContent != null) {
                        foreach (KeyValuePair<string, string> pair in _SectionContent) {
                            _TargetIni.SetStringValue(sect, pair.Key, pair.Value);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares only an exact lowercased file name, so the caller must pass the name without
        /// its directory.
        /// </summary>
        private bool IsAftermathMission(string _FileName) {
            List<string> _AftermathMissions = new List<string>() {
                "scg40ea.ini",
                "scg41ea.ini",
                "scg42ea.ini",
                "scg43ea.ini",
                "scg44ea.ini",
                "scg45ea.ini",
                "scg46ea.ini",
                "scg47ea.ini",
                "scg48ea.ini",
                "scu40ea.ini",
                "scu41ea.ini",
                "scu42ea.ini",
                "scu43ea.ini",
                "scu44ea.ini",
                "scu45ea.ini",
                "scu46ea.ini",
                "scu47ea.ini",
                "scu48ea.ini"
            };

            if (_AftermathMissions.Contains(_FileName.ToLower())) {
                return true;
            }

            return false;
        }
    }
}
