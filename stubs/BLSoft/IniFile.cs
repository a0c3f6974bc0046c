// Stand-in for BLSoft.IniFile (the maker's library can't be had); the INI work is handed to ini-parser.
using System.IO;
using IniParser;
using IniParser.Model;

namespace BLSoft
{
    public class IniFile
    {
        private readonly string m_path;
        private readonly FileIniDataParser m_parser = new FileIniDataParser();

        public IniFile(string path)
        {
            m_path = path;
        }

        private IniData Load()
        {
            return File.Exists(m_path) ? m_parser.ReadFile(m_path) : new IniData();
        }

        // Returns the value in the file, or writes the default into the file and returns it.
        public string ReadValueSaveIfMissing(string section, string key, string defaultValue)
        {
            IniData data = Load();
            if (data.Sections.ContainsSection(section) && data[section].ContainsKey(key))
                return data[section][key];
            WriteValue(section, key, defaultValue);
            return defaultValue;
        }

        public bool ReadValueSaveIfMissing(string section, string key, bool defaultValue)
        {
            bool value;
            return bool.TryParse(ReadValueSaveIfMissing(section, key, defaultValue.ToString()), out value) ? value : defaultValue;
        }

        public void WriteValue(string section, string key, string value)
        {
            IniData data = Load();
            data[section][key] = value;
            m_parser.WriteFile(m_path, data);
        }

        public void WriteValue(string section, string key, bool value)
        {
            WriteValue(section, key, value.ToString());
        }
    }
}
