/*
 * Runs xUnit checks on two Utils rules: building a headshot file name from a Candidate and the
 * current Globals settings, and translating party names.
 */
using HeadshotsExporter;
using Xunit;

public class RuleTests
{
    [Fact]
    public void GetHeadshotFilename_FixesFirstNameCaseStripsBadCharsAndUsesGlobals()
    {
        Globals.HSFolder = "";
        Globals.HeadshotsExt = "jpg";
        Globals.UsePartyDatafeed = true;
        Globals.HeadshotFileFmtWithRidingNum = true;
        Candidate cand = new Candidate { FirstName = "JOHN", LastName = "O'Ha:ra", Party = "Liberal", PartyDF = "l?", RidingNum = 12 };
        // In the expected name, the last name is upper-cased with ':' removed and the apostrophe
        // kept. "JOHN" is recased to "John", the party part is "L", and "_12" is added because the
        // riding-number flag is on.
        Assert.Equal("O'HARA_John_L_12.jpg", Utils.GetHeadshotFilename(cand));

        Globals.HeadshotFileFmtWithRidingNum = false;
        cand.FirstName = "jo";
        Assert.Equal("O'HARA_Jo_L.jpg", Utils.GetHeadshotFilename(cand));
        cand.FirstName = "McDonald";
        // A mixed-case first name such as "McDonald" is expected to stay unchanged.
        Assert.Equal("O'HARA_McDonald_L.jpg", Utils.GetHeadshotFilename(cand));
        Globals.HeadshotsExt = "PNG";
    }

    [Fact]
    public void TranslateParty_MapsOnlyBlq()
    {
        Assert.Equal("BQ", Utils.TranslateParty("BLQ"));
        Assert.Equal("BQ", Utils.TranslateParty("bLq"));
        Assert.Equal("NDP", Utils.TranslateParty("NDP"));
    }
}
