/*
 * Event handlers and helpers for the main window. They pick the grid in the panel that is showing
 * and export or print it. They open modal forms to add or edit contacts, veterinarians and
 * reservations, delete the first selected row and save, switch grid layouts and reservation views,
 * and keep today's arrival, departure, task and disposal lists filtered. Most actions end with
 * UpdateCommands and UpdateStatusBar, and some also call UpdateRibbonTabs, so the ribbon and
 * status bar follow the new data or view. Most methods catch any exception, show a general message
 * and pass it to ExceptionHandler.RecordException. The shared gridExporter and gridEXPrintDocument
 * components are pointed at a grid just before each use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.Ribbon;
using Janus.Windows.Schedule;
using Janus.Windows.TimeLine;
using Janus.Windows.ExplorerBar;
using ItemEventArgs = Janus.Windows.ExplorerBar.ItemEventArgs;

namespace PetPlanner
{
    public partial class MainForm : Form
    {
        #region Eventhandlers

        #region Ribbon eventhandlers

        #region File

        /// <summary>
        /// Exports the grid of the first visible panel, tested in the order contacts,
        /// veterinarians, reservations, disposals, to an .xls file the user picks. If none of these
        /// panels is visible, no dialog opens and nothing is written.
        /// </summary>
        private void ExportToExcel()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                // The dialog opens in the user's documents folder, taken from
                // Environment.SpecialFolder.Personal.
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                saveFileDialog.Title = Properties.Resources.SaveExcelText;
                // The text before the bar is the label the dialog shows, and the pattern after it
                // limits the listing to .xls files.
                saveFileDialog.Filter = "Excel Files | *.xls";

                if (this.contactsPanel.Visible)
                {
                    // The grid's root table caption becomes the suggested file name.
                    saveFileDialog.FileName = this.contactsGrid.RootTable.Caption;
                    // Cancelling the dialog writes nothing. FileMode.Create replaces an existing
                    // file of the same name, truncating it before the export writes.
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        using (System.IO.FileStream stream = new System.IO.FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                        {
                            // One exporter serves all four grids, so its GridEX must be set here
                            // before Export. Otherwise it would write whichever grid was assigned
                            // last.
                            this.gridExporter.GridEX = this.contactsGrid;
                            this.gridExporter.Export(stream);
                        }
                }
                else if (this.veterinariansPanel.Visible)
                {
                    saveFileDialog.FileName = this.veterinariansGrid.RootTable.Caption;
                    // When the root table key is "Veterinarians", the localized resource text
                    // replaces the caption as the suggested name. Any other key keeps the caption.
                    if (veterinariansGrid.RootTable.Key == "Veterinarians") 
                        saveFileDialog.FileName = Properties.Resources.VeterinariansText;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        using (System.IO.FileStream stream = new System.IO.FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                        {
                            this.gridExporter.GridEX = this.veterinariansGrid;
                            this.gridExporter.Export(stream);
                        }
                }
                else if (this.reservationsPanel.Visible)
                {
                    saveFileDialog.FileName = this.reservationsGrid.RootTable.Caption;
                    // Same rule for the reservations grid: the key "Reservations" swaps the
                    // caption for the localized ReservationsText.
                    if (reservationsGrid.RootTable.Key == "Reservations") 
                        saveFileDialog.FileName = Properties.Resources.ReservationsText;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        using (System.IO.FileStream stream = new System.IO.FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                        {
                            this.gridExporter.GridEX = this.reservationsGrid;
                            this.gridExporter.Export(stream);
                        }
                }
                else if (this.disposalsPanel.Visible)
                {
                    saveFileDialog.FileName = this.disposalsGrid.RootTable.Caption;
                    // Same rule for the disposals grid, using the key "Disposals" and
                    // DisposalsText.
                    if (disposalsGrid.RootTable.Key == "Disposals") 
                        saveFileDialog.FileName = Properties.Resources.DisposalsText;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                        using (System.IO.FileStream stream = new System.IO.FileStream(saveFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.ReadWrite))
                        {
                            this.gridExporter.GridEX = this.disposalsGrid;
                            this.gridExporter.Export(stream);
                        }
                }
            }
            catch (Exception generalException)
            {
                // The user sees only the general resource message, not the exception text, and the
                // exception itself is handed to the recorder.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Print

        /// <summary>
        /// Opens the report preview for the grid of the first panel that is not closed, tested in
        /// the same order as the export. Panels are chosen here by their Closed flag, not by
        /// Visible.
        /// </summary>
        private void ShowGridReport()
        {
            try
            {
                // PrinterSettings.IsValid is false when the saved printer name does not match a
                // usable printer. In that case the user sees InvalidPrinterError and no report
                // opens.
                if (Properties.Settings.Default.DataGridReportsPageSettings.PrinterSettings.IsValid)
                {
                    if (!this.contactsPanel.Closed)
                    {
                        this.gridEXPrintDocument.DocumentName = this.contactsGrid.RootTable.Caption;
                        this.gridEXPrintDocument.GridEX = this.contactsGrid;
                    }
                    else if (!this.veterinariansPanel.Closed)
                    {
                        this.gridEXPrintDocument.DocumentName = this.veterinariansGrid.RootTable.Caption;
                        this.gridEXPrintDocument.GridEX = this.veterinariansGrid;
                    }
                    else if (!this.reservationsPanel.Closed)
                    {
                        this.gridEXPrintDocument.DocumentName = this.reservationsGrid.RootTable.Caption;
                        this.gridEXPrintDocument.GridEX = this.reservationsGrid;
                    }
                    else if (!this.disposalsPanel.Closed)
                    {
                        this.gridEXPrintDocument.DocumentName = this.disposalsGrid.RootTable.Caption;
                        this.gridEXPrintDocument.GridEX = this.disposalsGrid;
                    }
                    // If every panel is closed, no branch runs and the print document keeps the
                    // grid and name from its last use.
                    PetPlanner.Reporting.Reports.ShowDataGridReportForm(this.gridEXPrintDocument);
                }
                else MessageBox.Show(Properties.Resources.InvalidPrinterError, Globals.Application.AssemblyTitle);
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
            finally
            {
                // The cursor returns to the default arrow on every exit path, including after an
                // error.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Chooses the grid the same way as ShowGridReport, then loads the saved page and printer
        /// settings into the print document without opening any form. On failure it records the
        /// exception and throws a new one carrying only the general message, so the caller must
        /// catch it. The original exception is not attached as the inner exception.
        /// </summary>
        private void PrepareDataGridReport()
        {
            try
            {
                if (!this.contactsPanel.Closed)
                {
                    this.gridEXPrintDocument.DocumentName = this.contactsGrid.RootTable.Caption;
                    this.gridEXPrintDocument.GridEX = this.contactsGrid;
                }
                else if (!this.veterinariansPanel.Closed)
                {
                    this.gridEXPrintDocument.DocumentName = this.veterinariansGrid.RootTable.Caption;
                    this.gridEXPrintDocument.GridEX = this.veterinariansGrid;
                }
                else if (!this.reservationsPanel.Closed)
                {
                    this.gridEXPrintDocument.DocumentName = this.reservationsGrid.RootTable.Caption;
                    this.gridEXPrintDocument.GridEX = this.reservationsGrid;
                }
                else if (!this.disposalsPanel.Closed)
                {
                    this.gridEXPrintDocument.DocumentName = this.disposalsGrid.RootTable.Caption;
                    this.gridEXPrintDocument.GridEX = this.disposalsGrid;
                }
                // This is set on every call, together with the page and printer settings below, so
                // each report starts from the same document state.
                this.gridEXPrintDocument.TranslateSystemColors = false;
                // Page settings and printer settings both come from the same saved PageSettings
                // object, so the two always describe the same printer.
                this.gridEXPrintDocument.DefaultPageSettings = Properties.Settings.Default.DataGridReportsPageSettings;
                this.gridEXPrintDocument.PrinterSettings = Properties.Settings.Default.DataGridReportsPageSettings.PrinterSettings;
            }
            catch (Exception generalException)
            {
                ExceptionHandler.RecordException(generalException);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        /// <summary>
        /// Opens the schedule report preview if the saved schedule printer is valid. The tasks
        /// schedule is assigned only when both the tasks panel and the tasks schedule panel are
        /// open. Otherwise the form still opens with whatever schedule the document already held.
        /// </summary>
        private void ShowScheduleReport()
        {
            try
            {
                if (Properties.Settings.Default.ScheduleReportsPageSettings.PrinterSettings.IsValid)
                {
                    if (!this.tasksPanel.Closed && !this.tasksSchedulePanel.Closed)
                        this.schedulePrintDocument.Schedule = this.tasksSchedule;
                    PetPlanner.Reporting.Reports.ShowScheduleReportForm(this.schedulePrintDocument);
                }
                else MessageBox.Show(Properties.Resources.InvalidPrinterError, Globals.Application.AssemblyTitle);
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion

        #region Grids

        /// <summary>
        /// Asks for confirmation before the grid deletes rows. Only a No answer sets Cancel, and
        /// any other result lets the deletion go ahead.
        /// </summary>
        private void grid_DeletingRecords(object sender, CancelEventArgs e)
        {
            if (MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                e.Cancel = true;
        }

        /// <summary>
        /// Passes the double-clicked row to EditData.
        /// </summary>
        private void grid_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            this.EditData(e.Row);
        }

        /// <summary>
        /// Refreshes the command states whenever the grid's selection changes, so actions that need
        /// a selected row follow it.
        /// </summary>
        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            try { this.UpdateCommands(); }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs before the grid switches layouts. Update stores the grid's present settings in the
        /// outgoing layout, and Refetch reloads the rows. The null check covers the first
        /// assignment, when no layout is current yet.
        /// </summary>
        private void grid_CurrentLayoutChanging(object sender, CancelEventArgs e)
        {
            try
            {
                GridEX grid = (GridEX)sender;
                if (grid.CurrentLayout != null) grid.CurrentLayout.Update();
                grid.Refetch();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
        }

        private void grid_CurrentLayoutChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Row counts change after adds, deletes and filter changes, so both the commands and the
        /// status bar counts are refreshed.
        /// </summary>
        private void grid_RowCountChanged(object sender, EventArgs e)
        {
            this.UpdateCommands();
            this.UpdateStatusBar();
        }

        /// <summary>
        /// Ctrl+A selects every data row by adding each row's position to SelectedItems. Keys
        /// already marked handled by another handler are left alone.
        /// </summary>
        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (!e.Handled)
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    GridEX grid = (GridEX)sender;
                    foreach (GridEXRow row in grid.GetDataRows())
                        grid.SelectedItems.Add(row.Position);
                }
            }
        }

        /// <summary>
        /// Refreshes commands on any mouse press in the grid, even one that does not change the
        /// selection.
        /// </summary>
        private void grid_MouseDown(object sender, MouseEventArgs e)
        {
            this.UpdateCommands();
        }

        #endregion

        #region Status bar

        /// <summary>
        /// Runs each time the message loop goes idle, so the date bounds are rebuilt often and move
        /// to the new day soon after midnight. A table with no rows is skipped, and its binding
        /// source keeps the filter it had before.
        /// </summary>
        private void Application_Idle(object sender, EventArgs e)
        {
            try
            {
                // With no reservations at all, neither the arrivals filter nor the departures
                // filter is touched.
                if (Data.DataSet.Reservations.Count > 0)
                {
                    // The #...# literals are read by DataView filter syntax as invariant-culture
                    // dates, so the strings are built with InvariantInfo and not the user's
                    // culture. The bounds take today from 00:00 up to, not including, tomorrow at
                    // 00:00. For example, if today is the 10th, rows of the 10th match.
                    string hasArrivalFilter = "StartDate >= #{0}# AND StartDate < #{1}#";
                    // The invariant format writes the month before the day, with a time part, and
                    // this is the order the DataView expression parser reads between the # marks.
                    string todayString = DateTime.Today.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string tomorrowString = DateTime.Today.AddDays(1).ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string arrivalFilter = String.Format(hasArrivalFilter, todayString, tomorrowString);
                    // Assigning Filter makes the binding source re-filter its list, and this
                    // happens on every idle pass even when the string is unchanged.
                    this.arrivalsBindingSource.Filter = arrivalFilter;

                    // Departures use the same today-to-tomorrow bounds as arrivals, but test
                    // EndDate.
                    string hasDepartureFilter = "EndDate >= #{0}# AND EndDate < #{1}#";
                    // These strings are built again here. They match the arrival bounds unless the
                    // day changes between the two steps.
                    todayString = DateTime.Today.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    tomorrowString = DateTime.Today.AddDays(1).ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string departureFilter = String.Format(hasDepartureFilter, todayString, tomorrowString);
                    this.departuresBindingSource.Filter = departureFilter;
                }

                // Due tasks are filtered on EndDate, with their own check on the Tasks table.
                if (Data.DataSet.Tasks.Count > 0)
                {
                    string hasDueTaskFilter = "EndDate >= #{0}# AND EndDate < #{1}#";
                    string todayString = DateTime.Today.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string tomorrowString = DateTime.Today.AddDays(1).ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string dueTaskFilter = String.Format(hasDueTaskFilter, todayString, tomorrowString);
                    // The tasks due today are shown through todayTasksBindingSource.
                    this.todayTasksBindingSource.Filter = dueTaskFilter;
                }

                // Disposals are matched on their single Date column, with the same range of
                // today up to, not including, tomorrow at 00:00.
                if (Data.DataSet.Disposals.Count > 0)
                {
                    string hasDisposalFilter = "Date >= #{0}# AND Date < #{1}#";
                    string todayString = DateTime.Today.ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string tomorrowString = DateTime.Today.AddDays(1).ToString(System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    string disposalFilter = String.Format(hasDisposalFilter, todayString, tomorrowString);
                    // The disposals list for today is bound through todayDisposalsBindingSource.
                    this.todayDisposalsBindingSource.Filter = disposalFilter;
                }
            }
            catch (Exception generalException)
            {
                // This handler shows an error icon, unlike the grid handlers above, which show
                // plain message boxes.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Explorerbars

        #region Introduction

        /// <summary>
        /// Two item keys open the payments report or the debts report. Any other key only refreshes
        /// the commands and the status bar.
        /// </summary>
        private void introductionExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            try
            {
                switch (e.Item.Key)
                {
                    case "PaymentsReport":
                        PetPlanner.Reporting.Reports.ShowPaymentsReportForm();
                        break;
                    case "DebtsReport":
                        PetPlanner.Reporting.Reports.ShowDebtsReportForm();
                        break;
                    default: break;
                }
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Contacts

        #region CRUD

        private void NewContact()
        {
            try
            {
                // Passing null opens the form for a new contact. The commands and status bar are
                // not refreshed afterwards.
                ContactForm contactForm = new ContactForm(null); //new
                // The dialog is shown without an owner. ShowDialog returns when the form closes,
                // and a modally shown form is not disposed on close, so it is disposed here.
                contactForm.ShowDialog();
                contactForm.Dispose();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Opens the contact form for the given ID, owned by the main window. The commands and
        /// status bar are refreshed once it closes, to reflect any edits.
        /// </summary>
        private void EditContact(Int32 contactID)
        {
            try
            {
                ContactForm contactForm = new ContactForm(contactID);
                contactForm.ShowDialog(this);
                contactForm.Dispose();
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Deletes only the first selected contact, even when several are selected, after a
        /// confirmation whose default button is No. SaveAllData writes all pending changes at once.
        /// </summary>
        private void DeleteContact()
        {
            try
            {
                if (this.contactsGrid.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show(Properties.Resources.DeleteContactConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // Delete marks the bound data row as deleted in the DataSet, and
                        // SaveAllData then persists that change.
                        this.contactsGrid.SelectedItems[0].GetRow().Delete();
                        Data.SaveAllData();
                        this.UpdateCommands();
                        this.UpdateStatusBar();
                    }
                }
            }
            catch (Exception generalException)
            {
                // RejectChanges rolls back every pending change in the whole DataSet, not just
                // this deletion, so the deleted row comes back in memory.
                Data.DataSet.RejectChanges();
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Switches the contacts grid between its Simple and ContactsWithAnimals layouts, rebinds
        /// contactsBindingSource, and stores the layout key in the settings object.
        /// EditAnimalTypesBreeds opens the animal types and breeds form instead.
        /// </summary>
        private void contactsExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            try
            {
                switch (e.Item.Key)
                {
                    case "SimpleContactsView":
                        this.contactsGrid.CurrentLayout = this.contactsGrid.Layouts["Simple"];
                        this.contactsGrid.DataSource = this.contactsBindingSource;
                        // The stored key is read back from CurrentLayout, so it matches the layout
                        // that was actually applied.
                        Properties.Settings.Default.ContactsGridLayoutKey = this.contactsGrid.CurrentLayout.Key;
                        break;
                    case "ContactsWithAnimalsView":
                        this.contactsGrid.CurrentLayout = this.contactsGrid.Layouts["ContactsWithAnimals"];
                        this.contactsGrid.DataSource = this.contactsBindingSource;
                        Properties.Settings.Default.ContactsGridLayoutKey = this.contactsGrid.CurrentLayout.Key;
                        break;
                    case "EditAnimalTypesBreeds":
                        this.ShowAnimalTypesBreedsForm();
                        break;
                    default: break;
                }
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Data filtering

        /// <summary>
        /// Passing true shows only contacts whose Debt is above zero. Passing false clears the
        /// filter with an empty string. Either way the assignment replaces any other filter on
        /// contactsBindingSource.
        /// </summary>
        private void FilterContactsWithDebtVisibility(bool enable)
        {
            try
            {
                if (enable)
                    this.contactsBindingSource.Filter = "Debt>0";
                else
                    this.contactsBindingSource.Filter = "";
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Animals

        private void ShowAnimalTypesBreedsForm()
        {
            try
            {
                // The dialog is shown without an owner and is disposed after it closes. No command
                // or status refresh follows.
                AnimalTypesBreedsForm animalTypesBreedsForm = new AnimalTypesBreedsForm();
                animalTypesBreedsForm.ShowDialog();
                animalTypesBreedsForm.Dispose();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Rooms

        /// <summary>
        /// Opens the rooms dialog. After it closes, the ribbon tabs are rebuilt along with the
        /// commands and the status bar.
        /// </summary>
        private void ShowRoomsForm()
        {
            try
            {
                RoomsForm roomsForm = new RoomsForm();
                roomsForm.ShowDialog();
                roomsForm.Dispose();
                this.UpdateCommands();
                this.UpdateStatusBar();
                this.UpdateRibbonTabs();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #endregion

        #region Veterinarians

        #region CRUD

        private void NewVeterinarian()
        {
            try
            {
                // Null asks the form to create a new veterinarian. The form is shown without an
                // owner, and no command or status refresh follows.
                VeterinarianForm veterinarianForm = new VeterinarianForm(null); //new
                veterinarianForm.ShowDialog();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        private void EditVeterinarian(Int32 veterinarianID)
        {
            try
            {
                // Opens the veterinarian form for the given ID, owned by the main window, then
                // disposes it and refreshes the commands and status bar.
                VeterinarianForm veterinarianForm = new VeterinarianForm(veterinarianID);
                veterinarianForm.ShowDialog(this);
                veterinarianForm.Dispose();
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Same flow as DeleteContact, but for the first selected veterinarian. It uses the general
        /// delete confirmation text, with No as the default button.
        /// </summary>
        private void DeleteVeterinarian()
        {
            try
            {
                if (this.veterinariansGrid.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.veterinariansGrid.SelectedItems[0].GetRow().Delete();
                        Data.SaveAllData();
                        this.UpdateCommands();
                        this.UpdateStatusBar();
                    }
                }
            }
            catch (Exception generalException)
            {
                // Restores the deleted veterinarian row and any other unsaved change in the
                // DataSet.
                Data.DataSet.RejectChanges();
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        /// <summary>
        /// Switches the veterinarians grid between its Simple and VeterinariansWithAnimals layouts
        /// and rebinds veterinariansBindingSource. The chosen layout key is stored in the settings
        /// object.
        /// </summary>
        private void veterinariansExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            try
            {
                switch (e.Item.Key)
                {
                    case "SimpleVeterinariansView":
                        this.veterinariansGrid.CurrentLayout = this.veterinariansGrid.Layouts["Simple"];
                        this.veterinariansGrid.DataSource = this.veterinariansBindingSource;
                        Properties.Settings.Default.VeterinariansGridLayoutKey = this.veterinariansGrid.CurrentLayout.Key;
                        break;
                    case "VeterinariansWithAnimalsView":
                        this.veterinariansGrid.CurrentLayout = this.veterinariansGrid.Layouts["VeterinariansWithAnimals"];
                        this.veterinariansGrid.DataSource = this.veterinariansBindingSource;
                        Properties.Settings.Default.VeterinariansGridLayoutKey = this.veterinariansGrid.CurrentLayout.Key;
                        break;
                    default: break;
                }
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Reservations

        #region CRUD

        private void NewReservation()
        {
            try
            {
                // The form receives the reservations timeline and a null item, which marks a new
                // reservation. Refetch afterwards reloads the timeline items.
                ReservationForm reservationForm = new ReservationForm(this.reservationsTimeLine, null); //new
                reservationForm.ShowDialog();
                this.reservationsTimeLine.Refetch();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Looks up the reservation row by its ID, then passes the timeline item bound to that row
        /// to the form.
        /// </summary>
        private void EditReservation(Int32 reservationID)
        {
            try
            {
                PetPlannerDataSet.ReservationsRow reservation = Data.DataSet.Reservations.FindByReservationID(reservationID);
                TimeLineItem timeLineItem = this.reservationsTimeLine.GetItem(reservation);
                ReservationForm reservationForm = new ReservationForm(this.reservationsTimeLine, this.reservationsTimeLine.GetItem(reservation));
                reservationForm.ShowDialog(this);
                reservationForm.Dispose();
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        /// <summary>
        /// Deletes the first selected row of the reservations grid, not the timeline selection. The
        /// confirm, save and rollback steps are the same as for contacts.
        /// </summary>
        private void DeleteReservation()
        {
            try
            {
                if (this.reservationsGrid.SelectedItems.Count > 0)
                {
                    if (MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        this.reservationsGrid.SelectedItems[0].GetRow().Delete();
                        Data.SaveAllData();
                        this.UpdateCommands();
                        this.UpdateStatusBar();
                    }
                }
            }
            catch (Exception generalException)
            {
                // Any pending change anywhere in the DataSet is discarded along with the failed
                // deletion.
                Data.DataSet.RejectChanges();
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        /// <summary>
        /// Two keys switch between the table view and the timeline view, and Rooms opens the rooms
        /// form. The commands and status bar are then refreshed a second time on top of what those
        /// methods already did.
        /// </summary>
        private void reservationsExplorerBar_ItemClick(object sender, ItemEventArgs e)
        {
            try
            {
                switch (e.Item.Key)
                {
                    case "ReservationsView": this.ShowReservationsView(); break;
                    case "ReservationsTimelineView": this.ShowReservationsTimelineView(); break;
                    case "Rooms": this.ShowRoomsForm(); break;
                    default: break;
                }
                this.UpdateCommands();
                this.UpdateStatusBar();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #region Views

        private void ShowReservationsView()
        {
            try
            {
                // The data panel and the timeline panel are kept mutually exclusive: opening one
                // closes the other.
                this.reservationsDataPanel.Closed = false;
                this.reservationsTimeLinePanel.Closed = true;
                this.UpdateCommands();
                this.UpdateStatusBar();
                // The ribbon tabs are rebuilt because the active reservations view changed.
                this.UpdateRibbonTabs();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        private void ShowReservationsTimelineView()
        {
            try
            {
                // This is the reverse of ShowReservationsView: the timeline panel opens and the
                // data grid panel closes.
                this.reservationsDataPanel.Closed = true;
                this.reservationsTimeLinePanel.Closed = false;
                this.UpdateCommands();
                this.UpdateStatusBar();
                this.UpdateRibbonTabs();
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        private void GoToToday()
        {
            try
            {
                // Asks the timeline to bring the date three days before today into view, so the
                // days just before today can show next to it.
                this.reservationsTimeLine.EnsureVisible(DateTime.Today.AddDays(-3));
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(generalException);
            }
        }

        #endregion

        #region Timeline

        /// <summary>
        /// A click on a timeline item makes that item the only selected one and refreshes the
        /// commands. A click where GetItemAt returns null leaves the selection unchanged.
        /// </summary>
        private void reservationsTimeLine_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                TimeLineItem timeLineItem = this.reservationsTimeLine.GetItemAt();
                if (timeLineItem != null)
                {
                    this.reservationsTimeLine.SelectedItems.Clear();
                    timeLineItem.Selected = true;
                    this.UpdateCommands();
                }
            }
            catch (Exception generalException)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(generalException);
            }
        }

        private void reservationsTimeLine_DraggingItem(object sender, DraggingItemEventArgs e)
        {
            // Snapping happens only when the drag would change the start hour. A drag that keeps
            // the hour uses the timeline's own move.
            if (e.Item.StartTime.Hour != e.StartTime.Hour)
            {
                TimeSpan noon = new TimeSpan(12, 0, 0);
                DateTime startDate = e.StartTime;
                // The new start is midnight of the day the item is being dragged to.
                startDate = new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0);
                // Adding the fractional day count keeps the length. For example, an item from
                // 00:00 on day 1 to 23:59:59 on day 3 lasts just under 3 days. Dragged to 06:00 on
                // day 5, it starts at 00:00 on day 5 and its end first lands at 23:59:59 on day 7.
                DateTime endDate = startDate.AddDays(e.Item.Duration.TotalDays);
                // The end is then set to the last second of the day it landed on.
                endDate = new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59);
                e.Item.Move(startDate, endDate);
                // Cancelling stops the timeline from applying its own dragged position, so the
                // whole-day Move made above is the one that stays.
                e.Cancel = true;
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

        #endregion
    }
}
