/*
 * Runs the payments, debts, grid and schedule reports through their dialogs and checks what they
 * preview, print or save against rows that the static constructor seeds once for the class. Each
 * output path works the same way. The answers to every modal dialog (report options, save box,
 * page setup, preview) are queued first through Ui.Answer, and only then is the command that opens
 * them run. Html saves a report to a temporary HTML file and returns its text. Prints counts the
 * files in the PDF printer's folder to confirm that a print job arrived. Shared Settings.Default
 * values changed by a test are put back in a finally block.
 */
using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using PetPlanner.Properties;
using PetPlanner.Reporting;
using Xunit;

namespace PetPlanner.Tests
{
    /// <summary>Reports, printing to the PDF printer and export (J29 to J33), on May 2034's rows.</summary>
    public class ReportsTests
    {
        /// <summary>
        /// Ok presses whichever button the dialog has as its AcceptButton. Close only works on a
        /// print preview window, and is the answer used when the report goes to preview rather than
        /// to a file or printer.
        /// </summary>
        static readonly Action<Form> Ok = f => ((Button)f.AcceptButton).PerformClick(), Close = f => ((PrintPreviewForm)f).Close();

        /// <summary>
        /// Seeds the data the assertions depend on. The paid contact has three rows paid inside the
        /// picked month: a stay of 100 (124 with VAT), a stay that starts in the month before
        /// (12.4), and a task (24.8). Their sum, 124 + 12.4 + 24.8 = 161.2, is the payments total.
        /// A stay paid in the next month (7) must stay out. The debtor's disposal (50) and last-day
        /// task (30) are unpaid.
        /// </summary>
        static ReportsTests()
        {
            // Reports.cs reads BaseDirectory + file name; the test host's BaseDirectory has no end separator.
            string xml = Globals.Application.DataPath + "PetPlannerReports.xml", loaded = AppDomain.CurrentDomain.BaseDirectory + "PetPlannerReports.xml";
            // The copy happens only when the two paths differ, and it overwrites, so running the
            // tests again does not fail on an existing file.
            if (xml != loaded) File.Copy(xml, loaded, true);
            // The subquery picks the newest animal, so rows take the animal inserted just before
            // them. That is why the debtor's disposal and task come after the debtor's Animals
            // insert.
            const string animal = "(SELECT MAX(AnimalID) FROM Animals)";
            TestDatabase.Execute("UPDATE Settings SET CompanyData='Rpt Co'; INSERT INTO Rooms (RoomNumber, RoomName) VALUES (601, '');" +
                "INSERT INTO Contacts (FullName) VALUES ('Rpt Paid'); INSERT INTO Animals (ContactID) VALUES (last_insert_rowid());" +
                "INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate, Description, Amount, TotalAmount, Payed, PaymentDate) SELECT " + animal +
                ", (SELECT MAX(RoomID) FROM Rooms), d, d, t, a, a * 1.24, 1, d FROM (SELECT '2034-05-08 00:00:00' d, 'RptStay' t, 100 a UNION SELECT '2034-06-03 00:00:00', 'RptLate', 7);" +
                "INSERT INTO Reservations (AnimalID, RoomID, StartDate, EndDate, Description, Amount, TotalAmount, Payed, PaymentDate) SELECT " + animal + ", MAX(RoomID), '2034-04-28 00:00:00', '2034-04-28 00:00:00', 'RptEarly', 10, 12.4, 1, '2034-05-02 00:00:00' FROM Rooms;" +
                "INSERT INTO Tasks (AnimalID, StartDate, EndDate, TaskType, Amount, TotalAmount, Payed, PaymentDate) VALUES (" + animal + ", '2034-05-12 10:00:00', '2034-05-12 11:00:00', 'Appointment', 20, 24.8, 1, '2034-05-12 00:00:00');" +
                "INSERT INTO Contacts (FullName) VALUES ('Rpt Debtor'); INSERT INTO Animals (ContactID) VALUES (last_insert_rowid());" +
                "INSERT INTO Disposals (AnimalID, Date, DisposalType, Amount, TotalAmount, Payed) VALUES (" + animal + ", '2034-05-15 00:00:00', 'Burial', 50, 62, 0);" +
                "INSERT INTO Tasks (AnimalID, StartDate, EndDate, TaskType, Amount, TotalAmount, Payed) VALUES (" + animal + ", '2034-05-31 10:00:00', '2034-05-31 11:00:00', 'Appointment', 30, 37.2, 0);");
        }

