/*
 * Keeps application-wide settings in static fields that start with built-in defaults, and saves
 * some of them to an INI file. ReadPreferences loads those settings. If the file does not exist,
 * it writes the current defaults to it and keeps them. Otherwise it reads each key, passing the
 * field's current value as the fallback. WritePreferences writes back the same sections and keys,
 * so the two methods must be kept in step.
 */
using System.IO;

using BLSoft;

namespace HeadshotsExporter {
    public class Globals {
        public static string FlowURL = "localhost/flow-fed";
        public static string FlowUserid = "";
        public static string FlowPassword = "";
        public static string MySQLServer = "localhost";
        public static string MySQLUserid = "Player";
        public static string MySQLPassword = "MYSQL_PASSWORD";
        public static string MySQLPort = "3306";
        public static string MySQLTimeout = "120";
        public static string DatabaseName = "election_fed";
        public static string HSFolder = string.Empty;
        public static string HeadshotsExt = "PNG";
        public static bool HeadshotFileFmtWithRidingNum = true;
        public static bool UsePartyDatafeed = true;
        public static string ElectionDate = "2019-10-21";

        /// <summary>
        /// Set once during static initialization. The folder string is joined directly to the file
        /// name with no separator added.
        /// </summary>
        public static string SettingsFile = Utils.SystemDataFolder() + "settings.ini";

        public static void ReadPreferences() {
            // With no settings file there is nothing to read, so the defaults are written out to
            // create it and stay in effect.
            if (File.Exists(SettingsFile) == false) {
                WritePreferences();
                return;
            }

            IniFile ini = new IniFile(SettingsFile);
            // Each read passes the field's current value as the default, so a key absent from the
            // file leaves that value unchanged.
            FlowURL = ini.ReadValueSaveIfMissing("Flow", "URL", FlowURL);
            FlowUserid = ini.ReadValueSaveIfMissing("Flow", "Userid", FlowUserid);
            FlowPassword = ini.ReadValueSaveIfMissing("Flow", "Password", FlowPassword);

            MySQLUserid = ini.ReadValueSaveIfMissing("MySQL", "Userid", MySQLUserid);
            MySQLPassword = ini.ReadValueSaveIfMissing("MySQL", "Password", MySQLPassword);
            MySQLTimeout = ini.ReadValueSaveIfMissing("MySQL", "Timeout", MySQLTimeout);

            HSFolder = ini.ReadValueSaveIfMissing("Setup", "Headshots Folder", HSFolder);
            HeadshotsExt = ini.ReadValueSaveIfMissing("Setup", "Headshots File Extension", HeadshotsExt);
            // Passing a bool default keeps the result typed as bool, as with the other flag below.
            HeadshotFileFmtWithRidingNum = ini.ReadValueSaveIfMissing("Setup", "Headshots File Format With RidingNum", HeadshotFileFmtWithRidingNum);
            ElectionDate = ini.ReadValueSaveIfMissing("Setup", "Election Date", ElectionDate);
            UsePartyDatafeed = ini.ReadValueSaveIfMissing("Setup", "Use Party Datafeed", UsePartyDatafeed);
        }

        /// <summary>
        /// A new persisted setting needs a matching entry here and in ReadPreferences.
        /// </summary>
        public static void WritePreferences() {
            IniFile ini = new IniFile(SettingsFile);
            ini.WriteValue("Flow", "URL", FlowURL);
            ini.WriteValue("Flow", "Userid", FlowUserid);
            ini.WriteValue("Flow", "Password", FlowPassword);

            ini.WriteValue("MySQL", "Userid", MySQLUserid);
            ini.WriteValue("MySQL", "Password", MySQLPassword);
            ini.WriteValue("MySQL", "Timeout", MySQLTimeout);

            ini.WriteValue("Setup", "Headshots Folder", HSFolder);
            ini.WriteValue("Setup", "Headshots File Extension", HeadshotsExt);
            ini.WriteValue("Setup", "Headshots File Format With RidingNum", HeadshotFileFmtWithRidingNum);
            ini.WriteValue("Setup", "Election Date", ElectionDate);
            ini.WriteValue("Setup", "Use Party Datafeed", UsePartyDatafeed);
        }
    }
}
