/*
 * Holds one candidate's name, party codes, riding number and image file, plus a list of other
 * candidates.
 */
using System.Collections.Generic;

namespace HeadshotsExporter
{
  public class Candidate
  {
    public int ID = 0;
    public string ImageFile = string.Empty;
    public string FirstName = string.Empty;
    public string LastName = string.Empty;
    public string Party = string.Empty;
    /// <summary>
    /// Headshot filenames use this value instead of Party when Globals.UsePartyDatafeed is set.
    /// </summary>
    public string PartyDF = string.Empty;
    public int RidingNum = 0;

    public List<Candidate> LstMatches = new List<Candidate>();

    //============ Constructor
    public Candidate()
    { }
  }
}
