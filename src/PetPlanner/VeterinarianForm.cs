/*
 * Shows a dialog that edits one veterinarian row of the shared data set, or creates a new one. The
 * constructor looks the row up by ID, Load copies its columns into the text boxes, and Ok checks
 * the full name, writes the boxes back through GetDataFromControls and then saves through
 * Data.SaveVeterinarians before closing with OK. A new row is created and added to Veterinarians
 * only at that point, so veterinarian stays null until then. The constructor, Load and Ok each
 * catch exceptions, show a general message and record them rather than letting them leave.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Edits one veterinarian. The controls are filled from the row on Load and written back only
    /// by Ok, which saves at once; Cancel leaves the data set as it was.
    /// </summary>
    public partial class VeterinarianForm : Form
    {
        #region Fields

        /// <summary>
        /// Stays null for a new veterinarian and also when the given ID was not found; in both
        /// cases Load leaves the boxes empty and Ok adds a new row.
        /// </summary>
        private PetPlannerDataSet.VeterinariansRow veterinarian = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Null makes a new veterinarian, an ID edits that one.
        /// </summary>
        public VeterinarianForm(int? veterinarianID)
        {
            InitializeComponent();

            try
            {
                if (veterinarianID != null)
                {
                    veterinarian = Data.DataSet.Veterinarians.FindByVeterinarianID(veterinarianID.Value);
                    if (veterinarian == null)
                    {
                        // Caught just below, so the form still opens, with veterinarian left null.
                        throw new Exception("Veterinarian " + veterinarianID.ToString() + " not found");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        private void VeterinarianForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (veterinarian != null)
                {
                    // ValueText reads through the untyped indexer, because a typed row property
                    // throws StrongTypingException on a DBNull column.
                    fullNameTxtBox.Text = ValueText(veterinarian, "FullName");
                    addressTxtBox.Text = ValueText(veterinarian, "Address");
                    phoneTxtBox.Text = ValueText(veterinarian, "Phone");
                    mobileTxtBox.Text = ValueText(veterinarian, "Mobile");
                    emailTxtBox.Text = ValueText(veterinarian, "Email");
                    notesTxtBox.Text = ValueText(veterinarian, "Notes");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private static string ValueText(DataRow row, string column)
        {
            // A DBNull column gives "", so a veterinarian with no mobile number shows an empty box
            // instead of failing.
            return row.IsNull(column) ? "" : row[column].ToString();
        }

        //-----------------------------------------------

        /// <summary>
        /// Writes the controls to the row; a new row is added to Veterinarians here, not before.
        /// </summary>
        private void GetDataFromControls()
        {
            bool isNew = (veterinarian == null);
            // A new row is only detached here; it joins the table after its columns are set.
            PetPlannerDataSet.VeterinariansRow row = isNew ? Data.DataSet.Veterinarians.NewVeterinariansRow() : veterinarian;

            if (!isNew)
            {
                // Between BeginEdit and EndEdit the assignments are held as a proposed version and
                // committed together.
                row.BeginEdit();
            }
            // Only the name is trimmed, matching the trimmed check in CheckInputData; the other
            // boxes are stored as typed.
            row.FullName = fullNameTxtBox.Text.Trim();
            row.Address = addressTxtBox.Text;
            row.Phone = phoneTxtBox.Text;
            row.Mobile = mobileTxtBox.Text;
            row.Email = emailTxtBox.Text;
            row.Notes = notesTxtBox.Text;
            if (isNew)
            {
                // The row is added only once FullName is set. It is then kept in veterinarian, so
                // any later call edits this row instead of adding another.
                Data.DataSet.Veterinarians.AddVeterinariansRow(row);
                veterinarian = row;
            }
            else
            {
                row.EndEdit();
            }
        }

        //-----------------------------------------------

        private bool CheckInputData()
        {
            // A name made only of spaces counts as empty.
            if (fullNameTxtBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(fullNameTxtBox, Properties.Resources.FieldRequiredMessage);
                MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }
            // Clears the error mark left by an earlier failed Ok.
            errorProvider.SetError(fullNameTxtBox, "");
            return true;
        }

        //-----------------------------------------------

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Validate runs validation of the control losing focus before the boxes are read.
                Validate();
                if (CheckInputData() == false)
                {
                    // The form stays open for correction; the finally block still restores the
                    // cursor.
                    return;
                }

                // On failure SaveVeterinarians rejects the Veterinarians changes, so the data set
                // is left as it was.
                GetDataFromControls();
                Data.SaveVeterinarians();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                // The form closes on failure too, but without DialogResult set to OK, so a caller
                // showing it modally does not treat the edit as saved.
                Close();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Methods
    }
}
