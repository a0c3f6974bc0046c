using System;
using System.IO;
using BLSoft;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace HeadshotsExporter
{
  public class Utils
  {
    public static string SystemDataFolder()
    {
      return BLSoft.Utilities.BaseCommonAppPath() + @"\";
    }

    public static void SetUpdownValue(NumericUpDown updCtrl, int nValue)
    {
      // NumericUpDown throws if Value is set outside Minimum..Maximum, so out-of-range input is
      // clamped to the nearest limit instead.
      if (nValue < updCtrl.Minimum)
        updCtrl.Value = updCtrl.Minimum;
      else if (nValue > updCtrl.Maximum)
        updCtrl.Value = updCtrl.Maximum;
      else
        updCtrl.Value = nValue;
    }

    //============================= TranslateParty ======================
    public static string TranslateParty(string strParty)
    {
      // Only "BLQ", in any case, is mapped; other codes pass through unchanged.
      if (strParty.Equals("BLQ", StringComparison.OrdinalIgnoreCase))
        strParty = "BQ";

      return strParty;
    }

    //============================= GetHeadshotFilename ================
    public static string GetHeadshotFilename(Candidate objCand)
    {
      // set the first letter of the first name to upper and the rest to lower
      // if the user typed the name in uppercase or starting with a lowercase letter
      string strFirstName = objCand.FirstName;
      if (strFirstName.Length > 0)
      {
        bool bFixCase = false;
        // Case is fixed only when the first letter is lowercase or the first two are both
        // uppercase; "McDonald" stays, "JOHN" becomes "John", "jo" becomes "Jo".
        if (Char.IsUpper(strFirstName[0]) == true)
        {
          if (strFirstName.Length > 1)
            bFixCase = (Char.IsUpper(strFirstName[1]) == true);
        }
        else
          bFixCase = true;

        if (bFixCase == true)
          strFirstName = strFirstName.Substring(0, 1).ToUpper() + strFirstName.Substring(1).ToLower();
      }

      // Example: "Smith", "JOHN", "lib" gives "SMITH_John_LIB", then "_12" when riding numbers are
      // on.
      string strFilename = objCand.LastName.ToUpper() + "_" + strFirstName + "_" + (Globals.UsePartyDatafeed? objCand.PartyDF: objCand.Party).ToUpper();
      if (Globals.HeadshotFileFmtWithRidingNum == true)
        strFilename = strFilename + "_" + objCand.RidingNum.ToString();

      // remove characters that are not allowed in file names
      Regex regEx = new Regex("[\\\\/:*?\"<>|]");
      // Stripping runs after the riding number is added and before the extension, so the dot
      // before the extension is kept.
      strFilename = regEx.Replace(strFilename, "");

      strFilename = strFilename + "." + Globals.HeadshotsExt;

      return Path.Combine(Globals.HSFolder, strFilename);
    }
  }
}
