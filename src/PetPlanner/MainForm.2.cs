/*
 * Connects one shared typed DataSet to the main form's grids, reservations timeline and tasks
 * schedule, opens the edit routine that matches a chosen grid row, and keeps ribbon commands,
 * status text and tabs in step with whichever dock panel is open. Most helpers act on one grid
 * only, testing panels in the fixed order contacts, veterinarians, reservations, disposals, so the
 * first open panel wins. Each method catches any exception, shows the general error message and
 * passes the exception to ExceptionHandler.RecordException, and many restore the default cursor in
 * a finally block. RefreshData, a restored backup and a changed database file all reload through
 * Data.GetAllData, while EditData calls UpdateCommands after every edit.
 */
using System;
using System.Data;
using System.IO;
using System.Management;
using System.Windows.Forms;

using Janus.Windows.CalendarCombo;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Janus.Windows.Ribbon;
using Janus.Windows.Schedule;

using PetPlanner.Forms;
using PetPlanner.Properties;

namespace PetPlanner
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// Points every binding source at Data.DataSet and picks its table by DataMember, so grids,
		/// timeline and schedule all read the same tables. Arrivals, departures and the
		/// reservations grid use the Reservations table through separate binding sources, and the
		/// today lists likewise get their own sources, so each control keeps its own current
		/// position.
		/// </summary>
		private void SetDataBindings()
		{
			try
			{

				contactsBindingSource.DataSource = Data.DataSet;
				contactsBindingSource.DataMember = Data.DataSet.Contacts.TableName;
				contactsGrid.DataSource = contactsBindingSource;

				veterinariansBindingSource.DataSource = Data.DataSet;
				veterinariansBindingSource.DataMember = Data.DataSet.Veterinarians.TableName;
				veterinariansGrid.DataSource = veterinariansBindingSource;

				reservationsBindingSource.DataSource = Data.DataSet;
				reservationsBindingSource.DataMember = Data.DataSet.Reservations.TableName;
				reservationsGrid.DataSource = reservationsBindingSource;
				// The timeline shares reservationsBindingSource with reservationsGrid, so both
				// controls follow the same current reservation.
				reservationsTimeLine.DataSource = reservationsBindingSource;

				disposalsBindingSource.DataSource = Data.DataSet;
				disposalsBindingSource.DataMember = Data.DataSet.Disposals.TableName;
				disposalsGrid.DataSource = disposalsBindingSource;

				tasksBindingSource.DataSource = Data.DataSet;
				tasksBindingSource.DataMember = Data.DataSet.Tasks.TableName;
				tasksSchedule.DataSource = tasksBindingSource;

				arrivalsBindingSource.DataSource = Data.DataSet;
				arrivalsBindingSource.DataMember = Data.DataSet.Reservations.TableName;
				arrivalsGrid.DataSource = arrivalsBindingSource;

				departuresBindingSource.DataSource = Data.DataSet;
				departuresBindingSource.DataMember = Data.DataSet.Reservations.TableName;
				departuresGrid.DataSource = departuresBindingSource;
			
				todayDisposalsBindingSource.DataSource = Data.DataSet;
				todayDisposalsBindingSource.DataMember = Data.DataSet.Disposals.TableName;
				todayDisposalsGrid.DataSource = todayDisposalsBindingSource;

				todayTasksBindingSource.DataSource = Data.DataSet;
				todayTasksBindingSource.DataMember = Data.DataSet.Tasks.TableName;
				todayTasksGrid.DataSource = todayTasksBindingSource;

				// Owners are rebuilt from scratch, so calling this method again does not add
				// duplicates. The first owner has a null value and key "-1" for tasks with no
				// driver; every driver then gets an owner whose key is its DriverID as text, e.g.
				// ID 7 gives key "7".
				ScheduleAppointmentOwner owner = null;

				tasksSchedule.Owners.Clear();
				owner = new ScheduleAppointmentOwner(null, Resources.NoneOwnerText);
				owner.Key = "-1";
				tasksSchedule.Owners.Add(owner);
				foreach (PetPlannerDataSet.DriversRow driversRow in Data.DataSet.Drivers)
				{
					owner = new ScheduleAppointmentOwner(driversRow.DriverID, driversRow.DriverFullName);
					owner.Key = driversRow.DriverID.ToString();
					tasksSchedule.Owners.Add(owner);
				}
			}
			catch (Exception ex)
			{
				// Here only the general message is shown, without ex.Message.
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				// The default cursor is restored whether or not binding succeeded.
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Opens the editor that matches the row's table. A null row does nothing, and a row that
		/// is not a Record (such as a group header) opens nothing but still refreshes command
		/// states. The switch runs on row.Table.Key, which names either a root table or a child
		/// table of the hierarchical grid, so a key with no case is ignored.
		/// </summary>
		private void EditData(GridEXRow row)
		{
			try
			{
				if (row != null)
				{
					if (row.RowType == RowType.Record)
					{
						switch (row.Table.Key)
						{
							case "Contacts":
								// Each case reaches the typed DataSet row through the grid's
								// DataRowView and hands its ID to the matching edit routine.
								DataRowView selectedContactDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.ContactsRow selectedContactRow = (selectedContactDataRowView.Row as PetPlannerDataSet.ContactsRow);
								EditContact(selectedContactRow.ContactID);
								break;

							// Animal rows appear as child tables under both contacts and
							// veterinarians; either one opens AnimalForm directly with the animal
							// ID and its contact ID.
							case "ContactsAnimals":
							case "VeterinariansAnimals":
								DataRowView selectedAnimalDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.AnimalsRow selectedAnimalRow = (selectedAnimalDataRowView.Row as PetPlannerDataSet.AnimalsRow);
								AnimalForm animalForm = new AnimalForm(selectedAnimalRow.AnimalID, selectedAnimalRow.ContactID);
								// FullSave mode is set before the modal dialog opens, and the form
								// is disposed once it closes.
								animalForm.SaveMode = SaveMode.FullSave;
								animalForm.ShowDialog(this);
								animalForm.Dispose();
								break;

							case "Veterinarians":
								DataRowView selectedVeterinarianDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.VeterinariansRow selectedVeterinarianRow = (selectedVeterinarianDataRowView.Row as PetPlannerDataSet.VeterinariansRow);
								EditVeterinarian(selectedVeterinarianRow.VeterinarianID);
								break;

							case "Reservations":
								DataRowView selectedReservationDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.ReservationsRow selectedReservationRow = (selectedReservationDataRowView.Row as PetPlannerDataSet.ReservationsRow);
								EditReservation(selectedReservationRow.ReservationID);
								break;

							case "Disposals":
								DataRowView selectedDisposalDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.DisposalsRow selectedDisposalRow = (selectedDisposalDataRowView.Row as PetPlannerDataSet.DisposalsRow);
								EditDisposal(selectedDisposalRow.DisposalID);
								break;

							// Arrivals and departures hold Reservations rows, so both open the
							// reservation editor by ReservationID.
							case "Arrivals":
								DataRowView selectedArrivalDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.ReservationsRow selectedArrivalRow = (selectedArrivalDataRowView.Row as PetPlannerDataSet.ReservationsRow);
								EditReservation(selectedArrivalRow.ReservationID);
								break;

							case "Departures":
								DataRowView selectedDepartureDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.ReservationsRow selectedDepartureRow = (selectedDepartureDataRowView.Row as PetPlannerDataSet.ReservationsRow);
								EditReservation(selectedDepartureRow.ReservationID);
								break;

							case "TodayDisposals":
								DataRowView selectedTodayDisposalDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.DisposalsRow selectedTodayDisposalRow = (selectedTodayDisposalDataRowView.Row as PetPlannerDataSet.DisposalsRow);
								EditDisposal(selectedTodayDisposalRow.DisposalID);
								break;

							case "Tasks":
								DataRowView selectedScheduleTaskDataRowView = row.DataRow as DataRowView;
								// For the schedule the appointment is looked up from the row's
								// data object rather than by ID.
								EditTask(tasksSchedule.GetAppointment(row.DataRow));
								break;

							case "TodayTasks":
								DataRowView selectedTodayTaskDataRowView = row.DataRow as DataRowView;
								PetPlannerDataSet.TasksRow selectedTodayTaskRow = (selectedTodayTaskDataRowView.Row as PetPlannerDataSet.TasksRow);
								// Today's tasks find their schedule appointment by indexing
								// tasksSchedule.Appointments with the TaskID as text, e.g. TaskID
								// 15 gives "15".
								EditTask(tasksSchedule.Appointments[selectedTodayTaskRow.TaskID.ToString()]);
								break;
						}
					}
					// Command states are refreshed after the dialog closes, since the edit may
					// have changed the selection or data.
					UpdateCommands();
				}
			}
			catch (Exception ex)
			{
				// The shared IsRefreshingData flag is set back to false before reporting, and this
				// message appends ex.Message to the general text.
				PetPlanner.Globals.Application.IsRefreshingData = false;
				MessageBox.Show(Resources.GeneralExceptionMessage + ex.Message, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
		}

		/// <summary>
		/// Starts from a fixed baseline of every edit and delete command disabled and export,
		/// report and filter items hidden, then turns on only what the first open panel allows.
		/// Grid commands need exactly one selected item at a non-negative position whose row
		/// belongs to the expected table.
		/// </summary>
		private void UpdateCommands()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
			
				editCommand.Enabled = false;
				editContactCommand.Enabled  = false;
				editVeterinarianCommand.Enabled = false;
				editReservationCommand.Enabled  = false;
				editDisposalCommand.Enabled = false;
				editTaskCommand.Enabled = false;
				deleteCommand.Enabled = false;
				deleteContactCommand.Enabled  = false;
				deleteVeterinarianCommand.Enabled = false;
				deleteReservationCommand.Enabled  = false;
				deleteDisposalCommand.Enabled = false;
				deleteTaskCommand.Enabled = false;

				exportToExcelCommand.Visible = false;
				gridReportCommand.Visible = false;
				filtersRibbonGroup.Visible = false;
				scheduleReportCommand.Visible = false;

				// The timeline tab is usable only while its panel is visible; if the timeline or
				// reservations panel is closed while that tab is selected, the ribbon falls back
				// to the general tab.
				reservationsTimeLineRibbonTab.Enabled = reservationsTimeLinePanel.Visible;
				if ((reservationsTimeLinePanel.Closed || reservationsPanel.Closed) && reservationsTimeLineRibbonTab.Selected)
				{
					ribbon.SelectedTab = generalRibbonTab;
				}

				if (!contactsPanel.Closed)
				{
					filtersRibbonGroup.Visible = true;
					exportToExcelCommand.Visible = true;
					gridReportCommand.Visible = true;

					if (contactsGrid.RootTable != null)
					{
						if (contactsGrid.SelectedItems.Count == 1)
						{
							if (contactsGrid.SelectedItems[0].Position >= 0)
							{
								// A root contact record allows both edit and delete.
								if (contactsGrid.GetRow(contactsGrid.SelectedItems[0].Position).Table.Key == "Contacts")
								{
									if (contactsGrid.GetRow(contactsGrid.SelectedItems[0].Position).RowType == RowType.Record)
									{
										editCommand.Enabled = true;
										editContactCommand.Enabled  = true;
										deleteCommand.Enabled = true;
										deleteContactCommand.Enabled  = true;

										// The selected ContactsRow is read through the row's
										// DataRowView.
										DataRowView selectedContactDataRowView = contactsGrid.SelectedItems[0].GetRow().DataRow as DataRowView;
										PetPlannerDataSet.ContactsRow selectedContactRow = (selectedContactDataRowView.Row as PetPlannerDataSet.ContactsRow);
									}
								}
								else if (contactsGrid.GetRow(contactsGrid.SelectedItems[0].Position).Table.Key == "ContactsAnimals")
								{
									editCommand.Enabled = true;
									editContactCommand.Enabled  = true;
									deleteCommand.Enabled = false;
									deleteContactCommand.Enabled  = false;
								}
							}
						}
					}
				}
				else if (!veterinariansPanel.Closed)
				{
					filtersRibbonGroup.Visible = true;
					exportToExcelCommand.Visible = true;
					gridReportCommand.Visible = true;

					if (veterinariansGrid.RootTable != null)
					{
						if (veterinariansGrid.SelectedItems.Count == 1)
						{
							if (veterinariansGrid.SelectedItems[0].Position >= 0)
							{
								if (veterinariansGrid.GetRow(veterinariansGrid.SelectedItems[0].Position).Table.Key == "Veterinarians")
								{
									if (veterinariansGrid.GetRow(veterinariansGrid.SelectedItems[0].Position).RowType == RowType.Record)
									{
										editCommand.Enabled = true;
										editVeterinarianCommand.Enabled = true;
										deleteCommand.Enabled = true;
										deleteVeterinarianCommand.Enabled = true;
									}
								}
								else if (veterinariansGrid.GetRow(veterinariansGrid.SelectedItems[0].Position).Table.Key == "VeterinariansAnimals")
								{
									// An animal row under a veterinarian allows editing only when
									// it is a Record, and delete stays off.
									if (veterinariansGrid.GetRow(veterinariansGrid.SelectedItems[0].Position).RowType == RowType.Record)
									{
										editCommand.Enabled = true;
										editVeterinarianCommand.Enabled = true;
										deleteCommand.Enabled = false;
										deleteVeterinarianCommand.Enabled = false;
									}
								}
							}
						}
					}
				}
				else if (!reservationsPanel.Closed)
				{
					filtersRibbonGroup.Visible = true;

					// Export and grid report appear only with the reservations data panel open;
					// with just the timeline open they stay hidden.
					if (!reservationsDataPanel.Closed)
					{
						exportToExcelCommand.Visible = true;
						gridReportCommand.Visible = true;
					}
					else if (!reservationsTimeLinePanel.Closed)
					{
						exportToExcelCommand.Visible = false;
						gridReportCommand.Visible = false;
					}

					if (reservationsGrid.RootTable != null)
					{
						if (reservationsGrid.SelectedItems.Count == 1)
						{
							// The && stops GetRow from being called when the position is negative.
							if (reservationsGrid.SelectedItems[0].Position >= 0 && reservationsGrid.GetRow(reservationsGrid.SelectedItems[0].Position).Table.Key == "Reservations")
							{
								if (reservationsGrid.GetRow(reservationsGrid.SelectedItems[0].Position).RowType == RowType.Record)
								{
									editCommand.Enabled = true;
									editReservationCommand.Enabled  = true;
									deleteCommand.Enabled = true;
									deleteReservationCommand.Enabled  = true;
								}
							}
						}
					}
				}
				else if (!disposalsPanel.Closed)
				{
					filtersRibbonGroup.Visible = true;
					exportToExcelCommand.Visible = true;
					gridReportCommand.Visible = true;

					if (disposalsGrid.RootTable != null)
					{
						if (disposalsGrid.SelectedItems.Count == 1)
						{
							if (disposalsGrid.SelectedItems[0].Position >=0 && disposalsGrid.GetRow(disposalsGrid.SelectedItems[0].Position).Table.Key == "Disposals")
							{
								if (disposalsGrid.GetRow(disposalsGrid.SelectedItems[0].Position).RowType == RowType.Record)
								{
									editCommand.Enabled = true;
									editDisposalCommand.Enabled = true;
									deleteCommand.Enabled = true;
									deleteDisposalCommand.Enabled = true;
								}
							}
						}
					}
				}
				else if (!tasksPanel.Closed)
				{
					// The tasks panel offers only the schedule report, since filters and export
					// apply to grids.
					scheduleReportCommand.Visible = true;

					// Editing a task needs the schedule panel open, exactly one selected
					// appointment and keyboard focus on the schedule, so moving focus elsewhere
					// and calling this again turns the task commands off.
					if (!tasksPanel.Closed && !tasksSchedulePanel.Closed && tasksSchedule.SelectedAppointments.Count == 1 && tasksSchedule.Focused)
					{
						editCommand.Enabled = true;
						editTaskCommand.Enabled = true;
						deleteCommand.Enabled = true;
						deleteTaskCommand.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Shows the record count of the first visible grid panel. The text is cleared first, so
		/// with the tasks panel or no grid panel showing, the status text stays empty.
		/// </summary>
		private void UpdateStatusBar()
		{
			try
			{
				infoCommand.Text = "";

				if (contactsPanel.Visible)
				{
					// The text is the count, a space, then RecordsText in lower case, e.g. 12
					// records gives "12" followed by the lowered word.
					infoCommand.Text = contactsGrid.RecordCount.ToString() + " " + Resources.RecordsText.ToLower();
				}
				else if (veterinariansPanel.Visible)
				{
					infoCommand.Text = veterinariansGrid.RecordCount.ToString() + " " + Resources.RecordsText.ToLower();
				}
				else if (reservationsPanel.Visible)
				{
					infoCommand.Text = reservationsGrid.RecordCount.ToString() + " " + Resources.RecordsText.ToLower();
				}
				else if (disposalsPanel.Visible)
				{
					infoCommand.Text = disposalsGrid.RecordCount.ToString() + " " + Resources.RecordsText.ToLower();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException(ex);
			}
		}

		/// <summary>
		/// Selects the timeline tab whenever the timeline panel is visible; otherwise it only moves
		/// away from that tab, leaving any other selected tab as it is.
		/// </summary>
		private void UpdateRibbonTabs()
		{
			try
			{
				if (reservationsTimeLinePanel.Visible)
				{
					ribbon.SelectedTab = reservationsTimeLineRibbonTab;
				}
				else
				{
					if (reservationsTimeLineRibbonTab.Selected)
					{
						ribbon.SelectedTab = generalRibbonTab;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException(ex);
			}
		}

		/// <summary>
		/// Reloads all data only when the database file exists.
		/// </summary>
		private void RefreshData()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The folder and file name are joined by plain concatenation, so DatabaseFilePath
				// must already end with a path separator.
				if (File.Exists(Data.DatabaseFilePath + Resources.DatabaseFileName))
				{
					Data.GetAllData();
				}
				else
				{
					// When the file is missing, the folder path is formatted into a warning and
					// the data already loaded stays as it is.
					MessageBox.Show(string.Format(Resources.DatabaseNotFoundMessage, Data.DatabaseFilePath), PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Removes filters from the first visible grid only; with the tasks panel showing nothing
		/// is cleared.
		/// </summary>
		private void ClearFilters()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (contactsPanel.Visible)
				{
					contactsGrid.RemoveFilters();
				}
				else if (veterinariansPanel.Visible)
				{
					veterinariansGrid.RemoveFilters();
				}
				else if (reservationsPanel.Visible)
				{
					reservationsGrid.RemoveFilters();
				}
				else if (disposalsPanel.Visible)
				{
					disposalsGrid.RemoveFilters();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Group rows are expanded first, then the records' child rows, on the first visible grid
		/// only.
		/// </summary>
		private void ExpandAll()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (contactsPanel.Visible)
				{
					contactsGrid.ExpandGroups();
					contactsGrid.ExpandRecords();
				}
				else if (veterinariansPanel.Visible)
				{
					veterinariansGrid.ExpandGroups();
					veterinariansGrid.ExpandRecords();
				}
				else if (reservationsPanel.Visible)
				{
					reservationsGrid.ExpandGroups();
					reservationsGrid.ExpandRecords();
				}
				else if (disposalsPanel.Visible)
				{
					disposalsGrid.ExpandGroups();
					disposalsGrid.ExpandRecords();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Mirrors ExpandAll, collapsing group rows and then child records of the first visible
		/// grid.
		/// </summary>
		private void CollapseAll()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				if (contactsPanel.Visible)
				{
					contactsGrid.CollapseGroups();
					contactsGrid.CollapseRecords();
				}
				else if (veterinariansPanel.Visible)
				{
					veterinariansGrid.CollapseGroups();
					veterinariansGrid.CollapseRecords();
				}
				else if (reservationsPanel.Visible)
				{
					reservationsGrid.CollapseGroups();
					reservationsGrid.CollapseRecords();
				}
				else if (disposalsPanel.Visible)
				{
					disposalsGrid.CollapseGroups();
					disposalsGrid.CollapseRecords();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Turns on column removal for the first visible grid and opens the grid's field chooser on
		/// its root table, owned by this form. AllowRemoveColumns stays True after the chooser
		/// closes.
		/// </summary>
		private void EditColumns()
		{
			try
			{
				if (contactsPanel.Visible)
				{
					contactsGrid.AllowRemoveColumns = InheritableBoolean.True;
					contactsGrid.ShowFieldChooser(this, Resources.FieldsText, contactsGrid.RootTable, true);
				}
				else if (veterinariansPanel.Visible)
				{
					veterinariansGrid.AllowRemoveColumns = InheritableBoolean.True;
					veterinariansGrid.ShowFieldChooser(this, Resources.FieldsText, veterinariansGrid.RootTable, true);
				}
				else if (reservationsPanel.Visible)
				{
					reservationsGrid.AllowRemoveColumns = InheritableBoolean.True;
					reservationsGrid.ShowFieldChooser(this, Resources.FieldsText, reservationsGrid.RootTable, true);
				}
				else if (disposalsPanel.Visible)
				{
					disposalsGrid.AllowRemoveColumns = InheritableBoolean.True;
					disposalsGrid.ShowFieldChooser(this, Resources.FieldsText, disposalsGrid.RootTable, true);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
		}

		/// <summary>
		/// Shows the about box as a modal dialog.
		/// </summary>
		private void ShowAboutForm()
		{
			try
			{
				AboutForm aboutForm = new AboutForm();
				aboutForm.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Data is reloaded only when the dialog reports that a backup was restored, since that
		/// replaces the data the form currently shows.
		/// </summary>
		private void ShowBackupForm()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				BackupForm backupForm = new BackupForm();
				backupForm.ShowDialog();
				if (backupForm.BackupRestored)
				{
					Data.GetAllData();
				}
				// The dialog is disposed after its result has been read.
				backupForm.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The schedule is passed to the settings form so it can work on that control directly.
		/// </summary>
		private void ShowSettingsForm()
		{
			try
			{
				SettingsForm settingsForm = new SettingsForm(tasksSchedule);
				// Grid layouts are reset only when the dialog ends with OK and the reset option
				// was chosen; cancelling changes nothing here.
				if (settingsForm.ShowDialog() == DialogResult.OK)
				{
					if (settingsForm.ResetGridSettings)
					{
						ResetGrids();
					}
				}
				settingsForm.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Resets the four data grids in turn. They share one try block, so an exception on one
		/// grid skips the grids after it.
		/// </summary>
		private void ResetGrids()
		{
			try
			{
				contactsGrid.ResetComponentSettings();
				veterinariansGrid.ResetComponentSettings();
				reservationsGrid.ResetComponentSettings();
				disposalsGrid.ResetComponentSettings();
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// In mandatory mode the main form closes unless the dialog ends with OK, so the
		/// application cannot run without choosing a database.
		/// </summary>
		private void ShowChangeDatabaseForm(bool mandatory)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				ChangeDatabaseForm changeDatabaseForm = new ChangeDatabaseForm(mandatory);
				if (changeDatabaseForm.ShowDialog() == DialogResult.OK)
				{
					// Data is reloaded only when the file name actually changed; OK with the same
					// file leaves the loaded data in place.
					if (changeDatabaseForm.DatabaseFileNameChanged)
					{
						RefreshData();
					}
				}
				else
				{
					if (mandatory)
					{
						this.Close();
					}
				}
				// The dialog is disposed after its result has been used, including after the close
				// request in mandatory mode.
				changeDatabaseForm.Dispose();
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
				ExceptionHandler.RecordException(ex);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}
	}
}
