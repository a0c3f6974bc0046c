// Stand-in for BLSoft.ErrorLog (the maker's library can't be had): a plain text log under BaseCommonAppPath.
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace BLSoft
{
    public enum ErrorLogType { Info, Warning, Error }

    public static class ErrorLog
    {
        // When true the log file's name carries the process id.
        public static bool LogFileUsePID = true;

        private static string CurrentLogFile
        {
            get
            {
                string name = LogFileUsePID ? "ErrorLog_" + Process.GetCurrentProcess().Id + ".txt" : "ErrorLog.txt";
                return Path.Combine(Utilities.BaseCommonAppPath(), name);
            }
        }

        public static void Log(string text)
        {
            Log(ErrorLogType.Info, text);
        }

        public static void Log(ErrorLogType type, string text)
        {
            File.AppendAllText(CurrentLogFile, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + type + "] " + text + Environment.NewLine);
        }

        public static void ShowCurrentLog()
        {
            using (Form form = new Form())
            {
                TextBox text = new TextBox();
                text.Multiline = true;
                text.ReadOnly = true;
                text.ScrollBars = ScrollBars.Both;
                text.Dock = DockStyle.Fill;
                text.Text = File.Exists(CurrentLogFile) ? File.ReadAllText(CurrentLogFile) : string.Empty;
                form.Text = CurrentLogFile;
                form.Size = new System.Drawing.Size(640, 400);
                form.Controls.Add(text);
                form.ShowDialog();
            }
        }

        public static void ClearCurrentLog()
        {
            File.WriteAllText(CurrentLogFile, string.Empty);
        }
    }
}
