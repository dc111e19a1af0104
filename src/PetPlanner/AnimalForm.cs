using System;
using System.Data;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Shows or edits one animal. The controls are filled from the row on Load and written back
    /// only by Ok, so Cancel leaves the row (or, for a new animal, the table) as it was.
    /// </summary>
    public partial class AnimalForm : Form
    {
        #region Fields

        private PetPlannerDataSet.AnimalsRow animal = null;
        private int? contactID = null;

        #endregion Fields

        #region Properties

        /// <summary>
        /// ReadOnly (the default, as in SaveMode): shows the animal, Ok only closes.
        /// TemporarySave: Ok leaves the edit pending in Data.DataSet for the caller to save.
        /// FullSave: Ok saves at once with Data.SaveAllData.
        /// </summary>
        public SaveMode SaveMode { get; set; }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Null animalID makes a new animal of the contact contactID (which may be the negative,
        /// not yet saved ID of a new contact); an ID shows or edits that animal.
        /// </summary>
        public AnimalForm(int? animalID, int? contactID)
        {
            InitializeComponent();

            try
            {
                this.SaveMode = SaveMode.ReadOnly;
                this.contactID = contactID;

                if (animalID != null)
                {
                    animal = Data.DataSet.Animals.FindByAnimalID(animalID.Value);
                    if (animal == null)
                    {
                        throw new Exception("Animal " + animalID.ToString() + " not found");
                    }
                }

                // Views of their own, so sorting here touches no other list.
                this.animalTypesBindingSource.DataSource = new DataView(Data.DataSet.AnimalTypes);
                this.animalTypesBindingSource.Sort = "TypeName";
                this.veterinarianCmbBox.DataSource = GetVeterinarians();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// The veterinarians by name, after an empty choice (VeterinarianID DBNull) for none.
        /// </summary>
        private static DataTable GetVeterinarians()
        {
            DataTable table = new DataTable("Veterinarians");
            table.Columns.Add("VeterinarianID", typeof(int));
            table.Columns.Add("FullName", typeof(string));
            table.Rows.Add(DBNull.Value, "");
            foreach (DataRowView view in new DataView(Data.DataSet.Veterinarians, "", "FullName", DataViewRowState.CurrentRows))
            {
                table.Rows.Add(view["VeterinarianID"], view["FullName"]);
            }
            return table;
        }

        //-----------------------------------------------

        private void AnimalForm_Load(object sender, EventArgs e)
        {
            try
            {
                SetDataToControls();
                SetControlsAccessibility();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        private void SetDataToControls()
        {
            PetPlannerDataSet.AnimalsDataTable table = Data.DataSet.Animals;

            animalTypeCmbBox.SelectedIndex = -1;
            veterinarianCmbBox.SelectedIndex = 0;
            if (animal != null)
            {
                animalNameTxtBox.Text = ValueText(animal, table.AnimalNameColumn);
                if (!animal.IsNull(table.AnimalTypeIDColumn))
                {
                    animalTypeCmbBox.SelectedValue = animal[table.AnimalTypeIDColumn];
                }
                RefreshBreeds();
                if (!animal.IsNull(table.BreedIDColumn))
                {
                    breedCmbBox.SelectedValue = animal[table.BreedIDColumn];
                }
                if (!animal.IsNull(table.VeterinarianIDColumn))
                {
                    veterinarianCmbBox.SelectedValue = animal[table.VeterinarianIDColumn];
                }
                colorTxtBox.Text = ValueText(animal, table.ColorColumn);
                notesTxtBox.Text = ValueText(animal, table.NotesColumn);
            }
            else
            {
                RefreshBreeds();
            }
        }

        private static string ValueText(DataRow row, DataColumn column)
        {
            return row.IsNull(column) ? "" : row[column].ToString();
        }

        /// <summary>
        /// Writes the controls to the row; a new row is added to Animals here, not before.
        /// </summary>
        private void GetDataFromControls()
        {
            PetPlannerDataSet.AnimalsDataTable table = Data.DataSet.Animals;
            bool isNew = (animal == null);
            PetPlannerDataSet.AnimalsRow row = isNew ? table.NewAnimalsRow() : animal;

            if (!isNew)
            {
                row.BeginEdit();
            }
            else if (contactID != null)
            {
                row.ContactID = contactID.Value;
            }
            try
            {
                row.AnimalName = animalNameTxtBox.Text.Trim();
                row[table.AnimalTypeIDColumn] = animalTypeCmbBox.SelectedValue ?? DBNull.Value;
                row[table.BreedIDColumn] = breedCmbBox.SelectedValue ?? DBNull.Value;
                row[table.VeterinarianIDColumn] = veterinarianCmbBox.SelectedValue ?? DBNull.Value;
                row.Color = colorTxtBox.Text;
                row.Notes = notesTxtBox.Text;

                if (isNew)
                {
                    table.AddAnimalsRow(row);
                    animal = row;
                }
                else
                {
                    row.EndEdit();
                }
            }
            catch
            {
                // A failed edit leaves the existing row as it was.
                if (!isNew)
                {
                    row.CancelEdit();
                }
                throw;
            }
        }

        //-----------------------------------------------

        private void SetControlsAccessibility()
        {
            bool readOnly = (SaveMode == SaveMode.ReadOnly);
            animalNameTxtBox.ReadOnly = readOnly;
            colorTxtBox.ReadOnly = readOnly;
            notesTxtBox.ReadOnly = readOnly;
            animalTypeCmbBox.Enabled = !readOnly;
            breedCmbBox.Enabled = !readOnly;
            veterinarianCmbBox.Enabled = !readOnly;
        }

        //-----------------------------------------------

        /// <summary>
        /// Lists the breeds of the chosen type, none chosen.
        /// </summary>
        private void RefreshBreeds()
        {
            object typeID = animalTypeCmbBox.SelectedValue;
            breedCmbBox.DataSource = null;
            breedCmbBox.DisplayMember = "BreedName";
            breedCmbBox.ValueMember = "BreedID";
            if (typeID is int)
            {
                breedCmbBox.DataSource = Data.Animals.GetAnimalBreeds((int)typeID);
            }
            breedCmbBox.SelectedIndex = -1;
        }

        private void animalTypeCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                RefreshBreeds();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        private bool CheckInputData()
        {
            if (animalNameTxtBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(animalNameTxtBox, Properties.Resources.FieldRequiredMessage);
                MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }
            errorProvider.SetError(animalNameTxtBox, "");
            return true;
        }

        //-----------------------------------------------

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (SaveMode == SaveMode.ReadOnly)
                {
                    Close();
                    return;
                }

                Validate();
                if (CheckInputData() == false)
                {
                    return;
                }

                GetDataFromControls();
                if (SaveMode == SaveMode.FullSave)
                {
                    Data.SaveAllData();
                }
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

        #endregion Methods
    }
}
