/*
 * Main window of the program: a ribbon of commands over docked panel groups for contacts,
 * veterinarians, reservations, disposals and tasks, shown through grids, a timeline and a
 * schedule. The constructor rereads the user settings, sets up data bindings, fills in any missing
 * report page settings and hooks the idle event. Load then restores each grid's saved layout and
 * settings and opens the intro page, and Shown binds again, fetches all data and moves every grid
 * to its first row. Ribbon clicks are dispatched by command key, switching panels opens one group
 * and closes the rest, and closing the form writes grid settings and layout keys back to the user
 * settings.
 */
using System;
using System.Windows.Forms;

using PetPlanner.Globals;
using Application = PetPlanner.Globals.Application;

namespace PetPlanner
{
	public partial class MainForm : Form
	{
		#region Variables

		/// <summary>
		/// Ribbon whose button clicks all arrive in ribbon_CommandClick, where the clicked
		/// command's Key string picks the action.
		/// </summary>
		private Janus.Windows.Ribbon.Ribbon ribbon;
		private Janus.Windows.Ribbon.RibbonTab generalRibbonTab;
		private Janus.Windows.Ribbon.RibbonStatusBar ribbonStatusBar1;
		/// <summary>
		/// Docking manager; its GroupSelectedPanelChanged event is what opens one panel group and
		/// closes the others.
		/// </summary>
		private Janus.Windows.UI.Dock.UIPanelManager panelManager;
		private Janus.Windows.Common.VisualStyleManager visualStyleManager;
		private Janus.Windows.UI.Dock.UIPanelGroup contactsPanel;
		private Janus.Windows.UI.Dock.UIPanelGroup navigationPanel;
		private Janus.Windows.UI.Dock.UIPanel contactsNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel contactsDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer contactsDataPanelContainer;
		private Janus.Windows.Ribbon.RibbonGroup newEditRibbonGroup;
		private Janus.Windows.Ribbon.RibbonGroup dataRibbonGroup;
		private Janus.Windows.Ribbon.RibbonTab optionsRibbonTab;
		private Janus.Windows.Ribbon.ButtonCommand newContactCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand1;
		private Janus.Windows.Ribbon.ButtonCommand editCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteCommand;
		private Janus.Windows.Ribbon.StatusBarPanel infoCommand;
		/// <summary>
		/// Hidden in the constructor on every start, so it is never shown to the user.
		/// </summary>
		private Janus.Windows.Ribbon.TextBoxCommand serialNumberCommand;
		/// <summary>
		/// Binding source feeding contactsGrid; each grid below has its own binding source of the
		/// same kind.
		/// </summary>
		private System.Windows.Forms.BindingSource contactsBindingSource;
		private PetPlannerDataSet petPlannerDataSet;
		private Janus.Windows.GridEX.Export.GridEXExporter gridExporter;
		private Janus.Windows.GridEX.GridEXPrintDocument gridEXPrintDocument;
		private Janus.Windows.Ribbon.RibbonContextMenu contactsCtxMenu;
		private Janus.Windows.Ribbon.ButtonCommand editContactCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteContactCommand;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand1;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand2;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand3;
		private Janus.Windows.Ribbon.ButtonCommand refreshDataCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand4;
		private Janus.Windows.Ribbon.ButtonCommand exportToExcelCommand;
		private Janus.Windows.Ribbon.ButtonCommand gridReportCommand;
		private Janus.Windows.Ribbon.ButtonCommand backupCommand;
		private Janus.Windows.Ribbon.RibbonGroup filtersRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand clearFiltersCommand;
		private Janus.Windows.ExplorerBar.ExplorerBar contactsExplorerBar;
		/// <summary>
		/// Its current layout key and component settings are saved on closing and restored in
		/// MainForm_Load, as are those of the veterinarians, reservations and disposals grids.
		/// </summary>
		private Janus.Windows.GridEX.GridEX contactsGrid;
		private Janus.Windows.Ribbon.ButtonCommand newVeterinarianCommand;
		private Janus.Windows.UI.Dock.UIPanelGroup veterinariansPanel;
		private Janus.Windows.UI.Dock.UIPanel veterinariansNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer veterinariansNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel veterinariansDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer veterinariansDataPanelContainer;
		private Janus.Windows.GridEX.GridEX veterinariansGrid;
		private System.Windows.Forms.BindingSource veterinariansBindingSource;
		private Janus.Windows.Ribbon.RibbonContextMenu veterinariansCtxMenu;
		private Janus.Windows.Ribbon.ButtonCommand editVeterinarianCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteVeterinarianCommand;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand4;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand5;
		private Janus.Windows.ExplorerBar.ExplorerBar veterinariansExplorerBar;
		private Janus.Windows.ExplorerBar.ExplorerBarContainerControl explorerBarContainerControl1;
		private System.Windows.Forms.CheckBox showOnlyCustomersWithDebtChkBox;
		private Janus.Windows.Ribbon.ButtonCommand newReservationCommand;
		private Janus.Windows.UI.Dock.UIPanelGroup reservationsPanel;
		private Janus.Windows.UI.Dock.UIPanel reservationsNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer reservationsNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel reservationsDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer reservationsDataPanelContainer;
		private Janus.Windows.GridEX.GridEX reservationsGrid;
		private Janus.Windows.UI.Dock.UIPanel reservationsTimeLinePanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer reservationsTimeLinePanelContainer;
		/// <summary>
		/// Reservations timeline; it is the reservations view that starts open, and the ribbon
		/// month commands scroll it.
		/// </summary>
		private Janus.Windows.TimeLine.TimeLine reservationsTimeLine;
		private System.Windows.Forms.BindingSource reservationsBindingSource;
		private Janus.Windows.Ribbon.RibbonContextMenu reservationsContextMenu;
		private Janus.Windows.Ribbon.ButtonCommand editReservationCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteReservationCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand7;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand6;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand7;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand8;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand8;
		private Janus.Windows.UI.Dock.UIPanel introPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer introPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel introNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer introNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanelGroup disposalsPanel;
		private Janus.Windows.UI.Dock.UIPanel disposalsNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer disposalsNavigationPanelContainer;
		private Janus.Windows.UI.Dock.UIPanel disposalsDataPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer disposalsDataPanelContainer;
		private Janus.Windows.GridEX.GridEX disposalsGrid;
		private System.Windows.Forms.BindingSource disposalsBindingSource;
		private Janus.Windows.Ribbon.RibbonContextMenu disposalsCtxMenu;
		private Janus.Windows.Ribbon.ButtonCommand editDisposalCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteDisposalCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand9;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand9;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand10;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand10;
		private Janus.Windows.Ribbon.ButtonCommand buttonCommand11;
		private Janus.Windows.Ribbon.ButtonCommand newDisposalCommand;
		private Janus.Windows.UI.Dock.UIPanelGroup tasksPanel;
		private Janus.Windows.UI.Dock.UIPanel tasksNavigationPanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer tasksNavigationPanelContainer;
		private System.Windows.Forms.BindingSource tasksBindingSource;
		private Janus.Windows.UI.Dock.UIPanel tasksSchedulePanel;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer tasksSchedulePanelContainer;
		/// <summary>
		/// Tasks schedule; Load brings today into view and Shown refetches its appointments once
		/// data is loaded.
		/// </summary>
		private Janus.Windows.Schedule.Schedule tasksSchedule;
		private Janus.Windows.Ribbon.RibbonContextMenu tasksCtxMenu;
		private Janus.Windows.Ribbon.ButtonCommand editTaskCommand;
		private Janus.Windows.Ribbon.ButtonCommand deleteTaskCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand11;
		private Janus.Windows.EditControls.UIGroupBox reservationsGrpBox;
		private System.Windows.Forms.Label label2;
		private Janus.Windows.GridEX.GridEX arrivalsGrid;
		private System.Windows.Forms.BindingSource arrivalsBindingSource;
		private System.Windows.Forms.Label label1;
		private Janus.Windows.GridEX.GridEX departuresGrid;
		private System.Windows.Forms.BindingSource departuresBindingSource;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
		private Janus.Windows.GridEX.GridEX todayDisposalsGrid;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.BindingSource todayDisposalsBindingSource;
		private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
		private Janus.Windows.GridEX.GridEX todayTasksGrid;
		private System.Windows.Forms.Label label3;
		private Janus.Windows.Ribbon.RibbonGroup otherRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand settingsCommand;
		private Janus.Windows.Ribbon.ButtonCommand companyDataCommand;
		private Janus.Windows.Ribbon.ButtonCommand changeDatabaseCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand12;
		private Janus.Windows.Ribbon.ButtonCommand aboutAppCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand13;
		private Janus.Windows.Ribbon.ButtonCommand newTaskCommand;
		private Janus.Windows.UI.Dock.UIPanelInnerContainer calendarNavigationPanelContainer;
		private Janus.Windows.Schedule.Calendar tasksCalendar;
		private System.Windows.Forms.BindingSource todayTasksBindingSource;
		private Janus.Windows.Schedule.SchedulePrintDocument schedulePrintDocument;
		private Janus.Windows.Ribbon.ButtonCommand scheduleReportCommand;
		private Janus.Windows.ExplorerBar.ExplorerBar introductionExplorerBar;
		private Janus.Windows.ExplorerBar.ExplorerBarContainerControl explorerBarContainerControl2;
		private System.Windows.Forms.CheckBox checkBox1;
		private Janus.Windows.ExplorerBar.ExplorerBar reservationsExplorerBar;
		private Janus.Windows.ExplorerBar.ExplorerBarContainerControl explorerBarContainerControl3;
		private System.Windows.Forms.CheckBox checkBox2;
		private Janus.Windows.Ribbon.RibbonTab reservationsTimeLineRibbonTab;
		private Janus.Windows.Ribbon.RibbonGroup reservationsTLNavigationRibbonGroup;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToTodayCommand;
		private Janus.Windows.Ribbon.SeparatorCommand separatorCommand14;
		/// <summary>
		/// One command per month; each scrolls the timeline to the first day of that month in the
		/// current year.
		/// </summary>
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToJanuaryCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToFebruaryCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToMarchCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToAprilCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToMayCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToJuneCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToJulyCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToAugustCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToSeptemberCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToOctoberCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToNovemberCommand;
		private Janus.Windows.Ribbon.ButtonCommand reservationsTLGoToDecemberCommand;
		private System.Windows.Forms.Panel tasksOptionsPanel;
		private Janus.Windows.ExplorerBar.ExplorerBar tasksExplorerBar;
		/// <summary>
		/// Component container for the form's non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion Variables

		

