namespace PetPlanner
  {
  partial class RoomsForm
    {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
      {
      if (disposing && (components != null))
        {
        components.Dispose();
        }
      base.Dispose(disposing);
      }

    private void InitializeComponent()
      {
      this.components = new System.ComponentModel.Container();
      Janus.Windows.GridEX.GridEXLayout gridEXLayout1 = new Janus.Windows.GridEX.GridEXLayout();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RoomsForm));
      Janus.Windows.GridEX.GridEXLayout gridEXLayout2 = new Janus.Windows.GridEX.GridEXLayout();
      Janus.Windows.GridEX.GridEXLayout gridEXLayout3 = new Janus.Windows.GridEX.GridEXLayout();
      Janus.Windows.GridEX.GridEXLayout gridEXLayout4 = new Janus.Windows.GridEX.GridEXLayout();
      Janus.Windows.GridEX.GridEXLayout gridEXLayout5 = new Janus.Windows.GridEX.GridEXLayout();
      Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
      this.roomsBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.petPlannerDataSet = new PetPlanner.PetPlannerDataSet();
      this.roomsGrid = new Janus.Windows.GridEX.GridEX();
      this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
      this.newRoomBtn = new System.Windows.Forms.Button();
      this.editRoomBtn = new System.Windows.Forms.Button();
      this.deleteRoomBtn = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize)(this.roomsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.roomsGrid)).BeginInit();
      this.SuspendLayout();
      // 
      // roomsBindingSource
      // 
      this.roomsBindingSource.DataMember = "Rooms";
      this.roomsBindingSource.DataSource = this.petPlannerDataSet;
      // 
      // petPlannerDataSet
      // 
      this.petPlannerDataSet.DataSetName = "PetPlannerDataSet";
      this.petPlannerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
      // 
      // roomsGrid
      // 
      this.roomsGrid.AllowDelete = Janus.Windows.GridEX.InheritableBoolean.True;
      this.roomsGrid.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
      this.roomsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.roomsGrid.BackColor = System.Drawing.Color.White;
      this.roomsGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Flat;
      this.roomsGrid.DataSource = this.roomsBindingSource;
      this.roomsGrid.DefaultFilterRowComparison = Janus.Windows.GridEX.FilterConditionOperator.Contains;
      this.roomsGrid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
      this.roomsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.roomsGrid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
      this.roomsGrid.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
      this.roomsGrid.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
      this.roomsGrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
      this.roomsGrid.Hierarchical = true;
      gridEXLayout1.Key = "Reservations";
      gridEXLayout1.LayoutString = resources.GetString("roomsGrid_Layout_0.LayoutString");
      gridEXLayout2.Key = "ReservationsByRoom";
      gridEXLayout2.LayoutString = resources.GetString("roomsGrid_Layout_1.LayoutString");
      gridEXLayout3.Key = "ReservationsByRoomCategory";
      gridEXLayout3.LayoutString = resources.GetString("roomsGrid_Layout_2.LayoutString");
      gridEXLayout4.Key = "ReservationsByMonth";
      gridEXLayout4.LayoutString = resources.GetString("roomsGrid_Layout_3.LayoutString");
      gridEXLayout5.DataSource = this.roomsBindingSource;
      gridEXLayout5.IsCurrentLayout = true;
      gridEXLayout5.Key = "ReservationsByAgency";
      gridEXLayout5.LayoutString = resources.GetString("roomsGrid_Layout_4.LayoutString");
      this.roomsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEXLayout1,
            gridEXLayout2,
            gridEXLayout3,
            gridEXLayout4,
            gridEXLayout5});
      this.roomsGrid.Location = new System.Drawing.Point(13, 13);
      this.roomsGrid.Margin = new System.Windows.Forms.Padding(4);
      this.roomsGrid.Name = "roomsGrid";
      this.roomsGrid.OfficeColorScheme = Janus.Windows.GridEX.OfficeColorScheme.Blue;
      this.roomsGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
      this.roomsGrid.SettingsKey = "RoomsGrid";
      this.roomsGrid.Size = new System.Drawing.Size(736, 594);
      this.roomsGrid.TabIndex = 4;
      this.roomsGrid.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
      this.roomsGrid.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.True;
      this.roomsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
      this.roomsGrid.VisualStyleManager = this.visualStyleManager;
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
      // newRoomBtn
      // 
      this.newRoomBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.newRoomBtn.Location = new System.Drawing.Point(757, 13);
      this.newRoomBtn.Margin = new System.Windows.Forms.Padding(4);
      this.newRoomBtn.Name = "newRoomBtn";
      this.newRoomBtn.Size = new System.Drawing.Size(100, 28);
      this.newRoomBtn.TabIndex = 6;
      this.newRoomBtn.Text = "Προσθήκη";
      this.newRoomBtn.UseCompatibleTextRendering = true;
      this.newRoomBtn.UseVisualStyleBackColor = true;
      this.newRoomBtn.Click += new System.EventHandler(this.newRoomBtn_Click);
      // 
      // editRoomBtn
      // 
      this.editRoomBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.editRoomBtn.Location = new System.Drawing.Point(757, 49);
      this.editRoomBtn.Margin = new System.Windows.Forms.Padding(4);
      this.editRoomBtn.Name = "editRoomBtn";
      this.editRoomBtn.Size = new System.Drawing.Size(100, 28);
      this.editRoomBtn.TabIndex = 7;
      this.editRoomBtn.Text = "Επεξεργασία";
      this.editRoomBtn.UseCompatibleTextRendering = true;
      this.editRoomBtn.UseVisualStyleBackColor = true;
      this.editRoomBtn.Click += new System.EventHandler(this.editRoomBtn_Click);
      // 
      // deleteRoomBtn
      // 
      this.deleteRoomBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.deleteRoomBtn.Location = new System.Drawing.Point(757, 85);
      this.deleteRoomBtn.Margin = new System.Windows.Forms.Padding(4);
      this.deleteRoomBtn.Name = "deleteRoomBtn";
      this.deleteRoomBtn.Size = new System.Drawing.Size(100, 28);
      this.deleteRoomBtn.TabIndex = 8;
      this.deleteRoomBtn.Text = "Διαγραφή";
      this.deleteRoomBtn.UseCompatibleTextRendering = true;
      this.deleteRoomBtn.UseVisualStyleBackColor = true;
      this.deleteRoomBtn.Click += new System.EventHandler(this.deleteRoomBtn_Click);
      // 
      // RoomsForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(870, 620);
      this.Controls.Add(this.deleteRoomBtn);
      this.Controls.Add(this.editRoomBtn);
      this.Controls.Add(this.newRoomBtn);
      this.Controls.Add(this.roomsGrid);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "RoomsForm";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Δωμάτια";
      this.Load += new System.EventHandler(this.RoomsForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.roomsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.roomsGrid)).EndInit();
      this.ResumeLayout(false);
      }

    private Janus.Windows.GridEX.GridEX roomsGrid;
    private Janus.Windows.Common.VisualStyleManager visualStyleManager;
    private System.Windows.Forms.BindingSource roomsBindingSource;
    private PetPlannerDataSet petPlannerDataSet;
    private System.Windows.Forms.Button newRoomBtn;
    private System.Windows.Forms.Button editRoomBtn;
    private System.Windows.Forms.Button deleteRoomBtn;
    }
  }