        /// <summary>
        /// Gives a unique path in the test database folder for one output file. Only the name is
        /// made here; the report or export creates the file.
        /// </summary>
        static string Temp(string ext) => TestDatabase.Folder + Guid.NewGuid().ToString("N") + "." + ext;

        /// <summary>
        /// Formats amounts the way the report text shows them, using the current culture's N2
        /// format. For example, 161.2 becomes 161.20 with that culture's decimal separator.
        /// </summary>
        static string N(decimal d) => d.ToString("N2");

        /// <summary>
        /// Answers a save dialog. The file name goes into the first editable (DropDown style) combo
        /// box, and then the dialog's accept button is pressed.
        /// </summary>
        static Action<Form> Save(string path) => f => { f.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path; Ok(f); };

        // The report form gets May 2034 and the named options, then OK; the next dialogs follow.
        static void Pick(string checks, params Action<Form>[] next)
        {
            // Queued before the caller opens the report, because the report form is modal and
            // would block until answered.
            Ui.Answer<ReportsForm>(f =>
            {
                // The range runs from the first to the last day of the month, so rows dated on
                // either end are inside it.
                FormParts.Get<DateTimePicker>(f, "fromDtPick").Value = new DateTime(2034, 5, 1);
                FormParts.Get<DateTimePicker>(f, "toDtPick").Value = new DateTime(2034, 5, 31);
                // Options are space-separated control names. Empty pieces are skipped, so "" adds
                // no option and a leading space, as in " htmlRad", does no harm.
                foreach (string name in checks.Split(' ').Where(n => n != ""))
                {
                    object box = FormParts.Get<object>(f, name);
                    // Checked is set through reflection so that the same code works for both check
                    // boxes and radio buttons.
                    box.GetType().GetProperty("Checked").SetValue(box, true);
                }
                Ok(f);
            });
            // The remaining answers are queued in order and taken by the dialogs that open after
            // the report form.
            foreach (Action<Form> a in next) Ui.Answer(a);
        }

        /// <summary>
        /// Saves the payments report, or the debts report when debts is true, as HTML with the
        /// given options. It then returns the file's text, which has been written by the time the
        /// Show call returns.
        /// </summary>
        static string Html(bool debts, string checks)
        {
            string path = Temp("html");
            Data.GetAllData();
            Pick(checks + " htmlRad", Save(path));
            if (debts) Reports.ShowDebtsReportForm(); else Reports.ShowPaymentsReportForm();
            return File.ReadAllText(path);
        }

        static void Prints(Action act)
        {
            // Prints go to a PDF printer whose output lands in ~/PDF. A folder that does not exist
            // counts as zero files.
            string dir = Environment.GetEnvironmentVariable("HOME") + "/PDF";
            Func<int> count = () => Directory.Exists(dir) ? Directory.GetFiles(dir).Length : 0;
            int before = count();
            act();
            // Waits at most 600 × 100 ms, about a minute, and stops as soon as the file count
            // changes.
            for (int i = 0; i < 600 && count() == before; i++) Thread.Sleep(100);
            Assert.True(count() > before, "no PDF in ~/PDF");
        }

        /// <summary>
        /// Hosts a test that needs the main form. The form is closed after the body runs and is
        /// disposed by the using block.
        /// </summary>
        static void OnMainForm(Action<MainForm> act) => Ui.Run(() =>
        {
            using (MainForm form = FormParts.ShowMainForm())
            {
                act(form);
                form.Close();
            }
        });

        [Fact]
        public void PaymentsReportPreviewsPrintsAndExportsThePaidRows() => OnMainForm(form =>
        {
            // The first item of the introduction explorer bar opens the payments report.
            ExplorerBarItem item = FormParts.Get<ExplorerBar>(form, "introductionExplorerBar").Groups[0].Items[0];
            // With no output option chosen, the report opens in preview, which Close then shuts.
            Pick("", Close);
            item.PerformClick();
            Prints(() => { Pick("printRad", Ok); item.PerformClick(); });
            // Page setup is answered with its accept button, so the saved page settings are left
            // as they were.
            Pick("pageSetupRad", Ok);
            item.PerformClick();
            foreach (string type in new[] { "pdf", "html", "rtf" })
            {
                string path = Temp(type);
                Pick(type + "Rad", Save(path));
                item.PerformClick();
                // Every format must hold the 124 stay, the 24.8 task, the 161.2 total and the
                // company text set in the static constructor.
                foreach (string s in new[] { N(124), N(24.8m), N(161.2m), "Rpt Co" }) Assert.Contains(s, File.ReadAllText(path));
            }
        });

