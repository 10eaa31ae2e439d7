/*
 * Holds one account's name, password, channel, server id and a delay, and runs account operations
 * against the web service for the caller. Failures are reported through message boxes and two
 * flags instead of exceptions. CreateUser registers the account and writes the name, password and
 * returned id, joined with '&', to a per-channel value in the current user's registry key.
 * RemoveUser and RemoveAndCreateUser remove by the stored Id, so Id must be set or CreateUser must
 * have run first. showLoading and playSound are UI helpers driven by Time and a registry setting.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Media;
using Microsoft.Win32;

namespace Garvolin
{
    class ThreadJob
    {
        private String name;
        private String password;
        private int id;
        /// <summary>
        /// Delay in milliseconds that showLoading passes to Thread.Sleep.
        /// </summary>
        int time;
        string channel;
        /// <summary>
        /// Set only by the catch blocks below, so callers read these flags after the call returns
        /// to learn whether it failed.
        /// </summary>
        bool createFailed;
        bool deleteFailed;

        public ThreadJob()
        {
            this.createFailed = false;
            this.deleteFailed = false;
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public bool CreateFailed
        {
            get { return createFailed; }
            set { createFailed = value; }
        }


        public bool DeleteFailed
        {
            get { return deleteFailed; }
            set { deleteFailed = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int Time
        {
            get { return time; }
            set { time = value; }
        }

        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }
        public void CreateUser()
        {
            try
            {
                GarvolinService.GarvolinService ws = new GarvolinService.GarvolinService();
                RegistryKey rk = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");

                    // Matching is exact and case-sensitive. Any other channel registers nothing
                    // and leaves id unchanged, although the registry key has already been created.
                    switch (channel)
                    {
                        case "Google":

                            id = ws.addAccount(Utils.code, name, password, 1);
                            // For name "a", password "b" and id 7, the stored value is "a&b&7".
                            rk.SetValue("Google_Key", name + "&" + password + "&" + id);
                            break;
                        case "FastClick":
                            id = ws.addAccount(Utils.code, name, password, 2);
                            rk.SetValue("FastClick_Key", name + "&" + password + "&" + id);
                            break;
                        case "Yahoo":

                            id = ws.addAccount(Utils.code, name, password, 4);
                            rk.SetValue("Yahoo_Key", name + "&" + password + "&" + id);
                            break;
                    }
                    rk.Close();
            }
            catch 
            {
                // Catches every exception from the service call or the registry writes, so callers
                // must check CreateFailed rather than wrap the call in a try.
                createFailed = true;
                MessageBox.Show("The data is not avilable. Please report the problem at garvolin.example", "GarvoLin™", MessageBoxButtons.OK);
            }
        }

        public void showLoading()
        {
            // Runs on the calling thread. DoEvents lets the splash form paint before Sleep blocks
            // the thread for Time milliseconds.
            SplashForm frm = new SplashForm();
            frm.Show();

            Application.DoEvents();
            Thread.Sleep(time);
            frm.Close();
        }

        public void playSound() 
        {
            SoundPlayer player = new SoundPlayer();
            RegistryKey rkTemp = Registry.CurrentUser.CreateSubKey("Software\\Garvolin");
            // A missing setting yields an empty string. The sound plays only when the value splits
            // into exactly two '&' tokens; the first token is skipped and the second is used as
            // the file location. SoundPlayer.Play returns without waiting for the sound to finish.
            StringTokenizer values = new StringTokenizer(rkTemp.GetValue("Settings4", String.Empty).ToString(), "&");
            rkTemp.Close();
            if (values.CountTokens() == 2){
                values.NextToken();
                player.SoundLocation = values.NextToken();
                player.Play();
            }
        }

        public void RemoveUser()
        {

            GarvolinService.GarvolinService ws = new GarvolinService.GarvolinService();
            try
            {

                // A failure here only shows the message and does not set DeleteFailed, unlike
                // RemoveAndCreateUser.
                ws.removeAccount(Utils.code, id);
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("The data is not avilable. Please report the problem at garvolin.example", "GarvoLin™", System.Windows.Forms.MessageBoxButtons.OK);

            }

        }

        public void RemoveAndCreateUser()
        {

            GarvolinService.GarvolinService ws = new GarvolinService.GarvolinService();
            try
            {

                ws.removeAccount(Utils.code, id);
                // CreateUser catches its own errors and sets CreateFailed, so this catch is
                // reached only when removeAccount throws. In that case no new account is created
                // and DeleteFailed is set.
                CreateUser();
            }
            catch (Exception)
            {
                deleteFailed = true;
                System.Windows.Forms.MessageBox.Show("The data is not avilable. Please report the problem at garvolin.example", "GarvoLin™", System.Windows.Forms.MessageBoxButtons.OK);

            }

        }
    }
}
