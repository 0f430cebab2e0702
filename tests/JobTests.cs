/*
 * Runs the main window's jobs end to end in a throwaway program folder. The constructor writes
 * small game files in code page 437 and points Program.path there. A test then opens MainForm and
 * reads or clicks its controls by name. The conversion tests build a MissionConverter from the
 * same boxes and read the campaign INI it writes back through IniFile. Dispose closes the form and
 * then deletes the folder, and since Program.path is static, two tests running at once would point
 * it at each other's folders.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Nyerguds.Ini;
using Xunit;

// The forms share one Windows Forms driver, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RA1MissionConverter.Tests
{
	/// <summary>
	/// One test a job of the main window, each on the game's files in a temporary program folder.
	/// </summary>
	public class JobTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for every test, so each test gets its own folder, named with
		/// a fresh GUID, and its own copy of the files.
		/// </summary>
		readonly string Folder = Path.Combine(Path.GetTempPath(), "RA1MissionConverter-" + Guid.NewGuid().ToString("N"));
		MainForm Form;

		public JobTests()
		{
			Directory.CreateDirectory(Folder);
			// The commented key lets the Convert test check that comment lines are dropped.
			// Speed=5 is later replaced by aftrmath.ini's 7 while Limit=1 survives, and V2RL's
			// upper-case MIG image must still be matched to mig.shp.
			Write("rules.ini", "; Comment=dropped\n[General]\nSpeed=5\nLimit=1\n[MIG]\nImage=mig\n[V2RL]\nImage=MIG\nStrength=100\n");
			Write("aftrmath.ini", "[General]\nSpeed=7\n");
			Write("mission.ini", "[SCG01EA.INI]\n10=First \u00e9\n20=Second\n");
			Write("tutorial.ini", "[Tutorial]\n1=Hello\n");
			Write("mig.shp", "mig");
			Write("migicon.shp", "icon");
			// Mission one has an old Briefing that the Convert test expects to be replaced and
			// mission two has none; sections One and Two let ConvertAll tell the outputs apart.
			Write("scg01ea.ini", "[Basic]\nName=Mission One\n[Briefing]\n1=old\n[One]\nA=1\n");
			Write("scu40ea.ini", "[Basic]\nName=Mission Two\n[Two]\nB=2\n");
			// Set after the files exist and before any MainForm is made, since the form scans this
			// folder when it opens; being static, it is overwritten by each test's constructor.
			Program.path = Folder + Path.DirectorySeparatorChar;
		}

		public void Dispose()
		{
			// Form stays null when a test fails before ShowForm.
			if (Form != null)
			{
				Form.Dispose();
			}
			// The recursive delete also removes everything the conversion wrote under
			// Converted-Missions.
			Directory.Delete(Folder, true);
		}

		void Write(string _Name, string _Text)
		{
			// Code page 437 matches IniFile's default encoding, so the é in mission.ini is one
			// byte that the converter reads back unchanged.
			File.WriteAllText(Path.Combine(Folder, _Name), _Text, IniFile.ENCODING_DOS_US);
		}

		string Campaign(string _Name)
		{
			// The folder name holds campaign number 150 and the name Custom Campaign without its
			// space, so these tests depend on the form's default box values.
			return Path.Combine(Folder, "Converted-Missions", "Campaign150_CustomCampaign", _Name);
		}

		IniFile ReadIni(string _Path)
		{
			return new IniFile(_Path) { CharacterEncoding = IniFile.ENCODING_DOS_US };
		}

		void ShowForm()
		{
			Form = new MainForm();
			Form.Show();
		}

		T Find<T>(string _Name) where T : Control
		{
			// Controls.Find also searches nested controls; a name with no match throws on the [0]
			// index.
			return (T)Form.Controls.Find(_Name, true)[0];
		}

		string[] ShpItems()
		{
			return Find<ListBox>("ShpListBox").Items.Cast<string>().ToArray();
		}

		/// <summary>
		/// Builds the converter from the boxes as the Convert buttons do.
		/// </summary>
		MissionConverter ConverterFor(List<string> _MissionFiles)
		{
			// Convert.ToInt32 throws if the campaign number box holds no integer; the shp files
			// are passed in the order the list box shows them.
			return new MissionConverter(Find<TextBox>("CampaignNameTextBox").Text, Convert.ToInt32(Find<TextBox>("CampaignNumberTextBox").Text), Find<TextBox>("RulesIniTextBox").Text, Find<TextBox>("AftrmathIniTextBox").Text, Find<TextBox>("MissionIniTextBox").Text, Find<TextBox>("TutorialIniTextBox").Text, _MissionFiles, ShpItems().ToList());
		}

		[Fact]
		public void Start_FillsTheBoxesOfFilesFoundAndListsTheShpFiles()
		{
			// Deleting the tutorial file before the form opens shows that a missing file leaves
			// its box empty.
			File.Delete(Path.Combine(Folder, "tutorial.ini"));

			ShowForm();

			Assert.Equal(Path.Combine(Folder, "rules.ini"), Find<TextBox>("RulesIniTextBox").Text);
			Assert.Equal(Path.Combine(Folder, "aftrmath.ini"), Find<TextBox>("AftrmathIniTextBox").Text);
			Assert.Equal(Path.Combine(Folder, "mission.ini"), Find<TextBox>("MissionIniTextBox").Text);
			Assert.Equal("", Find<TextBox>("TutorialIniTextBox").Text);
			// Sorted because the order of the scanned files is not fixed.
			Assert.Equal(new[] { Path.Combine(Folder, "mig.shp"), Path.Combine(Folder, "migicon.shp") }, ShpItems().OrderBy(_Item => _Item));
		}

		[Fact]
		public void RescanFolder_ResetsTheBoxesAndScansAgainWithoutDuplicates()
		{
			ShowForm();
			Find<TextBox>("CampaignNameTextBox").Text = "Other";
			// Deleted after the form opened, so only the rescan can notice it.
			File.Delete(Path.Combine(Folder, "aftrmath.ini"));

			Find<Button>("RescanFolderButton").PerformClick();

			Assert.Equal("Custom Campaign", Find<TextBox>("CampaignNameTextBox").Text);
			Assert.Equal("", Find<TextBox>("AftrmathIniTextBox").Text);
			Assert.Equal(Path.Combine(Folder, "rules.ini"), Find<TextBox>("RulesIniTextBox").Text);
			// Still two entries after a second scan, so the rescan clears the list before filling
			// it again.
			Assert.Equal(2, ShpItems().Length);
		}

		[Fact]
		public void ShpRemove_RemovesTheSelectedEntryAndNothingWithoutSelection()
		{
			ShowForm();
			ListBox _List = Find<ListBox>("ShpListBox");
			string _Kept = ShpItems()[1];

			_List.SelectedIndex = 0;
			Find<Button>("ShpRemoveButton").PerformClick();
			Assert.Equal(new[] { _Kept }, ShpItems());

			// With nothing selected, the button must leave the list as it is and not throw.
			_List.SelectedIndex = -1;
			Find<Button>("ShpRemoveButton").PerformClick();
			Assert.Equal(new[] { _Kept }, ShpItems());
		}

		[Fact]
		public void Convert_WritesTheCampaignFileTheBlankMixAndThePrefixedCopies()
		{
			ShowForm();
			Find<TextBox>("MissionFileTextBox").Text = Path.Combine(Folder, "scg01ea.ini");

			// Only this one mission is converted, with the default campaign number, into
			// cmu150ea.ini.
			ConverterFor(new List<string>() { Find<TextBox>("MissionFileTextBox").Text }).StartConversion(Program.path + "Converted-Missions");

			string _Text = File.ReadAllText(Campaign("cmu150ea.ini"), IniFile.ENCODING_DOS_US);
			Assert.DoesNotContain("Comment", _Text);
			IniFile _Ini = ReadIni(Campaign("cmu150ea.ini"));
			Assert.Equal("1", _Ini.GetStringValue("General", "Limit", null));
			// The 7 from aftrmath.ini replaces rules.ini's 5, while Limit, found only in
			// rules.ini, is kept.
			Assert.Equal("7", _Ini.GetStringValue("General", "Speed", null));
			Assert.Equal("150-tutorial.ini", _Ini.GetStringValue("Basic", "TutorialFile", null));
			Assert.Equal("yes", _Ini.GetStringValue("Basic", "UseCustomTutorialText", null));
			Assert.Equal("Hello", _Ini.GetStringValue("Tutorial", "1", null));
			Assert.Equal("1", _Ini.GetStringValue("One", "A", null));
			Assert.Equal("Custom Campaign: Mission One", _Ini.GetStringValue("Basic", "Name", null));
			Assert.Equal("yes", _Ini.GetStringValue("Basic", "OneTimeOnly", null));
			Assert.Equal("0", _Ini.GetStringValue("Aftermath", "NewUnitsEnabled", null));
			// Both the lower-case and the upper-case reference to mig become the prefixed name of
			// the copied shp, in lower case.
			Assert.Equal("150-mig", _Ini.GetStringValue("V2RL", "Image", null));
			Assert.Equal("150-mig", _Ini.GetStringValue("MIG", "Image", null));
			// migicon.shp is copied but gets no section of its own.
			Assert.Null(_Ini.GetSectionContent("MIGICON"));
			// The old Briefing line is gone and the mission.ini lines are renumbered from 1.
			Assert.Equal(new Dictionary<string, string>() { { "1", "First \u00e9" }, { "2", "Second" } }, _Ini.GetSectionContent("Briefing"));

			// The blank mix file goes beside the campaign folder, not inside it.
			Assert.Equal(new byte[10], File.ReadAllBytes(Path.Combine(Folder, "Converted-Missions", "sc-BlankMixFile.mix")));
			Assert.Equal("mig", File.ReadAllText(Campaign("150-mig.shp")));
			Assert.Equal("icon", File.ReadAllText(Campaign("150-migicon.shp")));
			// The tutorial is copied as it is, its '\n' line endings included.
			Assert.Equal("[Tutorial]\n1=Hello\n", File.ReadAllText(Campaign("150-tutorial.ini")));
		}

		[Fact]
		public void ConvertAll_BuildsEachMissionFileFromTheBaseAlone()
		{
			ShowForm();

			// The pattern picks scg01ea.ini and scu40ea.ini but none of the other INI files.
			ConverterFor(new List<string>(Directory.GetFiles(Program.path, "sc*e?.ini", SearchOption.TopDirectoryOnly))).StartConversion(Program.path + "Converted-Missions");

			// Which mission gets 150 and which gets 151 is not assumed; each output is identified
			// by its own section.
			IniFile[] _Files = { ReadIni(Campaign("cmu150ea.ini")), ReadIni(Campaign("cmu151ea.ini")) };
			IniFile _One = _Files.Single(_File => _File.GetSectionContent("One") != null);
			IniFile _Two = _Files.Single(_File => _File.GetSectionContent("Two") != null);
			Assert.Equal("Custom Campaign: Mission One", _One.GetStringValue("Basic", "Name", null));
			Assert.Equal("Custom Campaign: Mission Two", _Two.GetStringValue("Basic", "Name", null));
			Assert.Equal("0", _One.GetStringValue("Aftermath", "NewUnitsEnabled", null));
			// Mission two gets neither the Aftermath key nor a Briefing, so nothing set while
			// building mission one carries over.
			Assert.Null(_Two.GetStringValue("Aftermath", "NewUnitsEnabled", null));
			Assert.Null(_Two.GetSectionContent("Briefing"));
			// Two missions give exactly two numbers, 150 and 151.
			Assert.False(File.Exists(Campaign("cmu152ea.ini")));
		}
	}
}
