namespace RA1MissionConverter
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.CampaignNameLabel = new System.Windows.Forms.Label();
			this.RulesIniLabel = new System.Windows.Forms.Label();
			this.AftrmathIniLabel = new System.Windows.Forms.Label();
			this.MissionIniLabel = new System.Windows.Forms.Label();
			this.TutorialIniLabel = new System.Windows.Forms.Label();
			this.ShpGroupBox = new System.Windows.Forms.GroupBox();
			this.ShpRemoveButton = new System.Windows.Forms.Button();
			this.ShpAddButton = new System.Windows.Forms.Button();
			this.ShpListBox = new System.Windows.Forms.ListBox();
			this.ConvertButton = new System.Windows.Forms.Button();
			this.ConvertAllButton = new System.Windows.Forms.Button();
			this.ExitButton = new System.Windows.Forms.Button();
			this.MissionFileLabel = new System.Windows.Forms.Label();
			this.CampaignNameTextBox = new System.Windows.Forms.TextBox();
			this.RulesIniTextBox = new System.Windows.Forms.TextBox();
			this.RulesIniButton = new System.Windows.Forms.Button();
			this.AftrmathIniTextBox = new System.Windows.Forms.TextBox();
			this.AftrmathIniButton = new System.Windows.Forms.Button();
			this.MissionIniTextBox = new System.Windows.Forms.TextBox();
			this.MissionIniButton = new System.Windows.Forms.Button();
			this.TutorialIniTextBox = new System.Windows.Forms.TextBox();
			this.TutorialIniButton = new System.Windows.Forms.Button();
			this.MissionFileTextBox = new System.Windows.Forms.TextBox();
			this.MissionFileButton = new System.Windows.Forms.Button();
			this.CampaignNumberLabel = new System.Windows.Forms.Label();
			this.CampaignNumberTextBox = new System.Windows.Forms.TextBox();
			this.RescanFolderButton = new System.Windows.Forms.Button();
			this.PreloaderPictureBox = new System.Windows.Forms.PictureBox();
			this.ShpGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.PreloaderPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// CampaignNameLabel
			// 
			this.CampaignNameLabel.AutoSize = true;
			this.CampaignNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CampaignNameLabel.Location = new System.Drawing.Point(12, 9);
			this.CampaignNameLabel.Margin = new System.Windows.Forms.Padding(5);
			this.CampaignNameLabel.Name = "CampaignNameLabel";
			this.CampaignNameLabel.Size = new System.Drawing.Size(88, 13);
			this.CampaignNameLabel.TabIndex = 0;
			this.CampaignNameLabel.Text = "Campaign Name:";
			// 
			// RulesIniLabel
			// 
			this.RulesIniLabel.AutoSize = true;
			this.RulesIniLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.RulesIniLabel.Location = new System.Drawing.Point(55, 56);
			this.RulesIniLabel.Margin = new System.Windows.Forms.Padding(5);
			this.RulesIniLabel.Name = "RulesIniLabel";
			this.RulesIniLabel.Size = new System.Drawing.Size(45, 13);
			this.RulesIniLabel.TabIndex = 1;
			this.RulesIniLabel.Text = "rules.ini:";
			// 
			// AftrmathIniLabel
			// 
			this.AftrmathIniLabel.AutoSize = true;
			this.AftrmathIniLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.AftrmathIniLabel.Location = new System.Drawing.Point(39, 79);
			this.AftrmathIniLabel.Margin = new System.Windows.Forms.Padding(5);
			this.AftrmathIniLabel.Name = "AftrmathIniLabel";
			this.AftrmathIniLabel.Size = new System.Drawing.Size(61, 13);
			this.AftrmathIniLabel.TabIndex = 2;
			this.AftrmathIniLabel.Text = "aftrmath.ini:";
			// 
			// MissionIniLabel
			// 
			this.MissionIniLabel.AutoSize = true;
			this.MissionIniLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MissionIniLabel.Location = new System.Drawing.Point(43, 102);
			this.MissionIniLabel.Margin = new System.Windows.Forms.Padding(5);
			this.MissionIniLabel.Name = "MissionIniLabel";
			this.MissionIniLabel.Size = new System.Drawing.Size(57, 13);
			this.MissionIniLabel.TabIndex = 3;
			this.MissionIniLabel.Text = "mission.ini:";
			// 
			// TutorialIniLabel
			// 
			this.TutorialIniLabel.AutoSize = true;
			this.TutorialIniLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.TutorialIniLabel.Location = new System.Drawing.Point(46, 125);
			this.TutorialIniLabel.Margin = new System.Windows.Forms.Padding(5);
			this.TutorialIniLabel.Name = "TutorialIniLabel";
			this.TutorialIniLabel.Size = new System.Drawing.Size(54, 13);
			this.TutorialIniLabel.TabIndex = 4;
			this.TutorialIniLabel.Text = "tutorial.ini:";
			// 
			// ShpGroupBox
			// 
			this.ShpGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ShpGroupBox.Controls.Add(this.ShpRemoveButton);
			this.ShpGroupBox.Controls.Add(this.ShpAddButton);
			this.ShpGroupBox.Controls.Add(this.ShpListBox);
			this.ShpGroupBox.Location = new System.Drawing.Point(15, 173);
			this.ShpGroupBox.Name = "ShpGroupBox";
			this.ShpGroupBox.Size = new System.Drawing.Size(565, 178);
			this.ShpGroupBox.TabIndex = 5;
			this.ShpGroupBox.TabStop = false;
			this.ShpGroupBox.Text = "Shp\'s";
			// 
			// ShpRemoveButton
			// 
			this.ShpRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ShpRemoveButton.Location = new System.Drawing.Point(484, 48);
			this.ShpRemoveButton.Name = "ShpRemoveButton";
			this.ShpRemoveButton.Size = new System.Drawing.Size(75, 23);
			this.ShpRemoveButton.TabIndex = 14;
			this.ShpRemoveButton.Text = "Remove";
			this.ShpRemoveButton.UseVisualStyleBackColor = true;
			this.ShpRemoveButton.Click += new System.EventHandler(this.ShpRemoveButton_Click);
			// 
			// ShpAddButton
			// 
			this.ShpAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ShpAddButton.Location = new System.Drawing.Point(484, 19);
			this.ShpAddButton.Name = "ShpAddButton";
			this.ShpAddButton.Size = new System.Drawing.Size(75, 23);
			this.ShpAddButton.TabIndex = 13;
			this.ShpAddButton.Text = "Add";
			this.ShpAddButton.UseVisualStyleBackColor = true;
			this.ShpAddButton.Click += new System.EventHandler(this.ShpAddButton_Click);
			// 
			// ShpListBox
			// 
			this.ShpListBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ShpListBox.FormattingEnabled = true;
			this.ShpListBox.Location = new System.Drawing.Point(6, 19);
			this.ShpListBox.Name = "ShpListBox";
			this.ShpListBox.Size = new System.Drawing.Size(472, 147);
			this.ShpListBox.TabIndex = 0;
			// 
			// ConvertButton
			// 
			this.ConvertButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ConvertButton.Location = new System.Drawing.Point(464, 357);
			this.ConvertButton.Name = "ConvertButton";
			this.ConvertButton.Size = new System.Drawing.Size(116, 23);
			this.ConvertButton.TabIndex = 6;
			this.ConvertButton.Text = "Convert";
			this.ConvertButton.UseVisualStyleBackColor = true;
			this.ConvertButton.Click += new System.EventHandler(this.ConvertButton_Click);
			// 
			// ConvertAllButton
			// 
			this.ConvertAllButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.ConvertAllButton.Location = new System.Drawing.Point(342, 357);
			this.ConvertAllButton.Name = "ConvertAllButton";
			this.ConvertAllButton.Size = new System.Drawing.Size(116, 23);
			this.ConvertAllButton.TabIndex = 7;
			this.ConvertAllButton.Text = "Convert All";
			this.ConvertAllButton.UseVisualStyleBackColor = true;
			this.ConvertAllButton.Click += new System.EventHandler(this.ConvertAllButton_Click);
			// 
			// ExitButton
			// 
			this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.ExitButton.Location = new System.Drawing.Point(15, 357);
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.Size = new System.Drawing.Size(116, 23);
			this.ExitButton.TabIndex = 8;
			this.ExitButton.Text = "Exit";
			this.ExitButton.UseVisualStyleBackColor = true;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// 
			// MissionFileLabel
			// 
			this.MissionFileLabel.AutoSize = true;
			this.MissionFileLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MissionFileLabel.Location = new System.Drawing.Point(36, 148);
			this.MissionFileLabel.Margin = new System.Windows.Forms.Padding(5);
			this.MissionFileLabel.Name = "MissionFileLabel";
			this.MissionFileLabel.Size = new System.Drawing.Size(64, 13);
			this.MissionFileLabel.TabIndex = 9;
			this.MissionFileLabel.Text = "Mission File:";
			// 
			// CampaignNameTextBox
			// 
			this.CampaignNameTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CampaignNameTextBox.Location = new System.Drawing.Point(108, 6);
			this.CampaignNameTextBox.MaxLength = 43;
			this.CampaignNameTextBox.Name = "CampaignNameTextBox";
			this.CampaignNameTextBox.Size = new System.Drawing.Size(472, 20);
			this.CampaignNameTextBox.TabIndex = 10;
			this.CampaignNameTextBox.Text = "Custom Campaign";
			// 
			// RulesIniTextBox
			// 
			this.RulesIniTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.RulesIniTextBox.Location = new System.Drawing.Point(108, 53);
			this.RulesIniTextBox.Name = "RulesIniTextBox";
			this.RulesIniTextBox.ReadOnly = true;
			this.RulesIniTextBox.Size = new System.Drawing.Size(391, 20);
			this.RulesIniTextBox.TabIndex = 11;
			// 
			// RulesIniButton
			// 
			this.RulesIniButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.RulesIniButton.Location = new System.Drawing.Point(505, 52);
			this.RulesIniButton.Name = "RulesIniButton";
			this.RulesIniButton.Size = new System.Drawing.Size(75, 23);
			this.RulesIniButton.TabIndex = 12;
			this.RulesIniButton.Text = "Browse";
			this.RulesIniButton.UseVisualStyleBackColor = true;
			this.RulesIniButton.Click += new System.EventHandler(this.RulesIniButton_Click);
			// 
			// AftrmathIniTextBox
			// 
			this.AftrmathIniTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AftrmathIniTextBox.Location = new System.Drawing.Point(108, 76);
			this.AftrmathIniTextBox.Name = "AftrmathIniTextBox";
			this.AftrmathIniTextBox.ReadOnly = true;
			this.AftrmathIniTextBox.Size = new System.Drawing.Size(391, 20);
			this.AftrmathIniTextBox.TabIndex = 13;
			// 
			// AftrmathIniButton
			// 
			this.AftrmathIniButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.AftrmathIniButton.Location = new System.Drawing.Point(505, 75);
			this.AftrmathIniButton.Name = "AftrmathIniButton";
			this.AftrmathIniButton.Size = new System.Drawing.Size(75, 23);
			this.AftrmathIniButton.TabIndex = 14;
			this.AftrmathIniButton.Text = "Browse";
			this.AftrmathIniButton.UseVisualStyleBackColor = true;
			this.AftrmathIniButton.Click += new System.EventHandler(this.AftrmathIniButton_Click);
			// 
			// MissionIniTextBox
			// 
			this.MissionIniTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MissionIniTextBox.Location = new System.Drawing.Point(108, 99);
			this.MissionIniTextBox.Name = "MissionIniTextBox";
			this.MissionIniTextBox.ReadOnly = true;
			this.MissionIniTextBox.Size = new System.Drawing.Size(391, 20);
			this.MissionIniTextBox.TabIndex = 15;
			// 
			// MissionIniButton
			// 
			this.MissionIniButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MissionIniButton.Location = new System.Drawing.Point(505, 98);
			this.MissionIniButton.Name = "MissionIniButton";
			this.MissionIniButton.Size = new System.Drawing.Size(75, 23);
			this.MissionIniButton.TabIndex = 16;
			this.MissionIniButton.Text = "Browse";
			this.MissionIniButton.UseVisualStyleBackColor = true;
			this.MissionIniButton.Click += new System.EventHandler(this.MissionIniButton_Click);
			// 
			// TutorialIniTextBox
			// 
			this.TutorialIniTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.TutorialIniTextBox.Location = new System.Drawing.Point(108, 122);
			this.TutorialIniTextBox.Name = "TutorialIniTextBox";
			this.TutorialIniTextBox.ReadOnly = true;
			this.TutorialIniTextBox.Size = new System.Drawing.Size(391, 20);
			this.TutorialIniTextBox.TabIndex = 17;
			// 
			// TutorialIniButton
			// 
			this.TutorialIniButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.TutorialIniButton.Location = new System.Drawing.Point(505, 121);
			this.TutorialIniButton.Name = "TutorialIniButton";
			this.TutorialIniButton.Size = new System.Drawing.Size(75, 23);
			this.TutorialIniButton.TabIndex = 18;
			this.TutorialIniButton.Text = "Browse";
			this.TutorialIniButton.UseVisualStyleBackColor = true;
			this.TutorialIniButton.Click += new System.EventHandler(this.TutorialIniButton_Click);
			// 
			// MissionFileTextBox
			// 
			this.MissionFileTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.MissionFileTextBox.Location = new System.Drawing.Point(108, 145);
			this.MissionFileTextBox.Name = "MissionFileTextBox";
			this.MissionFileTextBox.ReadOnly = true;
			this.MissionFileTextBox.Size = new System.Drawing.Size(391, 20);
			this.MissionFileTextBox.TabIndex = 19;
			this.MissionFileTextBox.Text = "#Leave this field untouched if you like to \"Convert All\" missions automatically";
			// 
			// MissionFileButton
			// 
			this.MissionFileButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MissionFileButton.Location = new System.Drawing.Point(505, 144);
			this.MissionFileButton.Name = "MissionFileButton";
			this.MissionFileButton.Size = new System.Drawing.Size(75, 23);
			this.MissionFileButton.TabIndex = 20;
			this.MissionFileButton.Text = "Browse";
			this.MissionFileButton.UseVisualStyleBackColor = true;
			this.MissionFileButton.Click += new System.EventHandler(this.MissionFileButton_Click);
			// 
			// CampaignNumberLabel
			// 
			this.CampaignNumberLabel.AutoSize = true;
			this.CampaignNumberLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CampaignNumberLabel.Location = new System.Drawing.Point(3, 32);
			this.CampaignNumberLabel.Margin = new System.Windows.Forms.Padding(5);
			this.CampaignNumberLabel.Name = "CampaignNumberLabel";
			this.CampaignNumberLabel.Size = new System.Drawing.Size(97, 13);
			this.CampaignNumberLabel.TabIndex = 21;
			this.CampaignNumberLabel.Text = "Campaign Number:";
			// 
			// CampaignNumberTextBox
			// 
			this.CampaignNumberTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.CampaignNumberTextBox.Location = new System.Drawing.Point(108, 29);
			this.CampaignNumberTextBox.MaxLength = 3;
			this.CampaignNumberTextBox.Name = "CampaignNumberTextBox";
			this.CampaignNumberTextBox.Size = new System.Drawing.Size(472, 20);
			this.CampaignNumberTextBox.TabIndex = 22;
			this.CampaignNumberTextBox.Text = "150";
			this.CampaignNumberTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CampaignNumberTextBox_KeyPress);
			// 
			// RescanFolderButton
			// 
			this.RescanFolderButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.RescanFolderButton.Location = new System.Drawing.Point(137, 357);
			this.RescanFolderButton.Name = "RescanFolderButton";
			this.RescanFolderButton.Size = new System.Drawing.Size(116, 23);
			this.RescanFolderButton.TabIndex = 23;
			this.RescanFolderButton.Text = "Rescan Folder";
			this.RescanFolderButton.UseVisualStyleBackColor = true;
			this.RescanFolderButton.Click += new System.EventHandler(this.RescanFolderButton_Click);
			// 
			// PreloaderPictureBox
			// 
			this.PreloaderPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom));
			this.PreloaderPictureBox.Image = global::RA1MissionConverter.Properties.Resources.Preloader;
			this.PreloaderPictureBox.Location = new System.Drawing.Point(282, 357);
			this.PreloaderPictureBox.Name = "PreloaderPictureBox";
			this.PreloaderPictureBox.Size = new System.Drawing.Size(32, 32);
			this.PreloaderPictureBox.TabIndex = 24;
			this.PreloaderPictureBox.TabStop = false;
			this.PreloaderPictureBox.Visible = false;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(592, 392);
			this.Controls.Add(this.PreloaderPictureBox);
			this.Controls.Add(this.RescanFolderButton);
			this.Controls.Add(this.CampaignNumberTextBox);
			this.Controls.Add(this.CampaignNumberLabel);
			this.Controls.Add(this.MissionFileButton);
			this.Controls.Add(this.MissionFileTextBox);
			this.Controls.Add(this.TutorialIniButton);
			this.Controls.Add(this.TutorialIniTextBox);
			this.Controls.Add(this.MissionIniButton);
			this.Controls.Add(this.MissionIniTextBox);
			this.Controls.Add(this.AftrmathIniButton);
			this.Controls.Add(this.AftrmathIniTextBox);
			this.Controls.Add(this.RulesIniButton);
			this.Controls.Add(this.RulesIniTextBox);
			this.Controls.Add(this.CampaignNameTextBox);
			this.Controls.Add(this.MissionFileLabel);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.ConvertAllButton);
			this.Controls.Add(this.ConvertButton);
			this.Controls.Add(this.ShpGroupBox);
			this.Controls.Add(this.TutorialIniLabel);
			this.Controls.Add(this.MissionIniLabel);
			this.Controls.Add(this.AftrmathIniLabel);
			this.Controls.Add(this.RulesIniLabel);
			this.Controls.Add(this.CampaignNameLabel);
			this.MinimumSize = new System.Drawing.Size(600, 419);
			this.Name = "MainForm";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Red Alert 1 Mission Converter 0.7";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.ShpGroupBox.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.PreloaderPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label CampaignNameLabel;
		private System.Windows.Forms.Label RulesIniLabel;
		private System.Windows.Forms.Label AftrmathIniLabel;
		private System.Windows.Forms.Label MissionIniLabel;
		private System.Windows.Forms.Label TutorialIniLabel;
		private System.Windows.Forms.GroupBox ShpGroupBox;
		private System.Windows.Forms.Button ConvertButton;
		private System.Windows.Forms.Button ConvertAllButton;
		private System.Windows.Forms.Button ExitButton;
		private System.Windows.Forms.Label MissionFileLabel;
		private System.Windows.Forms.TextBox CampaignNameTextBox;
		private System.Windows.Forms.TextBox RulesIniTextBox;
		private System.Windows.Forms.Button RulesIniButton;
		private System.Windows.Forms.TextBox AftrmathIniTextBox;
		private System.Windows.Forms.Button AftrmathIniButton;
		private System.Windows.Forms.TextBox MissionIniTextBox;
		private System.Windows.Forms.Button MissionIniButton;
		private System.Windows.Forms.TextBox TutorialIniTextBox;
		private System.Windows.Forms.Button TutorialIniButton;
		private System.Windows.Forms.TextBox MissionFileTextBox;
		private System.Windows.Forms.Button MissionFileButton;
		private System.Windows.Forms.ListBox ShpListBox;
		private System.Windows.Forms.Button ShpRemoveButton;
		private System.Windows.Forms.Button ShpAddButton;
		private System.Windows.Forms.Label CampaignNumberLabel;
		private System.Windows.Forms.TextBox CampaignNumberTextBox;
		private System.Windows.Forms.Button RescanFolderButton;
		private System.Windows.Forms.PictureBox PreloaderPictureBox;
	}
}
