/*
 * Collects the options for printing a report. The constructor sets the window title and enables
 * the period only when a report is given, and proposes the current month. The caller shows the
 * form modally. After OK it reads Result and the period and grouping properties. okBtn_Click turns
 * the checked radio button into Result before closing.
 */
using System;
using System.Windows.Forms;
using PetPlanner.Reporting;

namespace PetPlanner
{
    /// <summary>
    /// Asks what to do with a report: the period, groups and details of the Payments and Debts
    /// reports, and the action (preview, print, page setup or export to a file).
    /// </summary>
    public partial class ReportsForm : Form
    {
        public ReportsForm(Report report)
        {
            InitializeComponent();

            // Grid and schedule printouts have no period to choose.
            datesGrpBox.Enabled = report != Report.None;
            if (report == Report.Payments) Text = "Πληρωμές ανά περίοδο";
            else if (report == Report.Debts) Text = "Οφειλές ανά περίοδο";

            // The current month is offered.
            fromDtPick.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            // Last day of the same month: from 1 March, AddMonths(1) gives 1 April and AddDays(-1)
            // gives 31 March.
            toDtPick.Value = fromDtPick.Value.AddMonths(1).AddDays(-1);
        }

        /// <summary>
        /// Set only in okBtn_Click. If the form is cancelled, it keeps the enum's default value.
        /// </summary>
        public ReportsFormResult Result { get; private set; }

        /// <summary>
        /// Shows or hides the three export radio buttons together. The backing field starts true,
        /// so they stay visible unless a caller sets false.
        /// </summary>
        public bool ExportToFileVisible
        {
            get { return exportToFileVisible; }
            set
            {
                exportToFileVisible = value;
                pdfRad.Visible = value;
                htmlRad.Visible = value;
                rtfRad.Visible = value;
            }
        }
        private bool exportToFileVisible = true;

        /// <summary>
        /// Date drops the picker's time of day. The Payments and Debts properties read the same
        /// controls.
        /// </summary>
        public DateTime PaymentsFromDate { get { return fromDtPick.Value.Date; } }
        public DateTime PaymentsToDate { get { return toDtPick.Value.Date; } }
        public bool ShowPaymentsYearlyGroup { get { return yearlyGroupChkBox.Checked; } }
        public bool ShowPaymentsMonthlyGroup { get { return monthlyGroupChkBox.Checked; } }
        public bool HidePaymentsDetails { get { return hideDetailsChkBox.Checked; } }

        public DateTime DebtsFromDate { get { return fromDtPick.Value.Date; } }
        public DateTime DebtsToDate { get { return toDtPick.Value.Date; } }
        public bool ShowDebtsYearlyGroup { get { return yearlyGroupChkBox.Checked; } }
        public bool ShowDebtsMonthlyGroup { get { return monthlyGroupChkBox.Checked; } }
        public bool HideDebtsDetails { get { return hideDetailsChkBox.Checked; } }

        private void okBtn_Click(object sender, EventArgs e)
        {
            // Checked in this order; when none of these is checked, Preview is used.
            if (printRad.Checked) Result = ReportsFormResult.Print;
            else if (pageSetupRad.Checked) Result = ReportsFormResult.PageSetup;
            else if (pdfRad.Checked) Result = ReportsFormResult.ExportToPdf;
            else if (htmlRad.Checked) Result = ReportsFormResult.ExportToHtml;
            else if (rtfRad.Checked) Result = ReportsFormResult.ExportToRtf;
            else Result = ReportsFormResult.Preview;

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
