using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Garvolin.Tests
{
    // Runs the program as Program.Main joins it, in the test's output folder, with the stand-in service's
    // files and the registry emptied first, and a browser (xdg-open on PATH) that writes each url to urls.txt.
    public abstract class ProgramTest : IDisposable
    {
        protected const int Google = 1, Yahoo = 4;
        protected Welcome welcome;

        protected ProgramTest()
        {
            Environment.CurrentDirectory = Path.GetDirectoryName(typeof(ProgramTest).Assembly.Location);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Garvolin", false);
            foreach (string file in new[] { "accounts.txt", "stats.csv", "urls.txt" })
                File.Delete(file);
            if (!File.Exists("xdg-open"))
            {
                File.WriteAllText("xdg-open", "#!/bin/sh\necho \"$1\" >> urls.txt\n");
                Process.Start("chmod", "+x xdg-open").WaitForExit();
                Environment.SetEnvironmentVariable("PATH", Environment.CurrentDirectory + ":" + Environment.GetEnvironmentVariable("PATH"));
            }
        }

        public void Dispose()
        {
            if (welcome == null)
                return;
            WaitForSplash(false);
            foreach (string window in new[] { "tb", "settings" })
                if (Get<Form>(welcome, window) != null)
                    Get<Form>(welcome, window).Dispose();
            // as exit does: Mono's NotifyIcon is not in the components that Dispose empties.
            Get<NotifyIcon>(welcome, "notifyIcon1").Dispose();
            welcome.Dispose();
        }

        protected static void Account(string key, int network, string user, int id)
        {
            File.AppendAllText("accounts.txt", id + "," + network + "," + user + ",secret\n");
            Registry.CurrentUser.CreateSubKey("Software\\Garvolin").SetValue(key, user + "&secret&" + id);
        }

        protected static void Stat(int network, string user, int daysAgo, long imp, long clicks, double rev)
        {
            File.AppendAllText("stats.csv", string.Format(CultureInfo.InvariantCulture, "{0},{1},{2:yyyy-MM-dd},{3},{4},{5}\n",
                network, user, DateTime.Today.AddDays(-daysAgo), imp, clicks, rev));
        }

        // Google (alice) and Yahoo (bob) saved, with figures for today and the two days before.
        protected static void GoogleAndYahoo()
        {
            Account("Google_Key", Google, "alice", 1);
            Account("Yahoo_Key", Yahoo, "bob", 2);
            for (int day = 0; day < 3; day++)
            {
                Stat(Google, "alice", day, 1000 + day * 100, 20 + day, 3.5 + day);
                Stat(Yahoo, "bob", day, 500, 5 + day, 1.25);
            }
        }

        protected Welcome Start()
        {
            welcome = new Welcome();
            welcome.Show();
            Pump();
            return welcome;
        }

        // the splash lives on a thread of its own: the test leaves the X connection to it while it comes and goes.
        protected static void WaitForSplash(bool shown)
        {
            Assert.True(SpinWait.SpinUntil(() =>
            {
                try
                {
                    return Application.OpenForms.Cast<Form>().Any(form => form is SplashForm) == shown;
                }
                catch (InvalidOperationException)
                {
                    return false;
                }
            }, 8000));
        }

        protected static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // what the screen shows: Visible and the X map state (xwininfo, Debian's x11-utils), which can differ under Mono.
        protected static bool OnScreen(Form form)
        {
            Pump();
            Process xwininfo = Process.Start(new ProcessStartInfo("xwininfo", "-id " + form.Handle) { UseShellExecute = false, RedirectStandardOutput = true });
            bool viewable = xwininfo.StandardOutput.ReadToEnd().Contains("Map State: IsViewable");
            Assert.Equal(form.Visible, viewable);
            return viewable;
        }

        protected static T Get<T>(object o, string name)
        {
            for (Type type = o.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        protected static void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        // the rows of the earnings table, each cell as it is shown.
        protected string[][] Table()
        {
            DataTable table = (DataTable)Get<DataGridView>(welcome, "dataGridView1").DataSource;
            return table.Rows.Cast<DataRow>().Select(row => row.ItemArray.Select(cell => cell.ToString()).ToArray()).ToArray();
        }

        protected string[] Row(string network)
        {
            return Table().FirstOrDefault(row => row[0] == network);
        }

        // the points of a chart's series as "X=Y".
        protected string[] Points(string chart, string series)
        {
            return Get<Chart>(welcome, chart).Series[series].Points.Select(p => Get<object>(p, "X") + "=" + Get<double>(p, "Y")).ToArray();
        }

        protected static string[] Urls()
        {
            Thread.Sleep(300);
            return File.Exists("urls.txt") ? File.ReadAllLines("urls.txt") : new string[0];
        }

        // runs the action, closing each message box it shows; gives their captions.
        protected static List<string> ClosingMessageBoxes(Action action)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                    if (form.GetType().Name.Contains("MessageBox"))
                    {
                        captions.Add(form.Text);
                        form.Close();
                    }
            };
            timer.Start();
            action();
            timer.Stop();
            return captions;
        }

        // a WAV file with no samples: Mono plays it without a sound card, where a longer one keeps a thread busy.
        protected static string Wave(string path)
        {
            using (BinaryWriter wave = new BinaryWriter(File.Create(path)))
            {
                wave.Write(System.Text.Encoding.ASCII.GetBytes("RIFF"));
                wave.Write(36);
                wave.Write(System.Text.Encoding.ASCII.GetBytes("WAVEfmt "));
                wave.Write(16); wave.Write((short)1); wave.Write((short)1); wave.Write(8000); wave.Write(8000); wave.Write((short)1); wave.Write((short)8);
                wave.Write(System.Text.Encoding.ASCII.GetBytes("data"));
                wave.Write(0);
            }
            return Path.GetFullPath(path);
        }

        protected static string Money(double value)
        {
            return string.Format("{0:c}", value);
        }

        protected static string Count(long value)
        {
            return string.Format("{0:0,0}", value);
        }
    }
}
