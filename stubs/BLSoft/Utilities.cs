// Stand-in for BLSoft.Utilities (the maker's library can't be had): the common data folder and the Help links.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BLSoft
{
    public static class Utilities
    {
        // The common application data folder, then the company and product names; no trailing separator.
        public static string BaseCommonAppPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                                       Application.CompanyName, Application.ProductName);
            Directory.CreateDirectory(path);
            return path;
        }

        public static void StartProcessContactUs()
        {
            StartProcess("mailto:support@example.com");
        }

        public static void StartProcessSupport()
        {
            StartProcess("https://support.example.com/");
        }

        // Opens the address with the desktop's handler; where the machine has none, the failure is logged.
        private static void StartProcess(string address)
        {
            try
            {
                Process.Start(address);
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.Error, "Could not open '" + address + "': " + ex.Message);
            }
        }
    }
}
