/*
 * Edits the preference values held in the static Globals class. On load each control is filled
 * from its Globals value. OK copies every control back, saves them with Globals.WritePreferences
 * and closes with DialogResult.OK. Cancel is the form's CancelButton and carries
 * DialogResult.Cancel, so it closes the dialog without writing anything back.
 */
using System;
using System.Windows.Forms;

namespace HeadshotsExporter
{
    public partial class FormPrefs : Form
    {
        public FormPrefs()
        {
            InitializeComponent();
        }

        private void FormPrefs_Load(object sender, EventArgs e)
        {
            TbxFlowURL.Text = Globals.FlowURL;
            TbxFlowUserid.Text = Globals.FlowUserid;
            TbxFlowPassword.Text = Globals.FlowPassword;
            TbxMySQLUserid.Text = Globals.MySQLUserid;
            TbxMySQLPassword.Text = Globals.MySQLPassword;
            // The timeout is stored as text, so it is converted to an int here. Convert.ToInt32
            // throws on text that is not a whole number. The designer limits the updown to 0
            // through 3600.
            Utils.SetUpdownValue(UpdMySQLTimeout, Convert.ToInt32(Globals.MySQLTimeout));
            TbxHSFolder.Text = Globals.HSFolder;
            TbxHeadshotsExt.Text = Globals.HeadshotsExt;
            ChkFileFmtWithRidingNum.Checked = Globals.HeadshotFileFmtWithRidingNum;
            ChkUsePartyDatafeed.Checked = Globals.UsePartyDatafeed;
            TbxElectionDate.Text = Globals.ElectionDate;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            Globals.FlowURL = TbxFlowURL.Text;
            Globals.FlowUserid = TbxFlowUserid.Text;
            Globals.FlowPassword = TbxFlowPassword.Text;
            Globals.MySQLUserid = TbxMySQLUserid.Text;
            Globals.MySQLPassword = TbxMySQLPassword.Text;
            // A whole decimal value such as 30 becomes "30", which the Convert.ToInt32 call in the
            // load handler can read back.
            Globals.MySQLTimeout = UpdMySQLTimeout.Value.ToString();
            Globals.HSFolder = TbxHSFolder.Text;
            Globals.HeadshotsExt = TbxHeadshotsExt.Text;
            Globals.HeadshotFileFmtWithRidingNum = ChkFileFmtWithRidingNum.Checked;
            Globals.UsePartyDatafeed = ChkUsePartyDatafeed.Checked;
            Globals.ElectionDate = TbxElectionDate.Text;
            // save them here; the caller only updates its display
            Globals.WritePreferences();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