		#region Constuctors

		/// <summary>
		/// Runs InitializeComponent outside the try block, so a failure there propagates out of the
		/// constructor instead of being shown in a message box; the control fields must exist
		/// before any of the steps that follow.
		/// </summary>
		public MainForm()
		{
			InitializeComponent();

			try
			{
				// The wait cursor is put back in the finally block, so it is reset whether or not
				// a step below throws.
				Cursor.Current = Cursors.WaitCursor;

				// The caption joins the assembly title and company with a dash, for example "Title
				// - Company".
				this.Text = Application.AssemblyTitle + " - " + Application.AssemblyCompany;
				// Rereads the persisted settings, so the null checks below test the stored values
				// rather than anything changed in memory.
				PetPlanner.Properties.Settings.Default.Reload();

				// Bindings are set here and set again in MainForm_Shown and on every panel switch.
				SetDataBindings();

				
				// Each of the four report page settings is created only when none has been stored:
				// it is built from a new PrinterSettings, which uses the default printer, and
				// given margins of 50 hundredths of an inch (half an inch) on every side. These
				// values are kept only in memory until Settings.Default.Save runs in
				// MainForm_FormClosing.
				if (PetPlanner.Properties.Settings.Default.DataGridReportsPageSettings == null)
				{
					System.Drawing.Printing.PrinterSettings PS = new System.Drawing.Printing.PrinterSettings();
					PetPlanner.Properties.Settings.Default.DataGridReportsPageSettings = new System.Drawing.Printing.PageSettings(PS);
					PetPlanner.Properties.Settings.Default.DataGridReportsPageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
				}
				// Same default as above, for the schedule reports.
				if (PetPlanner.Properties.Settings.Default.ScheduleReportsPageSettings == null)
				{
					System.Drawing.Printing.PrinterSettings PS = new System.Drawing.Printing.PrinterSettings();
					PetPlanner.Properties.Settings.Default.ScheduleReportsPageSettings = new System.Drawing.Printing.PageSettings(PS);
					PetPlanner.Properties.Settings.Default.ScheduleReportsPageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
				}
				// Same default, for the payments report.
				if (PetPlanner.Properties.Settings.Default.PaymentsReportPageSettings == null)
				{
					System.Drawing.Printing.PrinterSettings PS = new System.Drawing.Printing.PrinterSettings();
					PetPlanner.Properties.Settings.Default.PaymentsReportPageSettings = new System.Drawing.Printing.PageSettings(PS);
					PetPlanner.Properties.Settings.Default.PaymentsReportPageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
				}
				// Same default, for the debts report.
				if (PetPlanner.Properties.Settings.Default.DebtsReportPageSettings == null)
				{
					System.Drawing.Printing.PrinterSettings PS = new System.Drawing.Printing.PrinterSettings();
					PetPlanner.Properties.Settings.Default.DebtsReportPageSettings = new System.Drawing.Printing.PageSettings(PS);
					PetPlanner.Properties.Settings.Default.DebtsReportPageSettings.Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
				}

				serialNumberCommand.Visible = false;

				// The idle handler is attached only when every earlier step succeeded, because an
				// exception jumps straight to the catch block.
				System.Windows.Forms.Application.Idle += new EventHandler(Application_Idle);
			}
			catch (Exception Exc)
			{
				// A failure shows the general error message and is recorded, and the form is still
				// created and shown.
				MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(Exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion Constructors

		#region Events and EventHandlers

		private void MainForm_Load(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// Each grid's layout is looked up by the key saved in the settings on closing, so
				// the grid reopens in the layout last used.
				contactsGrid.CurrentLayout = contactsGrid.Layouts[PetPlanner.Properties.Settings.Default.ContactsGridLayoutKey];
				veterinariansGrid.CurrentLayout = veterinariansGrid.Layouts[PetPlanner.Properties.Settings.Default.VeterinariansGridLayoutKey];
				reservationsGrid.CurrentLayout = reservationsGrid.Layouts[PetPlanner.Properties.Settings.Default.ReservationsGridLayoutKey];
				disposalsGrid.CurrentLayout = disposalsGrid.Layouts[PetPlanner.Properties.Settings.Default.DisposalsGridLayoutKey];
				
				// Restores the per-grid settings that SaveComponentSettings wrote when the form
				// was last closed.
				contactsGrid.LoadComponentSettings();
				veterinariansGrid.LoadComponentSettings();
				reservationsGrid.LoadComponentSettings();
				disposalsGrid.LoadComponentSettings();

				// Inside the reservations group, the grid panel starts closed and the timeline
				// panel open, making the timeline the default reservations view. Panel switching
				// never touches these two panels.
				reservationsDataPanel.Closed = true;
				reservationsTimeLinePanel.Closed = false;

				// The intro page is the first one the user sees.
				introNavigationPanel.Activate();

				// The schedule is brought to today, and the timeline to three days before today
				// (the 7th when today is the 10th).
				tasksSchedule.EnsureVisible(DateTime.Today);
				reservationsTimeLine.EnsureVisible(DateTime.Today.AddDays(-3));
				// Commands and the status bar are computed here before any data is fetched, and
				// computed again at the end of MainForm_Shown.
				this.UpdateCommands();
				this.UpdateStatusBar();

				try
				{
				}
				catch (Exception Exc)
				{
					MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK);
					ExceptionHandler.RecordException(Exc);
					Close();
				}
			}
			catch (CaughtedException Exc)
			{
				// A CaughtedException is shown with its own message and is not recorded; any other
				// exception gets the general message and is recorded.
				MessageBox.Show(Exc.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception Exc)
			{
				MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(Exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}


		/// <summary>
		/// Does the data work that Load leaves out: bindings are set again, all data is fetched and
		/// each grid is moved to its first row.
		/// </summary>
		private void MainForm_Shown(object sender, EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				SetDataBindings();

				// Data is fetched here, in Shown rather than in Load, after the bindings have been
				// set again.
				Data.GetAllData();

				contactsGrid.MoveFirst(); // Postponed on Load event because problems for DataBindings 
				veterinariansGrid.MoveFirst();
				reservationsGrid.MoveFirst();
				disposalsGrid.MoveFirst();
				// Asks the schedule to re-read its appointments now that data has been loaded.
				tasksSchedule.Refetch();

				// Commands and status bar are recomputed now that data has been fetched.
				this.UpdateCommands();
				this.UpdateStatusBar();

				// The window is forced into the normal state and then given a fixed size of 1252
				// by 837 pixels, overriding the size it opened with.
				WindowState = FormWindowState.Normal;
				this.Width = 1252;
				this.Height = 837;
			}
			catch (CaughtedException Exc)
			{
				// Same split as in Load: a CaughtedException shows its own message, and any other
				// exception shows the general one and is recorded.
				MessageBox.Show(Exc.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception Exc)
			{
				MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(Exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}


		/// <summary>
		/// Dispatches on the clicked command's Key string, and a key with no matching case does
		/// nothing. The wait cursor is set before the try so the finally always resets it, and this
		/// handler has no separate CaughtedException branch, so every failure shows the general
		/// message and is recorded.
		/// </summary>
		private void ribbon_CommandClick(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				switch (e.Command.Key)
				{
					#region New
					
					// The New commands each call one creation method, whichever panel is currently
					// showing.
					case "NewContact":
						NewContact();
						break;

					case "NewVeterinarian":
						NewVeterinarian();
						break;

					case "NewReservation":
						NewReservation();
						break;

					case "NewDisposal":
						NewDisposal();
						break;

					case "NewTask":
						NewTask();
						break;

					#endregion New

					#region Edit

					// Edit acts on the first visible group, checked in the order contacts,
					// veterinarians, reservations, disposals, tasks, passing that grid's current
					// row to EditData. For tasks it acts only while the schedule panel is visible
					// and edits the first selected appointment; if no group is visible nothing
					// happens.
					case "Edit":
						if (contactsPanel.Visible == true)
						{
							EditData(contactsGrid.GetRow());
						}
						else if (veterinariansPanel.Visible == true) 
						{
							EditData(veterinariansGrid.GetRow());
						}
						else if (reservationsPanel.Visible == true) 
						{
							EditData(reservationsGrid.GetRow());
						}
						else if (disposalsPanel.Visible == true)
						{
							EditData(disposalsGrid.GetRow());
						}
						else if (tasksPanel.Visible == true)
						{
							if (tasksSchedulePanel.Visible == true)
							{
								EditTask(tasksSchedule.SelectedAppointments[0]);
							}
						}
						break;

					#endregion Edit

					#region Delete

					// Delete checks the groups in the same order as Edit, but each group calls its
					// own delete method and no row is passed.
					case "Delete":
						if (contactsPanel.Visible == true)
						{
							DeleteContact();
						}
						else if (veterinariansPanel.Visible == true)
						{
							DeleteVeterinarian();
						}
						else if (reservationsPanel.Visible == true)
						{
							DeleteReservation();
						}
						else if (disposalsPanel.Visible == true)
						{
							DeleteDisposal();
						}
						else if (tasksPanel.Visible == true)
						{
							DeleteTask();
						}
						break;

					#endregion Delete

					#region Refresh Data

					// The commands from here to the reports each call a single helper method or
					// form.
					case "RefreshData":
						RefreshData();
						break;

					#endregion Refresh Data

					#region Clear Filters

					case "ClearFilters":
						ClearFilters();
						break;

					#endregion Clear Filters

					#region Grid Layout

					case "EditColumns":
						EditColumns();
						break;

					#endregion Grid Layout

					#region Settings

					case "Settings":
						ShowSettingsForm();
						break;

					// The company data form is opened modally, and its dialog result is not used
					// here.
					case "CompanyData":
						new CompanyDataForm().ShowDialog();
						break;

					#endregion Settings

					#region Expand/Collapse

					case "ExpandAll":
						ExpandAll();
						break;

					case "CollapseAll":
						CollapseAll();
						break;

					#endregion ExpandAll/CollapseAll

					#region Database

					// The database form is opened with false as its argument.
					case "ChangeDatabase":
						ShowChangeDatabaseForm(false);
						break;

					#endregion Database

					#region Export To Excel

					case "ExportToExcel":
						ExportToExcel();
						break;

					#endregion Export To Excel

					#region Reports

					case "GridReport":
						ShowGridReport();
						break;

					case "ScheduleReport":
						ShowScheduleReport();
						break;

					#endregion Reports

					#region About

					case "AboutApp":
						ShowAboutForm();						
						break;

					#endregion About

					#region Backup Database

					case "Backup":
						ShowBackupForm();
						break;

					#endregion Backup Database

					#region Reset Grids Layout

					case "ResetGrids":
						ResetGrids();
						break;

					#endregion Reset Grids Layout

					#region GoTo

					// Today is handled by GoToToday, while each month command builds day 1 of that
					// month in the current year. Months of other years cannot be reached from
					// these commands.
					case "ReservationsTLGoToToday":
						GoToToday();
						break;

					case "ReservationsTLGoToJanuary":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 1, 1));
						break;

					case "ReservationsTLGoToFebruary":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 2, 1));
						break;

					case "ReservationsTLGoToMarch":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 3, 1));
						break;

					case "ReservationsTLGoToApril":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 4, 1));
						break;

