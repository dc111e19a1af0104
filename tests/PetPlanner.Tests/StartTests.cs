/*
 * Starts the application the way a user would: it runs the licence check, opens the main form, and
 * checks the Today grids and the navigation between sections. CheckLicenseRestoringDataFile runs
 * the licence check and, whatever happens, writes the licence data file back. As a result, a test
 * that expires the licence does not affect later tests. The Today test builds its own database in
 * a temp folder and points Data at it. A finally block then points Data back at the test database
 * and reloads it.
 */
using System;
using System.IO;
using CalvaNo;
using Janus.Windows.GridEX;
using Xunit;

namespace PetPlanner.Tests
{
    public class StartTests
    {
        /// <summary>Runs a licence check and puts the machine's licence data file back as it was.</summary>
        private static bool CheckLicenseRestoringDataFile(Action beforeSecondCheck = null)
        {
            Assert.True(Program.CheckLicense());
            byte[] saved = File.ReadAllBytes(Licenser.DataFilePath);
            try
            {
                if (beforeSecondCheck == null) return true;
                beforeSecondCheck();
                return Program.CheckLicense();
            }
            finally
            {
                File.WriteAllBytes(Licenser.DataFilePath, saved);
            }
        }

        [Fact]
        public void StartOnTrialShowsEveryTableAndOpensOnToday()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Each last_insert_rowid() picks the row inserted just before it: the room for the
            // stay, and the driver for the task. All rows fall on today.
            TestDatabase.Execute(
                "INSERT INTO Contacts (FullName, Phone) VALUES ('Start Contact', '210');" +
                "INSERT INTO Animals (ContactID, AnimalName) VALUES (last_insert_rowid(), 'Start Animal');" +
                "INSERT INTO Rooms (RoomNumber, RoomName) VALUES (901, 'Start Room');" +
                "INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate, Amount, Vat, TotalAmount, Payed) VALUES ((SELECT AnimalID FROM Animals WHERE AnimalName='Start Animal'), last_insert_rowid(), '" + today + " 00:00:00', '" + today + " 23:59:59', 10, 0.24, 12.4, 0);" +
                "INSERT INTO Disposals (AnimalID, Date, DisposalType, Amount, Vat, TotalAmount, Payed) VALUES ((SELECT AnimalID FROM Animals WHERE AnimalName='Start Animal'), '" + today + " 09:00:00', 'Burial', 50, 0.24, 62, 0);" +
                "INSERT INTO Drivers (DriverFullName) VALUES ('Start Driver');" +
                "INSERT INTO Tasks (AnimalID, DriverID, StartDate, EndDate, TaskType, Amount, Vat, TotalAmount, Payed) VALUES ((SELECT AnimalID FROM Animals WHERE AnimalName='Start Animal'), last_insert_rowid(), '" + today + " 10:00:00', '" + today + " 10:30:00', 'Appointment', 0, 0.24, 0, 0);");
            Ui.Run(() =>
            {
                // The licence check runs before the main form is shown, which is the order the
                // application starts in.
                Assert.True(CheckLicenseRestoringDataFile());
                using (MainForm form = FormParts.ShowMainForm())
                {
                    Assert.Equal(LicenseStatus.Trial, Licenser.Status);
                    Assert.False(FormParts.Get<Janus.Windows.UI.Dock.UIPanel>(form, "introPanel").Closed);
                    Assert.True(FormParts.Get<GridEX>(form, "contactsGrid").RecordCount >= 1);
                    Assert.Contains("Start Contact", FormParts.Shown(form, "reservationsGrid", "ContactFullName"));
                    Assert.Contains("Start Animal", FormParts.Shown(form, "arrivalsGrid", "AnimalName"));
                    Assert.Contains("Start Animal", FormParts.Shown(form, "todayDisposalsGrid", "AnimalName"));
                    Assert.Contains("Start Animal", FormParts.Shown(form, "todayTasksGrid", "AnimalName"));
                    form.Close();
                }
            });
        }

