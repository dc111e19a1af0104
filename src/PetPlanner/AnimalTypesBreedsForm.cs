/*
 * A dialog for editing animal types and their breeds in a hierarchical Janus grid bound to the
 * shared data set held by Data.DataSet. On load the binding source is moved from the designer's
 * own data set to that shared one, so grid edits become pending row changes there. OK commits the
 * current edit, rejects the save if any added or modified type or breed has an empty name, then
 * saves and closes with DialogResult.OK. Cancel, and any close without OK, rejects every pending
 * change in the shared data set. Delete asks for confirmation, with a message chosen by the grid
 * table of the current row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Text;
namespace PetPlanner
{
    public class AnimalTypesBreedsForm : Form
    {
        private Janus.Windows.GridEX.GridEX animalTypesBreedsGrid;
        private Button okBtn;
        private Button cancelBtn;
        private Janus.Windows.Common.VisualStyleManager visualStyleManager;
        /// <summary>
        /// Instance created by the designer; once the form loads, the binding source no longer
        /// reads from it.
        /// </summary>
        private PetPlannerDataSet petPlannerDataSet;
        /// <summary>
        /// Feeds the grid with the AnimalTypes table; the grid reaches child rows through its
        /// hierarchical layout.
        /// </summary>
        private BindingSource animalTypesBindingSource;
        private Button newAnimalTypeBtn;
        private Button newBreedBtn;
        private Button deleteBtn;
        private System.ComponentModel.IContainer components = null;
        public AnimalTypesBreedsForm()
        {
            InitializeComponent();
        }

        private void AnimalTypesBreedsForm_Load(object sender, EventArgs e)
        {
            // DataSource is set before DataMember so that the member name is resolved against the
            // shared data set.
            animalTypesBindingSource.DataSource = Data.DataSet;
            animalTypesBindingSource.DataMember = Data.DataSet.AnimalTypes.TableName;
        }

        private void cancelBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // RejectChanges rolls back pending changes in every table of the shared data set,
                // not only in types and breeds. The button's DialogResult is Cancel, so the form
                // then closes and FormClosing rejects again, which finds nothing left to undo.
                Data.DataSet.RejectChanges();
            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the pending edit of the current row to its table before the check.
                animalTypesBindingSource.EndEdit();
                // On failure CheckInputData has already shown its message, and the dialog stays
                // open with the edits intact.
                if (CheckInputData())
                {
                    // If the save throws, DialogResult is never set to OK, so the form stays open
                    // and keeps the pending changes.
                    Data.SaveAllData();
                    // Set before Close so that FormClosing sees OK and does not roll back the data
                    // that was just saved.
                    DialogResult = DialogResult.OK;
                    Close();
                }

            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }
        /// <summary>
        /// Returns true when the data may be saved. retValue and emptyData are always set together,
        /// so the result is the negation of emptyData. Example: one added breed with BreedName
        /// DBNull, whose ToString() gives "", sets both flags; the message is shown and false is
        /// returned.
        /// </summary>
        private bool CheckInputData()
        {
            bool retValue = false;
            bool emptyData = false;
            // GetChanges returns null when the table has no pending changes; when there are
            // changes, each call builds a separate copy of the changed rows.
            if (Data.DataSet.AnimalTypes.GetChanges() != null)
            {
                foreach (DataRow dr in Data.DataSet.AnimalTypes.GetChanges().Rows)
                {
                    // Deleted rows are skipped, because reading a column of a deleted row throws.
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        if (dr["TypeName"].ToString() == "")
                        {
                            retValue = true;
                            emptyData = true;
                        }
                    }
                }
            }
            if (Data.DataSet.Breeds.GetChanges() != null)
            {
                foreach (DataRow dr in Data.DataSet.Breeds.GetChanges().Rows)
                {
                    if (dr.RowState == DataRowState.Added || dr.RowState == DataRowState.Modified)
                    {
                        if (dr["BreedName"].ToString() == "")
                        {
                            retValue = true;
                            emptyData = true;
                        }
                    }
                }
            }
            // A single message covers any number of empty names across both tables.
            if (emptyData)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.EmptyAnimalTypesAndBreedNamesMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            return !retValue;
        }

        private void AnimalTypesBreedsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Covers closing by the title bar or by Cancel; only a successful OK keeps the
                // edits.
                if (DialogResult != DialogResult.OK)
                {
                    Data.DataSet.RejectChanges();
                }
            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }

        /// <summary>
        /// e.Cancel is never set, so a failed check reports the problem but does not keep focus in
        /// the grid.
        /// </summary>
        private void animalTypesBreedsGrid_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                DiscardInvalidAnimarType();
            }
            #region Caughted Exceptions Handling
            catch (CaughtedException ex)
            {
                MessageBox.Show(ex.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }

        private void DiscardInvalidAnimarType()
        {
            try
            {
                // GetRow returns the grid's current row; with no current row there is nothing to
                // check.
                GridEXRow occurringRow = animalTypesBreedsGrid.GetRow();
                if (occurringRow == null)
                {
                    return;
                }
                if (occurringRow.Table.Key == "AnimalTypes") //Ειδος Ζώων
                {
                    
                }
                else if (occurringRow.Table.Key == "Breeds") //Ράτσα
                {
                    
                }
            }
            #region Caughted Exceptions Handling
            catch (CaughtedException ex)
            {
                // Lets a CaughtedException reach the Validating handler, which shows its own
                // message.
                throw ex;
            }
            #endregion
            #region Exceptions Handling
            catch (Exception ex)
            {
                // Any other failure is recorded here and rethrown as a plain Exception carrying
                // the general message, which the caller's general catch then handles.
                ExceptionHandler.RecordException(ex);
                throw new System.Exception(PetPlanner.Properties.Resources.GeneralExceptionMessage);
            }
            #endregion
        }

        private void newAnimalTypeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the row being edited before AddNew appends a blank AnimalTypes row and
                // makes it current. The designer creates this button hidden.
                animalTypesBindingSource.EndEdit();
                animalTypesBindingSource.AddNew();
            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }

        private void newBreedBtn_Click(object sender, EventArgs e)
        {
            try
            {

            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Only Record rows can be deleted; other grid rows, such as the new-row line, are
                // ignored.
                GridEXRow occurringRow = animalTypesBreedsGrid.GetRow();
                if (occurringRow != null)
                {
                    if (occurringRow.RowType == RowType.Record)
                    {
                        if (occurringRow.Table.Key == "AnimalTypes")
                        {
                            // Button2 makes No the default, so pressing Enter does not delete.
                            if (MessageBox.Show(PetPlanner.Properties.Resources.DeleteAnimalTypeConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            { occurringRow.Delete(); }
                        }
                        else if (occurringRow.Table.Key == "Breeds")
                        {
                            // A breed row is removed on its own; only the breed confirmation
                            // message is shown for it.
                            if (MessageBox.Show(PetPlanner.Properties.Resources.DeleteBreedConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                            { occurringRow.Delete(); }
                        }
                    }
                }
            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }

        private void animalTypesBreedsGrid_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled first and turned back on only for a Record row, so moving
                // to any other kind of row, or to no row, leaves it off. The designer also starts
                // it disabled.
                deleteBtn.Enabled = false;
                GridEXRow occurringRow = animalTypesBreedsGrid.GetRow();
                if (occurringRow != null)
                {
                    if (occurringRow.RowType == RowType.Record)
                    {
                        deleteBtn.Enabled = true;
                    }
                }
            }
            #region Exceptions Handling
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            #endregion
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container owns the binding source and the visual style manager, so they are
            // disposed along with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Janus.Windows.GridEX.GridEXLayout animalTypesBreedsGrid_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnimalTypesBreedsForm));
            Janus.Windows.Common.JanusColorScheme janusColorScheme1 = new Janus.Windows.Common.JanusColorScheme();
            this.animalTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.petPlannerDataSet = new PetPlanner.PetPlannerDataSet();
            this.animalTypesBreedsGrid = new Janus.Windows.GridEX.GridEX();
            this.visualStyleManager = new Janus.Windows.Common.VisualStyleManager(this.components);
            this.okBtn = new System.Windows.Forms.Button();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.newAnimalTypeBtn = new System.Windows.Forms.Button();
            this.newBreedBtn = new System.Windows.Forms.Button();
            this.deleteBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.animalTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalTypesBreedsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // animalTypesBindingSource
            // 
            this.animalTypesBindingSource.DataMember = "AnimalTypes";
            this.animalTypesBindingSource.DataSource = this.petPlannerDataSet;
            // 
            // petPlannerDataSet
            // 
            this.petPlannerDataSet.DataSetName = "WorkshopPalDataSet";
            this.petPlannerDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // animalTypesBreedsGrid
            // 
            this.animalTypesBreedsGrid.AllowAddNew = Janus.Windows.GridEX.InheritableBoolean.True;
            this.animalTypesBreedsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.animalTypesBreedsGrid.BackColor = System.Drawing.Color.White;
            this.animalTypesBreedsGrid.BorderStyle = Janus.Windows.GridEX.BorderStyle.Sunken;
            this.animalTypesBreedsGrid.DataSource = this.animalTypesBindingSource;
            this.animalTypesBreedsGrid.FocusCellFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(205)))), ((int)(((byte)(240)))));
            this.animalTypesBreedsGrid.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.animalTypesBreedsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.animalTypesBreedsGrid.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.animalTypesBreedsGrid.GroupByBoxVisible = false;
            this.animalTypesBreedsGrid.GroupTotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            this.animalTypesBreedsGrid.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            this.animalTypesBreedsGrid.Hierarchical = true;
            animalTypesBreedsGrid_Layout_0.DataSource = this.animalTypesBindingSource;
            animalTypesBreedsGrid_Layout_0.IsCurrentLayout = true;
            animalTypesBreedsGrid_Layout_0.Key = "Disposals";
            animalTypesBreedsGrid_Layout_0.LayoutString = resources.GetString("animalTypesBreedsGrid_Layout_0.LayoutString");
            this.animalTypesBreedsGrid.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            animalTypesBreedsGrid_Layout_0});
            this.animalTypesBreedsGrid.Location = new System.Drawing.Point(16, 15);
            this.animalTypesBreedsGrid.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.animalTypesBreedsGrid.Name = "animalTypesBreedsGrid";
            this.animalTypesBreedsGrid.OfficeColorScheme = Janus.Windows.GridEX.OfficeColorScheme.Blue;
            this.animalTypesBreedsGrid.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.animalTypesBreedsGrid.SettingsKey = "AnimalTypesBreedsGrid";
            this.animalTypesBreedsGrid.Size = new System.Drawing.Size(575, 480);
            this.animalTypesBreedsGrid.TabIndex = 3;
            this.animalTypesBreedsGrid.TotalRowFormatStyle.FontBold = Janus.Windows.GridEX.TriState.False;
            this.animalTypesBreedsGrid.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.animalTypesBreedsGrid.VisualStyleManager = this.visualStyleManager;
            this.animalTypesBreedsGrid.SelectionChanged += new System.EventHandler(this.animalTypesBreedsGrid_SelectionChanged);
            this.animalTypesBreedsGrid.Validating += new System.ComponentModel.CancelEventHandler(this.animalTypesBreedsGrid_Validating);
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
            // okBtn
            // 
            this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okBtn.Location = new System.Drawing.Point(491, 502);
            this.okBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(100, 28);
            this.okBtn.TabIndex = 4;
            this.okBtn.Text = "Ok";
            this.okBtn.UseVisualStyleBackColor = true;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelBtn.Location = new System.Drawing.Point(599, 502);
            this.cancelBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(100, 28);
            this.cancelBtn.TabIndex = 5;
            this.cancelBtn.Text = "Άκυρο";
            this.cancelBtn.UseVisualStyleBackColor = true;
            this.cancelBtn.Click += new System.EventHandler(this.cancelBtn_Click);
            // 
            // newAnimalTypeBtn
            // 
            this.newAnimalTypeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newAnimalTypeBtn.Location = new System.Drawing.Point(599, 86);
            this.newAnimalTypeBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.newAnimalTypeBtn.Name = "newAnimalTypeBtn";
            this.newAnimalTypeBtn.Size = new System.Drawing.Size(100, 47);
            this.newAnimalTypeBtn.TabIndex = 6;
            this.newAnimalTypeBtn.Text = "Νέο Είδος Ζώου";
            this.newAnimalTypeBtn.UseVisualStyleBackColor = true;
            this.newAnimalTypeBtn.Visible = false;
            this.newAnimalTypeBtn.Click += new System.EventHandler(this.newAnimalTypeBtn_Click);
            // 
            // newBreedBtn
            // 
            this.newBreedBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.newBreedBtn.Location = new System.Drawing.Point(599, 140);
            this.newBreedBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.newBreedBtn.Name = "newBreedBtn";
            this.newBreedBtn.Size = new System.Drawing.Size(100, 28);
            this.newBreedBtn.TabIndex = 7;
            this.newBreedBtn.Text = "Νέα Ράτσα";
            this.newBreedBtn.UseVisualStyleBackColor = true;
            this.newBreedBtn.Visible = false;
            this.newBreedBtn.Click += new System.EventHandler(this.newBreedBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteBtn.Enabled = false;
            this.deleteBtn.Location = new System.Drawing.Point(599, 15);
            this.deleteBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new System.Drawing.Size(100, 28);
            this.deleteBtn.TabIndex = 8;
            this.deleteBtn.Text = "Διαγραφή";
            this.deleteBtn.UseVisualStyleBackColor = true;
            this.deleteBtn.Click += new System.EventHandler(this.deleteBtn_Click);
            // 
            // AnimalTypesBreedsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(715, 545);
            this.Controls.Add(this.deleteBtn);
            this.Controls.Add(this.newBreedBtn);
            this.Controls.Add(this.newAnimalTypeBtn);
            this.Controls.Add(this.okBtn);
            this.Controls.Add(this.cancelBtn);
            this.Controls.Add(this.animalTypesBreedsGrid);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(527, 358);
            this.Name = "AnimalTypesBreedsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Είδη Ζώων - Ράτσες";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnimalTypesBreedsForm_FormClosing);
            this.Load += new System.EventHandler(this.AnimalTypesBreedsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.animalTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.petPlannerDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.animalTypesBreedsGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