					case "ReservationsTLGoToMay":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 5, 1));
						break;

					case "ReservationsTLGoToJune":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 6, 1));
						break;

					case "ReservationsTLGoToJuly":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 7, 1));
						break;

					case "ReservationsTLGoToAugust":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 8, 1));
						break;

					case "ReservationsTLGoToSeptember":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 9, 1));
						break;

					case "ReservationsTLGoToOctober":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 10, 1));
						break;

					case "ReservationsTLGoToNovember":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 11, 1));
						break;

					case "ReservationsTLGoToDecember":
						reservationsTimeLine.EnsureVisible(new DateTime(DateTime.Today.Year, 12, 1));
						break;

					#endregion GoTo
				}
			}
			catch (Exception Exc)
			{
				// Any failure in a command shows the general message, is recorded, and leaves the
				// form open.
				MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(Exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}


		/// <summary>
		/// Opens only the group whose navigation panel was selected and closes all the others. For
		/// example, selecting veterinariansNavigationPanel leaves veterinariansPanel and
		/// veterinariansDataPanel open and closes the intro, contacts, reservations, disposals and
		/// tasks panels.
		/// </summary>
		private void panelManager_GroupSelectedPanelChanged(object sender, Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				// The intro page is driven by the same comparison, against introNavigationPanel.
				introPanel.Closed = e.SelectedPanel != introNavigationPanel;
				
				contactsPanel.Closed = (e.SelectedPanel != contactsNavigationPanel);
				contactsDataPanel.Closed = (e.SelectedPanel != contactsNavigationPanel);

				veterinariansPanel.Closed = (e.SelectedPanel != veterinariansNavigationPanel);
				veterinariansDataPanel.Closed = (e.SelectedPanel != veterinariansNavigationPanel);
				
				// Only the reservations group itself is toggled, so the open or closed state of
				// its grid and timeline panels carries over between switches.
				reservationsPanel.Closed = (e.SelectedPanel != reservationsNavigationPanel);

				disposalsPanel.Closed = (e.SelectedPanel != disposalsNavigationPanel);
				disposalsDataPanel.Closed = (e.SelectedPanel != disposalsNavigationPanel);
				
				// The tasks group and its schedule panel open and close together.
				tasksPanel.Closed = (e.SelectedPanel != tasksNavigationPanel);
				tasksSchedulePanel.Closed = (e.SelectedPanel != tasksNavigationPanel);

				// Once the panels have changed, bindings, command states, the status bar and the
				// ribbon tabs are refreshed in that order. Ribbon tabs are refreshed only here.
				SetDataBindings();
				UpdateCommands();
				UpdateStatusBar();
				UpdateRibbonTabs();
			}
			catch (Exception Exc)
			{
				MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(Exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}


		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;

				this.Visible = false; // Hidden form

				// Each grid's filters are removed before its component settings are saved, so the
				// saved settings are taken without those filters applied.
				contactsGrid.RemoveFilters();
				contactsGrid.SaveComponentSettings();
				veterinariansGrid.RemoveFilters();
				veterinariansGrid.SaveComponentSettings();
				reservationsGrid.RemoveFilters();
				reservationsGrid.SaveComponentSettings();
				disposalsGrid.RemoveFilters();
				disposalsGrid.SaveComponentSettings();

				// These layout keys are the ones MainForm_Load uses to pick each grid's layout on
				// the next start.
				PetPlanner.Properties.Settings.Default.ContactsGridLayoutKey = contactsGrid.CurrentLayout.Key;
				PetPlanner.Properties.Settings.Default.VeterinariansGridLayoutKey = veterinariansGrid.CurrentLayout.Key;
				PetPlanner.Properties.Settings.Default.ReservationsGridLayoutKey = reservationsGrid.CurrentLayout.Key;
				PetPlanner.Properties.Settings.Default.DisposalsGridLayoutKey = disposalsGrid.CurrentLayout.Key;


				// Writes every setting to storage, including the report page settings created in
				// the constructor. e.Cancel is never set, so the form closes even when saving
				// fails.
				PetPlanner.Properties.Settings.Default.Save();
			}
			catch (CaughtedException Exc)
			{
				// A CaughtedException shows its own message, and any other exception shows the
				// general message and is recorded. In both cases the closing goes ahead.
				MessageBox.Show(Exc.Message, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			catch (Exception Exc)
			{
				MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
				ExceptionHandler.RecordException(Exc);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion Events and Handlers
	}
}
