// Stand-in for ReaderUtils' Flow client (it can't be had): reads the "Name=Value" lines of http://<url>/preferences.
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace ReaderUtils
{
    public class FlowPreferenceItem
    {
        public string Name;
        public string Value;
    }

    public class FlowConnect
    {
        private readonly string m_url;

        public FlowConnect(string url)
        {
            m_url = url;
        }

        public ICollection<FlowPreferenceItem> GetPreferences()
        {
            using (WebClient client = new WebClient())
            {
                string text = client.DownloadString("http://" + m_url + "/preferences");
                return text.Split('\n')
                           .Where(line => line.Contains("="))
                           .Select(line => line.Split(new[] { '=' }, 2))
                           .Select(pair => new FlowPreferenceItem { Name = pair[0].Trim(), Value = pair[1].Trim() })
                           .ToList();
            }
        }
    }

    public static class FlowPreferenceExtensions
    {
        public static string GetValue(this ICollection<FlowPreferenceItem> items, string name)
        {
            FlowPreferenceItem item = items.FirstOrDefault(i => i.Name == name);
            return item == null ? null : item.Value;
        }
    }
}
