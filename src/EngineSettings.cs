/*
 * Holds one ad network account as four plain strings, each set by the constructor and changeable
 * through its property. Settings builds one with the channel name lowercased, so "Google", "Yahoo"
 * and "FastClick" become the Google, Yahoo and Fastclick constants above.
 */
using System;

namespace Garvolin
{
    public class EngineSettings
    {
        public const String Google = "google";
        public const String Yahoo = "yahoo";
        public const String Fastclick = "fastclick";

        String name;
        String username;
        String password;
        /// <summary>
        /// Settings fills this from ThreadJob's integer Id turned into text.
        /// </summary>
        String garvolinId;

        public EngineSettings(String name, String username, String password, String garvolinId)
        {
            this.name = name;
            this.username = username;
            this.password = password;
            this.garvolinId = garvolinId;
        }

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public String Username
        {
            get { return username; }
            set { username = value; }
        }

        public String Password
        {
            get { return password; }
            set { password = value; }
        }

        public String GarvolinID
        {
            get { return garvolinId; }
            set { garvolinId = value; }
        }
    }
}
