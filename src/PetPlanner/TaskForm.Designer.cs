namespace PetPlanner
{
    partial class TaskForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label descriptionLabel;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label amountLabel;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label startDateLabel;
            System.Windows.Forms.Label endDateLabel;
            System.Windows.Forms.Label customerFullNameLabel;
            System.Windows.Forms.Label colorLabel;
            System.Windows.Forms.Label label11;
            System.Windows.Forms.Label label12;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskForm));
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            Janus.Windows.GridEX.GridEXLayout driverCmbBox_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.GridEX.GridEXLayout animalIDCmbBox_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout contactIDCmbBox_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.SaveAndClose1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.SaveAndNew1 = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            this.Delete1 = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.Preview2 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.Print2 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.PageSetup2 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.Separator2 = new Janus.Windows.UI.CommandBars.UICommand("Separator");
            this.saveAndCloseCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndClose");
            this.previewCmd = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.printCmd = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.deleteCmd = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.pageSetupCmd = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.File = new Janus.Windows.UI.CommandBars.UICommand("File");
            this.PageSetup1 = new Janus.Windows.UI.CommandBars.UICommand("PageSetup");
            this.Preview1 = new Janus.Windows.UI.CommandBars.UICommand("Preview");
            this.Print1 = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.saveAndNewCmd = new Janus.Windows.UI.CommandBars.UICommand("SaveAndNew");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.petPlannerDataSet = new PetPlanner.PetPlannerDataSet();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.driverCmbBox = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.driversBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.taskTypeCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.paymentTypeCmbBox = new Janus.Windows.EditControls.UIComboBox();
            this.paymentDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.payedChkBox = new System.Windows.Forms.CheckBox();
            this.totalAmountTxtBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.amountTxtBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.vatTxtBox = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.showAnimalBtn = new System.Windows.Forms.Button();
            this.editContactBtn = new System.Windows.Forms.Button();
            this.endTimeDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.startTimeDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.endDateDtPick = new Janus.Windows.CalendarCombo.CalendarCombo();
            this.animalIDCmbBox = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.animalsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.contactIDCmbBox = new Janus.Windows.GridEX.EditControls.MultiColumnCombo();
            this.contactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.animalIDLabel = new System.Windows.Forms.Label();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.notesTextBox = new System.Windows.Forms.TextBox();
            this.tasksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            descriptionLabel = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            amountLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            startDateLabel = new System.Windows.Forms.Label();
            endDateLabel = new System.Windows.Forms.Label();
            customerFullNameLabel = new System.Windows.Forms.Label();
            colorLabel = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).BeginInit();
            this.tabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driverCmbBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.driversBindingSource)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.animalIDCmbBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactIDCmbBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tasksBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // descriptionLabel
            // 
            descriptionLabel.AutoSize = true;
            descriptionLabel.Location = new System.Drawing.Point(70, 147);
            descriptionLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            descriptionLabel.Name = "descriptionLabel";
            descriptionLabel.Size = new System.Drawing.Size(80, 17);
            descriptionLabel.TabIndex = 10;
            descriptionLabel.Text = "Περιγραφή:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(52, 90);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(91, 17);
            label4.TabIndex = 98;
            label4.Text = "Τελικό Ποσό:";
            // 
            // amountLabel
            // 
            amountLabel.AutoSize = true;
            amountLabel.Location = new System.Drawing.Point(97, 26);
            amountLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            amountLabel.Name = "amountLabel";
            amountLabel.Size = new System.Drawing.Size(46, 17);
            amountLabel.TabIndex = 96;
            amountLabel.Text = "Ποσό:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(89, 58);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(54, 17);
            label3.TabIndex = 86;
            label3.Text = "Φ.Π.Α.:";
            // 
            // startDateLabel
            // 
            startDateLabel.AutoSize = true;
            startDateLabel.Location = new System.Drawing.Point(37, 181);
            startDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            startDateLabel.Name = "startDateLabel";
            startDateLabel.Size = new System.Drawing.Size(113, 17);
            startDateLabel.TabIndex = 304;
            startDateLabel.Text = "Ημ/νία Έναρξης:";
            // 
            // endDateLabel
            // 
            endDateLabel.AutoSize = true;
            endDateLabel.Location = new System.Drawing.Point(54, 212);
            endDateLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            endDateLabel.Name = "endDateLabel";
            endDateLabel.Size = new System.Drawing.Size(96, 17);
            endDateLabel.TabIndex = 305;
            endDateLabel.Text = "Ημ/νία Λήξης:";
            // 
            // customerFullNameLabel
            // 
            customerFullNameLabel.AutoSize = true;
            customerFullNameLabel.Location = new System.Drawing.Point(96, 19);
            customerFullNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            customerFullNameLabel.Name = "customerFullNameLabel";
            customerFullNameLabel.Size = new System.Drawing.Size(54, 17);
            customerFullNameLabel.TabIndex = 301;
            customerFullNameLabel.Text = "Επαφή:";
            // 
            // colorLabel
            // 
            colorLabel.AutoSize = true;
            colorLabel.Location = new System.Drawing.Point(37, 115);
            colorLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            colorLabel.Name = "colorLabel";
            colorLabel.Size = new System.Drawing.Size(116, 17);
            colorLabel.TabIndex = 310;
            colorLabel.Text = "Τύπος Εργασίας:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(504, 89);
            label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(131, 17);
            label11.TabIndex = 109;
            label11.Text = "Τρόπος Πληρωμής:";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(513, 57);
            label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(122, 17);
            label12.TabIndex = 108;
            label12.Text = "Ημ/νία Πληρωμής:";
            // 
            // commandManager
            // 
            this.commandManager.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.AlwaysShowFullMenus = true;
            this.commandManager.BottomRebar = this.BottomRebar1;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.saveAndCloseCmd,
            this.previewCmd,
            this.printCmd,
            this.deleteCmd,
            this.pageSetupCmd,
            this.File,
            this.saveAndNewCmd});
            this.commandManager.CommandsStyle = Janus.Windows.UI.CommandBars.CommandStyle.TextImage;
            this.commandManager.ContainerControl = this;
            this.commandManager.EditContextMenu.Key = "";
            this.commandManager.Id = new System.Guid("ca6f8423-bce3-4edd-ad3d-6763072acf9f");
            this.commandManager.LeftRebar = this.LeftRebar1;
            this.commandManager.LockCommandBars = true;
            this.commandManager.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.commandManager.RightRebar = this.RightRebar1;
            this.commandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.ShowQuickCustomizeMenu = false;
            this.commandManager.TopRebar = this.TopRebar1;
            this.commandManager.VisualStyleManager = this.visualStyleManager;
            this.commandManager.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandManager_CommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.commandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 548);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.BottomRebar1.Size = new System.Drawing.Size(787, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.CommandManager = this.commandManager;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.SaveAndClose1,
            this.SaveAndNew1,
            this.Delete1,
            this.Separator1,
            this.Preview2,
            this.Print2,
            this.PageSetup2,
            this.Separator2});
            this.uiCommandBar1.FullRow = true;
            this.uiCommandBar1.Key = "Menu";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Margin = new System.Windows.Forms.Padding(4);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.Size = new System.Drawing.Size(1093, 28);
            this.uiCommandBar1.Text = "Menu";
            // 
            // SaveAndClose1
            // 
            this.SaveAndClose1.Key = "SaveAndClose";
            this.SaveAndClose1.Name = "SaveAndClose1";
            // 
            // SaveAndNew1
            // 
            this.SaveAndNew1.Key = "SaveAndNew";
            this.SaveAndNew1.Name = "SaveAndNew1";
            // 
            // Delete1
            // 
            this.Delete1.Key = "Delete";
            this.Delete1.Name = "Delete1";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator";
            this.Separator1.Name = "Separator1";
            // 
            // Preview2
            // 
            this.Preview2.Key = "Preview";
            this.Preview2.Name = "Preview2";
            // 
            // Print2
            // 
            this.Print2.Key = "Print";
            this.Print2.Name = "Print2";
            // 
            // PageSetup2
            // 
            this.PageSetup2.Key = "PageSetup";
            this.PageSetup2.Name = "PageSetup2";
            // 
            // Separator2
            // 
            this.Separator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator2.Key = "Separator";
            this.Separator2.Name = "Separator2";
            // 
            // saveAndCloseCmd
            // 
            this.saveAndCloseCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("saveAndCloseCmd.Icon")));
            this.saveAndCloseCmd.ImageIndex = 0;
            this.saveAndCloseCmd.Key = "SaveAndClose";
            this.saveAndCloseCmd.Name = "saveAndCloseCmd";
            this.saveAndCloseCmd.Shortcut = System.Windows.Forms.Shortcut.F12;
            this.saveAndCloseCmd.Text = "Αποθήκευση && Κλείσιμο (F12)";
            // 
            // previewCmd
            // 
            this.previewCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("previewCmd.Icon")));
            this.previewCmd.ImageIndex = 3;
            this.previewCmd.Key = "Preview";
            this.previewCmd.Name = "previewCmd";
            this.previewCmd.Text = "Προεσκόπηση";
            this.previewCmd.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // printCmd
            // 
            this.printCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("printCmd.Icon")));
            this.printCmd.ImageIndex = 4;
            this.printCmd.Key = "Print";
            this.printCmd.Name = "printCmd";
            this.printCmd.Text = "Εκτύπωση";
            this.printCmd.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // deleteCmd
            // 
            this.deleteCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("deleteCmd.Icon")));
            this.deleteCmd.ImageIndex = 1;
            this.deleteCmd.Key = "Delete";
            this.deleteCmd.Name = "deleteCmd";
            this.deleteCmd.Text = "Διαγραφή";
            // 
            // pageSetupCmd
            // 
            this.pageSetupCmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.pageSetupCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("pageSetupCmd.Icon")));
            this.pageSetupCmd.Key = "PageSetup";
            this.pageSetupCmd.Name = "pageSetupCmd";
            this.pageSetupCmd.Text = "Ρύθμιση Σελίδας";
            this.pageSetupCmd.ToolTipText = "Ρύθμιση Σελίδας";
            this.pageSetupCmd.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // File
            // 
            this.File.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.PageSetup1,
            this.Preview1,
            this.Print1});
            this.File.Key = "File";
            this.File.Name = "File";
            this.File.Text = "Αρχείο";
            // 
            // PageSetup1
            // 
            this.PageSetup1.Key = "PageSetup";
            this.PageSetup1.Name = "PageSetup1";
            // 
            // Preview1
            // 
            this.Preview1.Key = "Preview";
            this.Preview1.Name = "Preview1";
            // 
            // Print1
            // 
            this.Print1.Key = "Print";
            this.Print1.Name = "Print1";
            // 
            // saveAndNewCmd
            // 
            this.saveAndNewCmd.Icon = ((System.Drawing.Icon)(resources.GetObject("saveAndNewCmd.Icon")));
            this.saveAndNewCmd.Key = "SaveAndNew";
            this.saveAndNewCmd.Name = "saveAndNewCmd";
            this.saveAndNewCmd.Shortcut = System.Windows.Forms.Shortcut.F11;
            this.saveAndNewCmd.Text = "Αποθήκευση && Νέο (F11)";
            this.saveAndNewCmd.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.commandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.LeftRebar1.Size = new System.Drawing.Size(0, 522);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.commandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(787, 26);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.RightRebar1.Size = new System.Drawing.Size(0, 522);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar1});
            this.TopRebar1.CommandManager = this.commandManager;
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Margin = new System.Windows.Forms.Padding(4);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.OfficeColorScheme = Janus.Windows.UI.OfficeColorScheme.Blue;
            this.TopRebar1.Size = new System.Drawing.Size(1093, 28);
            // 
            // visualStyleManager
            // 
            janusColorScheme1.HighlightTextColor = System.Drawing.SystemColors.HighlightText;
            janusColorScheme1.Name = "Office 2010 Blue";
            janusColorScheme1.OfficeColorScheme = Janus.Windows.Common.OfficeColorScheme.Blue;
            janusColorScheme1.OfficeCustomColor = System.Drawing.Color.Empty;
            janusColorScheme1.VisualStyle = Janus.Windows.Common.VisualStyle.Office2010;
            this.visualStyleManager.ColorSchemes.Add(janusColorScheme1);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // petPlannerDataSet
            // 
            this.petPlannerDataSet.DataSetName = "PetPlannerDataSet";
            this.petPlannerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.generalTabPage);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Location = new System.Drawing.Point(16, 39);
            this.tabControl.Margin = new System.Windows.Forms.Padding(4);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(1061, 524);
            this.tabControl.TabIndex = 0;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.driverCmbBox);
            this.generalTabPage.Controls.Add(this.taskTypeCmbBox);
            this.generalTabPage.Controls.Add(colorLabel);
            this.generalTabPage.Controls.Add(this.label6);
            this.generalTabPage.Controls.Add(this.groupBox1);
            this.generalTabPage.Controls.Add(this.showAnimalBtn);
            this.generalTabPage.Controls.Add(this.editContactBtn);
            this.generalTabPage.Controls.Add(this.endTimeDtPick);
            this.generalTabPage.Controls.Add(this.startDateDtPick);
            this.generalTabPage.Controls.Add(this.startTimeDtPick);
            this.generalTabPage.Controls.Add(this.endDateDtPick);
            this.generalTabPage.Controls.Add(startDateLabel);
            this.generalTabPage.Controls.Add(endDateLabel);
            this.generalTabPage.Controls.Add(this.animalIDCmbBox);
            this.generalTabPage.Controls.Add(this.contactIDCmbBox);
            this.generalTabPage.Controls.Add(this.animalIDLabel);
            this.generalTabPage.Controls.Add(customerFullNameLabel);
            this.generalTabPage.Controls.Add(descriptionLabel);
            this.generalTabPage.Controls.Add(this.descriptionTextBox);
            this.generalTabPage.Controls.Add(this.label9);
            this.generalTabPage.Location = new System.Drawing.Point(4, 25);
            this.generalTabPage.Margin = new System.Windows.Forms.Padding(4);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.Padding = new System.Windows.Forms.Padding(4);
            this.generalTabPage.Size = new System.Drawing.Size(1053, 495);
            this.generalTabPage.TabIndex = 0;
            this.generalTabPage.Text = "Γενικά";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // driverCmbBox
            // 
            this.driverCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.driverCmbBox.DataSource = this.driversBindingSource;
            driverCmbBox_DesignTimeLayout.LayoutString = resources.GetString("driverCmbBox_DesignTimeLayout.LayoutString");
            this.driverCmbBox.DesignTimeLayout = driverCmbBox_DesignTimeLayout;
            this.driverCmbBox.DisplayMember = "DriverFullName";
            this.driverCmbBox.Location = new System.Drawing.Point(161, 80);
            this.driverCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.driverCmbBox.Name = "driverCmbBox";
            this.driverCmbBox.SelectedIndex = -1;
            this.driverCmbBox.SelectedItem = null;
            this.driverCmbBox.Size = new System.Drawing.Size(732, 22);
            this.driverCmbBox.TabIndex = 2;
            this.driverCmbBox.ValueMember = "DriverID";
            // 
            // driversBindingSource
            // 
            this.driversBindingSource.DataMember = "Drivers";
            this.driversBindingSource.DataSource = this.petPlannerDataSet;
            // 
            // taskTypeCmbBox
            // 
            this.taskTypeCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "Δρομολόγιο - Μεταφορά προς κοιμητήριο";
            uiComboBoxItem1.Value = "TransferToCemetery";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "Δρομολόγιο - Μεταφορά σε κτηνίατρο για ευθανασία";
            uiComboBoxItem2.Value = "TransferForEuthanasia";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "Δρομολόγιο - Επιστροφή τέφρας";
            uiComboBoxItem3.Value = "AshReturn";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "Δρομολόγιο - Για ξενοδοχείο";
            uiComboBoxItem4.Value = "TransferForHotel";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = true;
            uiComboBoxItem5.Text = "";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "Ραντεβού";
            uiComboBoxItem6.Value = "Appointment";
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = true;
            uiComboBoxItem7.Text = "";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "Άλλο";
            uiComboBoxItem8.Value = "Other";
            this.taskTypeCmbBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6,
            uiComboBoxItem7,
            uiComboBoxItem8});
            this.taskTypeCmbBox.Location = new System.Drawing.Point(161, 112);
            this.taskTypeCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.taskTypeCmbBox.Name = "taskTypeCmbBox";
            this.taskTypeCmbBox.Size = new System.Drawing.Size(440, 22);
            this.taskTypeCmbBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(88, 84);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 17);
            this.label6.TabIndex = 306;
            this.label6.Text = "Οδηγός:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(label11);
            this.groupBox1.Controls.Add(this.paymentTypeCmbBox);
            this.groupBox1.Controls.Add(label12);
            this.groupBox1.Controls.Add(this.paymentDateDtPick);
            this.groupBox1.Controls.Add(this.payedChkBox);
            this.groupBox1.Controls.Add(this.totalAmountTxtBox);
            this.groupBox1.Controls.Add(label4);
            this.groupBox1.Controls.Add(this.amountTxtBox);
            this.groupBox1.Controls.Add(amountLabel);
            this.groupBox1.Controls.Add(this.vatTxtBox);
            this.groupBox1.Controls.Add(label3);
            this.groupBox1.Location = new System.Drawing.Point(8, 282);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox1.Size = new System.Drawing.Size(1035, 123);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Οικονομικά";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(551, 26);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 17);
            this.label10.TabIndex = 110;
            this.label10.Text = "Πληρώθηκε:";
            // 
            // paymentTypeCmbBox
            // 
            this.paymentTypeCmbBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "";
            uiComboBoxItem9.Value = "";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "Μετρητά";
            uiComboBoxItem10.Value = "Cash";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "Κάρτα";
            uiComboBoxItem11.Value = "Card";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "Κατάθεση σε τράπεζα";
            uiComboBoxItem12.Value = "BankDeposit";
            this.paymentTypeCmbBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12});
            this.paymentTypeCmbBox.Location = new System.Drawing.Point(643, 86);
            this.paymentTypeCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.paymentTypeCmbBox.Name = "paymentTypeCmbBox";
            this.paymentTypeCmbBox.Size = new System.Drawing.Size(243, 22);
            this.paymentTypeCmbBox.TabIndex = 5;
            // 
            // paymentDateDtPick
            // 
            this.paymentDateDtPick.DropDownCalendar.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.paymentDateDtPick.DropDownCalendar.Visible = false;
            this.paymentDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2010;
            this.paymentDateDtPick.Location = new System.Drawing.Point(643, 54);
            this.paymentDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.paymentDateDtPick.Name = "paymentDateDtPick";
            this.paymentDateDtPick.Nullable = true;
            this.paymentDateDtPick.NullButtonText = "Κενό";
            this.paymentDateDtPick.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.paymentDateDtPick.ShowNullButton = true;
            this.paymentDateDtPick.Size = new System.Drawing.Size(243, 22);
            this.paymentDateDtPick.TabIndex = 4;
            this.paymentDateDtPick.TodayButtonText = "Σήμερα";
            this.paymentDateDtPick.Value = new System.DateTime(2019, 9, 6, 0, 0, 0, 0);
            // 
            // payedChkBox
            // 
            this.payedChkBox.AutoSize = true;
            this.payedChkBox.Location = new System.Drawing.Point(643, 26);
            this.payedChkBox.Margin = new System.Windows.Forms.Padding(4);
            this.payedChkBox.Name = "payedChkBox";
            this.payedChkBox.Size = new System.Drawing.Size(18, 17);
            this.payedChkBox.TabIndex = 3;
            this.payedChkBox.UseVisualStyleBackColor = true;
            // 
            // totalAmountTxtBox
            // 
            this.totalAmountTxtBox.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.totalAmountTxtBox.Location = new System.Drawing.Point(153, 87);
            this.totalAmountTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.totalAmountTxtBox.MaxLength = 7;
            this.totalAmountTxtBox.Name = "totalAmountTxtBox";
            this.totalAmountTxtBox.ReadOnly = true;
            this.totalAmountTxtBox.Size = new System.Drawing.Size(149, 22);
            this.totalAmountTxtBox.TabIndex = 2;
            this.totalAmountTxtBox.Text = "0,00 €";
            this.totalAmountTxtBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // amountTxtBox
            // 
            this.amountTxtBox.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Currency;
            this.amountTxtBox.Location = new System.Drawing.Point(153, 23);
            this.amountTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.amountTxtBox.MaxLength = 7;
            this.amountTxtBox.Name = "amountTxtBox";
            this.amountTxtBox.Size = new System.Drawing.Size(149, 22);
            this.amountTxtBox.TabIndex = 0;
            this.amountTxtBox.Text = "0,00 €";
            this.amountTxtBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountTxtBox.ValueChanged += new System.EventHandler(this.amountTxtBox_ValueChanged_1);
            // 
            // vatTxtBox
            // 
            this.vatTxtBox.DecimalDigits = 0;
            this.vatTxtBox.FormatMask = Janus.Windows.GridEX.NumericEditFormatMask.Percent;
            this.vatTxtBox.Location = new System.Drawing.Point(153, 55);
            this.vatTxtBox.Margin = new System.Windows.Forms.Padding(4);
            this.vatTxtBox.Name = "vatTxtBox";
            this.vatTxtBox.Size = new System.Drawing.Size(149, 22);
            this.vatTxtBox.TabIndex = 1;
            this.vatTxtBox.Text = "0%";
            this.vatTxtBox.TextAlignment = Janus.Windows.GridEX.TextAlignment.Far;
            this.vatTxtBox.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.vatTxtBox.ValueChanged += new System.EventHandler(this.vatTxtBox_ValueChanged);
            // 
            // showAnimalBtn
            // 
            this.showAnimalBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showAnimalBtn.Enabled = false;
            this.showAnimalBtn.Location = new System.Drawing.Point(943, 47);
            this.showAnimalBtn.Margin = new System.Windows.Forms.Padding(4);
            this.showAnimalBtn.Name = "showAnimalBtn";
            this.showAnimalBtn.Size = new System.Drawing.Size(100, 28);
            this.showAnimalBtn.TabIndex = 3;
            this.showAnimalBtn.Text = "Εμφάνιση";
            this.showAnimalBtn.UseVisualStyleBackColor = true;
            this.showAnimalBtn.Click += new System.EventHandler(this.showAnimalBtn_Click);
            // 
            // editContactBtn
            // 
            this.editContactBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.editContactBtn.Enabled = false;
            this.editContactBtn.Location = new System.Drawing.Point(943, 14);
            this.editContactBtn.Margin = new System.Windows.Forms.Padding(4);
            this.editContactBtn.Name = "editContactBtn";
            this.editContactBtn.Size = new System.Drawing.Size(100, 28);
            this.editContactBtn.TabIndex = 1;
            this.editContactBtn.Text = "Εμφάνιση";
            this.editContactBtn.UseVisualStyleBackColor = true;
            this.editContactBtn.Click += new System.EventHandler(this.editContactBtn_Click);
            // 
            // endTimeDtPick
            // 
            this.endTimeDtPick.CustomFormat = "HH:mm";
            this.endTimeDtPick.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.endTimeDtPick.DropDownCalendar.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.endTimeDtPick.DropDownCalendar.Visible = false;
            this.endTimeDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2010;
            this.endTimeDtPick.Location = new System.Drawing.Point(327, 208);
            this.endTimeDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.endTimeDtPick.Name = "endTimeDtPick";
            this.endTimeDtPick.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.endTimeDtPick.ShowDropDown = false;
            this.endTimeDtPick.ShowUpDown = true;
            this.endTimeDtPick.Size = new System.Drawing.Size(121, 22);
            this.endTimeDtPick.TabIndex = 10;
            this.endTimeDtPick.Value = new System.DateTime(2004, 1, 2, 0, 0, 0, 0);
            // 
            // startDateDtPick
            // 
            this.startDateDtPick.DropDownCalendar.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.startDateDtPick.DropDownCalendar.Visible = false;
            this.startDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2010;
            this.startDateDtPick.Location = new System.Drawing.Point(161, 176);
            this.startDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.startDateDtPick.Name = "startDateDtPick";
            this.startDateDtPick.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.startDateDtPick.Size = new System.Drawing.Size(149, 22);
            this.startDateDtPick.TabIndex = 7;
            this.startDateDtPick.TodayButtonText = "Σήμερα";
            this.startDateDtPick.Value = new System.DateTime(2004, 1, 2, 0, 0, 0, 0);
            // 
            // startTimeDtPick
            // 
            this.startTimeDtPick.CustomFormat = "HH:mm";
            this.startTimeDtPick.DateFormat = Janus.Windows.CalendarCombo.DateFormat.Custom;
            this.startTimeDtPick.DropDownCalendar.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.startTimeDtPick.DropDownCalendar.Visible = false;
            this.startTimeDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2010;
            this.startTimeDtPick.Location = new System.Drawing.Point(327, 176);
            this.startTimeDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.startTimeDtPick.Name = "startTimeDtPick";
            this.startTimeDtPick.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.startTimeDtPick.ShowDropDown = false;
            this.startTimeDtPick.ShowUpDown = true;
            this.startTimeDtPick.Size = new System.Drawing.Size(121, 22);
            this.startTimeDtPick.TabIndex = 8;
            this.startTimeDtPick.Value = new System.DateTime(2004, 1, 2, 0, 0, 0, 0);
            // 
            // endDateDtPick
            // 
            this.endDateDtPick.DropDownCalendar.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.endDateDtPick.DropDownCalendar.Visible = false;
            this.endDateDtPick.DropDownCalendar.VisualStyle = Janus.Windows.CalendarCombo.VisualStyle.Office2010;
            this.endDateDtPick.Location = new System.Drawing.Point(161, 208);
            this.endDateDtPick.Margin = new System.Windows.Forms.Padding(4);
            this.endDateDtPick.Name = "endDateDtPick";
            this.endDateDtPick.OfficeColorScheme = Janus.Windows.CalendarCombo.OfficeColorScheme.Custom;
            this.endDateDtPick.Size = new System.Drawing.Size(149, 22);
            this.endDateDtPick.TabIndex = 9;
            this.endDateDtPick.TodayButtonText = "Σήμερα";
            this.endDateDtPick.Value = new System.DateTime(2004, 1, 2, 0, 0, 0, 0);
            // 
            // animalIDCmbBox
            // 
            this.animalIDCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.animalIDCmbBox.DataSource = this.animalsBindingSource;
            animalIDCmbBox_DesignTimeLayout.LayoutString = resources.GetString("animalIDCmbBox_DesignTimeLayout.LayoutString");
            this.animalIDCmbBox.DesignTimeLayout = animalIDCmbBox_DesignTimeLayout;
            this.animalIDCmbBox.DisplayMember = "AnimalName";
            this.animalIDCmbBox.Location = new System.Drawing.Point(161, 48);
            this.animalIDCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.animalIDCmbBox.Name = "animalIDCmbBox";
            this.animalIDCmbBox.SelectedIndex = -1;
            this.animalIDCmbBox.SelectedItem = null;
            this.animalIDCmbBox.Size = new System.Drawing.Size(732, 22);
            this.animalIDCmbBox.TabIndex = 1;
            this.animalIDCmbBox.ValueMember = "AnimalID";
            this.animalIDCmbBox.ValueChanged += new System.EventHandler(this.animalIDCmbBox_ValueChanged);
            // 
            // animalsBindingSource
            // 
            this.animalsBindingSource.DataMember = "Animals";
            // 
            // contactIDCmbBox
            // 
            this.contactIDCmbBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.contactIDCmbBox.DataSource = this.contactsBindingSource;
            contactIDCmbBox_DesignTimeLayout.LayoutString = resources.GetString("contactIDCmbBox_DesignTimeLayout.LayoutString");
            this.contactIDCmbBox.DesignTimeLayout = contactIDCmbBox_DesignTimeLayout;
            this.contactIDCmbBox.DisplayMember = "FullName";
            this.contactIDCmbBox.Location = new System.Drawing.Point(161, 16);
            this.contactIDCmbBox.Margin = new System.Windows.Forms.Padding(4);
            this.contactIDCmbBox.Name = "contactIDCmbBox";
            this.contactIDCmbBox.SelectedIndex = -1;
            this.contactIDCmbBox.SelectedItem = null;
            this.contactIDCmbBox.Size = new System.Drawing.Size(732, 22);
            this.contactIDCmbBox.TabIndex = 0;
            this.contactIDCmbBox.ValueMember = "ContactID";
            this.contactIDCmbBox.ValueChanged += new System.EventHandler(this.contactIDCmbBox_ValueChanged);
            // 
            // contactsBindingSource
            // 
            this.contactsBindingSource.DataMember = "Contacts";
            // 
            // animalIDLabel
            // 
            this.animalIDLabel.AutoSize = true;
            this.animalIDLabel.Location = new System.Drawing.Point(74, 52);
            this.animalIDLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.animalIDLabel.Name = "animalIDLabel";
            this.animalIDLabel.Size = new System.Drawing.Size(76, 17);
            this.animalIDLabel.TabIndex = 294;
            this.animalIDLabel.Text = "Κατοικίδιο:";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.Location = new System.Drawing.Point(161, 144);
            this.descriptionTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.descriptionTextBox.MaxLength = 255;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(731, 22);
            this.descriptionTextBox.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            this.label9.ForeColor = System.Drawing.Color.Orange;
            this.label9.Location = new System.Drawing.Point(609, 112);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(30, 39);
            this.label9.TabIndex = 311;
            this.label9.Text = "*";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.notesTextBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4);
            this.tabPage2.Size = new System.Drawing.Size(1053, 495);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Σημειώσεις";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // notesTextBox
            // 
            this.notesTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.notesTextBox.Location = new System.Drawing.Point(4, 4);
            this.notesTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.notesTextBox.MaxLength = 2000;
            this.notesTextBox.Multiline = true;
            this.notesTextBox.Name = "notesTextBox";
            this.notesTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.notesTextBox.Size = new System.Drawing.Size(1045, 487);
            this.notesTextBox.TabIndex = 29;
            // 
            // tasksBindingSource
            // 
            this.tasksBindingSource.DataMember = "Tasks";
            this.tasksBindingSource.DataSource = this.petPlannerDataSet;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            this.label7.ForeColor = System.Drawing.Color.Orange;
            this.label7.Location = new System.Drawing.Point(20, 576);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(30, 39);
            this.label7.TabIndex = 81;
            this.label7.Text = "*";
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.OrangeRed;
            this.label23.Location = new System.Drawing.Point(49, 581);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 17);
            this.label23.TabIndex = 80;
            this.label23.Text = "= Υποχρεωτικό";
            // 
            // TaskForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 618);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.TopRebar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TaskForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Εργασία";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TaskForm_FormClosing);
            this.Load += new System.EventHandler(this.TaskForm_Load);
            this.Shown += new System.EventHandler(this.TaskForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TaskForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.generalTabPage.ResumeLayout(false);
            this.generalTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driverCmbBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.driversBindingSource)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.animalIDCmbBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactIDCmbBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tasksBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand SaveAndClose1;
        private Janus.Windows.UI.CommandBars.UICommand SaveAndNew1;
        private Janus.Windows.UI.CommandBars.UICommand Delete1;
        private Janus.Windows.UI.CommandBars.UICommand Separator1;
        private Janus.Windows.UI.CommandBars.UICommand Preview2;
        private Janus.Windows.UI.CommandBars.UICommand Print2;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup2;
        private Janus.Windows.UI.CommandBars.UICommand Separator2;
        private Janus.Windows.UI.CommandBars.UICommand saveAndCloseCmd;
        private Janus.Windows.UI.CommandBars.UICommand previewCmd;
        private Janus.Windows.UI.CommandBars.UICommand printCmd;
        private Janus.Windows.UI.CommandBars.UICommand deleteCmd;
        private Janus.Windows.UI.CommandBars.UICommand pageSetupCmd;
        private Janus.Windows.UI.CommandBars.UICommand File;
        private Janus.Windows.UI.CommandBars.UICommand PageSetup1;
        private Janus.Windows.UI.CommandBars.UICommand Preview1;
        private Janus.Windows.UI.CommandBars.UICommand Print1;
        private Janus.Windows.UI.CommandBars.UICommand saveAndNewCmd;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private PetPlannerDataSet petPlannerDataSet;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage generalTabPage;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.BindingSource tasksBindingSource;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.TextBox notesTextBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox totalAmountTxtBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox amountTxtBox;
        private Janus.Windows.GridEX.EditControls.NumericEditBox vatTxtBox;
        private System.Windows.Forms.Button showAnimalBtn;
        private System.Windows.Forms.Button editContactBtn;
        private Janus.Windows.CalendarCombo.CalendarCombo endTimeDtPick;
        private Janus.Windows.CalendarCombo.CalendarCombo startDateDtPick;
        private Janus.Windows.CalendarCombo.CalendarCombo startTimeDtPick;
        private Janus.Windows.CalendarCombo.CalendarCombo endDateDtPick;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo animalIDCmbBox;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo contactIDCmbBox;
        private System.Windows.Forms.Label animalIDLabel;
        private System.Windows.Forms.BindingSource animalsBindingSource;
        private System.Windows.Forms.BindingSource contactsBindingSource;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.BindingSource driversBindingSource;
        private Janus.Windows.EditControls.UIComboBox taskTypeCmbBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Janus.Windows.EditControls.UIComboBox paymentTypeCmbBox;
        private Janus.Windows.CalendarCombo.CalendarCombo paymentDateDtPick;
        private System.Windows.Forms.CheckBox payedChkBox;
        private Janus.Windows.GridEX.EditControls.MultiColumnCombo driverCmbBox;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
    }
}
