/*
 * Handles printing for the application's reports: page and printer setup, print preview, printing
 * through a printer dialog, and export of rendered reports to HTML, PDF or RTF files. Grid and
 * schedule documents arrive already built by the caller and only get stored page settings applied
 * before preview or print. The payments and debts reports are loaded into one shared static
 * C1Report, fed a DataTable merged from reservations, disposals and tasks, and then previewed,
 * printed or exported from that same object. Page settings for the four report kinds live in
 * Properties.Settings.Default and are created on first use by InitPageAndPrinterSettings, which
 * each of the four Prepare methods calls before reading them. The Show*ReportForm methods open a
 * ReportsForm and route its result to the matching Preview, Print, Export or page-setup call.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data;
using System.Globalization;

using C1.C1Report;
using Janus.Windows.GridEX;
using Janus.Windows.Schedule;

using PetPlanner.Globals;
using Application = PetPlanner.Globals.Application;

namespace PetPlanner.Reporting
{
    /// <summary>
    /// Holds only static members, and the two static fields below are shared by every call.
    /// Whichever payments or debts definition the last Prepare call loaded is what
    /// ExportReportToFile and the report.Document preview and print calls render.
    /// </summary>
    class Reports
    {
        /// <summary>
        /// One dialog is reused for all exports, so each export branch resets Filter, DefaultExt
        /// and FileName before showing it; values left from an earlier export of another type are
        /// overwritten.
        /// </summary>
        private static SaveFileDialog saveFileDialog = new SaveFileDialog();
        /// <summary>
        /// Shared report engine instance. PreparePaymentsReport and PrepareDebtsReport each load a
        /// definition into it, replacing whichever report was there before.
        /// PrepareCompanyDataSubreport and ExportReportToFile work on whatever it currently holds.
        /// </summary>
        private static C1Report report = new C1Report();

        ///<summary>
        /// Determines if the passed string is a valid printer from the installed printers 
        /// in this app machine. 
        /// </summary>
        /// <param name="printer">A string containing the printer to validate.</param>
        public static bool IsReportsPrinterValid(string printer)
        {
            // An empty name means no printer has been configured and gets its own message. A null
            // name fails this test, matches no installed printer below and falls through to the
            // invalid-printer message.
            if (printer == "")
            {
                MessageBox.Show(Properties.Resources.PrinterNotSetErrorMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }

            // The comparison is exact and case-sensitive against each installed printer name. The
            // first match returns true without showing any message.
            foreach (string installedPrinter in PrinterSettings.InstalledPrinters)
            {
                if (installedPrinter == printer)
                {
                    return true;
                }
            }

            // Reached only when the name is non-empty and matched no installed printer, which
            // includes a machine with no printers at all.
            MessageBox.Show(Properties.Resources.InvalidPrinterErrorMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            return false;
        }

        /// <summary>
        /// Preview the passed document.
        /// </summary>
        /// <param name="document">The document to Preview.</param>
        public static void PreviewDocument(PrintDocument document)
        {
            // Any failure, including the main-form lookup below, is passed to
            // ExceptionHandler.RecordException and replaced by a new Exception that carries only
            // the generic resource message. Callers see that message but receive no inner
            // exception.
            try
            {
                // IsValid is false when the settings name a printer that is not installed. In that
                // case no preview opens and the user only gets a message.
                if (document.PrinterSettings.IsValid)
                {
                    PrintPreviewForm printPreviewForm = new PrintPreviewForm(document);
                    // OpenForms[0] is the first form the application opened, and the preview
                    // copies its window state and desktop bounds so it covers the same area. With
                    // no open form this indexing throws and ends in the catch below.
                    printPreviewForm.WindowState = System.Windows.Forms.Application.OpenForms[0].WindowState;
                    printPreviewForm.SetDesktopBounds(System.Windows.Forms.Application.OpenForms[0].DesktopBounds.X, System.Windows.Forms.Application.OpenForms[0].DesktopBounds.Y, System.Windows.Forms.Application.OpenForms[0].DesktopBounds.Width, System.Windows.Forms.Application.OpenForms[0].DesktopBounds.Height);
                    // ShowDialog blocks until the preview form is closed, so the method returns
                    // only after the user is done with the preview.
                    printPreviewForm.ShowDialog();
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Application.AssemblyTitle);
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.RecordException(e);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Print the passed document.
        /// </summary>
        /// <param name="document">The document to print.</param>
        public static bool PrintDocument(PrintDocument document)
        {
            // Returns true only when the user confirmed the dialog and Print was called. A
            // cancelled dialog or invalid settings return false, and the callers in this file
            // ignore the result.
            try
            {
                if (document.PrinterSettings.IsValid)
                {
                    // The dialog starts from the document's current printer settings. On OK, the
                    // possibly changed settings are written back to the document before printing,
                    // so the user's printer choice applies to this job.
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = document.PrinterSettings;
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The wait cursor is set here and not reset in this method.
                        // PrintDataGridReport and PrintScheduleReport reset it in their finally
                        // blocks.
                        Cursor.Current = Cursors.WaitCursor;
                        document.PrinterSettings = printDialog.PrinterSettings;
                        document.Print();
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Application.AssemblyTitle);
                }
                return false;
            }
            catch (Exception e)
            {
                ExceptionHandler.RecordException(e);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }
        ///<summary>
        /// Print a GridEXPrintDocument already configured.
        /// </summary>
        /// <param name="gridEXPrintDocument">The GridEXPrintDocument to print.</param>
        public static bool PrintDocument(GridEXPrintDocument gridEXPrintDocument)
        {
            try
            {
                // C# picks this overload for GridEXPrintDocument arguments, as in
                // PrintDataGridReport, because it is more specific than the PrintDocument
                // overload. Unlike that overload, validity is checked on the printer settings held
                // by DefaultPageSettings, which PrepareDataGridReport fills from the stored data
                // grid page settings.
                if (gridEXPrintDocument.DefaultPageSettings.PrinterSettings.IsValid)
                {
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.PrinterSettings = gridEXPrintDocument.PrinterSettings;
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        gridEXPrintDocument.PrinterSettings = printDialog.PrinterSettings;
                        gridEXPrintDocument.Print();
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.InvalidPrinterError, Application.AssemblyTitle);
                }
                return false;
            }
            catch (Exception e)
            {
                ExceptionHandler.RecordException(e);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Export report to file.
        /// </summary>
        public static void ExportReportToFile(ExportFileType exportFileType)
        {
            // Expects a definition already loaded into the shared report by PreparePaymentsReport
            // or PrepareDebtsReport. ReportName, set there from the report title, becomes the
            // suggested file name in every branch.
            try
            {
                // The three type checks are independent ifs, so at most one branch runs for a
                // given value. Any other ExportFileType value does nothing.
                if (exportFileType == ExportFileType.Html)
                {
                    ///HACK: Image to file hack, set to not scale if export file type is Html
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["LogoField"].CanShrink = false;
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["LogoField"].PictureScale = PictureScaleEnum.Clip;
                    //End hack

                    saveFileDialog.Filter = "Html files (*.html)|*.html";
                    // The logo settings changed above stay on the shared report after this export
                    // until the next Prepare call loads the definition again.
                    saveFileDialog.DefaultExt = "html";
                    saveFileDialog.FileName = report.ReportName;
                    // Cancelling the dialog skips rendering and the method returns normally
                    // without a message.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        report.RenderToFile(saveFileDialog.FileName, FileFormatEnum.HTML);
                    }
                }
                if (exportFileType == ExportFileType.Pdf)
                {
                    saveFileDialog.Filter = "PDF files (*.pdf)|*.pdf";
                    saveFileDialog.DefaultExt = "pdf";
                    saveFileDialog.FileName = report.ReportName;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        report.RenderToFile(saveFileDialog.FileName, FileFormatEnum.PDF);
                    }
                }
                if (exportFileType == ExportFileType.Rtf)
                {
                    saveFileDialog.Filter = "RTF files (*.rtf)|*.rtf";
                    saveFileDialog.DefaultExt = "rtf";
                    saveFileDialog.FileName = report.ReportName;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        report.RenderToFile(saveFileDialog.FileName, FileFormatEnum.RTF);
                    }
                }
            }
            catch (Exception e)
            {
                ExceptionHandler.RecordException(e);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        ///<summary>
        /// Set up a document to be printed.
        /// </summary>
        /// <param name="pageSettings">The page settings of the report to print.</param>
        public static void ReportPageSetup(PageSettings pageSettings)
        {
            // Invalid settings are replaced by a fresh PrinterSettings, which targets the system
            // default printer, plus half-inch margins. Margins are in hundredths of an inch, so 50
            // means 0.5 in. With no printers installed there is nothing to fall back to, so the
            // method shows a message and returns without a dialog.
            if (!pageSettings.PrinterSettings.IsValid)
            {
                if (PrinterSettings.InstalledPrinters.Count > 0)
                {
                    pageSettings.PrinterSettings = new PrinterSettings();
                    pageSettings.Margins = new Margins(50, 50, 50, 50);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.NoInstalledPrintersMessage, Application.AssemblyTitle);
                    return;
                }
            }

            // The chosen printer settings are written onto the passed PageSettings object itself.
            // Nothing is returned and nothing is saved here.
            PrintDialog printDocumentPageSetupDialog = new PrintDialog();
            printDocumentPageSetupDialog.PrinterSettings = pageSettings.PrinterSettings;
            // If the user cancels, the settings stay as they were, including any fallback assigned
            // above.
            if (printDocumentPageSetupDialog.ShowDialog() == DialogResult.OK)
            {
                pageSettings.PrinterSettings = printDocumentPageSetupDialog.PrinterSettings;
            }
        }

        /// <summary>
        /// Initialize the Page and Printer settings if necessary, 
        /// for all reports in local settings storage.
        /// </summary>
        private static void InitPageAndPrinterSettings()
        {
            // Each of the four stored page settings is created only while it is still null,
            // starting from a default PrinterSettings and half-inch margins. Existing values are
            // left as they are, including ones whose printer is no longer valid. The four blocks
            // are independent, so one call fills in any that are missing.
            if (Properties.Settings.Default.DataGridReportsPageSettings == null)
            {
                PrinterSettings pageSetPrinterSettings = new PrinterSettings();
                Properties.Settings.Default.DataGridReportsPageSettings = new PageSettings(pageSetPrinterSettings);
                Properties.Settings.Default.DataGridReportsPageSettings.Margins = new Margins(50, 50, 50, 50);
            }
            if (Properties.Settings.Default.ScheduleReportsPageSettings == null)
            {
                PrinterSettings pageSetPrinterSettings = new PrinterSettings();
                Properties.Settings.Default.ScheduleReportsPageSettings = new PageSettings(pageSetPrinterSettings);
                Properties.Settings.Default.ScheduleReportsPageSettings.Margins = new Margins(50, 50, 50, 50);
            }
            if (Properties.Settings.Default.PaymentsReportPageSettings == null)
            {
                PrinterSettings pageSetPrinterSettings = new PrinterSettings();
                Properties.Settings.Default.PaymentsReportPageSettings = new PageSettings(pageSetPrinterSettings);
                Properties.Settings.Default.PaymentsReportPageSettings.Margins = new Margins(50, 50, 50, 50);
            }
            if (Properties.Settings.Default.DebtsReportPageSettings == null)
            {
                PrinterSettings pageSetPrinterSettings = new PrinterSettings();
                Properties.Settings.Default.DebtsReportPageSettings = new PageSettings(pageSetPrinterSettings);
                Properties.Settings.Default.DebtsReportPageSettings.Margins = new Margins(50, 50, 50, 50);
            }
        }

        ///<summary> 
        /// Prepares the Company data subreport, if necessary.
        ///</summary>
        private static void PrepareCompanyDataSubreport()
        {
            //Prepare DataSource for the subreport
            report.Fields["CompanyDataSubreportField"].Subreport.DataSource.Recordset = Data.DataSet.Settings;

            // The main subreport has three outcomes. With company data off, the whole subreport
            // field is hidden. With the logo on, the logo is shown and the text block is hidden.
            // With the logo off, the text block is shown and the logo is hidden.
            if (Properties.Settings.Default.PrintCompanyDataOnReports)
            {
                if (Properties.Settings.Default.PrintLogoOnReports)
                {
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["LogoField"].Visible = true;
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyDataField"].Visible = false;
                    // Settings[0] is the first row of the settings table, so at least one row must
                    // exist when logo printing is on. With a null logo the logo field is hidden
                    // too, which leaves both inner fields hidden rather than falling back to the
                    // text block.
                    if (Data.DataSet.Settings[0].IsLogoNull())
                    {
                        report.Fields["CompanyDataSubreportField"].Subreport.Fields["LogoField"].Visible = false;
                    }
                }
                else
                {
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["LogoField"].Visible = false;
                    report.Fields["CompanyDataSubreportField"].Subreport.Fields["CompanyDataField"].Visible = true;
                }
            }
            else
            {
                report.Fields["CompanyDataSubreportField"].Visible = false;
            }

            // The second company-data subreport is optional. Only definitions that contain it get
            // the same data source and the same visibility rules as the first.
            if (report.Fields.Contains("CompanyDataSubreport2Field"))
            {
                //Prepare DataSource for the subreport
                report.Fields["CompanyDataSubreport2Field"].Subreport.DataSource.Recordset = Data.DataSet.Settings;

                if (Properties.Settings.Default.PrintCompanyDataOnReports)
                {
                    if (Properties.Settings.Default.PrintLogoOnReports)
                    {
                        report.Fields["CompanyDataSubreport2Field"].Subreport.Fields["LogoField"].Visible = true;
                        report.Fields["CompanyDataSubreport2Field"].Subreport.Fields["CompanyDataField"].Visible = false;
                        if (Data.DataSet.Settings[0].IsLogoNull())
                        {
                            report.Fields["CompanyDataSubreport2Field"].Subreport.Fields["LogoField"].Visible = false;
                        }
                    }
                    else
                    {
                        report.Fields["CompanyDataSubreport2Field"].Subreport.Fields["LogoField"].Visible = false;
                        report.Fields["CompanyDataSubreport2Field"].Subreport.Fields["CompanyDataField"].Visible = true;
                    }
                }
                else
                {
                    report.Fields["CompanyDataSubreport2Field"].Visible = false;
                }
            }            
        }


        /// <summary>
        /// Prepares a version of the Data Grid Report.
        /// </summary>
        private static void PrepareDataGridReport(GridEXPrintDocument printDocument)
        {
            try
            {
                //Assign the configured GridEXPrintDocument PageSettings
                //Used in excel exports and console print (without preview) job
                printDocument.DocumentName = printDocument.GridEX.RootTable.Caption;
                // This call must run before the two assignments below, which dereference
                // DataGridReportsPageSettings and would throw on the first run if it were still
                // null.
                InitPageAndPrinterSettings();
                printDocument.TranslateSystemColors = false;
                // The document receives the stored settings object for its paper and margins. Its
                // printer comes from the same stored object, so both reflect the last page setup.
                printDocument.DefaultPageSettings = Properties.Settings.Default.DataGridReportsPageSettings;
                printDocument.PrinterSettings = Properties.Settings.Default.DataGridReportsPageSettings.PrinterSettings;
            }
            catch (Exception e)
            {
                ExceptionHandler.RecordException(e);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Preview the Data Grid Report.
        /// </summary>
        public static void PreviewDataGridReport(GridEXPrintDocument printDocument)
        {
            try
            {
                // The wait cursor covers the prepare and preview steps and is reset in the finally
                // block whether or not they fail.
                Cursor.Current = Cursors.WaitCursor;
                PrepareDataGridReport(printDocument);
                PreviewDocument(printDocument);
            }
            catch (Exception e)
            {
                // Preview failures stop here and do not reach the caller. The user gets the
                // generic error box. The exception caught is the generic one rethrown by the
                // wrapped calls, which already passed the original error to RecordException, so
                // RecordException receives both.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(e);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the Data Grid Report.
        /// </summary>
        public static void PrintDataGridReport(GridEXPrintDocument printDocument)
        {
            // There is no catch here, so the generic exceptions thrown by PrepareDataGridReport
            // and PrintDocument reach the caller. The finally block still restores the cursor that
            // PrintDocument may have switched to wait.
            try
            {
                PrepareDataGridReport(printDocument);
                PrintDocument(printDocument);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Show the Data Grid Reports Options form, to select the action to do with the report
        /// </summary>
        public static void ShowDataGridReportForm(GridEXPrintDocument printDocument)
        {
            // The options form is opened with Report.None and ExportToFileVisible set to false. A
            // dialog that is not closed with OK does nothing, and each recognised result below
            // calls one method.
            ReportsForm reportsForm = new ReportsForm(Report.None);
            reportsForm.ExportToFileVisible = false;
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewDataGridReport(printDocument);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintDataGridReport(printDocument);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToPdf)
                {
                    PrintDataGridReport(printDocument);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    // Page setup only edits the stored data grid settings and does not print.
                    // PrepareDataGridReport reads them again on its next run.
                    ReportPageSetup(Properties.Settings.Default.DataGridReportsPageSettings);
                }
            }
        }

        /// <summary>
        /// Prepares a version of the Schedule Report.
        /// </summary>
        private static void PrepareScheduleReport(SchedulePrintDocument printDocument)
        {
            try
            {
                //Assign the configured SchedulePrintDocument PageSettings
                //Used in excel exports and console print (without preview) job
                printDocument.DocumentName = printDocument.DocumentName;
                // As with the grid report, the stored settings must exist before the assignments
                // below read ScheduleReportsPageSettings.
                InitPageAndPrinterSettings();
                printDocument.DefaultPageSettings = Properties.Settings.Default.ScheduleReportsPageSettings;
                printDocument.PrinterSettings = Properties.Settings.Default.ScheduleReportsPageSettings.PrinterSettings;
            }
            catch (Exception e)
            {
                ExceptionHandler.RecordException(e);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Preview the Schedule Report.
        /// </summary>
        public static void PreviewScheduleReport(SchedulePrintDocument printDocument)
        {
            try
            {
                // Error handling matches PreviewDataGridReport: failures show the generic error
                // box and go to RecordException instead of propagating.
                Cursor.Current = Cursors.WaitCursor;
                PrepareScheduleReport(printDocument);
                PreviewDocument(printDocument);
            }
            catch (Exception e)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(e);
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Prints the Schedule Report.
        /// </summary>
        public static void PrintScheduleReport(SchedulePrintDocument printDocument)
        {
            try
            {
                PrepareScheduleReport(printDocument);
                // SchedulePrintDocument has no overload of its own, so this resolves to
                // PrintDocument(PrintDocument). That overload checks the document's
                // PrinterSettings assigned during preparation.
                PrintDocument(printDocument);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Show the Schedule Reports Options form, to select the action to do with the report
        /// </summary>
        public static void ShowScheduleReportForm(SchedulePrintDocument printDocument)
        {
            // Routing matches the data grid form, but every action uses the schedule methods and
            // ScheduleReportsPageSettings.
            ReportsForm reportsForm = new ReportsForm(Report.None);
            reportsForm.ExportToFileVisible = false;
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewScheduleReport(printDocument);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintScheduleReport(printDocument);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToPdf)
                {
                    PrintScheduleReport(printDocument);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    ReportPageSetup(Properties.Settings.Default.ScheduleReportsPageSettings);
                }
            }
        }

        /// <summary>
        /// Prepares the Payments by Period Report.
        /// </summary>
        private static void PreparePaymentsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            // The stored settings are created first because the printer assignment below reads
            // PaymentsReportPageSettings.
            InitPageAndPrinterSettings();
            // Loads the Payments definition from the report file next to the executable and
            // replaces whatever the shared report held. The reload also restores DatesField to its
            // unformatted text, which the String.Format further down depends on when the report is
            // prepared repeatedly.
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "PetPlannerReports.xml", "Payments");
            // ReportName becomes the suggested file name in ExportReportToFile.
            report.ReportName = report.ReportInfo.Title;

            //Assing the configured PrintDocument PageSettings
            report.Document.PrinterSettings = Properties.Settings.Default.PaymentsReportPageSettings.PrinterSettings;

            // Gives the three sources one common shape so they can feed a single report, with each
            // matching source row becoming one row here, tagged by Service. The third argument of
            // Columns.Add is an expression, and an empty string makes each column a plain stored
            // column rather than a computed one.
            DataTable results = new DataTable();
            results.Columns.Add("Service", typeof(String), "");
            results.Columns.Add("ServiceDate", typeof(DateTime), "");
            results.Columns.Add("Description", typeof(String), "");
            results.Columns.Add("Amount", typeof(Decimal), "");
            results.Columns.Add("Vat", typeof(Double), "");
            results.Columns.Add("TotalAmount", typeof(Decimal), "");
            results.Columns.Add("ContactFullName", typeof(String), "");
            results.Columns.Add("Payed", typeof(Boolean), "");
            results.Columns.Add("PaymentDate", typeof(DateTime), "");
            results.Columns.Add("PaymentType", typeof(String), "");

            //Prepare Reservations
            DataTable reservations = new DataView(PetPlanner.Data.DataSet.Reservations,
                "Payed=1 AND PaymentDate >= #" + fromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND PaymentDate <= #" + toDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                "", DataViewRowState.CurrentRows).ToTable();
            // The filter keeps current, non-deleted rows marked paid whose PaymentDate lies
            // between the two dates. Both bounds are inclusive and written as date-only literals.
            // The literals use invariant MM/dd/yyyy inside # delimiters, the form the DataView
            // filter parser reads, so the user's culture cannot change how they parse. ToTable
            // copies the matching rows into a new table, leaving the source table unchanged.
            foreach (DataRow reservation in reservations.Rows)
            {
                DataRow row = results.NewRow();
                // Reservations supply StartDate as the service date and their own Description.
                // Disposals and tasks below use other source columns for these two fields, while
                // the remaining columns are copied by the same name.
                row["Service"] = "Reservation";
                row["ServiceDate"] = reservation["StartDate"];
                row["Description"] = reservation["Description"];
                row["Amount"] = reservation["Amount"];
                row["Vat"] = reservation["Vat"];
                row["TotalAmount"] = reservation["TotalAmount"];
                row["ContactFullName"] = reservation["ContactFullName"];
                row["Payed"] = reservation["Payed"];
                row["PaymentDate"] = reservation["PaymentDate"];
                row["PaymentType"] = reservation["PaymentType"];
                results.Rows.Add(row);
            }

            //Prepare Disposals
            DataTable disposals = new DataView(PetPlanner.Data.DataSet.Disposals,
                "Payed=1 AND PaymentDate >= #" + fromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND PaymentDate <= #" + toDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                "", DataViewRowState.CurrentRows).ToTable();
            // Disposals use the same paid-in-range filter; Date becomes the service date and the
            // disposal type description becomes the description.
            foreach (DataRow disposal in disposals.Rows)
            {
                DataRow row = results.NewRow();
                row["Service"] = "Disposal";
                row["ServiceDate"] = disposal["Date"];
                row["Description"] = disposal["DisposalTypeDescription"];
                row["Amount"] = disposal["Amount"];
                row["Vat"] = disposal["Vat"];
                row["TotalAmount"] = disposal["TotalAmount"];
                row["ContactFullName"] = disposal["ContactFullName"];
                row["Payed"] = disposal["Payed"];
                row["PaymentDate"] = disposal["PaymentDate"];
                row["PaymentType"] = disposal["PaymentType"];
                results.Rows.Add(row);
            }

            //Prepare Tasks
            DataTable tasks = new DataView(Data.DataSet.Tasks,
                "Payed=1 AND PaymentDate >= #" + fromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND PaymentDate <= #" + toDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                "", DataViewRowState.CurrentRows).ToTable();
            // Tasks use the same filter, with StartDate as the service date and the task type
            // description as the description.
            foreach (DataRow task in tasks.Rows)
            {
                DataRow row = results.NewRow();
                row["Service"] = "Task";
                row["ServiceDate"] = task["StartDate"];
                row["Description"] = task["TaskTypeDescription"];
                row["Amount"] = task["Amount"];
                row["Vat"] = task["Vat"];
                row["TotalAmount"] = task["TotalAmount"];
                row["ContactFullName"] = task["ContactFullName"];
                row["Payed"] = task["Payed"];
                row["PaymentDate"] = task["PaymentDate"];
                row["PaymentType"] = task["PaymentType"];
                results.Rows.Add(row);
            }

            //Prepare results DataSource
            report.DataSource.Recordset = results;

            // The loaded DatesField text serves as a composite format string. Any {0} and {1}
            // placeholders in it are filled with fromDate and toDate as short dates in the current
            // culture. Braces that are not valid placeholders would make String.Format throw.
            report.Fields["DatesField"].Text = String.Format(report.Fields["DatesField"].Text, fromDate.ToShortDateString(), toDate.ToShortDateString());

            // hideDetails hides the detail rows and both group headers, while the group footers
            // follow only the two group flags. Example: with showYearlyGroup true,
            // showMonthlyGroup false and hideDetails true, YearGroupHeader is hidden,
            // MonthGroupHeader hidden, YearGroupFooter shown, MonthGroupFooter hidden and Detail
            // hidden, so only the yearly footers remain.
            report.Sections["YearGroupHeader"].Visible = showYearlyGroup && !hideDetails;
            report.Sections["MonthGroupHeader"].Visible = showMonthlyGroup && !hideDetails;
            report.Sections["YearGroupFooter"].Visible = showYearlyGroup;
            report.Sections["MonthGroupFooter"].Visible = showMonthlyGroup;
            report.Sections["Detail"].Visible = !hideDetails;

            // Runs last because it works on the fields of the definition just loaded and binds its
            // subreports to the settings table.
            PrepareCompanyDataSubreport();
        }

        /// <summary>
        /// Preview the Payments by Period Report.
        /// </summary>
        public static void PreviewPaymentsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            // Preview renders report.Document of the shared report after preparation.
            // PreviewDocument's generic exception is not caught here and reaches the caller.
            PreparePaymentsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, hideDetails);
            PreviewDocument(report.Document);
        }

        /// <summary>
        /// Prints the Payments by Period Report.
        /// </summary>
        public static void PrintPaymentsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            // The result of PrintDocument, which tells whether the job was sent, is discarded
            // here.
            PreparePaymentsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, hideDetails);
            PrintDocument(report.Document);            
        }

        /// <summary>
        /// Export the Payments by Period Report to file.
        /// </summary>
        public static void ExportPaymentsReportToFile(ExportFileType exportFileType, DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            // Preparation must come first because ExportReportToFile renders whatever the shared
            // report holds and takes its suggested file name from the title set during
            // preparation.
            PreparePaymentsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, hideDetails);
            ExportReportToFile(exportFileType);
        }

        ///<summary>
        /// Show the Payments by Period Report Options form, to select the action to do with the report
        ///</summary>
        public static void ShowPaymentsReportForm()
        {
            // The form is opened for Report.Payments. Its payments date and grouping properties
            // supply the arguments for every action except page setup, and closing the form
            // without OK does nothing.
            ReportsForm reportsForm = new ReportsForm(Report.Payments);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewPaymentsReport(reportsForm.PaymentsFromDate, reportsForm.PaymentsToDate, reportsForm.ShowPaymentsYearlyGroup, reportsForm.ShowPaymentsMonthlyGroup, reportsForm.HidePaymentsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintPaymentsReport(reportsForm.PaymentsFromDate, reportsForm.PaymentsToDate, reportsForm.ShowPaymentsYearlyGroup, reportsForm.ShowPaymentsMonthlyGroup, reportsForm.HidePaymentsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToPdf)
                {
                    ExportPaymentsReportToFile(ExportFileType.Pdf, reportsForm.PaymentsFromDate, reportsForm.PaymentsToDate, reportsForm.ShowPaymentsYearlyGroup, reportsForm.ShowPaymentsMonthlyGroup, reportsForm.HidePaymentsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToHtml)
                {
                    ExportPaymentsReportToFile(ExportFileType.Html, reportsForm.PaymentsFromDate, reportsForm.PaymentsToDate, reportsForm.ShowPaymentsYearlyGroup, reportsForm.ShowPaymentsMonthlyGroup, reportsForm.HidePaymentsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToRtf)
                {
                    ExportPaymentsReportToFile(ExportFileType.Rtf, reportsForm.PaymentsFromDate, reportsForm.PaymentsToDate, reportsForm.ShowPaymentsYearlyGroup, reportsForm.ShowPaymentsMonthlyGroup, reportsForm.HidePaymentsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    ReportPageSetup(Properties.Settings.Default.PaymentsReportPageSettings);
                }
            }
        }

        /// <summary>
        /// Prepares the Debts by Period Report.
        /// </summary>
        private static void PrepareDebtsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            // The stored settings are created first because the printer assignment below reads
            // DebtsReportPageSettings.
            InitPageAndPrinterSettings();
            // Loads the Debts definition into the same shared report, replacing a payments report
            // prepared earlier and restoring DatesField to its unformatted text.
            report.Load(AppDomain.CurrentDomain.BaseDirectory + "PetPlannerReports.xml", "Debts");
            report.ReportName = report.ReportInfo.Title;

            //Assing the configured PrintDocument PageSettings
            report.Document.PrinterSettings = Properties.Settings.Default.DebtsReportPageSettings.PrinterSettings;

            // Uses the same column layout as PreparePaymentsReport.
            DataTable results = new DataTable();
            results.Columns.Add("Service", typeof(String), "");
            results.Columns.Add("ServiceDate", typeof(DateTime), "");
            results.Columns.Add("Description", typeof(String), "");
            results.Columns.Add("Amount", typeof(Decimal), "");
            results.Columns.Add("Vat", typeof(Double), "");
            results.Columns.Add("TotalAmount", typeof(Decimal), "");
            results.Columns.Add("ContactFullName", typeof(String), "");
            results.Columns.Add("Payed", typeof(Boolean), "");
            results.Columns.Add("PaymentDate", typeof(DateTime), "");
            results.Columns.Add("PaymentType", typeof(String), "");

            //Prepare Reservations
            DataTable reservations = new DataView(PetPlanner.Data.DataSet.Reservations,
                "Payed=0 AND Amount>0 AND StartDate >= #" + fromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND StartDate < #" + toDate.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                "", DataViewRowState.CurrentRows).ToTable();
            // The filter keeps unpaid rows with a positive Amount whose StartDate falls from the
            // start of fromDate up to, but not including, the day after toDate. Example: with
            // toDate on the 31st, the upper literal is the 1st of the next month. An item starting
            // at 18:00 on the 31st is included, and one starting at 00:00 on the 1st is not.
            // Unlike the payments filter, the tested date is the service date, not PaymentDate.
            foreach (DataRow reservation in reservations.Rows)
            {
                DataRow row = results.NewRow();
                row["Service"] = "Reservation";
                row["ServiceDate"] = reservation["StartDate"];
                row["Description"] = reservation["Description"];
                row["Amount"] = reservation["Amount"];
                row["Vat"] = reservation["Vat"];
                row["TotalAmount"] = reservation["TotalAmount"];
                row["ContactFullName"] = reservation["ContactFullName"];
                row["Payed"] = reservation["Payed"];
                row["PaymentDate"] = reservation["PaymentDate"];
                row["PaymentType"] = reservation["PaymentType"];
                results.Rows.Add(row);
            }

            //Prepare Disposals
            DataTable disposals = new DataView(PetPlanner.Data.DataSet.Disposals,
                "Payed=0 AND Amount>0 AND [Date] >= #" + fromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND [Date] < #" + toDate.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                "", DataViewRowState.CurrentRows).ToTable();
            // Disposals use the same half-open range on their Date column, which is also the
            // service date copied below.
            foreach (DataRow disposal in disposals.Rows)
            {
                DataRow row = results.NewRow();
                row["Service"] = "Disposal";
                row["ServiceDate"] = disposal["Date"];
                row["Description"] = disposal["DisposalTypeDescription"];
                row["Amount"] = disposal["Amount"];
                row["Vat"] = disposal["Vat"];
                row["TotalAmount"] = disposal["TotalAmount"];
                row["ContactFullName"] = disposal["ContactFullName"];
                row["Payed"] = disposal["Payed"];
                row["PaymentDate"] = disposal["PaymentDate"];
                row["PaymentType"] = disposal["PaymentType"];
                results.Rows.Add(row);
            }

            //Prepare Tasks
            DataTable tasks = new DataView(Data.DataSet.Tasks,
                "Payed=0 AND Amount>0 AND StartDate >= #" + fromDate.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "# AND StartDate < #" + toDate.AddDays(1).ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#",
                "", DataViewRowState.CurrentRows).ToTable();
            // Tasks use the same half-open range on StartDate.
            foreach (DataRow task in tasks.Rows)
            {
                DataRow row = results.NewRow();
                row["Service"] = "Task";
                row["ServiceDate"] = task["StartDate"];
                row["Description"] = task["TaskTypeDescription"];
                row["Amount"] = task["Amount"];
                row["Vat"] = task["Vat"];
                row["TotalAmount"] = task["TotalAmount"];
                row["ContactFullName"] = task["ContactFullName"];
                row["Payed"] = task["Payed"];
                row["PaymentDate"] = task["PaymentDate"];
                row["PaymentType"] = task["PaymentType"];
                results.Rows.Add(row);
            }

            //Prepare results DataSource
            report.DataSource.Recordset = results;

            // Same placeholder formatting as in the payments report. The shown range is the dates
            // as passed, not the extended upper bound used in the filters.
            report.Fields["DatesField"].Text = String.Format(report.Fields["DatesField"].Text, fromDate.ToShortDateString(), toDate.ToShortDateString());

            // Same section visibility rules as in PreparePaymentsReport.
            report.Sections["YearGroupHeader"].Visible = showYearlyGroup && !hideDetails;
            report.Sections["MonthGroupHeader"].Visible = showMonthlyGroup && !hideDetails;
            report.Sections["YearGroupFooter"].Visible = showYearlyGroup;
            report.Sections["MonthGroupFooter"].Visible = showMonthlyGroup;
            report.Sections["Detail"].Visible = !hideDetails;

            PrepareCompanyDataSubreport();
        }

        /// <summary>
        /// Preview the Debts by Period Report.
        /// </summary>
        public static void PreviewDebtsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            // Same flow as the payments preview, but it renders the debts definition just prepared
            // into the shared report.
            PrepareDebtsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, hideDetails);
            PreviewDocument(report.Document);
        }

        /// <summary>
        /// Prints the Debts by Period Report.
        /// </summary>
        public static void PrintDebtsReport(DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            PrepareDebtsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, hideDetails);
            PrintDocument(report.Document);
        }

        /// <summary>
        /// Export the Debts by Period Report to file.
        /// </summary>
        public static void ExportDebtsReportToFile(ExportFileType exportFileType, DateTime fromDate, DateTime toDate, bool showYearlyGroup, bool showMonthlyGroup, bool hideDetails)
        {
            PrepareDebtsReport(fromDate, toDate, showYearlyGroup, showMonthlyGroup, hideDetails);
            // As with payments, preparation must precede the export so the shared report holds the
            // debts definition and its title.
            ExportReportToFile(exportFileType);
        }

        ///<summary>
        /// Show the Debts by Period Report Options form, to select the action to do with the report
        ///</summary>
        public static void ShowDebtsReportForm()
        {
            // Routing matches ShowPaymentsReportForm, using the form's debts date and grouping
            // properties and DebtsReportPageSettings.
            ReportsForm reportsForm = new ReportsForm(Report.Debts);
            if (reportsForm.ShowDialog() == DialogResult.OK)
            {
                if (reportsForm.Result == ReportsFormResult.Preview)
                {
                    PreviewDebtsReport(reportsForm.DebtsFromDate, reportsForm.DebtsToDate, reportsForm.ShowDebtsYearlyGroup, reportsForm.ShowDebtsMonthlyGroup, reportsForm.HideDebtsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.Print)
                {
                    PrintDebtsReport(reportsForm.DebtsFromDate, reportsForm.DebtsToDate, reportsForm.ShowDebtsYearlyGroup, reportsForm.ShowDebtsMonthlyGroup, reportsForm.HideDebtsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToPdf)
                {
                    ExportDebtsReportToFile(ExportFileType.Pdf, reportsForm.DebtsFromDate, reportsForm.DebtsToDate, reportsForm.ShowDebtsYearlyGroup, reportsForm.ShowDebtsMonthlyGroup, reportsForm.HideDebtsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToHtml)
                {
                    ExportDebtsReportToFile(ExportFileType.Html, reportsForm.DebtsFromDate, reportsForm.DebtsToDate, reportsForm.ShowDebtsYearlyGroup, reportsForm.ShowDebtsMonthlyGroup, reportsForm.HideDebtsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.ExportToRtf)
                {
                    ExportDebtsReportToFile(ExportFileType.Rtf, reportsForm.DebtsFromDate, reportsForm.DebtsToDate, reportsForm.ShowDebtsYearlyGroup, reportsForm.ShowDebtsMonthlyGroup, reportsForm.HideDebtsDetails);
                }
                else if (reportsForm.Result == ReportsFormResult.PageSetup)
                {
                    ReportPageSetup(Properties.Settings.Default.DebtsReportPageSettings);
                }
            }
        }
    }
}
