/*
 * Gathers the paths a conversion needs (INI files, one or all mission files, shp files) and runs a
 * MissionConverter on a background thread. On load and on Rescan, ScanCurrentFolder fills the
 * fields from files found in Program.path, and the browse buttons overwrite single fields through
 * GetFilePath. Both convert buttons read the campaign number, copy the shp list and build the
 * converter on the UI thread. They then disable themselves until the worker calls back through
 * Invoke to re-enable them and advance the campaign number. Output goes under Program.path +
 * "Converted-Missions".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace RA1MissionConverter
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Shown by Convert when the mission field is empty or still holds the designer's
		/// '#'-prefixed placeholder text.
		/// </summary>
		string PleaseSelectFile = "Please select a mission file if you like to 'Convert' a single mission, otherwise use the 'Convert All' button to convert all missions located in the current directory.";
		string NoMissionFilesFound = "No mission files were found in the current directory, please copy the files into the directory or use the 'Convert' button to covert the missions manually one by one.";

		public MainForm()
		{
			InitializeComponent();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			ScanCurrentFolder();
		}

		private void ExitButton_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void RulesIniButton_Click(object sender, EventArgs e)
		{
			RulesIniTextBox.Text = GetFilePath("rules.ini (*.ini)", "*.ini");
		}

		private void AftrmathIniButton_Click(object sender, EventArgs e)
		{
			AftrmathIniTextBox.Text = GetFilePath("aftrmath.ini (*.ini)", "*.ini");
		}

		private void MissionIniButton_Click(object sender, EventArgs e)
		{
			MissionIniTextBox.Text = GetFilePath("mission.ini (*.ini)", "*.ini");
		}

		private void TutorialIniButton_Click(object sender, EventArgs e)
		{
			TutorialIniTextBox.Text = GetFilePath("tutorial.ini (*.ini)", "*.ini");
		}

		private void MissionFileButton_Click(object sender, EventArgs e)
		{
			MissionFileTextBox.Text = GetFilePath("Mission File (sc*e?.ini)", "sc*e?.ini");
		}

		private void ShpAddButton_Click(object sender, EventArgs e)
		{
			string _ShpFile = GetFilePath("shp File (*.shp)", "*.shp");

			// GetFilePath returns "" on cancel, so that case is skipped, as are paths already
			// listed; the match is exact string equality, so the same path in different letter
			// case is added twice.
			if (_ShpFile != "" && !ShpListBox.Items.Contains(_ShpFile))
			{
				ShpListBox.Items.Add(_ShpFile);
			}
		}

		private void ShpRemoveButton_Click(object sender, EventArgs e)
		{
			try
			{
				// With nothing selected the index is -1 and RemoveAt throws, which the empty catch
				// swallows. After removing the last item, reselecting the old index is out of
				// range and throws, leaving no selection; otherwise the item that moved up into
				// the slot becomes selected.
				int _OldSelectedIndex = ShpListBox.SelectedIndex;
				ShpListBox.Items.RemoveAt(_OldSelectedIndex);
				ShpListBox.SelectedIndex = _OldSelectedIndex;
			}
			catch { }
		}

		private void RescanFolderButton_Click(object sender, EventArgs e)
		{
			// Fields are reset first because ScanCurrentFolder sets only fields whose files exist
			// and appends shp files without checking for duplicates.
			CampaignNameTextBox.Text = "Custom Campaign";
			RulesIniTextBox.Text = "";
			AftrmathIniTextBox.Text = "";
			MissionIniTextBox.Text = "";
			TutorialIniTextBox.Text = "";
			MissionFileTextBox.Text = "";
			ShpListBox.Items.Clear();

			ScanCurrentFolder();
		}

		private void ConvertButton_Click(object sender, EventArgs e)
		{
			if (MissionFileTextBox.Text.StartsWith("#") || MissionFileTextBox.Text.Length < 1)
			{
				MessageBox.Show(PleaseSelectFile);
				return;
			}

			int _CampaignNumber = 150;

			// Empty or non-numeric text, such as pasted letters, keeps the default 150.
			try { _CampaignNumber = Convert.ToInt32(CampaignNumberTextBox.Text); } catch { }

			List<string> _ShpFiles = new List<string>();

			for (int i = 0; i < ShpListBox.Items.Count; i++)
			{
				_ShpFiles.Add(ShpListBox.Items[i].ToString());
			}

			// The converter gets copies of every control value here, so the worker thread never
			// reads controls; the single mission is wrapped in a one-item list.
			MissionConverter _MissionConverter = new MissionConverter(CampaignNameTextBox.Text, _CampaignNumber, RulesIniTextBox.Text, AftrmathIniTextBox.Text, MissionIniTextBox.Text, TutorialIniTextBox.Text, new List<string>() { MissionFileTextBox.Text }, _ShpFiles);

			PreloaderPictureBox.Visible = true;
			ConvertButton.Enabled = false;
			ConvertAllButton.Enabled = false;

			// Errors and "Done!" are shown from the worker thread itself; control updates go
			// through Invoke and are skipped once the form's handle is gone. The thread is marked
			// background so it does not keep the process alive after exit.
			Thread _WorkerThread = new Thread(delegate()
			{
				try
				{
					_MissionConverter.StartConversion(Program.path + "Converted-Missions");
				}
				catch (Exception _Exception)
				{
					MessageBox.Show(_Exception.Message);
				}

				if (this.IsHandleCreated)
				{
					this.Invoke((MethodInvoker)delegate()
					{
						// This runs even when StartConversion threw, because the catch falls
						// through; one mission advances the number by one, e.g. 150 becomes 151.
						IncreaseCampaignNumber(1);

						PreloaderPictureBox.Visible = false;
						ConvertButton.Enabled = true;
						ConvertAllButton.Enabled = true;
					});
				}

				MessageBox.Show("Done!");
			});
			_WorkerThread.IsBackground = true;
			_WorkerThread.Start();
		}

		private void ConvertAllButton_Click(object sender, EventArgs e)
		{
			// Only the top level of Program.path is searched, with the same pattern the mission
			// browse dialog uses.
			List<string> _MissionFiles = new List<string>(Directory.GetFiles(Program.path, "sc*e?.ini", SearchOption.TopDirectoryOnly));

			if (_MissionFiles.Count < 1)
			{
				MessageBox.Show(NoMissionFilesFound);
				return;
			}

			int _CampaignNumber = 150;

			try { _CampaignNumber = Convert.ToInt32(CampaignNumberTextBox.Text); } catch { }

			List<string> _ShpFiles = new List<string>();

			for (int i = 0; i < ShpListBox.Items.Count; i++)
			{
				_ShpFiles.Add(ShpListBox.Items[i].ToString());
			}

			MissionConverter _MissionConverter = new MissionConverter(CampaignNameTextBox.Text, _CampaignNumber, RulesIniTextBox.Text, AftrmathIniTextBox.Text, MissionIniTextBox.Text, TutorialIniTextBox.Text, _MissionFiles, _ShpFiles);

			PreloaderPictureBox.Visible = true;
			ConvertButton.Enabled = false;
			ConvertAllButton.Enabled = false;

			Thread _WorkerThread = new Thread(delegate()
			{
				try
				{
					_MissionConverter.StartConversion(Program.path + "Converted-Missions");
				}
				catch (Exception _Exception)
				{
					MessageBox.Show(_Exception.Message);
				}

				if (this.IsHandleCreated)
				{
					this.Invoke((MethodInvoker)delegate()
					{
						// Advances by the number of missions found, e.g. 150 with 12 files becomes
						// 162.
						IncreaseCampaignNumber(_MissionFiles.Count);

						PreloaderPictureBox.Visible = false;
						ConvertButton.Enabled = true;
						ConvertAllButton.Enabled = true;
					});
				}

				MessageBox.Show("Done!");
			});
			_WorkerThread.IsBackground = true;
			_WorkerThread.Start();
		}

		private void CampaignNumberTextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and Backspace are accepted; with MaxLength 3 a typed number
			// stays within 0 to 999, though pasted text can bypass this filter.
			if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)Keys.Back)
			{
				e.Handled = true;
			}
		}

		/// <summary>
		/// Returns the chosen full path, or "" when the dialog is cancelled; the filter pairs
		/// description and pattern, e.g. "shp File (*.shp)|*.shp".
		/// </summary>
		string GetFilePath(string _FileName, string _Filter)
		{
			OpenFileDialog _OpenFileDialog = new OpenFileDialog();
			_OpenFileDialog.Multiselect = false;
			_OpenFileDialog.CheckFileExists = true;
			_OpenFileDialog.CheckPathExists = true;
			_OpenFileDialog.InitialDirectory = Program.path;
			_OpenFileDialog.Title = _FileName;
			_OpenFileDialog.Filter = string.Format("{0}|{1}", _FileName, _Filter);

			if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				return _OpenFileDialog.FileName;
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Fields whose files are missing keep their current values, and every top-level .shp file
		/// is appended to the list.
		/// </summary>
		void ScanCurrentFolder()
		{
			string _RulesIni = Program.path + "rules.ini";

			if (File.Exists(_RulesIni))
			{
				RulesIniTextBox.Text = _RulesIni;
			}

			string _AftrmathIni = Program.path + "aftrmath.ini";

			if (File.Exists(_AftrmathIni))
			{
				AftrmathIniTextBox.Text = _AftrmathIni;
			}

			string _MissionIni = Program.path + "mission.ini";

			if (File.Exists(_MissionIni))
			{
				MissionIniTextBox.Text = _MissionIni;
			}

			string _TutorialIni = Program.path + "tutorial.ini";

			if (File.Exists(_TutorialIni))
			{
				TutorialIniTextBox.Text = _TutorialIni;
			}

			string[] _ShpFiles = Directory.GetFiles(Program.path, "*.shp", SearchOption.TopDirectoryOnly);

			foreach (string _ShpFile in _ShpFiles)
			{
				ShpListBox.Items.Add(_ShpFile);
			}
		}

		/// <summary>
		/// Re-reads the text box rather than reusing the number given to the converter, falling
		/// back to 150 if it no longer parses. MaxLength limits only typing, so 998 plus 5 is
		/// written as 1003.
		/// </summary>
		void IncreaseCampaignNumber(int _Count)
		{
			int _CampaignNumber = 150;

			try { _CampaignNumber = Convert.ToInt32(CampaignNumberTextBox.Text); } catch { }

			_CampaignNumber += _Count;

			CampaignNumberTextBox.Text = _CampaignNumber.ToString();
		}
	}
}
