/*
 * Loads and saves the ad network accounts and the update options under
 * HKEY_CURRENT_USER\Software\Garvolin, each as one '&'-joined string value read back through
 * StringTokenizer. An account value is named after the channel plus "_Key" and holds user,
 * password and id. This form only reads that value and deletes it on removal, while saving goes
 * through ThreadJob. The options are the four values "Settings1" to "Settings4", each
 * "Label&value". After each change the form calls passControl, so it must be set before any Save
 * or Remove button is used.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Garvolin
{
	/// <summary>
	/// The Settings window: the ad network accounts, which it writes into the registry
	/// (HKEY_CURRENT_USER =>(Software=>Garvolin)), and the options. Every change is sent
	/// to the main window through passControl.
	/// </summary>
	public class Settings : System.Windows.Forms.Form
	{
		/// <summary>
		/// The one argument carries the change: an ArrayList of EngineSettings, the interval text
		/// or the notify flag.
		/// </summary>
		public delegate void PassControl(object sender);

		// the main window's PassData.
		public PassControl passControl;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage googleTabPage;
		private System.Windows.Forms.Label googleUserLabel;
		private System.Windows.Forms.TextBox googleUserTextBox;
		private System.Windows.Forms.Label googlePasswordLabel;
		private System.Windows.Forms.TextBox googlePasswordTextBox;
		private System.Windows.Forms.Button googleSaveButton;
		private System.Windows.Forms.Button googleRemoveButton;
		private System.Windows.Forms.TabPage yahooTabPage;
		private System.Windows.Forms.Label yahooUserLabel;
		private System.Windows.Forms.TextBox yahooUserTextBox;
		private System.Windows.Forms.Label yahooPasswordLabel;
		private System.Windows.Forms.TextBox yahooPasswordTextBox;
		private System.Windows.Forms.Button yahooSaveButton;
		private System.Windows.Forms.Button yahooRemoveButton;
		private System.Windows.Forms.TabPage fastClickTabPage;
		private System.Windows.Forms.Label fastClickUserLabel;
		private System.Windows.Forms.TextBox fastClickUserTextBox;
		private System.Windows.Forms.Label fastClickPasswordLabel;
		private System.Windows.Forms.TextBox fastClickPasswordTextBox;
		private System.Windows.Forms.Button fastClickSaveButton;
		private System.Windows.Forms.Button fastClickRemoveButton;
		private System.Windows.Forms.TabPage optionsTabPage;
		private System.Windows.Forms.Label intervalLabel;
		private System.Windows.Forms.ComboBox intervalComboBox;
		private System.Windows.Forms.CheckBox notifyCheckBox;
		private System.Windows.Forms.CheckBox soundCheckBox;
		private System.Windows.Forms.Label soundFileLabel;
		private System.Windows.Forms.TextBox soundFileTextBox;
		private System.Windows.Forms.Button optionsSaveButton;

		public Settings()
		{
			// Must run first, because the loads below write into the controls it creates.
			InitializeComponent();

			loadAccount("Google", googleUserTextBox, googlePasswordTextBox);
			loadAccount("Yahoo", yahooUserTextBox, yahooPasswordTextBox);
			loadAccount("FastClick", fastClickUserTextBox, fastClickPasswordTextBox);

			// CreateSubKey opens the key or creates it, so a first run with nothing saved still
			// reads and gets the defaults.
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");
			intervalComboBox.Text = readSetting(registryKey, "Settings1", "15 min");
			// bool.Parse accepts only "true" or "false" in any letter case, which is what
			// optionsSaveButton_Click stores; other hand-entered text makes it throw a
			// FormatException.
			notifyCheckBox.Checked = bool.Parse(readSetting(registryKey, "Settings2", "true"));
			soundCheckBox.Checked = bool.Parse(readSetting(registryKey, "Settings3", "false"));
			soundFileTextBox.Text = readSetting(registryKey, "Settings4", string.Empty);
		}

		/// <summary>
		/// the tab to show: 0 Google, 1 Yahoo, 2 FastClick.
		/// </summary>
		public int TabToDisplay
		{
			// Index 3 selects the Options tab.
			get { return tabControl1.SelectedIndex; }
			set { tabControl1.SelectedIndex = value; }
		}

		/// <summary>
		/// the second token of a setting saved as "name&value", else the given value.
		/// </summary>
		private string readSetting(RegistryKey registryKey, string name, string value)
		{
			// GetValue with an empty default turns a missing value into an empty string, which has
			// no tokens and so falls back to the default. For example, "Interval&30 min" gives "30
			// min". "Interval" alone, or "SoundFile&a&b.wav" with a second '&', does not split
			// into two tokens and gives the default.
			StringTokenizer values = new StringTokenizer(registryKey.GetValue(name, string.Empty).ToString(), "&");
			if(values.CountTokens() == 2)
			{
				values.NextToken();
				return values.NextToken();
			}
			return value;
		}

		/// <summary>
		/// the saved key of an ad network: user & password & garvolin id, null where none is saved.
		/// </summary>
		private StringTokenizer savedAccount(string channel)
		{
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");
			// Empty entries are dropped, so a value like "user&&5" has two tokens and counts as no
			// saved account.
			StringTokenizer values = new StringTokenizer(registryKey.GetValue(channel + "_Key", string.Empty).ToString(), "&");
			return values.CountTokens() == 3 ? values : null;
		}

		private void loadAccount(string channel, TextBox userTextBox, TextBox passwordTextBox)
		{
			StringTokenizer values = savedAccount(channel);
			if(values == null)
				return;
			// The third token, the id, is left unread here; saveAccount and removeAccount skip the
			// first two tokens to reach it.
			userTextBox.Text = values.NextToken();
			passwordTextBox.Text = values.NextToken();
		}

		/// <summary>
		/// registers the account with the service, replacing the one saved before,
		/// and makes the main window reload the accounts.
		/// </summary>
		private void saveAccount(string channel, TextBox userTextBox, TextBox passwordTextBox)
		{
			// The job carries the capitalized channel and the text box contents; whether an
			// account is already saved decides which ThreadJob call runs.
			ThreadJob job = new ThreadJob();
			job.Channel = channel;
			job.Name = userTextBox.Text;
			job.Password = passwordTextBox.Text;

			StringTokenizer values = savedAccount(channel);
			if(values == null)
				job.CreateUser();
			else
			{
				values.NextToken();
				values.NextToken();
				// The saved id lets RemoveAndCreateUser replace the old account; a non-numeric id
				// makes int.Parse throw.
				job.Id = int.Parse(values.NextToken());
				job.RemoveAndCreateUser();
			}

			// The main window gets a one-element list only when neither step failed, built from
			// the job's Name, Password and Id as read after the call.
			if(!job.CreateFailed && !job.DeleteFailed)
				passControl(new ArrayList(new EngineSettings[] { new EngineSettings(channel.ToLower(), job.Name, job.Password, job.Id.ToString()) }));
		}

		private void removeAccount(string channel, TextBox userTextBox, TextBox passwordTextBox)
		{
			// Without a saved account nothing happens, so the text boxes keep whatever was typed.
			StringTokenizer values = savedAccount(channel);
			if(values == null)
				return;

			ThreadJob job = new ThreadJob();
			values.NextToken();
			values.NextToken();
			job.Id = int.Parse(values.NextToken());
			job.RemoveUser();

			// savedAccount has just confirmed this value exists, so DeleteValue finds it.
			Registry.CurrentUser.CreateSubKey("Software\\Garvolin").DeleteValue(channel + "_Key");
			userTextBox.Text = string.Empty;
			passwordTextBox.Text = string.Empty;
			passControl(new ArrayList());
		}

		/// <summary>
		/// The channel strings in these handlers must match those in the constructor, because they
		/// name the registry values such as "Google_Key".
		/// </summary>
		private void googleSaveButton_Click(object sender, EventArgs e)
		{
			saveAccount("Google", googleUserTextBox, googlePasswordTextBox);
		}

		private void googleRemoveButton_Click(object sender, EventArgs e)
		{
			removeAccount("Google", googleUserTextBox, googlePasswordTextBox);
		}

		private void yahooSaveButton_Click(object sender, EventArgs e)
		{
			saveAccount("Yahoo", yahooUserTextBox, yahooPasswordTextBox);
		}

		private void yahooRemoveButton_Click(object sender, EventArgs e)
		{
			removeAccount("Yahoo", yahooUserTextBox, yahooPasswordTextBox);
		}

		private void fastClickSaveButton_Click(object sender, EventArgs e)
		{
			saveAccount("FastClick", fastClickUserTextBox, fastClickPasswordTextBox);
		}

		private void fastClickRemoveButton_Click(object sender, EventArgs e)
		{
			removeAccount("FastClick", fastClickUserTextBox, fastClickPasswordTextBox);
		}

		private void optionsSaveButton_Click(object sender, EventArgs e)
		{
			RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");
			// The label before '&' gives readSetting its two tokens. An empty sound file stores
			// "SoundFile&", which is one token and reads back as the empty default.
			registryKey.SetValue("Settings1", "Interval&" + intervalComboBox.Text);
			registryKey.SetValue("Settings2", "Notify&" + notifyCheckBox.Checked.ToString().ToLower());
			registryKey.SetValue("Settings3", "Sound&" + soundCheckBox.Checked.ToString().ToLower());
			registryKey.SetValue("Settings4", "SoundFile&" + soundFileTextBox.Text);

			// Only the interval text and then the notify flag go to passControl, as two separate
			// calls; the sound options are only written to the registry.
			passControl(intervalComboBox.Text);
			passControl(notifyCheckBox.Checked);
		}

		#region Windows Forms Designer generated code

		/// <summary>
		/// Builds four tab pages wired to their handlers. The password boxes mask input with '*',
		/// and the interval is a DropDownList of seven fixed choices that the constructor selects
		/// by text.
		/// </summary>
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.googleTabPage = new System.Windows.Forms.TabPage();
			this.googleUserLabel = new System.Windows.Forms.Label();
			this.googleUserTextBox = new System.Windows.Forms.TextBox();
			this.googlePasswordLabel = new System.Windows.Forms.Label();
			this.googlePasswordTextBox = new System.Windows.Forms.TextBox();
			this.googleSaveButton = new System.Windows.Forms.Button();
			this.googleRemoveButton = new System.Windows.Forms.Button();
			this.yahooTabPage = new System.Windows.Forms.TabPage();
			this.yahooUserLabel = new System.Windows.Forms.Label();
			this.yahooUserTextBox = new System.Windows.Forms.TextBox();
			this.yahooPasswordLabel = new System.Windows.Forms.Label();
			this.yahooPasswordTextBox = new System.Windows.Forms.TextBox();
			this.yahooSaveButton = new System.Windows.Forms.Button();
			this.yahooRemoveButton = new System.Windows.Forms.Button();
			this.fastClickTabPage = new System.Windows.Forms.TabPage();
			this.fastClickUserLabel = new System.Windows.Forms.Label();
			this.fastClickUserTextBox = new System.Windows.Forms.TextBox();
			this.fastClickPasswordLabel = new System.Windows.Forms.Label();
			this.fastClickPasswordTextBox = new System.Windows.Forms.TextBox();
			this.fastClickSaveButton = new System.Windows.Forms.Button();
			this.fastClickRemoveButton = new System.Windows.Forms.Button();
			this.optionsTabPage = new System.Windows.Forms.TabPage();
			this.intervalLabel = new System.Windows.Forms.Label();
			this.intervalComboBox = new System.Windows.Forms.ComboBox();
			this.notifyCheckBox = new System.Windows.Forms.CheckBox();
			this.soundCheckBox = new System.Windows.Forms.CheckBox();
			this.soundFileLabel = new System.Windows.Forms.Label();
			this.soundFileTextBox = new System.Windows.Forms.TextBox();
			this.optionsSaveButton = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.googleTabPage);
			this.tabControl1.Controls.Add(this.yahooTabPage);
			this.tabControl1.Controls.Add(this.fastClickTabPage);
			this.tabControl1.Controls.Add(this.optionsTabPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			// 
			// googleTabPage
			// 
			this.googleTabPage.Controls.Add(this.googleUserLabel);
			this.googleTabPage.Controls.Add(this.googleUserTextBox);
			this.googleTabPage.Controls.Add(this.googlePasswordLabel);
			this.googleTabPage.Controls.Add(this.googlePasswordTextBox);
			this.googleTabPage.Controls.Add(this.googleSaveButton);
			this.googleTabPage.Controls.Add(this.googleRemoveButton);
			this.googleTabPage.Name = "googleTabPage";
			this.googleTabPage.Text = "Google";
			this.googleTabPage.UseVisualStyleBackColor = true;
			// 
			// googleUserLabel
			// 
			this.googleUserLabel.Location = new System.Drawing.Point(12, 18);
			this.googleUserLabel.Size = new System.Drawing.Size(90, 20);
			this.googleUserLabel.Text = "User name:";
			// 
			// googleUserTextBox
			// 
			this.googleUserTextBox.Location = new System.Drawing.Point(105, 15);
			this.googleUserTextBox.Name = "googleUserTextBox";
			this.googleUserTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// googlePasswordLabel
			// 
			this.googlePasswordLabel.Location = new System.Drawing.Point(12, 50);
			this.googlePasswordLabel.Size = new System.Drawing.Size(90, 20);
			this.googlePasswordLabel.Text = "Password:";
			// 
			// googlePasswordTextBox
			// 
			this.googlePasswordTextBox.Location = new System.Drawing.Point(105, 47);
			this.googlePasswordTextBox.Name = "googlePasswordTextBox";
			this.googlePasswordTextBox.PasswordChar = '*';
			this.googlePasswordTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// googleSaveButton
			// 
			this.googleSaveButton.Location = new System.Drawing.Point(105, 85);
			this.googleSaveButton.Name = "googleSaveButton";
			this.googleSaveButton.Size = new System.Drawing.Size(95, 25);
			this.googleSaveButton.Text = "Save";
			this.googleSaveButton.Click += new System.EventHandler(this.googleSaveButton_Click);
			// 
			// googleRemoveButton
			// 
			this.googleRemoveButton.Location = new System.Drawing.Point(210, 85);
			this.googleRemoveButton.Name = "googleRemoveButton";
			this.googleRemoveButton.Size = new System.Drawing.Size(95, 25);
			this.googleRemoveButton.Text = "Remove";
			this.googleRemoveButton.Click += new System.EventHandler(this.googleRemoveButton_Click);
			// 
			// yahooTabPage
			// 
			this.yahooTabPage.Controls.Add(this.yahooUserLabel);
			this.yahooTabPage.Controls.Add(this.yahooUserTextBox);
			this.yahooTabPage.Controls.Add(this.yahooPasswordLabel);
			this.yahooTabPage.Controls.Add(this.yahooPasswordTextBox);
			this.yahooTabPage.Controls.Add(this.yahooSaveButton);
			this.yahooTabPage.Controls.Add(this.yahooRemoveButton);
			this.yahooTabPage.Name = "yahooTabPage";
			this.yahooTabPage.Text = "Yahoo";
			this.yahooTabPage.UseVisualStyleBackColor = true;
			// 
			// yahooUserLabel
			// 
			this.yahooUserLabel.Location = new System.Drawing.Point(12, 18);
			this.yahooUserLabel.Size = new System.Drawing.Size(90, 20);
			this.yahooUserLabel.Text = "User name:";
			// 
			// yahooUserTextBox
			// 
			this.yahooUserTextBox.Location = new System.Drawing.Point(105, 15);
			this.yahooUserTextBox.Name = "yahooUserTextBox";
			this.yahooUserTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// yahooPasswordLabel
			// 
			this.yahooPasswordLabel.Location = new System.Drawing.Point(12, 50);
			this.yahooPasswordLabel.Size = new System.Drawing.Size(90, 20);
			this.yahooPasswordLabel.Text = "Password:";
			// 
			// yahooPasswordTextBox
			// 
			this.yahooPasswordTextBox.Location = new System.Drawing.Point(105, 47);
			this.yahooPasswordTextBox.Name = "yahooPasswordTextBox";
			this.yahooPasswordTextBox.PasswordChar = '*';
			this.yahooPasswordTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// yahooSaveButton
			// 
			this.yahooSaveButton.Location = new System.Drawing.Point(105, 85);
			this.yahooSaveButton.Name = "yahooSaveButton";
			this.yahooSaveButton.Size = new System.Drawing.Size(95, 25);
			this.yahooSaveButton.Text = "Save";
			this.yahooSaveButton.Click += new System.EventHandler(this.yahooSaveButton_Click);
			// 
			// yahooRemoveButton
			// 
			this.yahooRemoveButton.Location = new System.Drawing.Point(210, 85);
			this.yahooRemoveButton.Name = "yahooRemoveButton";
			this.yahooRemoveButton.Size = new System.Drawing.Size(95, 25);
			this.yahooRemoveButton.Text = "Remove";
			this.yahooRemoveButton.Click += new System.EventHandler(this.yahooRemoveButton_Click);
			// 
			// fastClickTabPage
			// 
			this.fastClickTabPage.Controls.Add(this.fastClickUserLabel);
			this.fastClickTabPage.Controls.Add(this.fastClickUserTextBox);
			this.fastClickTabPage.Controls.Add(this.fastClickPasswordLabel);
			this.fastClickTabPage.Controls.Add(this.fastClickPasswordTextBox);
			this.fastClickTabPage.Controls.Add(this.fastClickSaveButton);
			this.fastClickTabPage.Controls.Add(this.fastClickRemoveButton);
			this.fastClickTabPage.Name = "fastClickTabPage";
			this.fastClickTabPage.Text = "FastClick";
			this.fastClickTabPage.UseVisualStyleBackColor = true;
			// 
			// fastClickUserLabel
			// 
			this.fastClickUserLabel.Location = new System.Drawing.Point(12, 18);
			this.fastClickUserLabel.Size = new System.Drawing.Size(90, 20);
			this.fastClickUserLabel.Text = "User name:";
			// 
			// fastClickUserTextBox
			// 
			this.fastClickUserTextBox.Location = new System.Drawing.Point(105, 15);
			this.fastClickUserTextBox.Name = "fastClickUserTextBox";
			this.fastClickUserTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// fastClickPasswordLabel
			// 
			this.fastClickPasswordLabel.Location = new System.Drawing.Point(12, 50);
			this.fastClickPasswordLabel.Size = new System.Drawing.Size(90, 20);
			this.fastClickPasswordLabel.Text = "Password:";
			// 
			// fastClickPasswordTextBox
			// 
			this.fastClickPasswordTextBox.Location = new System.Drawing.Point(105, 47);
			this.fastClickPasswordTextBox.Name = "fastClickPasswordTextBox";
			this.fastClickPasswordTextBox.PasswordChar = '*';
			this.fastClickPasswordTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// fastClickSaveButton
			// 
			this.fastClickSaveButton.Location = new System.Drawing.Point(105, 85);
			this.fastClickSaveButton.Name = "fastClickSaveButton";
			this.fastClickSaveButton.Size = new System.Drawing.Size(95, 25);
			this.fastClickSaveButton.Text = "Save";
			this.fastClickSaveButton.Click += new System.EventHandler(this.fastClickSaveButton_Click);
			// 
			// fastClickRemoveButton
			// 
			this.fastClickRemoveButton.Location = new System.Drawing.Point(210, 85);
			this.fastClickRemoveButton.Name = "fastClickRemoveButton";
			this.fastClickRemoveButton.Size = new System.Drawing.Size(95, 25);
			this.fastClickRemoveButton.Text = "Remove";
			this.fastClickRemoveButton.Click += new System.EventHandler(this.fastClickRemoveButton_Click);
			// 
			// optionsTabPage
			// 
			this.optionsTabPage.Controls.Add(this.intervalLabel);
			this.optionsTabPage.Controls.Add(this.intervalComboBox);
			this.optionsTabPage.Controls.Add(this.notifyCheckBox);
			this.optionsTabPage.Controls.Add(this.soundCheckBox);
			this.optionsTabPage.Controls.Add(this.soundFileLabel);
			this.optionsTabPage.Controls.Add(this.soundFileTextBox);
			this.optionsTabPage.Controls.Add(this.optionsSaveButton);
			this.optionsTabPage.Name = "optionsTabPage";
			this.optionsTabPage.Text = "Options";
			this.optionsTabPage.UseVisualStyleBackColor = true;
			// 
			// intervalLabel
			// 
			this.intervalLabel.Location = new System.Drawing.Point(12, 18);
			this.intervalLabel.Size = new System.Drawing.Size(90, 20);
			this.intervalLabel.Text = "Update every:";
			// 
			// intervalComboBox
			// 
			this.intervalComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.intervalComboBox.Items.AddRange(new object[] {
            "15 min",
            "30 min",
            "1 hour",
            "2 hours",
            "6 hours",
            "12 hours",
            "24 hours"});
			this.intervalComboBox.Location = new System.Drawing.Point(105, 15);
			this.intervalComboBox.Name = "intervalComboBox";
			this.intervalComboBox.Size = new System.Drawing.Size(120, 21);
			// 
			// notifyCheckBox
			// 
			this.notifyCheckBox.Location = new System.Drawing.Point(12, 45);
			this.notifyCheckBox.Name = "notifyCheckBox";
			this.notifyCheckBox.Size = new System.Drawing.Size(300, 20);
			this.notifyCheckBox.Text = "Notify me when revenue changes";
			// 
			// soundCheckBox
			// 
			this.soundCheckBox.Location = new System.Drawing.Point(12, 70);
			this.soundCheckBox.Name = "soundCheckBox";
			this.soundCheckBox.Size = new System.Drawing.Size(300, 20);
			this.soundCheckBox.Text = "Play a sound when the data is updated";
			// 
			// soundFileLabel
			// 
			this.soundFileLabel.Location = new System.Drawing.Point(12, 100);
			this.soundFileLabel.Size = new System.Drawing.Size(90, 20);
			this.soundFileLabel.Text = "Sound file:";
			// 
			// soundFileTextBox
			// 
			this.soundFileTextBox.Location = new System.Drawing.Point(105, 97);
			this.soundFileTextBox.Name = "soundFileTextBox";
			this.soundFileTextBox.Size = new System.Drawing.Size(200, 20);
			// 
			// optionsSaveButton
			// 
			this.optionsSaveButton.Location = new System.Drawing.Point(105, 130);
			this.optionsSaveButton.Name = "optionsSaveButton";
			this.optionsSaveButton.Size = new System.Drawing.Size(95, 25);
			this.optionsSaveButton.Text = "Save";
			this.optionsSaveButton.Click += new System.EventHandler(this.optionsSaveButton_Click);
			// 
			// Settings
			// 
			this.ClientSize = new System.Drawing.Size(340, 200);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Name = "Settings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "GarvoLin™ Settings";
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
