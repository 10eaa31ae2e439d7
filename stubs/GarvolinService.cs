// Stand-in for the GarvolinService web service: both the web reference and the server behind it, in process.
// Accounts are kept in accounts.txt (id,network,username,password a line) and the ad networks' daily figures
// are read from stats.csv (network,username,yyyy-MM-dd,impressions,clicks,revenue a line), both in the working folder.
// Networks are numbered as ThreadJob numbers them: 1 Google, 2 FastClick, 4 Yahoo.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Garvolin.GarvolinService
{
    public class Stat
    {
        public int accountId;
        public long imp;
        public long clicks;
        public double rev;
        public DateTime timestamp;
    }

    public class GarvolinService
    {
        const string AccountsFile = "accounts.txt";
        const string StatsFile = "stats.csv";

        public int addAccount(string code, string username, string password, int network)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                throw new ArgumentException("The service can't log in to the network without a user name and a password.");
            List<string[]> accounts = readLines(AccountsFile);
            int id = 1;
            foreach (string[] account in accounts)
                id = Math.Max(id, int.Parse(account[0]) + 1);
            File.AppendAllText(AccountsFile, id + "," + network + "," + username + "," + password + Environment.NewLine);
            return id;
        }

        public void removeAccount(string code, int id)
        {
            List<string> kept = new List<string>();
            foreach (string[] account in readLines(AccountsFile))
                if (int.Parse(account[0]) != id)
                    kept.Add(string.Join(",", account));
            File.WriteAllLines(AccountsFile, kept.ToArray());
        }

        public Stat[] getStats(string code, object[] ids, DateTime from, DateTime to)
        {
            List<string[]> accounts = readLines(AccountsFile);
            List<string[]> days = readLines(StatsFile);
            List<Stat> stats = new List<Stat>();
            foreach (object id in ids)
            {
                if (id == null)
                    continue;
                foreach (string[] account in accounts)
                {
                    if (account[0] != id.ToString())
                        continue;
                    foreach (string[] day in days)
                    {
                        DateTime timestamp = DateTime.ParseExact(day[2], "yyyy-MM-dd", CultureInfo.InvariantCulture);
                        if (day[0] != account[1] || day[1] != account[2] || timestamp < from || timestamp >= to)
                            continue;
                        Stat stat = new Stat();
                        stat.accountId = int.Parse(account[0]);
                        stat.timestamp = timestamp;
                        stat.imp = long.Parse(day[3], CultureInfo.InvariantCulture);
                        stat.clicks = long.Parse(day[4], CultureInfo.InvariantCulture);
                        stat.rev = double.Parse(day[5], CultureInfo.InvariantCulture);
                        stats.Add(stat);
                    }
                }
            }
            return stats.ToArray();
        }

        static List<string[]> readLines(string path)
        {
            List<string[]> lines = new List<string[]>();
            if (File.Exists(path))
                foreach (string line in File.ReadAllLines(path))
                    if (line.Trim().Length != 0)
                        lines.Add(line.Split(','));
            return lines;
        }
    }
}