        [Fact]
        public void TodayShowsOnlyTodaysRowsWithOrWithoutReservations()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            // A derived table of two names, each with a date (today and tomorrow), joined on
            // AnimalName. It gives each animal one row on its own day.
            string days = "(SELECT 'Today' n, '" + DateTime.Today.ToString("yyyy-MM-dd") + "' d UNION SELECT 'Tomorrow', '" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + "') ON AnimalName = n";
            Directory.CreateDirectory(folder);
            // A separate database is used so that the Today grids hold only these rows. The
            // Execute calls that take the folder write to it.
            TestDatabase.Make(folder);
            TestDatabase.Execute("INSERT INTO Rooms (RoomNumber, RoomName) VALUES (1, ''); INSERT INTO Contacts (FullName) VALUES ('Day Contact');" +
                "INSERT INTO Animals (ContactID, AnimalName) SELECT last_insert_rowid(), 'Today' UNION SELECT last_insert_rowid(), 'Tomorrow';" +
                "INSERT INTO Tasks (AnimalID, StartDate, EndDate, TaskType) SELECT AnimalID, d || ' 10:00:00', d || ' 10:30:00', 'Appointment' FROM Animals JOIN " + days + ";" +
                "INSERT INTO Disposals (AnimalID, Date, DisposalType) SELECT AnimalID, d || ' 00:00:00', 'Burial' FROM Animals JOIN " + days, folder);
            Ui.Run(() =>
            {
                Data.DatabaseFilePath = folder;
                try
                {
                    using (MainForm form = FormParts.ShowMainForm())
                    {
                        // No stays exist yet, so the tasks and disposals grids are checked without
                        // any reservations.
                        Assert.Equal(new object[] { "Today" }, FormParts.Shown(form, "todayTasksGrid", "AnimalName"));
                        Assert.Equal(new object[] { "Today" }, FormParts.Shown(form, "todayDisposalsGrid", "AnimalName"));
                        // The stays are added while the form is open, and the refresh loads them
                        // before arrivals and departures are checked.
                        TestDatabase.Execute("INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate) SELECT AnimalID, 1, d || ' 00:00:00', d || ' 00:00:00' FROM Animals JOIN " + days, folder);
                        FormParts.Press(form, "refreshDataCommand");
                        Assert.Equal(new object[] { "Today" }, FormParts.Shown(form, "arrivalsGrid", "AnimalName"));
                        Assert.Equal(new object[] { "Today" }, FormParts.Shown(form, "departuresGrid", "AnimalName"));
                        form.Close();
                    }
                }
                finally { Data.DatabaseFilePath = TestDatabase.Folder; Data.GetAllData(); }
            });
        }

        [Fact]
        public void ExpiredLicenceShowsMessageAndRefusesToStart()
        {
            Ui.Run(() =>
            {
                Ui.Reset();
                bool started = CheckLicenseRestoringDataFile(() =>
                    DataReadWrite.WriteData(Licenser.DataFilePath, DateTime.Now.AddDays(-31).Ticks + ";30;300;" + Licenser.SerialNumber.Replace("-", "")));
                Assert.False(started);
                Assert.Equal(LicenseStatus.Expired, Licenser.Status);
                Assert.Contains(Properties.Resources.LicenseExpiredMessage, Ui.Messages);
            });
        }

        [Fact]
        public void NavigationOpensEachSectionWithItsCommands()
        {
            Ui.Run(() =>
            {
                using (MainForm form = FormParts.ShowMainForm())
                {
                    FormParts.Navigate(form, "contactsNavigationPanel");
                    Assert.True(FormParts.Get<Janus.Windows.UI.Dock.UIPanelGroup>(form, "contactsPanel").Visible);
                    Assert.True(FormParts.Get<Janus.Windows.Ribbon.RibbonGroup>(form, "filtersRibbonGroup").Visible);
                    string records = FormParts.Get<Janus.Windows.Ribbon.StatusBarPanel>(form, "infoCommand").Text;
                    // The contacts status text ends with the lowercased records word.
                    Assert.EndsWith(Properties.Resources.RecordsText.ToLower(), records);

                    FormParts.Navigate(form, "tasksNavigationPanel");
                    Assert.True(FormParts.Get<Janus.Windows.UI.Dock.UIPanelGroup>(form, "tasksPanel").Visible);
                    Assert.False(FormParts.Get<Janus.Windows.UI.Dock.UIPanelGroup>(form, "contactsPanel").Visible);
                    Assert.True(FormParts.Get<Janus.Windows.Ribbon.ButtonCommand>(form, "scheduleReportCommand").Visible);
                    Assert.False(FormParts.Get<Janus.Windows.Ribbon.RibbonGroup>(form, "filtersRibbonGroup").Visible);
                    // The tasks section clears the status text and hides the filters group.
                    Assert.Equal("", FormParts.Get<Janus.Windows.Ribbon.StatusBarPanel>(form, "infoCommand").Text);

                    FormParts.Navigate(form, "reservationsNavigationPanel");
                    // Opening reservations selects the timeline ribbon tab.
                    Assert.True(FormParts.Get<Janus.Windows.Ribbon.RibbonTab>(form, "reservationsTimeLineRibbonTab").Selected);
                    form.Close();
                }
            });
        }
    }
}