        [Fact]
        public void DebtsReportShowsOnlyTheUnpaidRowsToTheLastDaysTask() => Ui.Run(() =>
        {
            string html = Html(true, "");
            // Both unpaid debtor rows must show. The 30 task falls at 10:00 on the last day of the
            // range, so the range has to include that whole day.
            Assert.Contains("Rpt Debtor</td><td>" + N(50), html);
            Assert.Contains("Rpt Debtor</td><td>" + N(30), html);
            Assert.DoesNotContain("Rpt Paid", html);
        });

        [Fact]
        public void GridReportHidesExportAndPreviewsAndPrintsTheContacts() => OnMainForm(form =>
        {
            FormParts.Navigate(form, "contactsNavigationPanel");
            // The grid report has to hide its PDF export option. Its form is then accepted and the
            // preview that follows is closed.
            Ui.Answer<ReportsForm>(f => { Assert.False(FormParts.Get<RadioButton>(f, "pdfRad").Visible); Ok(f); });
            Ui.Answer(Close);
            FormParts.Press(form, "gridReportCommand");
            Prints(() => { Pick("printRad", Ok); FormParts.Press(form, "gridReportCommand"); });
        });

        [Fact]
        public void ScheduleReportPrintsTheDay() => OnMainForm(form =>
        {
            FormParts.Navigate(form, "tasksNavigationPanel");
            Prints(() => { Pick("printRad", Ok); FormParts.Press(form, "scheduleReportCommand"); });
        });

        [Fact]
        public void ContactsGridExportsToExcel() => OnMainForm(form =>
        {
            FormParts.Navigate(form, "contactsNavigationPanel");
            string path = Temp("xls");
            Ui.Answer(Save(path));
            FormParts.Press(form, "exportToExcelCommand");
            // The Excel export is checked only for the contact's name sitting alone between markup
            // tags.
            Assert.Contains(">Rpt Debtor<", File.ReadAllText(path));
        });

        [Fact]
        public void PeriodGroupsByPaymentDateDetailsAndCompanyDataFollowTheOptions() => Ui.Run(() =>
        {
            // The year grouping lists the rows. The month grouping is also asked to hide the
            // detail rows.
            string year = Html(false, "yearlyGroupChkBox"), month = Html(false, "monthlyGroupChkBox hideDetailsChkBox");
            // The stay that starts in the month before is still listed, because the rows are
            // chosen by payment date. The year total is 161.2.
            foreach (string s in new[] { "RptStay", "Έτος 2034", "RptEarly", "Σύνολο έτους 2034: " + N(161.2m) }) Assert.Contains(s, year);
            Assert.Contains("Σύνολο μήνα 05/2034: " + N(161.2m), month);
            // The row paid in the following month must be absent. The month output must show no
            // detail rows, no group for the month before and none of the text checked here.
            Assert.False(year.Contains("RptLate") || month.Contains("Μήνας") || month.Contains("RptStay") || month.Contains("04/2034"));
            // Both settings are shared by every test, so they are saved here and restored in the
            // finally block.
            bool data = Settings.Default.PrintCompanyDataOnReports, logo = Settings.Default.PrintLogoOnReports;
            try
            {
                Settings.Default.PrintCompanyDataOnReports = false;
                Assert.DoesNotContain("Rpt Co", Html(false, ""));
                Settings.Default.PrintCompanyDataOnReports = Settings.Default.PrintLogoOnReports = true;
                string html = Html(false, "");
                // With company data and logo both switched on, the HTML must hold neither the
                // company text nor any img tag.
                Assert.False(html.Contains("Rpt Co") || html.Contains("<img"));
            }
            finally { Settings.Default.PrintCompanyDataOnReports = data; Settings.Default.PrintLogoOnReports = logo; }
        });

        [Fact]
        public void InvalidPrinterShowsItsMessage() => Ui.Run(() =>
        {
            // Clears earlier messages, so the final assertion sees only what this report shows.
            Ui.Reset();
            PageSettings saved = Settings.Default.PaymentsReportPageSettings, page = new PageSettings();
            try { page.PrinterSettings.PrinterName = "Rpt No Printer"; } catch (NullReferenceException) { } // Mono fails loading an unknown printer
            Settings.Default.PaymentsReportPageSettings = page;
            // Only the report form is answered. The invalid printer has to stop the report with
            // exactly one message before any print dialog opens.
            try { Pick(""); Reports.ShowPaymentsReportForm(); }
            finally { Settings.Default.PaymentsReportPageSettings = saved; }
            Assert.Equal(new[] { Resources.InvalidPrinterError }, Ui.Messages);
        });
    }
}
