namespace PetPlanner
{
	partial class MainForm
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			Janus.Windows.GridEX.GridEXLayout contactsGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout contactsGrid_Layout_1 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout veterinariansGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout veterinariansGrid_Layout_1 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout reservationsGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout disposalsGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout arrivalsGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout departuresGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout todayDisposalsGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.GridEX.GridEXLayout todayTasksGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
			Janus.Windows.ExplorerBar.ExplorerBarGroup introductionExplorerBar_Group_0 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem introductionExplorerBar_Group_0_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem introductionExplorerBar_Group_0_Item_1 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup introductionExplorerBar_Group_1 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarGroup contactsExplorerBar_Group_0 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem contactsExplorerBar_Group_0_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem contactsExplorerBar_Group_0_Item_1 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup contactsExplorerBar_Group_1 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarGroup contactsExplorerBar_Group_2 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem contactsExplorerBar_Group_2_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup veterinariansExplorerBar_Group_0 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem veterinariansExplorerBar_Group_0_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem veterinariansExplorerBar_Group_0_Item_1 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup reservationsExplorerBar_Group_0 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem reservationsExplorerBar_Group_0_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarItem reservationsExplorerBar_Group_0_Item_1 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup reservationsExplorerBar_Group_1 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem reservationsExplorerBar_Group_1_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			Janus.Windows.ExplorerBar.ExplorerBarGroup reservationsExplorerBar_Group_2 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarGroup tasksExplorerBar_Group_0 = new Janus.Windows.ExplorerBar.ExplorerBarGroup();
			Janus.Windows.ExplorerBar.ExplorerBarItem tasksExplorerBar_Group_0_Item_0 = new Janus.Windows.ExplorerBar.ExplorerBarItem();
			this.ribbon = new Janus.Windows.Ribbon.Ribbon();
			this.generalRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
			this.reservationsTimeLineRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
			this.optionsRibbonTab = new Janus.Windows.Ribbon.RibbonTab();
			this.newEditRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.dataRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.filtersRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.reservationsTLNavigationRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.otherRibbonGroup = new Janus.Windows.Ribbon.RibbonGroup();
			this.newContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.newVeterinarianCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.newReservationCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.newDisposalCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.newTaskCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand1 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.editCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.refreshDataCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand4 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.exportToExcelCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.gridReportCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.scheduleReportCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.clearFiltersCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.settingsCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.companyDataCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.changeDatabaseCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand12 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.backupCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand13 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.aboutAppCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToTodayCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand14 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.reservationsTLGoToJanuaryCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToFebruaryCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToMarchCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToAprilCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToMayCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToJuneCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToJulyCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToAugustCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToSeptemberCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToOctoberCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToNovemberCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.reservationsTLGoToDecemberCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.editContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteContactCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand1 = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand2 = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand3 = new Janus.Windows.Ribbon.ButtonCommand();
			this.editVeterinarianCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteVeterinarianCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand4 = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand5 = new Janus.Windows.Ribbon.ButtonCommand();
			this.editReservationCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteReservationCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand7 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.buttonCommand6 = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand7 = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand8 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.buttonCommand8 = new Janus.Windows.Ribbon.ButtonCommand();
			this.editDisposalCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.deleteDisposalCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand9 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.buttonCommand9 = new Janus.Windows.Ribbon.ButtonCommand();
			this.buttonCommand10 = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand10 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.buttonCommand11 = new Janus.Windows.Ribbon.ButtonCommand();
			this.editTaskCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.separatorCommand11 = new Janus.Windows.Ribbon.SeparatorCommand();
			this.deleteTaskCommand = new Janus.Windows.Ribbon.ButtonCommand();
			this.infoCommand = new Janus.Windows.Ribbon.StatusBarPanel();
			this.serialNumberCommand = new Janus.Windows.Ribbon.TextBoxCommand();
			this.contactsCtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
			this.veterinariansCtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
			this.reservationsContextMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
			this.disposalsCtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
			this.tasksCtxMenu = new Janus.Windows.Ribbon.RibbonContextMenu();
			this.ribbonStatusBar1 = new Janus.Windows.Ribbon.RibbonStatusBar();
			this.panelManager = new Janus.Windows.UI.Dock.UIPanelManager(this.components);
			this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
			this.navigationPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.introNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.introNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.contactsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.contactsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.veterinariansNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.veterinariansNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.reservationsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.reservationsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.disposalsNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.disposalsNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.tasksNavigationPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.tasksNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.introPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.introPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.contactsPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.contactsDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.contactsDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.veterinariansPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.veterinariansDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.veterinariansDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.reservationsPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.reservationsDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.reservationsDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.reservationsTimeLinePanel = new Janus.Windows.UI.Dock.UIPanel();
			this.reservationsTimeLinePanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.disposalsPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.disposalsDataPanel = new Janus.Windows.UI.Dock.UIPanel();
			this.disposalsDataPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.tasksPanel = new Janus.Windows.UI.Dock.UIPanelGroup();
			this.tasksSchedulePanel = new Janus.Windows.UI.Dock.UIPanel();
			this.tasksSchedulePanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.calendarNavigationPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.tasksOptionsPanel = new System.Windows.Forms.Panel();
			this.introductionExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.contactsExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.veterinariansExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.reservationsExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.tasksExplorerBar = new Janus.Windows.ExplorerBar.ExplorerBar();
			this.explorerBarContainerControl1 = new Janus.Windows.ExplorerBar.ExplorerBarContainerControl();
			this.explorerBarContainerControl2 = new Janus.Windows.ExplorerBar.ExplorerBarContainerControl();
			this.explorerBarContainerControl3 = new Janus.Windows.ExplorerBar.ExplorerBarContainerControl();
			this.showOnlyCustomersWithDebtChkBox = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.contactsGrid = new Janus.Windows.GridEX.GridEX();
			this.veterinariansGrid = new Janus.Windows.GridEX.GridEX();
			this.reservationsGrid = new Janus.Windows.GridEX.GridEX();
			this.disposalsGrid = new Janus.Windows.GridEX.GridEX();
			this.arrivalsGrid = new Janus.Windows.GridEX.GridEX();
			this.departuresGrid = new Janus.Windows.GridEX.GridEX();
			this.todayDisposalsGrid = new Janus.Windows.GridEX.GridEX();
			this.todayTasksGrid = new Janus.Windows.GridEX.GridEX();
			this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.veterinariansBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.reservationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.disposalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.tasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.arrivalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.departuresBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.todayDisposalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.todayTasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.petPlannerDataSet = new PetPlanner.PetPlannerDataSet();
			this.reservationsTimeLine = new Janus.Windows.TimeLine.TimeLine();
			this.tasksSchedule = new Janus.Windows.Schedule.Schedule();
			this.tasksCalendar = new Janus.Windows.Schedule.Calendar();
			this.schedulePrintDocument = new Janus.Windows.Schedule.SchedulePrintDocument();
			this.gridExporter = new Janus.Windows.GridEX.Export.GridEXExporter(this.components);
			this.gridEXPrintDocument = new Janus.Windows.GridEX.GridEXPrintDocument();
			this.reservationsGrpBox = new Janus.Windows.EditControls.UIGroupBox();
			this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
			this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.veterinariansBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reservationsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.disposalsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tasksBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arrivalsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.departuresBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.todayDisposalsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.todayTasksBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.veterinariansGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reservationsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.disposalsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arrivalsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.departuresGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.todayDisposalsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.todayTasksGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.ContextMenus.AddRange(new Janus.Windows.Ribbon.RibbonContextMenu[] {
			this.contactsCtxMenu,
			this.veterinariansCtxMenu,
			this.reservationsContextMenu,
			this.disposalsCtxMenu,
			this.tasksCtxMenu});
			this.ribbon.Dock = System.Windows.Forms.DockStyle.Top;
			this.ribbon.Name = "ribbon";
			this.ribbon.Size = new System.Drawing.Size(1252, 150);
			this.ribbon.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
			this.generalRibbonTab,
			this.reservationsTimeLineRibbonTab,
			this.optionsRibbonTab});
			this.ribbon.CommandClick += new Janus.Windows.Ribbon.CommandEventHandler(this.ribbon_CommandClick);
			// 
			// generalRibbonTab
			// 
			this.generalRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
			this.newEditRibbonGroup,
			this.dataRibbonGroup,
			this.filtersRibbonGroup});
			this.generalRibbonTab.Key = "General";
			this.generalRibbonTab.Name = "generalRibbonTab";
			this.generalRibbonTab.Text = "Αρχική";
			// 
			// reservationsTimeLineRibbonTab
			// 
			this.reservationsTimeLineRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
			this.reservationsTLNavigationRibbonGroup});
			this.reservationsTimeLineRibbonTab.Key = "ReservationsTimeLine";
			this.reservationsTimeLineRibbonTab.Name = "reservationsTimeLineRibbonTab";
			this.reservationsTimeLineRibbonTab.Text = "Πλάνο Κρατήσεων";
			// 
			// optionsRibbonTab
			// 
			this.optionsRibbonTab.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
			this.otherRibbonGroup});
			this.optionsRibbonTab.Key = "Options";
			this.optionsRibbonTab.Name = "optionsRibbonTab";
			this.optionsRibbonTab.Text = "Επιλογές";
			// 
			// newEditRibbonGroup
			// 
			this.newEditRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.newContactCommand,
			this.newVeterinarianCommand,
			this.newReservationCommand,
			this.newDisposalCommand,
			this.newTaskCommand,
			this.separatorCommand1,
			this.editCommand,
			this.deleteCommand});
			this.newEditRibbonGroup.Key = "NewEdit";
			this.newEditRibbonGroup.Name = "newEditRibbonGroup";
			this.newEditRibbonGroup.Text = "Νέο / Επεξεργασία";
			// 
			// dataRibbonGroup
			// 
			this.dataRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.refreshDataCommand,
			this.separatorCommand4,
			this.exportToExcelCommand,
			this.gridReportCommand,
			this.scheduleReportCommand});
			this.dataRibbonGroup.Key = "Data";
			this.dataRibbonGroup.Name = "dataRibbonGroup";
			this.dataRibbonGroup.Text = "Δεδομένα";
			// 
			// filtersRibbonGroup
			// 
			this.filtersRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.clearFiltersCommand});
			this.filtersRibbonGroup.Key = "Filters";
			this.filtersRibbonGroup.Name = "filtersRibbonGroup";
			this.filtersRibbonGroup.Text = "Φίλτρα";
			// 
			// reservationsTLNavigationRibbonGroup
			// 
			this.reservationsTLNavigationRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.reservationsTLGoToTodayCommand,
			this.separatorCommand14,
			this.reservationsTLGoToJanuaryCommand,
			this.reservationsTLGoToFebruaryCommand,
			this.reservationsTLGoToMarchCommand,
			this.reservationsTLGoToAprilCommand,
			this.reservationsTLGoToMayCommand,
			this.reservationsTLGoToJuneCommand,
			this.reservationsTLGoToJulyCommand,
			this.reservationsTLGoToAugustCommand,
			this.reservationsTLGoToSeptemberCommand,
			this.reservationsTLGoToOctoberCommand,
			this.reservationsTLGoToNovemberCommand,
			this.reservationsTLGoToDecemberCommand});
			this.reservationsTLNavigationRibbonGroup.Key = "Navigation";
			this.reservationsTLNavigationRibbonGroup.Name = "reservationsTLNavigationRibbonGroup";
			this.reservationsTLNavigationRibbonGroup.Text = "Μετάβαση";
			// 
			// otherRibbonGroup
			// 
			this.otherRibbonGroup.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.settingsCommand,
			this.companyDataCommand,
			this.changeDatabaseCommand,
			this.separatorCommand12,
			this.backupCommand,
			this.separatorCommand13,
			this.aboutAppCommand});
			this.otherRibbonGroup.Key = "Other";
			this.otherRibbonGroup.Name = "otherRibbonGroup";
			this.otherRibbonGroup.Text = "Ρυθμίσεις";
			// 
			// commands
			// 
			this.newContactCommand.Key = "NewContact";
			this.newContactCommand.Text = "Νέος Πελάτης";
			this.newVeterinarianCommand.Key = "NewVeterinarian";
			this.newVeterinarianCommand.Text = "Νέος Κτηνίατρος";
			this.newReservationCommand.Key = "NewReservation";
			this.newReservationCommand.Text = "Νέα Κράτηση";
			this.newDisposalCommand.Key = "NewDisposal";
			this.newDisposalCommand.Text = "Νέα Αποτέφρωση / Ταφή";
			this.newTaskCommand.Key = "NewTask";
			this.newTaskCommand.Text = "Νέα Εργασία";
			this.separatorCommand1.Key = "Separator";
			this.editCommand.Key = "Edit";
			this.editCommand.Text = "Επεξεργασία";
			this.deleteCommand.Key = "Delete";
			this.deleteCommand.Text = "Διαγραφή";
			this.refreshDataCommand.Key = "RefreshData";
			this.refreshDataCommand.Text = "Ανανέωση";
			this.separatorCommand4.Key = "Separator";
			this.exportToExcelCommand.Key = "ExportToExcel";
			this.exportToExcelCommand.Text = "Εξαγωγή σε Excel";
			this.gridReportCommand.Key = "GridReport";
			this.gridReportCommand.Text = "Εκτύπωση Λίστας";
			this.scheduleReportCommand.Key = "ScheduleReport";
			this.scheduleReportCommand.Text = "Εκτύπωση Προγράμματος";
			this.clearFiltersCommand.Key = "ClearFilters";
			this.clearFiltersCommand.Text = "Καθαρισμός Φίλτρων";
			this.settingsCommand.Key = "Settings";
			this.settingsCommand.Text = "Ρυθμίσεις";
			this.companyDataCommand.Key = "CompanyData";
			this.companyDataCommand.Text = "Στοιχεία Επιχείρησης";
			this.changeDatabaseCommand.Key = "ChangeDatabase";
			this.changeDatabaseCommand.Text = "Αλλαγή Βάσης Δεδομένων";
			this.separatorCommand12.Key = "Separator";
			this.backupCommand.Key = "Backup";
			this.backupCommand.Text = "Αντίγραφα Ασφαλείας";
			this.separatorCommand13.Key = "Separator";
			this.aboutAppCommand.Key = "AboutApp";
			this.aboutAppCommand.Text = "Σχετικά";
			this.reservationsTLGoToTodayCommand.Key = "ReservationsTLGoToToday";
			this.reservationsTLGoToTodayCommand.Text = "Σήμερα";
			this.separatorCommand14.Key = "Separator";
			this.reservationsTLGoToJanuaryCommand.Key = "ReservationsTLGoToJanuary";
			this.reservationsTLGoToJanuaryCommand.Text = "Ιανουάριος";
			this.reservationsTLGoToFebruaryCommand.Key = "ReservationsTLGoToFebruary";
			this.reservationsTLGoToFebruaryCommand.Text = "Φεβρουάριος";
			this.reservationsTLGoToMarchCommand.Key = "ReservationsTLGoToMarch";
			this.reservationsTLGoToMarchCommand.Text = "Μάρτιος";
			this.reservationsTLGoToAprilCommand.Key = "ReservationsTLGoToApril";
			this.reservationsTLGoToAprilCommand.Text = "Απρίλιος";
			this.reservationsTLGoToMayCommand.Key = "ReservationsTLGoToMay";
			this.reservationsTLGoToMayCommand.Text = "Μάιος";
			this.reservationsTLGoToJuneCommand.Key = "ReservationsTLGoToJune";
			this.reservationsTLGoToJuneCommand.Text = "Ιούνιος";
			this.reservationsTLGoToJulyCommand.Key = "ReservationsTLGoToJuly";
			this.reservationsTLGoToJulyCommand.Text = "Ιούλιος";
			this.reservationsTLGoToAugustCommand.Key = "ReservationsTLGoToAugust";
			this.reservationsTLGoToAugustCommand.Text = "Αύγουστος";
			this.reservationsTLGoToSeptemberCommand.Key = "ReservationsTLGoToSeptember";
			this.reservationsTLGoToSeptemberCommand.Text = "Σεπτέμβριος";
			this.reservationsTLGoToOctoberCommand.Key = "ReservationsTLGoToOctober";
			this.reservationsTLGoToOctoberCommand.Text = "Οκτώβριος";
			this.reservationsTLGoToNovemberCommand.Key = "ReservationsTLGoToNovember";
			this.reservationsTLGoToNovemberCommand.Text = "Νοέμβριος";
			this.reservationsTLGoToDecemberCommand.Key = "ReservationsTLGoToDecember";
			this.reservationsTLGoToDecemberCommand.Text = "Δεκέμβριος";
			this.editContactCommand.Key = "Edit";
			this.editContactCommand.Text = "Επεξεργασία";
			this.deleteContactCommand.Key = "Delete";
			this.deleteContactCommand.Text = "Διαγραφή";
			this.buttonCommand1.Key = "ExpandAll";
			this.buttonCommand1.Text = "Ανάπτυξη Όλων";
			this.buttonCommand2.Key = "CollapseAll";
			this.buttonCommand2.Text = "Σύμπτυξη Όλων";
			this.buttonCommand3.Key = "EditColumns";
			this.buttonCommand3.Text = "Επιλογή Στηλών";
			this.editVeterinarianCommand.Key = "Edit";
			this.editVeterinarianCommand.Text = "Επεξεργασία";
			this.deleteVeterinarianCommand.Key = "Delete";
			this.deleteVeterinarianCommand.Text = "Διαγραφή";
			this.buttonCommand.Key = "ExpandAll";
			this.buttonCommand.Text = "Ανάπτυξη Όλων";
			this.buttonCommand4.Key = "CollapseAll";
			this.buttonCommand4.Text = "Σύμπτυξη Όλων";
			this.buttonCommand5.Key = "EditColumns";
			this.buttonCommand5.Text = "Επιλογή Στηλών";
			this.editReservationCommand.Key = "Edit";
			this.editReservationCommand.Text = "Επεξεργασία";
			this.deleteReservationCommand.Key = "Delete";
			this.deleteReservationCommand.Text = "Διαγραφή";
			this.separatorCommand7.Key = "Separator";
			this.buttonCommand6.Key = "ExpandAll";
			this.buttonCommand6.Text = "Ανάπτυξη Όλων";
			this.buttonCommand7.Key = "CollapseAll";
			this.buttonCommand7.Text = "Σύμπτυξη Όλων";
			this.separatorCommand8.Key = "Separator";
			this.buttonCommand8.Key = "EditColumns";
			this.buttonCommand8.Text = "Επιλογή Στηλών";
			this.editDisposalCommand.Key = "Edit";
			this.editDisposalCommand.Text = "Επεξεργασία";
			this.deleteDisposalCommand.Key = "Delete";
			this.deleteDisposalCommand.Text = "Διαγραφή";
			this.separatorCommand9.Key = "Separator";
			this.buttonCommand9.Key = "ExpandAll";
			this.buttonCommand9.Text = "Ανάπτυξη Όλων";
			this.buttonCommand10.Key = "CollapseAll";
			this.buttonCommand10.Text = "Σύμπτυξη Όλων";
			this.separatorCommand10.Key = "Separator";
			this.buttonCommand11.Key = "EditColumns";
			this.buttonCommand11.Text = "Επιλογή Στηλών";
			this.editTaskCommand.Key = "Edit";
			this.editTaskCommand.Text = "Επεξεργασία";
			this.separatorCommand11.Key = "Separator";
			this.deleteTaskCommand.Key = "Delete";
			this.deleteTaskCommand.Text = "Διαγραφή";
			this.infoCommand.Key = "Info";
			this.serialNumberCommand.Key = "SerialNumber";
			// 
			// contactsCtxMenu
			// 
			this.contactsCtxMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.editContactCommand,
			this.deleteContactCommand,
			this.buttonCommand1,
			this.buttonCommand2,
			this.buttonCommand3});
			this.contactsCtxMenu.Name = "contactsCtxMenu";
			// 
			// veterinariansCtxMenu
			// 
			this.veterinariansCtxMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.editVeterinarianCommand,
			this.deleteVeterinarianCommand,
			this.buttonCommand,
			this.buttonCommand4,
			this.buttonCommand5});
			this.veterinariansCtxMenu.Name = "veterinariansCtxMenu";
			// 
			// reservationsContextMenu
			// 
			this.reservationsContextMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.editReservationCommand,
			this.deleteReservationCommand,
			this.separatorCommand7,
			this.buttonCommand6,
			this.buttonCommand7,
			this.separatorCommand8,
			this.buttonCommand8});
			this.reservationsContextMenu.Name = "reservationsContextMenu";
			// 
			// disposalsCtxMenu
			// 
			this.disposalsCtxMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.editDisposalCommand,
			this.deleteDisposalCommand,
			this.separatorCommand9,
			this.buttonCommand9,
			this.buttonCommand10,
			this.separatorCommand10,
			this.buttonCommand11});
			this.disposalsCtxMenu.Name = "disposalsCtxMenu";
			// 
			// tasksCtxMenu
			// 
			this.tasksCtxMenu.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.editTaskCommand,
			this.separatorCommand11,
			this.deleteTaskCommand});
			this.tasksCtxMenu.Name = "tasksCtxMenu";
			// 
			// ribbonStatusBar1
			// 
			this.ribbonStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ribbonStatusBar1.LeftPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.infoCommand});
			this.ribbonStatusBar1.Name = "ribbonStatusBar1";
			this.ribbonStatusBar1.RightPanelCommands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
			this.serialNumberCommand});
			// 
			// panelManager
			// 
			this.panelManager.ContainerControl = this;
			this.panelManager.GroupSelectedPanelChanged += new Janus.Windows.UI.Dock.GroupSelectedPanelChangedEventHandler(this.panelManager_GroupSelectedPanelChanged);
			this.panelManager.Panels.Add(this.introPanel);
			this.panelManager.Panels.Add(this.contactsPanel);
			this.panelManager.Panels.Add(this.veterinariansPanel);
			this.panelManager.Panels.Add(this.reservationsPanel);
			this.panelManager.Panels.Add(this.disposalsPanel);
			this.panelManager.Panels.Add(this.tasksPanel);
			this.panelManager.Panels.Add(this.navigationPanel);
			// 
			// navigationPanel
			// 
			this.navigationPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.navigationPanel.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
			this.navigationPanel.Name = "navigationPanel";
			this.navigationPanel.Panels.Add(this.introNavigationPanel);
			this.navigationPanel.Panels.Add(this.contactsNavigationPanel);
			this.navigationPanel.Panels.Add(this.veterinariansNavigationPanel);
			this.navigationPanel.Panels.Add(this.reservationsNavigationPanel);
			this.navigationPanel.Panels.Add(this.disposalsNavigationPanel);
			this.navigationPanel.Panels.Add(this.tasksNavigationPanel);
			this.navigationPanel.Size = new System.Drawing.Size(260, 600);
			this.navigationPanel.Text = "Πλοήγηση";
			// 
			// introNavigationPanel
			// 
			this.introNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.introNavigationPanel.InnerContainer = this.introNavigationPanelContainer;
			this.introNavigationPanel.Name = "introNavigationPanel";
			this.introNavigationPanel.Text = "Σήμερα";
			// 
			// introNavigationPanelContainer
			// 
			this.introNavigationPanelContainer.Controls.Add(this.introductionExplorerBar);
			this.introNavigationPanelContainer.Name = "introNavigationPanelContainer";
			// 
			// contactsNavigationPanel
			// 
			this.contactsNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contactsNavigationPanel.InnerContainer = this.contactsNavigationPanelContainer;
			this.contactsNavigationPanel.Name = "contactsNavigationPanel";
			this.contactsNavigationPanel.Text = "Πελάτες";
			// 
			// contactsNavigationPanelContainer
			// 
			this.contactsNavigationPanelContainer.Controls.Add(this.contactsExplorerBar);
			this.contactsNavigationPanelContainer.Name = "contactsNavigationPanelContainer";
			// 
			// veterinariansNavigationPanel
			// 
			this.veterinariansNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.veterinariansNavigationPanel.InnerContainer = this.veterinariansNavigationPanelContainer;
			this.veterinariansNavigationPanel.Name = "veterinariansNavigationPanel";
			this.veterinariansNavigationPanel.Text = "Κτηνίατροι";
			// 
			// veterinariansNavigationPanelContainer
			// 
			this.veterinariansNavigationPanelContainer.Controls.Add(this.veterinariansExplorerBar);
			this.veterinariansNavigationPanelContainer.Name = "veterinariansNavigationPanelContainer";
			// 
			// reservationsNavigationPanel
			// 
			this.reservationsNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reservationsNavigationPanel.InnerContainer = this.reservationsNavigationPanelContainer;
			this.reservationsNavigationPanel.Name = "reservationsNavigationPanel";
			this.reservationsNavigationPanel.Text = "Κρατήσεις";
			// 
			// reservationsNavigationPanelContainer
			// 
			this.reservationsNavigationPanelContainer.Controls.Add(this.reservationsExplorerBar);
			this.reservationsNavigationPanelContainer.Name = "reservationsNavigationPanelContainer";
			// 
			// disposalsNavigationPanel
			// 
			this.disposalsNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.disposalsNavigationPanel.InnerContainer = this.disposalsNavigationPanelContainer;
			this.disposalsNavigationPanel.Name = "disposalsNavigationPanel";
			this.disposalsNavigationPanel.Text = "Αποτεφρώσεις / Ταφές";
			// 
			// disposalsNavigationPanelContainer
			// 
			this.disposalsNavigationPanelContainer.Name = "disposalsNavigationPanelContainer";
			// 
			// tasksNavigationPanel
			// 
			this.tasksNavigationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tasksNavigationPanel.InnerContainer = this.tasksNavigationPanelContainer;
			this.tasksNavigationPanel.Name = "tasksNavigationPanel";
			this.tasksNavigationPanel.Text = "Εργασίες";
			// 
			// tasksNavigationPanelContainer
			// 
			this.tasksNavigationPanelContainer.Controls.Add(this.calendarNavigationPanelContainer);
			this.tasksNavigationPanelContainer.Controls.Add(this.tasksOptionsPanel);
			this.tasksNavigationPanelContainer.Name = "tasksNavigationPanelContainer";
			// 
			// introPanel
			// 
			this.introPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.introPanel.InnerContainer = this.introPanelContainer;
			this.introPanel.Name = "introPanel";
			this.introPanel.Text = "Σήμερα";
			// 
			// introPanelContainer
			// 
			this.introPanelContainer.Controls.Add(this.uiGroupBox2);
			this.introPanelContainer.Controls.Add(this.uiGroupBox1);
			this.introPanelContainer.Controls.Add(this.reservationsGrpBox);
			this.introPanelContainer.Name = "introPanelContainer";
			// 
			// contactsPanel
			// 
			this.contactsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contactsPanel.Name = "contactsPanel";
			this.contactsPanel.Panels.Add(this.contactsDataPanel);
			this.contactsPanel.Text = "Πελάτες";
			// 
			// contactsDataPanel
			// 
			this.contactsDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contactsDataPanel.InnerContainer = this.contactsDataPanelContainer;
			this.contactsDataPanel.Name = "contactsDataPanel";
			this.contactsDataPanel.Text = "Πελάτες";
			// 
			// contactsDataPanelContainer
			// 
			this.contactsDataPanelContainer.Controls.Add(this.contactsGrid);
			this.contactsDataPanelContainer.Name = "contactsDataPanelContainer";
			// 
			// veterinariansPanel
			// 
			this.veterinariansPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.veterinariansPanel.Name = "veterinariansPanel";
			this.veterinariansPanel.Panels.Add(this.veterinariansDataPanel);
			this.veterinariansPanel.Text = "Κτηνίατροι";
			// 
			// veterinariansDataPanel
			// 
			this.veterinariansDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.veterinariansDataPanel.InnerContainer = this.veterinariansDataPanelContainer;
			this.veterinariansDataPanel.Name = "veterinariansDataPanel";
			this.veterinariansDataPanel.Text = "Κτηνίατροι";
			// 
			// veterinariansDataPanelContainer
			// 
			this.veterinariansDataPanelContainer.Controls.Add(this.veterinariansGrid);
			this.veterinariansDataPanelContainer.Name = "veterinariansDataPanelContainer";
			// 
			// reservationsPanel
			// 
			this.reservationsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reservationsPanel.Name = "reservationsPanel";
			this.reservationsPanel.Panels.Add(this.reservationsDataPanel);
			this.reservationsPanel.Panels.Add(this.reservationsTimeLinePanel);
			this.reservationsPanel.Text = "Κρατήσεις";
			// 
			// reservationsDataPanel
			// 
			this.reservationsDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reservationsDataPanel.InnerContainer = this.reservationsDataPanelContainer;
			this.reservationsDataPanel.Name = "reservationsDataPanel";
			this.reservationsDataPanel.Text = "Λίστα Κρατήσεων";
			// 
			// reservationsDataPanelContainer
			// 
			this.reservationsDataPanelContainer.Controls.Add(this.reservationsGrid);
			this.reservationsDataPanelContainer.Name = "reservationsDataPanelContainer";
			// 
			// reservationsTimeLinePanel
			// 
			this.reservationsTimeLinePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reservationsTimeLinePanel.InnerContainer = this.reservationsTimeLinePanelContainer;
			this.reservationsTimeLinePanel.Name = "reservationsTimeLinePanel";
			this.reservationsTimeLinePanel.Text = "Πλάνο Κρατήσεων";
			// 
			// reservationsTimeLinePanelContainer
			// 
			this.reservationsTimeLinePanelContainer.Controls.Add(this.reservationsTimeLine);
			this.reservationsTimeLinePanelContainer.Name = "reservationsTimeLinePanelContainer";
			// 
			// disposalsPanel
			// 
			this.disposalsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.disposalsPanel.Name = "disposalsPanel";
			this.disposalsPanel.Panels.Add(this.disposalsDataPanel);
			this.disposalsPanel.Text = "Αποτεφρώσεις / Ταφές";
			// 
			// disposalsDataPanel
			// 
			this.disposalsDataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.disposalsDataPanel.InnerContainer = this.disposalsDataPanelContainer;
			this.disposalsDataPanel.Name = "disposalsDataPanel";
			this.disposalsDataPanel.Text = "Αποτεφρώσεις / Ταφές";
			// 
			// disposalsDataPanelContainer
			// 
			this.disposalsDataPanelContainer.Controls.Add(this.disposalsGrid);
			this.disposalsDataPanelContainer.Name = "disposalsDataPanelContainer";
			// 
			// tasksPanel
			// 
			this.tasksPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tasksPanel.Name = "tasksPanel";
			this.tasksPanel.Panels.Add(this.tasksSchedulePanel);
			this.tasksPanel.Text = "Εργασίες";
			// 
			// tasksSchedulePanel
			// 
			this.tasksSchedulePanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tasksSchedulePanel.InnerContainer = this.tasksSchedulePanelContainer;
			this.tasksSchedulePanel.Name = "tasksSchedulePanel";
			this.tasksSchedulePanel.Text = "Πρόγραμμα Εργασιών";
			// 
			// tasksSchedulePanelContainer
			// 
			this.tasksSchedulePanelContainer.Controls.Add(this.tasksSchedule);
			this.tasksSchedulePanelContainer.Name = "tasksSchedulePanelContainer";
			// 
			// calendarNavigationPanelContainer
			// 
			this.calendarNavigationPanelContainer.Controls.Add(this.tasksCalendar);
			this.calendarNavigationPanelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.calendarNavigationPanelContainer.Name = "calendarNavigationPanelContainer";
			// 
			// tasksOptionsPanel
			// 
			this.tasksOptionsPanel.Controls.Add(this.tasksExplorerBar);
			this.tasksOptionsPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tasksOptionsPanel.Name = "tasksOptionsPanel";
			this.tasksOptionsPanel.Size = new System.Drawing.Size(260, 120);
			// 
			// introductionExplorerBar
			// 
			this.introductionExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			introductionExplorerBar_Group_0.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			introductionExplorerBar_Group_0_Item_0,
			introductionExplorerBar_Group_0_Item_1});
			introductionExplorerBar_Group_0_Item_0.Key = "PaymentsReport";
			introductionExplorerBar_Group_0_Item_0.Text = "Πληρωμές ανά περίοδο";
			introductionExplorerBar_Group_0_Item_1.Key = "DebtsReport";
			introductionExplorerBar_Group_0_Item_1.Text = "Οφειλές ανά περίοδο";
			introductionExplorerBar_Group_0.Key = "Reports";
			introductionExplorerBar_Group_0.Text = "Αναφορές";
			introductionExplorerBar_Group_1.Container = true;
			introductionExplorerBar_Group_1.ContainerControl = this.explorerBarContainerControl2;
			introductionExplorerBar_Group_1.Key = "Options";
			introductionExplorerBar_Group_1.Text = "Επιλογές";
			this.introductionExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
			introductionExplorerBar_Group_0,
			introductionExplorerBar_Group_1});
			this.introductionExplorerBar.Name = "introductionExplorerBar";
			this.introductionExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.introductionExplorerBar_ItemClick);
			// 
			// contactsExplorerBar
			// 
			this.contactsExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			contactsExplorerBar_Group_0.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			contactsExplorerBar_Group_0_Item_0,
			contactsExplorerBar_Group_0_Item_1});
			contactsExplorerBar_Group_0_Item_0.Key = "SimpleContactsView";
			contactsExplorerBar_Group_0_Item_0.Text = "Απλή λίστα πελατών";
			contactsExplorerBar_Group_0_Item_1.Key = "ContactsWithAnimalsView";
			contactsExplorerBar_Group_0_Item_1.Text = "Πελάτες με κατοικίδια";
			contactsExplorerBar_Group_0.Key = "Views";
			contactsExplorerBar_Group_0.Text = "Προβολές";
			contactsExplorerBar_Group_1.Container = true;
			contactsExplorerBar_Group_1.ContainerControl = this.explorerBarContainerControl1;
			contactsExplorerBar_Group_1.Key = "Filters";
			contactsExplorerBar_Group_1.Text = "Φίλτρα";
			contactsExplorerBar_Group_2.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			contactsExplorerBar_Group_2_Item_0});
			contactsExplorerBar_Group_2_Item_0.Key = "EditAnimalTypesBreeds";
			contactsExplorerBar_Group_2_Item_0.Text = "Είδη ζώων - Ράτσες";
			contactsExplorerBar_Group_2.Key = "Animals";
			contactsExplorerBar_Group_2.Text = "Κατοικίδια";
			this.contactsExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
			contactsExplorerBar_Group_0,
			contactsExplorerBar_Group_1,
			contactsExplorerBar_Group_2});
			this.contactsExplorerBar.Name = "contactsExplorerBar";
			this.contactsExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.contactsExplorerBar_ItemClick);
			// 
			// veterinariansExplorerBar
			// 
			this.veterinariansExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			veterinariansExplorerBar_Group_0.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			veterinariansExplorerBar_Group_0_Item_0,
			veterinariansExplorerBar_Group_0_Item_1});
			veterinariansExplorerBar_Group_0_Item_0.Key = "SimpleVeterinariansView";
			veterinariansExplorerBar_Group_0_Item_0.Text = "Απλή λίστα κτηνιάτρων";
			veterinariansExplorerBar_Group_0_Item_1.Key = "VeterinariansWithAnimalsView";
			veterinariansExplorerBar_Group_0_Item_1.Text = "Κτηνίατροι με κατοικίδια";
			veterinariansExplorerBar_Group_0.Key = "Views";
			veterinariansExplorerBar_Group_0.Text = "Προβολές";
			this.veterinariansExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
			veterinariansExplorerBar_Group_0});
			this.veterinariansExplorerBar.Name = "veterinariansExplorerBar";
			this.veterinariansExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.veterinariansExplorerBar_ItemClick);
			// 
			// reservationsExplorerBar
			// 
			this.reservationsExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			reservationsExplorerBar_Group_0.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			reservationsExplorerBar_Group_0_Item_0,
			reservationsExplorerBar_Group_0_Item_1});
			reservationsExplorerBar_Group_0_Item_0.Key = "ReservationsView";
			reservationsExplorerBar_Group_0_Item_0.Text = "Λίστα κρατήσεων";
			reservationsExplorerBar_Group_0_Item_1.Key = "ReservationsTimelineView";
			reservationsExplorerBar_Group_0_Item_1.Text = "Πλάνο κρατήσεων";
			reservationsExplorerBar_Group_0.Key = "Views";
			reservationsExplorerBar_Group_0.Text = "Προβολές";
			reservationsExplorerBar_Group_1.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			reservationsExplorerBar_Group_1_Item_0});
			reservationsExplorerBar_Group_1_Item_0.Key = "Rooms";
			reservationsExplorerBar_Group_1_Item_0.Text = "Δωμάτια";
			reservationsExplorerBar_Group_1.Key = "Rooms";
			reservationsExplorerBar_Group_1.Text = "Δωμάτια";
			reservationsExplorerBar_Group_2.Container = true;
			reservationsExplorerBar_Group_2.ContainerControl = this.explorerBarContainerControl3;
			reservationsExplorerBar_Group_2.Key = "Options";
			reservationsExplorerBar_Group_2.Text = "Επιλογές";
			this.reservationsExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
			reservationsExplorerBar_Group_0,
			reservationsExplorerBar_Group_1,
			reservationsExplorerBar_Group_2});
			this.reservationsExplorerBar.Name = "reservationsExplorerBar";
			this.reservationsExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.reservationsExplorerBar_ItemClick);
			// 
			// tasksExplorerBar
			// 
			this.tasksExplorerBar.Dock = System.Windows.Forms.DockStyle.Fill;
			tasksExplorerBar_Group_0.Items.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarItem[] {
			tasksExplorerBar_Group_0_Item_0});
			tasksExplorerBar_Group_0_Item_0.Key = "EditDrivers";
			tasksExplorerBar_Group_0_Item_0.Text = "Οδηγοί";
			tasksExplorerBar_Group_0.Key = "Drivers";
			tasksExplorerBar_Group_0.Text = "Οδηγοί";
			this.tasksExplorerBar.Groups.AddRange(new Janus.Windows.ExplorerBar.ExplorerBarGroup[] {
			tasksExplorerBar_Group_0});
			this.tasksExplorerBar.Name = "tasksExplorerBar";
			this.tasksExplorerBar.ItemClick += new Janus.Windows.ExplorerBar.ItemEventHandler(this.tasksExplorerBar_ItemClick);
			// 
			// explorerBarContainerControl1
			// 
			this.explorerBarContainerControl1.Controls.Add(this.showOnlyCustomersWithDebtChkBox);
			this.explorerBarContainerControl1.Name = "explorerBarContainerControl1";
			this.explorerBarContainerControl1.Size = new System.Drawing.Size(220, 30);
			// 
			// showOnlyCustomersWithDebtChkBox
			// 
			this.showOnlyCustomersWithDebtChkBox.AutoSize = true;
			this.showOnlyCustomersWithDebtChkBox.Location = new System.Drawing.Point(8, 6);
			this.showOnlyCustomersWithDebtChkBox.Name = "showOnlyCustomersWithDebtChkBox";
			this.showOnlyCustomersWithDebtChkBox.Text = "Μόνο πελάτες με οφειλές";
			// 
			// explorerBarContainerControl2
			// 
			this.explorerBarContainerControl2.Controls.Add(this.checkBox1);
			this.explorerBarContainerControl2.Name = "explorerBarContainerControl2";
			this.explorerBarContainerControl2.Size = new System.Drawing.Size(220, 30);
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(8, 6);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Visible = false;
			// 
			// explorerBarContainerControl3
			// 
			this.explorerBarContainerControl3.Controls.Add(this.checkBox2);
			this.explorerBarContainerControl3.Name = "explorerBarContainerControl3";
			this.explorerBarContainerControl3.Size = new System.Drawing.Size(220, 30);
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(8, 6);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Visible = false;
			this.showOnlyCustomersWithDebtChkBox.CheckedChanged += delegate { this.FilterContactsWithDebtVisibility(this.showOnlyCustomersWithDebtChkBox.Checked); };
			// 
			// contactsGrid
			// 
			this.contactsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.contactsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.contactsGrid.ContextMenuStrip = this.contactsCtxMenu;
			this.contactsGrid.DataSource = this.contactsBindingSource;
			this.contactsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			contactsGrid_Layout_0.DataSource = this.contactsBindingSource;
			contactsGrid_Layout_0.IsCurrentLayout = true;
			contactsGrid_Layout_0.Key = "Simple";
			contactsGrid_Layout_0.LayoutString = resources.GetString("contactsGrid_Layout_0.LayoutString");
			contactsGrid_Layout_1.DataSource = this.contactsBindingSource;
			contactsGrid_Layout_1.Key = "ContactsWithAnimals";
			contactsGrid_Layout_1.LayoutString = resources.GetString("contactsGrid_Layout_1.LayoutString");
			this.contactsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			contactsGrid_Layout_0,
			contactsGrid_Layout_1});
			this.contactsGrid.Name = "contactsGrid";
			this.contactsGrid.SettingsKey = "ContactsGrid";
			this.contactsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.contactsGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.contactsGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.grid_DeletingRecords);
			this.contactsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.grid_CurrentLayoutChanging);
			this.contactsGrid.CurrentLayoutChanged += new System.EventHandler(this.grid_CurrentLayoutChanged);
			this.contactsGrid.RowCountChanged += new System.EventHandler(this.grid_RowCountChanged);
			this.contactsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
			this.contactsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			// 
			// veterinariansGrid
			// 
			this.veterinariansGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.veterinariansGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.veterinariansGrid.ContextMenuStrip = this.veterinariansCtxMenu;
			this.veterinariansGrid.DataSource = this.veterinariansBindingSource;
			this.veterinariansGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			veterinariansGrid_Layout_0.DataSource = this.veterinariansBindingSource;
			veterinariansGrid_Layout_0.IsCurrentLayout = true;
			veterinariansGrid_Layout_0.Key = "Simple";
			veterinariansGrid_Layout_0.LayoutString = resources.GetString("veterinariansGrid_Layout_0.LayoutString");
			veterinariansGrid_Layout_1.DataSource = this.veterinariansBindingSource;
			veterinariansGrid_Layout_1.Key = "VeterinariansWithAnimals";
			veterinariansGrid_Layout_1.LayoutString = resources.GetString("veterinariansGrid_Layout_1.LayoutString");
			this.veterinariansGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			veterinariansGrid_Layout_0,
			veterinariansGrid_Layout_1});
			this.veterinariansGrid.Name = "veterinariansGrid";
			this.veterinariansGrid.SettingsKey = "VeterinariansGrid";
			this.veterinariansGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.veterinariansGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.veterinariansGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.grid_DeletingRecords);
			this.veterinariansGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.grid_CurrentLayoutChanging);
			this.veterinariansGrid.CurrentLayoutChanged += new System.EventHandler(this.grid_CurrentLayoutChanged);
			this.veterinariansGrid.RowCountChanged += new System.EventHandler(this.grid_RowCountChanged);
			this.veterinariansGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
			this.veterinariansGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			// 
			// reservationsGrid
			// 
			this.reservationsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.reservationsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.reservationsGrid.ContextMenuStrip = this.reservationsContextMenu;
			this.reservationsGrid.DataSource = this.reservationsBindingSource;
			this.reservationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			reservationsGrid_Layout_0.DataSource = this.reservationsBindingSource;
			reservationsGrid_Layout_0.IsCurrentLayout = true;
			reservationsGrid_Layout_0.Key = "Simple";
			reservationsGrid_Layout_0.LayoutString = resources.GetString("reservationsGrid_Layout_0.LayoutString");
			this.reservationsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			reservationsGrid_Layout_0});
			this.reservationsGrid.Name = "reservationsGrid";
			this.reservationsGrid.SettingsKey = "ReservationsGrid";
			this.reservationsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.reservationsGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.reservationsGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.grid_DeletingRecords);
			this.reservationsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.grid_CurrentLayoutChanging);
			this.reservationsGrid.CurrentLayoutChanged += new System.EventHandler(this.grid_CurrentLayoutChanged);
			this.reservationsGrid.RowCountChanged += new System.EventHandler(this.grid_RowCountChanged);
			this.reservationsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
			this.reservationsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			// 
			// disposalsGrid
			// 
			this.disposalsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.disposalsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.disposalsGrid.ContextMenuStrip = this.disposalsCtxMenu;
			this.disposalsGrid.DataSource = this.disposalsBindingSource;
			this.disposalsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			disposalsGrid_Layout_0.DataSource = this.disposalsBindingSource;
			disposalsGrid_Layout_0.IsCurrentLayout = true;
			disposalsGrid_Layout_0.Key = "Simple";
			disposalsGrid_Layout_0.LayoutString = resources.GetString("disposalsGrid_Layout_0.LayoutString");
			this.disposalsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			disposalsGrid_Layout_0});
			this.disposalsGrid.Name = "disposalsGrid";
			this.disposalsGrid.SettingsKey = "DisposalsGrid";
			this.disposalsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			this.disposalsGrid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
			this.disposalsGrid.DeletingRecords += new System.ComponentModel.CancelEventHandler(this.grid_DeletingRecords);
			this.disposalsGrid.CurrentLayoutChanging += new System.ComponentModel.CancelEventHandler(this.grid_CurrentLayoutChanging);
			this.disposalsGrid.CurrentLayoutChanged += new System.EventHandler(this.grid_CurrentLayoutChanged);
			this.disposalsGrid.RowCountChanged += new System.EventHandler(this.grid_RowCountChanged);
			this.disposalsGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grid_KeyDown);
			this.disposalsGrid.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grid_MouseDown);
			// 
			// arrivalsGrid
			// 
			this.arrivalsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.arrivalsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.arrivalsGrid.DataSource = this.arrivalsBindingSource;
			this.arrivalsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			arrivalsGrid_Layout_0.DataSource = this.arrivalsBindingSource;
			arrivalsGrid_Layout_0.IsCurrentLayout = true;
			arrivalsGrid_Layout_0.Key = "Arrivals";
			arrivalsGrid_Layout_0.LayoutString = resources.GetString("arrivalsGrid_Layout_0.LayoutString");
			this.arrivalsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			arrivalsGrid_Layout_0});
			this.arrivalsGrid.Name = "arrivalsGrid";
			this.arrivalsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			// 
			// departuresGrid
			// 
			this.departuresGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.departuresGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.departuresGrid.DataSource = this.departuresBindingSource;
			this.departuresGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			departuresGrid_Layout_0.DataSource = this.departuresBindingSource;
			departuresGrid_Layout_0.IsCurrentLayout = true;
			departuresGrid_Layout_0.Key = "Departures";
			departuresGrid_Layout_0.LayoutString = resources.GetString("departuresGrid_Layout_0.LayoutString");
			this.departuresGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			departuresGrid_Layout_0});
			this.departuresGrid.Name = "departuresGrid";
			this.departuresGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			// 
			// todayDisposalsGrid
			// 
			this.todayDisposalsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.todayDisposalsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.todayDisposalsGrid.DataSource = this.todayDisposalsBindingSource;
			this.todayDisposalsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			todayDisposalsGrid_Layout_0.DataSource = this.todayDisposalsBindingSource;
			todayDisposalsGrid_Layout_0.IsCurrentLayout = true;
			todayDisposalsGrid_Layout_0.Key = "TodayDisposals";
			todayDisposalsGrid_Layout_0.LayoutString = resources.GetString("todayDisposalsGrid_Layout_0.LayoutString");
			this.todayDisposalsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			todayDisposalsGrid_Layout_0});
			this.todayDisposalsGrid.Name = "todayDisposalsGrid";
			this.todayDisposalsGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.grid_RowDoubleClick);
			// 
			// todayTasksGrid
			// 
			this.todayTasksGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.False;
			this.todayTasksGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
			this.todayTasksGrid.DataSource = this.todayTasksBindingSource;
			this.todayTasksGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			todayTasksGrid_Layout_0.DataSource = this.todayTasksBindingSource;
			todayTasksGrid_Layout_0.IsCurrentLayout = true;
			todayTasksGrid_Layout_0.Key = "TodayTasks";
			todayTasksGrid_Layout_0.LayoutString = resources.GetString("todayTasksGrid_Layout_0.LayoutString");
			this.todayTasksGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
			todayTasksGrid_Layout_0});
			this.todayTasksGrid.Name = "todayTasksGrid";
			this.todayTasksGrid.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.todayTasksGrid_RowDoubleClick);
			// 
			// contactsBindingSource
			// 
			this.contactsBindingSource.DataMember = "Contacts";
			this.contactsBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// veterinariansBindingSource
			// 
			this.veterinariansBindingSource.DataMember = "Veterinarians";
			this.veterinariansBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// reservationsBindingSource
			// 
			this.reservationsBindingSource.DataMember = "Reservations";
			this.reservationsBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// disposalsBindingSource
			// 
			this.disposalsBindingSource.DataMember = "Disposals";
			this.disposalsBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// tasksBindingSource
			// 
			this.tasksBindingSource.DataMember = "Tasks";
			this.tasksBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// arrivalsBindingSource
			// 
			this.arrivalsBindingSource.DataMember = "Reservations";
			this.arrivalsBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// departuresBindingSource
			// 
			this.departuresBindingSource.DataMember = "Reservations";
			this.departuresBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// todayDisposalsBindingSource
			// 
			this.todayDisposalsBindingSource.DataMember = "Disposals";
			this.todayDisposalsBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// todayTasksBindingSource
			// 
			this.todayTasksBindingSource.DataMember = "Tasks";
			this.todayTasksBindingSource.DataSource = this.petPlannerDataSet;
			// 
			// petPlannerDataSet
			// 
			this.petPlannerDataSet.DataSetName = "PetPlannerDataSet";
			this.petPlannerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// reservationsTimeLine
			// 
			this.reservationsTimeLine.DescriptionMember = "ContactFullName";
			this.reservationsTimeLine.EndTimeMember = "EndDate";
			this.reservationsTimeLine.GroupMember = "RoomID";
			this.reservationsTimeLine.Name = "reservationsTimeLine";
			this.reservationsTimeLine.StartTimeMember = "StartDate";
			this.reservationsTimeLine.TextMember = "AnimalName";
			this.reservationsTimeLine.Dock = System.Windows.Forms.DockStyle.Fill;
			this.reservationsTimeLine.DraggingItem += new Janus.Windows.TimeLine.DraggingItemEventHandler(this.reservationsTimeLine_DraggingItem);
			this.reservationsTimeLine.DroppingItem += new Janus.Windows.TimeLine.DroppingItemEventHandler(this.reservationsTimeLine_DroppingItem);
			this.reservationsTimeLine.FormattingGroupRow += new Janus.Windows.TimeLine.FormattingGroupRowEventHandler(this.reservationsTimeLine_FormattingGroupRow);
			this.reservationsTimeLine.ItemChanged += new Janus.Windows.TimeLine.ItemChangeEventHandler(this.reservationsTimeLine_ItemChanged);
			this.reservationsTimeLine.ItemDropped += new Janus.Windows.TimeLine.ItemEventHandler(this.reservationsTimeLine_ItemDropped);
			this.reservationsTimeLine.SelectedItemsChanged += new System.EventHandler(this.reservationsTimeLine_SelectedItemsChanged);
			this.reservationsTimeLine.DoubleClick += new System.EventHandler(this.reservationsTimeLine_DoubleClick);
			this.reservationsTimeLine.MouseClick += new System.Windows.Forms.MouseEventHandler(this.reservationsTimeLine_MouseClick);
			// 
			// tasksSchedule
			// 
			this.tasksSchedule.ContextMenuStrip = this.tasksCtxMenu;
			this.tasksSchedule.DescriptionMember = "ContactFullName";
			this.tasksSchedule.EndTimeMember = "EndDate";
			this.tasksSchedule.Name = "tasksSchedule";
			this.tasksSchedule.OwnerMember = "DriverID";
			this.tasksSchedule.StartTimeMember = "StartDate";
			this.tasksSchedule.TextMember = "TaskTypeDescription";
			this.tasksSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tasksSchedule.MinuteInterval = 30;
			this.tasksSchedule.AddingAppointment += new Janus.Windows.Schedule.AddAppointmentEventHandler(this.tasksSchedule_AddingAppointment);
			this.tasksSchedule.AppointmentChanged += new Janus.Windows.Schedule.AppointmentChangeEventHandler(this.tasksSchedule_AppointmentChanged);
			this.tasksSchedule.AppointmentDoubleClick += new Janus.Windows.Schedule.AppointmentEventHandler(this.tasksSchedule_AppointmentDoubleClick);
			this.tasksSchedule.AppointmentRead += new Janus.Windows.Schedule.AppointmentEventHandler(this.tasksSchedule_AppointmentRead);
			this.tasksSchedule.Reminder += new Janus.Windows.Schedule.AppointmentEventHandler(this.tasksSchedule_Reminder);
			this.tasksSchedule.DoubleClick += new System.EventHandler(this.tasksSchedule_DoubleClick);
			this.tasksSchedule.Enter += new System.EventHandler(this.tasksSchedule_Enter);
			this.tasksSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tasksSchedule_KeyDown);
			this.tasksSchedule.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tasksSchedule_MouseDown);
			// 
			// tasksCalendar
			// 
			this.tasksCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tasksCalendar.Name = "tasksCalendar";
			this.tasksCalendar.Schedule = this.tasksSchedule;
			// 
			// schedulePrintDocument
			// 
			this.schedulePrintDocument.Schedule = this.tasksSchedule;
			// 
			// gridEXPrintDocument
			// 
			this.gridEXPrintDocument.GridEX = this.contactsGrid;
			// 
			// reservationsGrpBox
			// 
			this.reservationsGrpBox.Controls.Add(this.departuresGrid);
			this.reservationsGrpBox.Controls.Add(this.label1);
			this.reservationsGrpBox.Controls.Add(this.arrivalsGrid);
			this.reservationsGrpBox.Controls.Add(this.label2);
			this.reservationsGrpBox.Dock = System.Windows.Forms.DockStyle.Top;
			this.reservationsGrpBox.Name = "reservationsGrpBox";
			this.reservationsGrpBox.Size = new System.Drawing.Size(900, 380);
			this.reservationsGrpBox.Text = "Κρατήσεις σήμερα";
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Top;
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(900, 20);
			this.label1.Text = "Αναχωρήσεις";
			this.arrivalsGrid.Dock = System.Windows.Forms.DockStyle.Top;
			this.arrivalsGrid.Size = new System.Drawing.Size(900, 160);
			// 
			// label2
			// 
			this.label2.Dock = System.Windows.Forms.DockStyle.Top;
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(900, 20);
			this.label2.Text = "Αφίξεις";
			// 
			// uiGroupBox1
			// 
			this.uiGroupBox1.Controls.Add(this.todayDisposalsGrid);
			this.uiGroupBox1.Controls.Add(this.label4);
			this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.uiGroupBox1.Name = "uiGroupBox1";
			this.uiGroupBox1.Size = new System.Drawing.Size(900, 170);
			this.uiGroupBox1.Text = "Αποτεφρώσεις / Ταφές σήμερα";
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Top;
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(900, 20);
			this.label4.Text = "Αποτεφρώσεις / Ταφές";
			// 
			// uiGroupBox2
			// 
			this.uiGroupBox2.Controls.Add(this.todayTasksGrid);
			this.uiGroupBox2.Controls.Add(this.label3);
			this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uiGroupBox2.Name = "uiGroupBox2";
			this.uiGroupBox2.Text = "Εργασίες σήμερα";
			// 
			// label3
			// 
			this.label3.Dock = System.Windows.Forms.DockStyle.Top;
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(900, 20);
			this.label3.Text = "Εργασίες";
			// 
			// MainForm
			// 
			this.ClientSize = new System.Drawing.Size(1252, 837);
			this.Controls.Add(this.ribbonStatusBar1);
			this.Controls.Add(this.ribbon);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "PetPlanner";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.veterinariansBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reservationsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.disposalsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tasksBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arrivalsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.departuresBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.todayDisposalsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.todayTasksBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.veterinariansGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reservationsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.disposalsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arrivalsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.departuresGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.todayDisposalsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.todayTasksGrid)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
