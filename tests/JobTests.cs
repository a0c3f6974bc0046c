/*
 * xUnit tests drive the exporter's WinForms forms without a message loop, reaching private
 * controls and handlers through reflection. Each test points the static Globals.SettingsFile at a
 * new ini file in a fresh temp folder, so only what the test writes is read back. The tests share
 * static Globals state and one error log, which is why parallel runs are disabled. Export tests
 * call the private exportHeadshots, then check the files it wrote and the last lines of
 * ErrorLog.txt.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLSoft;
using HeadshotsExporter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Runs against the sample database and the Flow stand-in that stubs/start-services.sh starts.
public class JobTests
{
    /// <summary>
    /// Each call returns a new, empty folder named by a GUID, so tests never see each other's
    /// files. The folders are not removed afterwards.
    /// </summary>
    private static string NewFolder()
    {
        string folder = Path.Combine(Path.GetTempPath(), "hs-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    /// <summary>
    /// Only non-public instance methods are found. If the method is renamed or made public,
    /// GetMethod returns null and the call throws. The result is the method's return value, boxed,
    /// or null for a void method.
    /// </summary>
    private static object Call(object target, string method, params object[] args)
    {
        return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                     .Invoke(target, args);
    }

    /// <summary>
    /// Works like Call but for a non-public instance field. The cast throws if the field's value is
    /// not a T.
    /// </summary>
    private static T Field<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
    }

    // Writes a settings file with the headshots folder set and starts FormMain as Program does.
    private static FormMain LoadMain(string hsFolder, bool withRidingNum = true, bool usePartyDatafeed = true)
    {
        // The settings path is static, so it is replaced before the form is created. This keeps
        // the form from seeing a file left by an earlier test.
        Globals.SettingsFile = Path.Combine(NewFolder(), "settings.ini");
        // The bool values are written through string concatenation, which gives "True" or "False".
        File.WriteAllText(Globals.SettingsFile,
            "[Setup]\nHeadshots Folder = " + hsFolder + "\nHeadshots File Extension = PNG\n" +
            "Headshots File Format With RidingNum = " + withRidingNum + "\nUse Party Datafeed = " + usePartyDatafeed +
            "\nElection Date = 2019-10-21\n");
        FormMain form = new FormMain();
        // Show raises the form's Load event, so any setup done at load time runs before the
        // asserts.
        form.Show();
        return form;
    }

    [Fact]
    public void Start_ShowsDatabaseFromFlowAndFolder()
    {
        string folder = NewFolder();
        using (FormMain form = LoadMain(folder))
        {
            Assert.Equal("localhost->election_fed", Field<TextBox>(form, "TbxDatabase").Text);
            Assert.Equal(folder, Field<TextBox>(form, "TbxHSFolder").Text);
        }
    }

    [Fact]
    public void ReadPreferences_FirstRunWritesDefaults()
    {
        Globals.SettingsFile = Path.Combine(NewFolder(), "settings.ini");
        // With no file present, the defaults are expected to be written. "missing" would come back
        // only for a key that was never saved.
        Globals.ReadPreferences();

        IniFile ini = new IniFile(Globals.SettingsFile);
        Assert.Equal("localhost/flow-fed", ini.ReadValueSaveIfMissing("Flow", "URL", "missing"));
        Assert.Equal("Player", ini.ReadValueSaveIfMissing("MySQL", "Userid", "missing"));
        Assert.Equal("2019-10-21", ini.ReadValueSaveIfMissing("Setup", "Election Date", "missing"));
    }

    [Fact]
    public void Preferences_OkSavesEditedValues()
    {
        Globals.SettingsFile = Path.Combine(NewFolder(), "settings.ini");
        string folder = NewFolder();
        using (FormPrefs dlg = new FormPrefs())
        {
            dlg.Show();
            Field<TextBox>(dlg, "TbxFlowUserid").Text = "flowuser";
            // The numeric value 30 must round-trip to the string "30" in Globals.MySQLTimeout.
            Field<NumericUpDown>(dlg, "UpdMySQLTimeout").Value = 30;
            Field<TextBox>(dlg, "TbxHSFolder").Text = folder;
            Field<CheckBox>(dlg, "ChkFileFmtWithRidingNum").Checked = false;
            // The handler is invoked directly with a null sender. Because the dialog is not modal,
            // DialogResult is only the value the handler set.
            Call(dlg, "BtnOK_Click", null, EventArgs.Empty);
            Assert.Equal(DialogResult.OK, dlg.DialogResult);
        }
        Assert.Equal(folder, Globals.HSFolder);

        // Globals are overwritten with different values so the asserts below pass only if
        // ReadPreferences reloads what OK saved.
        Globals.FlowUserid = Globals.HSFolder = "";
        Globals.MySQLTimeout = "120";
        Globals.HeadshotFileFmtWithRidingNum = true;
        Globals.ReadPreferences();
        Assert.Equal("flowuser", Globals.FlowUserid);
        Assert.Equal("30", Globals.MySQLTimeout);
        Assert.Equal(folder, Globals.HSFolder);
        Assert.False(Globals.HeadshotFileFmtWithRidingNum);
    }

    [Fact]
    public void About_ShowsProductNameAndVersion()
    {
        using (FormAbout dlg = new FormAbout())
        {
            dlg.Show();
            Assert.Equal("Election Headshots Exporter", Field<Label>(dlg, "LblProduct").Text);
            Assert.Contains("1.0.0.0", Field<Label>(dlg, "LblVersion").Text);
        }
    }

    [Fact]
    public void Exit_ClosesAndLogs()
    {
        FormMain form = LoadMain(NewFolder());
        string text = form.Text;
        Call(form, "MenuItemFileExit_Click", null, EventArgs.Empty);

        Assert.True(form.IsDisposed);
        // ErrorLog.txt is shared and appended to, so only its last line is checked.
        string[] log = File.ReadAllLines(Path.Combine(Utilities.BaseCommonAppPath(), "ErrorLog.txt"));
        Assert.EndsWith(text + " closed", log[log.Length - 1]);
    }

    [Fact]
    public void Export_WritesEachHeadshotOfTheElectionDate()
    {
        string folder = Path.Combine(NewFolder(), "out");
        using (FormMain form = LoadMain(folder))
        {
            Assert.True((bool)Call(form, "exportHeadshots"));
        }
        // The exported file must match the stored bytes exactly. The name joins surname, given
        // name, party letter and riding number with underscores.
        Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0x01, 0xFF },
                     File.ReadAllBytes(Path.Combine(folder, "SMITH_John_L_10001.PNG")));
        // Ann Noface has a NULL headshot, Old Timer stood in another election.
        Assert.Equal(new[] { "SMITH_John_L_10001.PNG", "TREMBLAY_Marie_N_24002.PNG" },
                     Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName).OrderBy(n => n));
        string[] log = File.ReadAllLines(Path.Combine(Utilities.BaseCommonAppPath(), "ErrorLog.txt"));
        // Of 3 candidates for the election date, one has no headshot, so 2 files are written. Its
        // warning is the line just before the summary.
        Assert.EndsWith("Exported 2 of 3 available headshots.", log[log.Length - 1]);
        Assert.Contains("[Warning] No headshot available for Candidate ID=3", log[log.Length - 2]);
    }

    [Fact]
    public void Export_WithoutRidingNumOrDatafeed_UsesShortPartyName()
    {
        string folder = NewFolder();
        // With both flags false, the riding number is dropped and a short party name is used
        // instead.
        using (FormMain form = LoadMain(folder, false, false))
        {
            Assert.True((bool)Call(form, "exportHeadshots"));
        }
        Assert.Equal(new[] { "SMITH_John_LIB.PNG", "TREMBLAY_Marie_NDP.PNG" },
                     Array.ConvertAll(Directory.GetFiles(folder), Path.GetFileName).OrderBy(n => n));
    }

    [Fact]
    public void Export_UnreachableServerOrUncreatableFolderFails()
    {
        using (FormMain form = LoadMain(NewFolder()))
        {
            // Port 1 makes the connection fail, and DBInit is rerun so the new port takes effect.
            Globals.MySQLPort = "1";
            Call(form, "DBInit");
            Assert.False((bool)Call(form, "exportHeadshots"));
        }
        // The folder would sit under a file, so it cannot be created.
        string file = Path.Combine(NewFolder(), "file");
        File.WriteAllText(file, "");
        // The target path sits under a file, so the folder cannot be created and the export
        // returns false.
        using (FormMain form = LoadMain(Path.Combine(file, "out")))
        {
            Assert.False((bool)Call(form, "exportHeadshots"));
        }
    }
}
