/*
 * Drives the main Welcome window through its private handlers and fields, using figures written
 * into the service's files. The tests follow those figures into the earnings table, the pie and
 * bar charts and the tray popup, and check how the network check boxes and the calendar reshape
 * them. They also check what the tray menu, the links and the pie do when clicked. Values trace
 * from GoogleAndYahoo: d days ago, Google has 1000 + 100·d impressions, 20 + d clicks and 3.5 + d
 * revenue, while Yahoo has 500, 5 + d and 1.25.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Xunit;

namespace Garvolin.Tests
{
    public class WelcomeTests : ProgramTest
    {
        [Fact]
        public void StartShowsTodaysTableAndChartsForTheSavedAccounts()
        {
            GoogleAndYahoo();
            Start();

            // The first row holds the headers, and Total comes last.
            Assert.Equal(new[] { "Ad network", "google", "yahoo", "Total" }, Table().Select(row => row[0]).ToArray());
            // 2% is Google's 20 clicks over 1000 impressions.
            Assert.Equal(new[] { "google", Money(3.5), "20", Count(1000), "2%", Money(3.5) }, Row("google").Take(6).ToArray());
            // Total adds up the money, clicks and impressions. Its 1.5% is the mean of the rows'
            // 2% and 1% (5 of 500), not 25 over 1500, which would be about 1.67%.
            Assert.Equal(new[] { "Total", Money(4.75), "25", Count(1500), "1.5%" }, Row("Total").Take(5).ToArray());
            Assert.Equal(new[] { "google=3.5", "yahoo=1.25" }, Points("chart3", "Earnings"));
            Assert.Equal(new[] { "google=1000", "yahoo=500" }, Points("chart5", "Impressions"));
            Assert.Equal(new[] { "google=20", "yahoo=5" }, Points("chart5", "Clicks"));
            Assert.False(Get<LinkLabel>(welcome, "errorLinkLabel").Visible);
            Assert.True(Get<LinkLabel>(welcome, "FastClickLinkLabel").Visible);
            // a network's figures of one day are one engine, in a hash set too.
            Engine today = new Engine("google", 20, 1000, 3.5, 3.5, 2, DateTime.Today);
            // An Engine with equal figures one hour later on the same day is found in the set, so
            // both Equals and GetHashCode pass over that hour.
            Assert.Contains(new Engine("google", 20, 1000, 3.5, 3.5, 2, DateTime.Today.AddHours(1)), new HashSet<Engine> { today });
            // The splash appears after start and then goes by itself, each within eight seconds.
            WaitForSplash(true);
            WaitForSplash(false);
        }

        [Fact]
        public void StartWithNoAccountSaysDataNotAvailable()
        {
            Start();

            Assert.True(Get<LinkLabel>(welcome, "errorLinkLabel").Visible);
            Assert.StartsWith("Data not available", Get<LinkLabel>(welcome, "errorLinkLabel").Text);
            Assert.False(Get<Chart>(welcome, "chart3").Visible);
        }

        [Fact]
        public void NetworkCheckBoxesDropAndBringBackANetwork()
        {
            GoogleAndYahoo();
            Start();
            CheckBox google = Get<CheckBox>(welcome, "googleCheckBox");

            google.Checked = false;
            // Unticking drops the network's row and pie point straight away, with no refresh.
            Assert.Equal(new[] { "Ad network", "yahoo", "Total" }, Table().Select(row => row[0]).ToArray());
            Assert.Equal(new[] { "yahoo=1.25" }, Points("chart3", "Earnings"));

            Get<CheckBox>(welcome, "yahooCheckBox").Checked = false;
            // With both networks unticked, everything is zero; the "0,0" format prints zero as
            // "00", and the clicks cell does too.
            Assert.Equal(new[] { "Total", Money(0), "00", "00", "0%" }, Row("Total").Take(5).ToArray());
            Assert.False(Get<Chart>(welcome, "chart3").Visible);

            google.Checked = true;
            Assert.Equal(new[] { "Ad network", "google", "Total" }, Table().Select(row => row[0]).ToArray());
            Assert.Equal(new[] { "google=3.5" }, Points("chart3", "Earnings"));
        }

        [Fact]
        public void OneDayOnTheCalendarShowsThatDay()
        {
            GoogleAndYahoo();
            Start();
            MonthCalendar calendar = Get<MonthCalendar>(welcome, "monthCalendar1");
            TabControl tabs = Get<TabControl>(welcome, "tabControl1");

            // The first tab takes the chosen day as its title and shows that day's figures: one
            // day ago Google had 1000 + 100 = 1100 impressions, 21 clicks and 4.5.
            calendar.SetDate(DateTime.Today.AddDays(-1));
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("MMMM d,yyyy"), tabs.TabPages[0].Text);
            Assert.Equal(new[] { "google", Money(4.5), "21", Count(1100) }, Row("google").Take(4).ToArray());
            Assert.Equal(new[] { "google=4.5", "yahoo=1.25" }, Points("chart3", "Earnings"));

            calendar.SetDate(DateTime.Today);
            Assert.Equal("Today", tabs.TabPages[0].Text);
            Assert.Equal("20", Row("google")[2]);
        }

        [Fact]
        public void DateRangeOnTheCalendarShowsItsChartAndSumsTheTable()
        {
            GoogleAndYahoo();
            Start();
            TabControl tabs = Get<TabControl>(welcome, "tabControl1");
            DateTime from = DateTime.Today.AddDays(-2);

            // A range adds dateRangeTab as a second tab and selects it.
            Get<MonthCalendar>(welcome, "monthCalendar1").SetSelectionRange(from, DateTime.Today);

            Assert.Equal(2, tabs.TabPages.Count);
            Assert.Equal(1, tabs.SelectedIndex);
            Assert.Same(Get<TabPage>(welcome, "dateRangeTab"), tabs.TabPages[1]);
            Assert.Equal(from.ToString("MMMM d,yyyy") + " - " + DateTime.Today.ToString("MMMM d,yyyy"), tabs.TabPages[1].Text);
            string[] days = Enumerable.Range(0, 3).Select(i => from.AddDays(i).ToString("MM/dd/yyyy")).ToArray();
            // chart6 has one point per day in date order. Today's point shows the range's end is
            // passed as later than today's midnight, since getStats drops days at or after its
            // end.
            Assert.Equal(new[] { days[0] + "=22", days[1] + "=21", days[2] + "=20" }, Points("chart6", "Google Clicks"));
            Assert.Equal(new[] { days[0] + "=500", days[1] + "=500", days[2] + "=500" }, Points("chart6", "Yahoo Impressions"));
            // Google sums 5.5 + 4.5 + 3.5 = 13.5, 22 + 21 + 20 = 63 clicks and 1200 + 1100 + 1000
            // = 3300 impressions. Total adds Yahoo's 3 × 1.25, 5 + 6 + 7 clicks and 1500
            // impressions.
            Assert.Equal(new[] { "google", Money(13.5), "63", Count(3300) }, Row("google").Take(4).ToArray());
            Assert.Equal(new[] { "Total", Money(17.25), "81", Count(4800) }, Row("Total").Take(4).ToArray());

            // unticking a network keeps the range's sums.
            Get<CheckBox>(welcome, "yahooCheckBox").Checked = false;
            Assert.Equal(new[] { "Ad network", "google", "Total" }, Table().Select(row => row[0]).ToArray());
            // With Yahoo unticked, Total keeps Google's range sums rather than today's figures.
            Assert.Equal(new[] { "Total", Money(13.5), "63", Count(3300) }, Row("Total").Take(4).ToArray());

            Get<MonthCalendar>(welcome, "monthCalendar1").SetDate(DateTime.Today);
            // Choosing a single day removes the range tab again.
            Assert.Single(tabs.TabPages);
        }

        [Fact]
        public void UpdateNowAndTheClockReloadNotifyAndPlayTheChosenSound()
        {
            GoogleAndYahoo();
            Start();
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Garvolin");
            key.SetValue("Settings3", "Sound&true");
            key.SetValue("Settings4", "SoundFile&" + Wave("update.wav"));
            Label updated = Get<Label>(welcome, "LastUpdateLabel");
            updated.Text = "";
            // This line repeats today's Google row, so stats.csv now holds it twice. The popup
            // below still shows 3.5, 1,000 and 20, not doubled figures.
            Stat(Google, "alice", 0, 1000, 20, 3.5);

            Call(welcome, "RefreshLinkLabel_LinkClicked", null, null);

            Assert.StartsWith("Recently updated at", updated.Text);
            TaskbarNotifier popup = Get<TaskbarNotifier>(welcome, "tb");
            Assert.True(popup.Visible);
            // Each popup line is a space, the network, then revenue, impressions and clicks,
            // separated by tabs.
            Assert.Contains(" google\t" + Money(3.5) + "\t" + Count(1000) + "\t20", popup.ContentText);
            Assert.Contains(" yahoo\t" + Money(1.25), popup.ContentText);

            popup.Hide();
            updated.Text = "";
            // A 50 ms Clock ticks during Pump's five 20 ms waits. The tick sets the label as
            // Update now does, but the popup stays hidden.
            Get<System.Windows.Forms.Timer>(welcome, "Clock").Interval = 50;
            Pump();
            Assert.StartsWith("Recently updated at", updated.Text);
            Assert.False(popup.Visible);
            System.Threading.Thread.Sleep(500);
        }

        [Fact]
        public void TrayHidesRestoresAndShowsThePopup()
        {
            GoogleAndYahoo();
            Start();

            welcome.WindowState = FormWindowState.Minimized;
            // OnScreen checks both Visible and the X map state, so minimizing must really unmap
            // the window.
            Assert.False(OnScreen(welcome));

            Call(welcome, "notifyIcon1_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.True(Get<TaskbarNotifier>(welcome, "tb").Visible);

            // a double-click on the icon raises DoubleClick (Restore's handler), then MouseDoubleClick.
            Call(welcome, "restoreToolStripMenuItem_Click", null, EventArgs.Empty);
            Call(welcome, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // Together these calls bring the window back on screen in Normal state.
            Assert.True(OnScreen(welcome));
            Assert.Equal(FormWindowState.Normal, welcome.WindowState);

            welcome.WindowState = FormWindowState.Minimized;
            Assert.False(OnScreen(welcome));
            // Restore on its own also brings back a minimized window.
            Call(welcome, "restoreToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(OnScreen(welcome));
        }

        [Fact]
        public void TrayExitEndsTheProgram()
        {
            GoogleAndYahoo();
            Start();

            // The splash runs on its own thread, so exit is called only after the splash has gone.
            WaitForSplash(false);
            Call(welcome, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
            Pump();

            Assert.True(welcome.IsDisposed);
            // Exit disposes the window and clears the tray icon's Icon.
            Assert.Null(Get<NotifyIcon>(welcome, "notifyIcon1").Icon);
        }

        [Fact]
        public void TrayNetworkItemsOpenTheRedirectOrSettings()
        {
            GoogleAndYahoo();
            Start();

            Call(welcome, "googleToolStripMenuItem_Click", null, EventArgs.Empty);
            // Google has a saved account, so its item opens one redirect address built from that
            // account.
            Assert.Equal(new[] { "https://www.linkhub.example/Redirect/Redirect.aspx?network=Z29vZ2xl&uid=YWxpY2U=&pid=c2VjcmV0" }, Urls());

            // FastClick has no account, so its item opens Settings on tab 2 instead, with
            // passControl set.
            Call(welcome, "fastclickToolStripMenuItem_Click", null, EventArgs.Empty);
            Settings settings = Get<Settings>(welcome, "settings");
            Assert.True(settings.Visible);
            Assert.Equal(2, settings.TabToDisplay);
            Assert.NotNull(settings.passControl);
        }

        [Fact]
        public void LinksOpenTheirPages()
        {
            Start();
            Call(welcome, "aboutToolStripMenuItem_Click", null, EventArgs.Empty);
            Call(welcome, "Helplabel_Click", null, EventArgs.Empty);
            Call(welcome, "Logolabel_Click", null, EventArgs.Empty);
            Call(welcome, "MoreNetworksLinkLabel_LinkClicked", null, null);
            Call(welcome, "errorLinkLabel_LinkClicked", null, null);

            // Sorting makes the check independent of the order in which the launches append to
            // urls.txt.
            Assert.Equal(new[] { "http://www.adstats.example", "http://www.adstats.example/", "http://www.adstats.example/About",
                "http://www.adstats.example/Help", "http://www.adstats.example/Networks" }, Urls().OrderBy(url => url, StringComparer.Ordinal));
        }

        [Fact]
        public void PieSliceIsHighlightedAndExplodedUnderTheCursor()
        {
            GoogleAndYahoo();
            Start();
            Chart pie = Get<Chart>(welcome, "chart3");
            // Scans down the column at x = 5 for the first pixel HitTest puts on point 1, Yahoo's
            // slice. First throws if there is none.
            int y = Enumerable.Range(0, pie.Height).First(i => pie.HitTest(5, i).PointIndex == 1);
            MouseEventArgs overYahoo = new MouseEventArgs(MouseButtons.Left, 1, 5, y, 0);
            DataPoint yahoo = pie.Series[0].Points[1];

            // Hovering shows the hand cursor and puts a 25% hatch on that slice alone.
            Call(welcome, "chart3_MouseMove", pie, overYahoo);
            Assert.Equal(Cursors.Hand, welcome.Cursor);
            Assert.Equal(ChartHatchStyle.Percent25, yahoo.BackHatchStyle);
            Assert.Equal(ChartHatchStyle.None, pie.Series[0].Points[0].BackHatchStyle);

            // Each press toggles the slice's Exploded attribute: it is set, then cleared to an
            // empty string.
            Call(welcome, "chart3_MouseDown", pie, overYahoo);
            Assert.Equal("Exploded=true", yahoo.CustomAttributes);
            Call(welcome, "chart3_MouseDown", pie, overYahoo);
            Assert.Equal("", yahoo.CustomAttributes);

            // The bottom pixel at x = 5 hits no slice here, and moving there resets both the
            // cursor and the hatch.
            Call(welcome, "chart3_MouseMove", pie, new MouseEventArgs(MouseButtons.None, 0, 5, pie.Height - 1, 0));
            Assert.Equal(Cursors.Default, welcome.Cursor);
            Assert.Equal(ChartHatchStyle.None, yahoo.BackHatchStyle);
        }
    }
}

