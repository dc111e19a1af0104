using System;
using System.Data;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Lists the drivers for adding (the New button), renaming and deleting them.
    /// </summary>
    public partial class DriversForm : Form
    {
        #region Constructors

        public DriversForm()
        {
            InitializeComponent();

            try
            {
                // Only the designer's column is shown.
                this.driversGrid.AutoGenerateColumns = false;
                this.driversBindingSource.DataSource = Data.DataSet;
                this.driversBindingSource.DataMember = Data.DataSet.Drivers.TableName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        // Mono's grid breaks on its own new row line.
        private void newBtn_Click(object sender, EventArgs e)
        {
            PetPlannerDataSet.DriversRow row = Data.DataSet.Drivers.NewDriversRow();
            row.DriverFullName = "";
            Data.DataSet.Drivers.AddDriversRow(row);
            this.driversGrid.CurrentCell = this.driversGrid.Rows[this.driversGrid.Rows.Count - 1].Cells[0];
            this.driversGrid.BeginEdit(true);
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow gridRow = this.driversGrid.CurrentRow;
                if (gridRow == null || gridRow.IsNewRow)
                {
                    return;
                }
                DataRowView rowView = gridRow.DataBoundItem as DataRowView;
                PetPlannerDataSet.DriversRow driverRow = rowView != null ? rowView.Row as PetPlannerDataSet.DriversRow : null;
                if (driverRow == null)
                {
                    return;
                }

                if (MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    // Marks the row deleted (the driver's tasks keep no driver); OK saves the
                    // deletion, Cancel brings it back.
                    this.driversBindingSource.Remove(rowView);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits the cell being edited and the current row.
                Validate();
                this.driversGrid.EndEdit();
                this.driversBindingSource.EndEdit();

                // Every driver needs a name.
                bool inputDataNotValid = false;
                foreach (DataGridViewRow gridRow in this.driversGrid.Rows)
                {
                    DataRowView rowView = gridRow.DataBoundItem as DataRowView;
                    if (gridRow.IsNewRow || rowView == null)
                    {
                        continue;
                    }
                    if (rowView.Row["DriverFullName"] == DBNull.Value || rowView.Row["DriverFullName"].ToString().Trim() == "")
                    {
                        gridRow.ErrorText = Properties.Resources.FieldRequiredMessage;
                        inputDataNotValid = true;
                    }
                    else
                    {
                        gridRow.ErrorText = "";
                    }
                }
                if (inputDataNotValid)
                {
                    MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                    return;
                }

                Data.SaveAllData();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                Close();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rejects unsaved changes of the dataset unless the form closes with OK.
        /// </summary>
        private void DriversForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (DialogResult != DialogResult.OK)
                {
                    this.driversGrid.CancelEdit();
                    this.driversBindingSource.CancelEdit();
                    Data.DataSet.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Methods
    }
}
