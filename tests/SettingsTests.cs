/*
 * Tests the Settings window that Welcome opens, both for saving and removing an ad-network account
 * and for saving the options. Each test starts as ProgramTest's constructor leaves it, with no
 * registry values and no service files. It reaches private fields and handlers through Get and
 * Call. Results are read from the registry under Software\Garvolin, from the accounts.txt the
 * service writes, and from Welcome's table and charts.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Garvolin.Tests
{
    public class SettingsTests : ProgramTest
    {
        /// <summary>
        /// CreateSubKey opens the key, or creates it, so an unsaved value gives null instead of
        /// throwing.
        /// </summary>
        static string Key(string name)
        {
            return (string)Registry.CurrentUser.CreateSubKey("Software\\Garvolin").GetValue(name);
        }

        [Fact]
        public void SavingAnAccountRegistersItAndRemovingUnregistersIt()
        {
            // Google stays saved, but Yahoo's registry value and its accounts.txt line go. Bob's
            // figures stay in stats.csv, so a Yahoo row can only come back once the account is
            // saved here.
            GoogleAndYahoo();
            Registry.CurrentUser.CreateSubKey("Software\\Garvolin").DeleteValue("Yahoo_Key");
            File.WriteAllText("accounts.txt", "1,1,alice,secret\n");
            Start();
            Assert.Null(Row("yahoo"));

            Call(welcome, "YahooLinkLabel_LinkClicked", null, null);
            Settings settings = Get<Settings>(welcome, "settings");
            Assert.Equal(1, settings.TabToDisplay);
            Assert.Equal("alice", Get<TextBox>(settings, "googleUserTextBox").Text);
            Get<TextBox>(settings, "yahooUserTextBox").Text = "bob";
            Get<TextBox>(settings, "yahooPasswordTextBox").Text = "pw";
            Get<Button>(settings, "yahooSaveButton").PerformClick();

            // The service numbers a new account one above the highest id in accounts.txt, which is
            // 1 here, so the id is 2. The registry value joins user, password and id with '&'.
            Assert.Equal("bob&pw&2", Key("Yahoo_Key"));
            Assert.Contains("2,4,bob,pw", File.ReadAllLines("accounts.txt"));
            // Saving also reloads Welcome, so today's 1.25 for bob reaches the pie and the table.
            Assert.Equal("1.25", Points("chart3", "Earnings").Last().Split('=')[1]);
            Assert.Equal(Money(1.25), Row("yahoo")[1]);

            // saving again replaces the account saved before.
            Get<TextBox>(settings, "yahooPasswordTextBox").Text = "pw2";
            Get<Button>(settings, "yahooSaveButton").PerformClick();
            // The id is still 2 and there is one Yahoo line. That means the old account leaves the
            // file before the new one is numbered; adding first would give 3 beside the old line.
            Assert.Equal("bob&pw2&2", Key("Yahoo_Key"));
            Assert.Equal(new[] { "1,1,alice,secret", "2,4,bob,pw2" }, File.ReadAllLines("accounts.txt"));

            Get<Button>(settings, "yahooRemoveButton").PerformClick();
            Assert.Null(Key("Yahoo_Key"));
            Assert.Equal(new[] { "1,1,alice,secret" }, File.ReadAllLines("accounts.txt"));
        }

        [Fact]
        public void AnEmptyPasswordShowsTheMessageAndSavesNothing()
        {
            Start();
            Call(welcome, "settings_Click", null, EventArgs.Empty);
            Settings settings = Get<Settings>(welcome, "settings");
            Get<TextBox>(settings, "googleUserTextBox").Text = "alice";

            // One message box comes up. The constructor deleted accounts.txt, so its absence shows
            // that nothing was written.
            Assert.Equal(new[] { "GarvoLin™" }, ClosingMessageBoxes(() => Get<Button>(settings, "googleSaveButton").PerformClick()));
            Assert.Null(Key("Google_Key"));
            Assert.False(File.Exists("accounts.txt"));
        }

        [Fact]
        public void OptionsChangeTheClockAndTheNotifierAndAreKept()
        {
            GoogleAndYahoo();
            Start();
            Call(welcome, "settings_Click", null, EventArgs.Empty);
            Settings settings = Get<Settings>(welcome, "settings");
            settings.TabToDisplay = 3;
            Get<ComboBox>(settings, "intervalComboBox").Text = "1 hour";
            Get<CheckBox>(settings, "notifyCheckBox").Checked = false;
            Get<CheckBox>(settings, "soundCheckBox").Checked = true;
            Get<TextBox>(settings, "soundFileTextBox").Text = Wave("cash.wav");

            Get<Button>(settings, "optionsSaveButton").PerformClick();

            // "1 hour" becomes 60 × 60 × 1000 = 3,600,000 ms on Welcome's Clock.
            Assert.Equal(60 * 60 * 1000, Get<Timer>(welcome, "Clock").Interval);
            // A row is added before the refresh. With notification unticked, the popup stays
            // hidden anyway.
            Stat(Google, "alice", 0, 5000, 20, 3.5);
            Call(welcome, "RefreshLinkLabel_LinkClicked", null, null);
            Assert.False(Get<TaskbarNotifier>(welcome, "tb").Visible);

            // A new Settings must read all four saved options back.
            Settings reopened = new Settings();
            Assert.Equal("1 hour", Get<ComboBox>(reopened, "intervalComboBox").Text);
            Assert.False(Get<CheckBox>(reopened, "notifyCheckBox").Checked);
            Assert.True(Get<CheckBox>(reopened, "soundCheckBox").Checked);
            Assert.Equal(Path.GetFullPath("cash.wav"), Get<TextBox>(reopened, "soundFileTextBox").Text);
            reopened.Dispose();
        }
    }
}
