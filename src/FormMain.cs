/*
 * Exports candidate headshot images, stored as blobs in a MySQL database, to one file per
 * candidate in a configured folder. On load, the form reads saved preferences, replaces the
 * server, database name and port with values from the Flow service, and builds the connection with
 * DBInit. If no settings file or headshot folder exists, it opens the Preferences dialog instead.
 * The Export button runs exportHeadshots on the UI thread, which opens the connection, reads every
 * matching row, writes the files and closes the connection again. m_dbConn and m_dbCommand are
 * shared by all of these steps. Each DBInit replaces the connection object, so the command's
 * Connection must be reassigned after it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

using BLSoft;

using ReaderUtils;

using MySql.Data.MySqlClient;

namespace HeadshotsExporter
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Built from the current Globals settings by DBInit and replaced whenever preferences
        /// change. It is held closed except during an export or the connection check in
        /// Preferences.
        /// </summary>
        private MySqlConnection m_dbConn = null;
        /// <summary>
        /// Reused for every query. Its Connection property has to follow each new m_dbConn.
        /// </summary>
        private MySqlCommand m_dbCommand = null;

        // Characters that are used as token separators.
        private char[] m_acSeps = { '-', ' ', '\'', '.', ',', '?' };

        //
        // Public Methods 
        //
        public FormMain()
        {
            // Only builds the controls and wires the handlers; all other setup waits for the Load
            // event.
            InitializeComponent();
        }

        //
        //  Form
        //
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The title is also used as the MessageBox caption and in the start and close log
            // lines.
            this.Text = Application.ProductName + " " + Application.ProductVersion;
            //
            ErrorLog.LogFileUsePID = false;
            // 
            Globals.ReadPreferences();
            //
            FlowConnect flowConnect = new FlowConnect(Globals.FlowURL);
            if (flowConnect != null)
            {
                // These three values replace whatever ReadPreferences loaded. DBInit therefore
                // builds its connection string from them, while the user id and password still
                // come from the saved settings.
                ICollection<FlowPreferenceItem> preferences = flowConnect.GetPreferences();
                Globals.MySQLServer = preferences.GetValue("DBLocation");
                Globals.DatabaseName = preferences.GetValue("DBName");
                Globals.MySQLPort = preferences.GetValue("DBPort");
            }
            // create (but don't open) database connection
            m_dbConn = new MySqlConnection();
            // create database command
            m_dbCommand = new MySqlCommand();
            // Queries are plain SQL text; values are passed as parameters rather than stored
            // procedures.
            m_dbCommand.CommandType = CommandType.Text;
            //
            if (!File.Exists(Globals.SettingsFile) || string.IsNullOrEmpty(Globals.HSFolder))
            {
                // force the user to set the Prefs
                MenuItemFilePrefs_Click(null, null);
                // write out if ok
                Globals.WritePreferences();
            }
            else
            {
                // Creates the connection without opening it; it is opened only when an export
                // starts.
                DBInit();
                m_dbCommand.Connection = m_dbConn;
            }
            // Update display
            TbxDatabase.Text = Globals.MySQLServer + "->" + Globals.DatabaseName;
            // Shows the folder the export will write to, including one just chosen in the forced
            // Preferences dialog.
            TbxHSFolder.Text = Globals.HSFolder;
            //
            timerClock_Tick(null, null);
            // The first tick is run by hand so the clock appears at once rather than after the
            // first 500 ms interval.
            timerClock.Start();
            // Log open of the app
            ErrorLog.Log(this.Text + " started");
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops ticks from refreshing the status strip while the form is being torn down.
            timerClock.Stop();
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Log close of the app
            ErrorLog.Log(this.Text + " closed");
        }

        //
        // Private Methods
        //
        private void BtnExport_Click(object sender, EventArgs e)
        {
            // The export blocks the UI thread. The wait cursor and disabled button are the only
            // feedback until it returns, and both are restored after the result message.
            this.Cursor = Cursors.WaitCursor;
            BtnExport.Enabled = false;
            //
            statusMsg("Exporting Headshots from database. Please wait...");
            // True once the query and read loop complete, even if some files failed to write. The
            // per-file count goes to the status bar and the log.
            if (exportHeadshots())
            {
                MessageBox.Show("Headshots exported from database.", 
                                this.Text, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("Failed to export headshots from database.",
                                this.Text,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }

            this.Cursor = Cursors.Default;
            BtnExport.Enabled = true;
        }

        // Replace special characters in text string that may harm SQL query syntax.
        private string escSpcChars(string strText)
        {
            if (!String.IsNullOrEmpty(strText))
            {
                // Backslashes are doubled first so the backslashes added before quotes are not
                // doubled again; for example O'Brien becomes O\'Brien. A null or empty string is
                // returned unchanged.
                return strText.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("'", "\\'");
            }

            return strText;
        }

        // Replace characters in text string with SQL wildcard.
        private string repSpcCharsWithSQLWildcard(string strText)
        {
            // strText must not be null here, since Length is read before any check.
            if (strText.Length > 0)
            {
                StringBuilder sb = new StringBuilder();

                // Traverse by characters i.e. NOT by bytes as encoding causes all UTF8 chars to
                // take up more than 1 byte.
                for (var im = 0; im < strText.Length; im++)
                {
                    // Characters below 127 are kept. Every other UTF-16 unit, including DEL,
                    // becomes the LIKE single-character wildcard, so Côté becomes C_t_. A
                    // surrogate pair yields two underscores.
                    if (strText[im] < 127)
                    {
                        sb.Append(strText[im]);
                    }
                    else
                    {
                        sb.Append('_');
                    }
                }

                return sb.ToString();
            }

            return strText;
        }

        private void statusMsg(string strMsg)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the update on the UI thread and returns without waiting for
                // it.
                BeginInvoke(new MethodInvoker(() => statusMsg(strMsg)));
                return;
            }

            statusLblMsg.Text = strMsg;
            // Forces an immediate repaint, because the message loop cannot paint while the export
            // holds the UI thread.
            statusStripMain.Refresh();
        }

        /// <summary>
        /// This runs on the UI thread, so the window does not process input until it returns. The
        /// folder is created before connecting, even if the connection then fails; a folder that
        /// cannot be created fails the export.
        /// </summary>
        private bool exportHeadshots()
        {
            // Check folder exists and create if not
            try
            {
                // Create also makes any missing parent directories.
                DirectoryInfo di = new DirectoryInfo(Globals.HSFolder);
                if (!di.Exists)
                {
                    di.Create();
                    BLSoft.ErrorLog.Log("Export Headshots - create target folder '" + Globals.HSFolder + "'");
                }
            }
            catch (Exception ex)
            {
                // A bad path or denied access stops the export before any connection is attempted.
                ErrorLog.Log(ErrorLogType.Error, "Export failed. Reason: Could not create target folder '" + Globals.HSFolder + "' - " + ex.Message);
                return false;
            }

            // connect to DB
            if (!DBConnect())
            {
                // DBConnect has already logged the reason.
                return false;
            }

            // Stays false unless the whole read loop finishes. Any exception in the query or loop
            // skips to the catch with it still false.
            bool bReadCompleted = false;

            try
            {
                // SQL statement
                string SQLStatement = "";
                // The riding variant inserts rdg_datafeedID as column 5, shifting the headshot and
                // its byte length to 6 and 7. The read loop checks the same flag to stay aligned.
                // The equality joins drop any candidate lacking a party, riding or headshot row.
                if (Globals.HeadshotFileFmtWithRidingNum)
                {
                    SQLStatement =
                    "SELECT " +
                    /* [0] */  "c.ID, " +
                    /* [1] */  "c.cnd_firstname, " +
                    /* [2] */  "c.cnd_lastname, " +
                    /* [3] */  "p.prt_name_short_1, " +
                    /* [4] */  "p.prt_datafeedChar, " +
                    /* [5] */  "r.rdg_datafeedID, " +   // Added to support HeadshotFileFmtWithRidingNum
                    /* [6] */  "h.cnd_headshot, " +
                    /* [7] */  "LENGTH(h.cnd_headshot) " +
                     "FROM " +
                      "elc_candidates c, " +
                      "elc_party p, " +
                      "elc_riding r, " +         // Added to support HeadshotFileFmtWithRidingNum
                      "elc_candidates_heads h " +
                    "WHERE " +
                      "(c.cnd_partyID = p.ID) " +
                      "AND (c.cnd_ridingID = r.ID) " +  // Added to support HeadshotFileFmtWithRidingNum
                      "AND (c.ID = h.candidateID)";
                }
                else
                {
                    SQLStatement =
                    "SELECT " +
                    /* [0] */    "c.ID, " +
                    /* [1] */    "c.cnd_firstname, " +
                    /* [2] */    "c.cnd_lastname, " +
                    /* [3] */    "p.prt_name_short_1, " +
                    /* [4] */    "p.prt_datafeedChar, " +
                    /* [5] */    "h.cnd_headshot, " +
                    /* [6] */    "LENGTH(h.cnd_headshot) " +
                     "FROM " +
                      "elc_candidates c, " +
                      "elc_party p, " +
                      "elc_candidates_heads h " +
                    "WHERE " +
                      "(c.cnd_partyID = p.ID) " +
                      "AND (c.ID = h.candidateID)";
                }
                

                // filter by date?
                m_dbCommand.Parameters.Clear();
                // With no election date set, candidates of every date are exported. Parameters are
                // cleared above so a previous run's @ElectionDate is not added twice.
                if (!String.IsNullOrEmpty(Globals.ElectionDate))
                {
                    SQLStatement += " AND (c.cnd_date = @ElectionDate)";
                    m_dbCommand.Parameters.AddWithValue("@ElectionDate", Globals.ElectionDate);
                }

                int HeadshotsWrittenCount = 0;
                // Counts every returned row, including rows whose blob is null and is skipped, so
                // the summary reads as written out of available.
                int NumberOfCandidateswithHeadshots = 0;

                m_dbCommand.CommandText = SQLStatement;
                MySqlDataReader reader = m_dbCommand.ExecuteReader();
                // load all data 
                if (reader.HasRows)
                {
                    // traverse results as a list
                    while (reader.Read())
                    {
                        NumberOfCandidateswithHeadshots++;

                        var thisCandidate = new Candidate();

                        // read basics into structure (so we dont;t have to worry about SetOrdinal)
                        int rdrColumn = 0;
                        // The index advances in SELECT-list order and ends on the headshot column
                        // (5 or 6), with the length column right after it. First and last names
                        // are read without a null check.
                        thisCandidate.ID = reader.GetInt32(rdrColumn++);
                        thisCandidate.FirstName = reader.GetString(rdrColumn++).Trim();
                        thisCandidate.LastName = reader.GetString(rdrColumn++).Trim();
                        // Null party name or datafeed character becomes an empty string rather
                        // than failing the row.
                        thisCandidate.Party = (!reader.IsDBNull(rdrColumn)) ? reader.GetString(rdrColumn).Trim() : String.Empty;
                        rdrColumn++;
                        thisCandidate.PartyDF = (!reader.IsDBNull(rdrColumn)) ? reader.GetString(rdrColumn).Trim() : String.Empty;
                        rdrColumn++;
                        if (Globals.HeadshotFileFmtWithRidingNum)
                        {
                            // A null riding number is stored as 0.
                            thisCandidate.RidingNum = (!reader.IsDBNull(rdrColumn)) ? reader.GetInt32(rdrColumn) : 0;
                            rdrColumn++;
                        }

                        // A null blob also makes LENGTH null, so the row is logged and skipped
                        // before the length is read.
                        if (reader.IsDBNull(rdrColumn))
                        {
                            ErrorLog.Log(ErrorLogType.Warning, "No headshot available for Candidate ID=" + thisCandidate.ID.ToString() +
                                                               " Name='" + thisCandidate.FirstName + " " + thisCandidate.LastName + "'.");
                            //
                            continue;
                        }
                        // A blob of 48213 bytes gives a 48213-byte array, and GetBytes copies it
                        // whole from offset 0 in one call.
                        int headshotLen = reader.GetInt32(rdrColumn + 1);
                        Byte[] headshotData = new Byte[headshotLen];

                        reader.GetBytes(rdrColumn, 0, headshotData, 0, headshotLen);

                        // The target path is built from the candidate fields read above, including
                        // RidingNum when that format is on.
                        string targetFileName = Utils.GetHeadshotFilename(thisCandidate);

                        try
                        {
                            // An existing file of the same name is overwritten.
                            File.WriteAllBytes(targetFileName, headshotData);

                            HeadshotsWrittenCount++;
                        }
                        catch (Exception ex)
                        {
                            // A failed write is logged and the loop moves to the next row; it does
                            // not change the return value.
                            ErrorLog.Log(ErrorLogType.Warning, "Failed to Export headshot for Candidate ID=" + thisCandidate.ID.ToString() +
                                                                                " Name='" + thisCandidate.FirstName + " " + thisCandidate.LastName + "'. " +
                                                                                "Reason: " + ex.Message);
                        }
                    }
                }
                reader.Close();

                // Reached only when every row has been handled without an exception escaping the
                // loop.
                bReadCompleted = true;

                // For example: Exported 40 of 42 available headshots.
                ErrorLog.Log($"Exported {HeadshotsWrittenCount} of {NumberOfCandidateswithHeadshots} available headshots.");
                statusMsg($"Exported {HeadshotsWrittenCount} of {NumberOfCandidateswithHeadshots} available headshots");
            }
            catch (Exception ex)
            {
                ErrorLog.Log(ErrorLogType.Error, "Export failed. Reason: Database update threw an exception - " + ex.Message);
            }

            // Cleanup
            DBDisconnect();

            // The connection is closed after both a completed and a failed query. The early
            // returns above never reached the open state.
            return bReadCompleted;
        }

        private void DBInit()
        {
            // Values are inserted as they stand. A 60-second timeout limits how long Open can
            // block the UI thread.
            string DBConnString = string.Format("data source={0};user id={1};password={2};database={3};port={4};Connect Timeout=60;", 
                                                Globals.MySQLServer, Globals.MySQLUserid, Globals.MySQLPassword, Globals.DatabaseName, Globals.MySQLPort);

            // The previous connection object is dropped, so every caller must point m_dbCommand at
            // this one.
            m_dbConn = new MySqlConnection(DBConnString);
        }

        private bool DBConnect()
        {
            try
            {
                m_dbConn.Open();
            }
            catch (Exception ex)
            {
                // Returns false so each caller decides how to tell the user: export shows its
                // failure box, and Preferences shows its own message.
                ErrorLog.Log(ErrorLogType.Error, "Error connecting to the server: " + ex.Message);

                return false;
            }

            return true;
        }

        public bool DBDisconnect()
        {
            try
            {
                m_dbConn.Close();
            }
            catch (Exception ex)
            {
                // Failures are logged and reported as false, so callers continue regardless.
                ErrorLog.Log(ErrorLogType.Error, "Error disconnecting to the server: " + ex.Message);

                return false;
            }

            return true;
        }

        private void MenuItemFilePrefs_Click(object sender, EventArgs e)
        {
            FormPrefs dlg = new FormPrefs();
            // Nothing changes unless the dialog returns OK. The dialog is expected to have updated
            // Globals by then.
            if (DialogResult.OK == dlg.ShowDialog())
            {
                // Update display
                TbxHSFolder.Text = Globals.HSFolder;
                // close connection if open 
                if (m_dbConn.State != ConnectionState.Closed) { DBDisconnect(); }
                // display DB name
                TbxDatabase.Text = Globals.MySQLServer + "->" + Globals.DatabaseName;
                // change to another
                DBInit();
                // The test connection below and later exports use the rebuilt connection.
                m_dbCommand.Connection = m_dbConn;
                // Check connection is still there
                if (!DBConnect())
                {
                    // The new settings remain in effect even when the test fails; only this
                    // message reports it.
                    MessageBox.Show("Could not connect to the Elections database.",
                                    Text,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
                else
                {
                    // The connection is opened only as a check and closed straight away; exports
                    // reopen it.
                    DBDisconnect();
                }
            }
        }

        private void MenuItemFileExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing and FormClosed, which stop the clock and log the close.
            Close();
        }

        // Help
        private void MenuItemHelpContact_Click(object sender, EventArgs e)
        {
            Utilities.StartProcessContactUs();
        }

        private void MenuItemHelpSupport_Click(object sender, EventArgs e)
        {
            Utilities.StartProcessSupport();
        }

        private void MenuItemHelpAbout_Click(object sender, EventArgs e)
        {
            FormAbout dlgAbout = new FormAbout();
            dlgAbout.ShowDialog();
        }

        private void MenuItemHelpShowLogs_Click(object sender, EventArgs e)
        {
            ErrorLog.ShowCurrentLog();
        }

        private void MenuItemHelpClearLogs_Click(object sender, EventArgs e)
        {
            // The log is cleared only on Yes.
            if (MessageBox.Show("Clear Current Logs?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ErrorLog.ClearCurrentLog();
            }
        }

        private void timerClock_Tick(object sender, EventArgs e)
        {
            // Day/month/year with 12-hour time and an AM/PM marker. The 500 ms interval keeps the
            // seconds display from lagging by more than half a second.
            statusDateTime.Text = DateTime.Now.ToString("dd/MM/yyyy h:mm:ss tt");
            statusStripMain.Refresh();
        }
    }
}
