/*
 * Works through the options, company data, database change, backup and restore, and about dialogs
 * from the contacts screen, and checks what each one changes or reports. With opens the main form
 * on the simple contacts view and disposes it after the test body. Options and Fill queue the
 * answers for the settings form and the path dialogs before pressing the command that opens them.
 * Tests that change the layout, settings or database path put them back at the end, because later
 * tests share that state.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using PetPlanner;
using PetPlanner.Forms;
using PetPlanner.Tests;
using Xunit;
using static PetPlanner.Properties.Resources;
using static PetPlanner.Tests.FormParts;
using static PetPlanner.Tests.Ui;

public class SettingsTests
{
    static void Click(object f, string b) { Get<Button>(f, b).PerformClick(); }
    /// <summary>
    /// Creates a new, empty folder under the temp path and returns it with a trailing slash, ready
    /// for a file name to be added.
    /// </summary>
    static string Dir() { return Directory.CreateDirectory(Path.GetTempPath() + Guid.NewGuid().ToString("N")).FullName + "/"; }
    /// <summary>
    /// Reads the FullName values the contacts grid now shows.
    /// </summary>
    static bool Has(MainForm f, string n) { return Shown(f, "contactsGrid", "FullName").Contains(n); }
    static bool Address(MainForm f) { return Get<DataGridView>(Get<GridEX>(f, "contactsGrid"), "rootGrid").Columns["Address"].Visible; }
    static void View(MainForm f, string v) { Get<Janus.Windows.ExplorerBar.ExplorerBar>(f, "contactsExplorerBar").Groups[0].Items.First(i => i.Key == v).PerformClick(); }
    static MainForm Contacts() { MainForm f = ShowMainForm(); Navigate(f, "contactsNavigationPanel"); View(f, "SimpleContactsView"); return f; }
    static void With(Action<MainForm> body) { Run(() => { using (MainForm f = Contacts()) body(f); }); }

    /// <summary>
    /// Minute intervals are chosen by item text, so min has to match an item in the combo box, such
    /// as "30". b picks which button ends the dialog.
    /// </summary>
    static void Options(MainForm f, bool names, decimal vat, string min, bool reset, string b = "okBtn")
    {
        Answer<SettingsForm>(s => { Get<CheckBox>(s, "showRoomNameChkBox").Checked = names; Get<NumericUpDown>(s, "vatNumUpDown").Value = vat;
            Get<ComboBox>(s, "minuteIntervalCmbBox").SelectedItem = min; Get<CheckBox>(s, "resetGridsChkBox").Checked = reset; Click(s, b); });
        Press(f, "settingsCommand");
    }

    static void Fill<T>(MainForm f, string command, string box, string path, string button) where T : Form
    {
        // The dialog is closed after the button, because backup and restore can leave it open.
        AnswerLater<T>(d => { Get<TextBox>(d, box).Text = path; Click(d, button); d.Close(); });
        // A restore first asks for confirmation, which is answered Yes.
        if (button == "restoreBtn") Answer(DialogResult.Yes);
        Press(f, command);
    }

    [Fact]
    public void J4MissingFileWarning() => With(f =>
    {
        string db = TestDatabase.Folder + "PetPlanner.mdb";
        // Messages are cleared after moving the file, so only the refresh's message is checked.
        // The finally block moves the file back even if the refresh throws.
        File.Move(db, db + "x"); Reset();
        try { Press(f, "refreshDataCommand"); } finally { File.Move(db + "x", db); }
        Assert.Contains(string.Format(DatabaseNotFoundMessage, TestDatabase.Folder), Messages);
    });

    [Fact]
    public void J5FilterAndExpandTools() => With(f =>
    {
        GridEX g = Get<GridEX>(f, "contactsGrid");
        View(f, "ContactsWithAnimalsView");
        int n = g.RecordCount;
        // No contact matches "zzz", so the filter leaves 0 records.
        Get<TextBox>(g, "filterBox").Text = "zzz";
        Assert.Equal(0, g.RecordCount);
        Press(f, "clearFiltersCommand");
        Assert.Equal(n, g.RecordCount);
        // buttonCommand2 collapses the grid's second split panel, and buttonCommand1 opens it
        // again.
        Press(f, "buttonCommand2");
        Assert.True(Get<SplitContainer>(g, "split").Panel2Collapsed);
        Press(f, "buttonCommand1");
        Assert.False(Get<SplitContainer>(g, "split").Panel2Collapsed);
        // Switches back to the simple view, because the chosen layout is kept for the next main
        // form.
        View(f, "SimpleContactsView");
    });

    [Fact]
    public void J6ColumnsKeptUntilReset() => Run(() =>
    {
        // Unlike With, this closes one main form and opens another, to show that the layout and
        // hidden column survive a restart.
        MainForm f = Contacts();
        View(f, "ContactsWithAnimalsView");
        // Unchecks the item at index 1 of the column chooser, which the next assertions expect to
        // hide Address.
        Answer<Form>(c => { c.Controls.OfType<CheckedListBox>().Single().SetItemChecked(1, false); c.Close(); });
        Press(f, "buttonCommand3"); f.Close();
        f = ShowMainForm();
        Assert.Equal("ContactsWithAnimals", Get<GridEX>(f, "contactsGrid").CurrentLayout.Key);
        Assert.False(Address(f));
        // With reset grids checked, OK brings back the hidden Address column.
        Options(f, false, 24, "30", true);
        Assert.True(Address(f));
        View(f, "SimpleContactsView"); f.Close();
    });

    [Fact]
    public void J34SettingsReachNewTask() => With(f =>
    {
        object vat = null;
        Options(f, true, 13, "15", false);
        Answer<TaskForm>(t => { vat = Get<Janus.Windows.GridEX.EditControls.NumericEditBox>(t, "vatTxtBox").Value; t.Close(); });
        Press(f, "newTaskCommand");
        // VAT is entered as a percentage and reaches a new task as a fraction: 13 becomes 0.13.
        Assert.Equal(0.13, Convert.ToDouble(vat), 6);
        Assert.True(PetPlanner.Properties.Settings.Default.ShowRoomNameInReservationsPlan);
        Assert.Equal(15, Get<Janus.Windows.Schedule.Schedule>(f, "tasksSchedule").MinuteInterval);
        // Puts the options back to 24% VAT and 30 minutes without resetting the grids.
        Options(f, false, 24, "30", false);
    });

    [Fact]
    public void J35CompanyTextKeepsGreek() => With(f =>
    {
        string text = null, typed = "Ζώα ΑΕ\nΤηλ. 210";
        // The two answers serve the two presses in order. The first saves the text, and the second
        // reads it back from a new dialog.
        Answer<CompanyDataForm>(c => { Get<RichTextBox>(c, "reportDataTxtBox").Text = typed; Click(c, "okBtn"); });
        Answer<CompanyDataForm>(c => { text = Get<RichTextBox>(c, "reportDataTxtBox").Text; c.Close(); });
        Press(f, "companyDataCommand");
        Press(f, "companyDataCommand");
        // Trailing whitespace is ignored. The line break and the Greek text must come back
        // unchanged.
        Assert.Equal(typed, text.TrimEnd());
    });

    [Fact]
    public void J36OtherDatabaseShown() => With(f =>
    {
        string d = Dir();
        TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('J36 Contact')");
        // The contact is copied with the database and then deleted from the test database, so it
        // can only appear if the copy is the one loaded.
        File.Copy(TestDatabase.Folder + "PetPlanner.mdb", d + "PetPlanner.mdb");
        TestDatabase.Execute("DELETE FROM Contacts WHERE FullName='J36 Contact'");
        try { Fill<ChangeDatabaseForm>(f, "changeDatabaseCommand", "folderTxtBox", d, "okBtn"); Assert.True(Has(f, "J36 Contact")); }
        finally { Data.DatabaseFilePath = TestDatabase.Folder; Data.GetAllData(); }
    });

    [Fact]
    public void J37RestoreBringsBackContact() => With(f =>
    {
        string d = Dir();
        TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('J37 Contact')");
        // The backup writes PetPlanner.mdb into the chosen folder, which the restore later reads.
        Fill<BackupForm>(f, "backupCommand", "backupFolderTxtBox", d, "backupBtn");
        TestDatabase.Execute("DELETE FROM Contacts WHERE FullName='J37 Contact'");
        Press(f, "refreshDataCommand");
        Assert.False(Has(f, "J37 Contact"));
        Fill<BackupForm>(f, "backupCommand", "restoreFileTxtBox", d + "PetPlanner.mdb", "restoreBtn");
        Assert.True(Has(f, "J37 Contact"));
    });

    [Fact]
    public void J38AboutShowsVersion() => With(f =>
    {
        string s = null;
        Answer<AboutForm>(a => { s = Get<Label>(a, "versionLabel").Text; a.Close(); });
        Press(f, "aboutAppCommand");
        Assert.Equal("Έκδοση 1.0.0.0", s);
    });

    [Fact]
    public void J39FailedBackupAndRestoreLogged() => With(f =>
    {
        string log = AppDomain.CurrentDomain.BaseDirectory + "PetPlannerExceptions.txt";
        // Only the text added to the log during this test is checked, so entries from earlier runs
        // do not count.
        string before = File.Exists(log) ? File.ReadAllText(log) : "";
        Reset();
        Fill<BackupForm>(f, "backupCommand", "backupFolderTxtBox", Dir() + "none", "backupBtn");
        Fill<BackupForm>(f, "backupCommand", "restoreFileTxtBox", Dir() + "none.mdb", "restoreBtn");
        // The missing restore file has to show its message. Both failures have to be logged with
        // an ERROR prefix.
        Assert.Contains(FileNotExistsMessage, Messages);
        string added = File.ReadAllText(log).Substring(before.Length);
        Assert.True(added.Contains("ERROR: " + FolderNotExistsMessage) && added.Contains("ERROR: " + FileNotExistsMessage));
    });

    [Fact]
    public void RefusedPathsAndCancel() => With(f =>
    {
        string d = Dir();
        Reset();
        Fill<BackupForm>(f, "backupCommand", "backupFolderTxtBox", d + "none", "backupBtn");
        Fill<ChangeDatabaseForm>(f, "changeDatabaseCommand", "folderTxtBox", d, "okBtn");
        // Cancel has to discard the changed options, so the stored VAT stays 0.24 and no message
        // is added.
        Options(f, true, 50, "60", true, "cancelBtn");
        // Exactly two messages, in order: the backup to a folder that does not exist, and the
        // database change to a folder without a database.
        Assert.Equal(new[] { FolderNotExistsMessage, string.Format(DatabaseNotFoundMessage, d) }, Messages);
        Assert.Equal(0.24, Convert.ToDouble(TestDatabase.Scalar("SELECT Vat FROM Settings")), 6);
    });
}
