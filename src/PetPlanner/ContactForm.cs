using System;
using System.Data;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Edits one contact and its animals. The contact row (a new one is added at once, so that new
    /// animals can point at its ContactID) and the animal edits stay pending in Data.DataSet until
    /// Ok saves them all with Data.SaveAllData; any other close rejects them.
    /// </summary>
    public partial class ContactForm : Form
    {
        #region Fields

        private PetPlannerDataSet.ContactsRow contact = null;
        private bool isNewContact = false;
        private string originalFullName = "";
        private bool allowSave = true;

        #endregion Fields

        #region Properties

        /// <summary>
        /// False opens the contact read-only: fields read-only, Ok hidden, animals only viewed.
        /// </summary>
        public bool AllowSave
        {
            get
            {
                return allowSave;
            }
            set
            {
                allowSave = value;
                SetControlsAccessibility();
            }
        }

        #endregion Properties

        #region Constructors

        /// <summary>
        /// Null makes a new contact, an ID edits that contact.
        /// </summary>
        public ContactForm(int? contactID)
        {
            InitializeComponent();

            try
            {
                if (contactID == null)
                {
                    contact = Data.DataSet.Contacts.NewContactsRow();
                    Data.DataSet.Contacts.AddContactsRow(contact);
                    isNewContact = true;
                }
                else
                {
                    contact = Data.DataSet.Contacts.FindByContactID(contactID.Value);
                    if (contact == null)
                    {
                        throw new Exception("Contact " + contactID.ToString() + " not found");
                    }
                    originalFullName = contact.IsNull("FullName") ? "" : contact.FullName;
                }

                // The animals are the contact's child view through the ContactsAnimals relation,
                // which follows animals added, edited or deleted in the data set. (Mono's
                // BindingSource drops the RowFilter of a DataView given to it, so the contact's
                // row view comes from a view of its own that nothing binds to.)
                DataView contactView = new DataView(Data.DataSet.Contacts, "ContactID = " + contact.ContactID.ToString(), "", DataViewRowState.CurrentRows);
                this.animalsBindingSource.DataSource = contactView[0].CreateChildView("ContactsAnimals");
                this.animalsBindingSource.Sort = "AnimalName";
            }
            catch (Exception ex)
            {
                contact = null;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        private void ContactForm_Load(object sender, EventArgs e)
        {
            try
            {
                if (contact == null)
                {
                    Close();
                    return;
                }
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
            fullNameTxtBox.Text = ValueText(contact, "FullName");
            addressTxtBox.Text = ValueText(contact, "Address");
            cityTxtBox.Text = ValueText(contact, "City");
            phoneTxtBox.Text = ValueText(contact, "Phone");
            mobileTxtBox.Text = ValueText(contact, "Mobile");
            emailTxtBox.Text = ValueText(contact, "Email");
            notesTxtBox.Text = ValueText(contact, "Notes");
        }

        private void GetDataFromControls()
        {
            contact.BeginEdit();
            contact.FullName = fullNameTxtBox.Text.Trim();
            contact.Address = addressTxtBox.Text;
            contact.City = cityTxtBox.Text;
            contact.Phone = phoneTxtBox.Text;
            contact.Mobile = mobileTxtBox.Text;
            contact.Email = emailTxtBox.Text;
            contact.Notes = notesTxtBox.Text;
            contact.EndEdit();
        }

        private static string ValueText(DataRow row, string column)
        {
            return row.IsNull(column) ? "" : row[column].ToString();
        }

        //-----------------------------------------------

        /// <summary>
        /// Read-only when AllowSave is false; editing the animal then only shows it.
        /// </summary>
        private void SetControlsAccessibility()
        {
            bool readOnly = !allowSave;
            fullNameTxtBox.ReadOnly = readOnly;
            addressTxtBox.ReadOnly = readOnly;
            cityTxtBox.ReadOnly = readOnly;
            phoneTxtBox.ReadOnly = readOnly;
            mobileTxtBox.ReadOnly = readOnly;
            emailTxtBox.ReadOnly = readOnly;
            notesTxtBox.ReadOnly = readOnly;
            okBtn.Visible = allowSave;
            newAnimalBtn.Enabled = allowSave;
            deleteAnimalBtn.Enabled = allowSave;
        }

        //-----------------------------------------------

        private bool CheckInputData()
        {
            if (fullNameTxtBox.Text.Trim().Length == 0)
            {
                errorProvider.SetError(fullNameTxtBox, Properties.Resources.FieldRequiredMessage);
                MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }
            errorProvider.SetError(fullNameTxtBox, "");
            return true;
        }

        //-----------------------------------------------

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Validate();

                if (CheckInputData() == false)
                {
                    return;
                }

                // The name is looked up among the saved contacts only for a new contact or a
                // changed name; No keeps the form open.
                string fullName = fullNameTxtBox.Text.Trim();
                if (isNewContact || fullName != originalFullName)
                {
                    if (Data.Contacts.CheckContactExistence(fullName))
                    {
                        if (MessageBox.Show(Properties.Resources.DuplicateContactMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            fullNameTxtBox.Focus();
                            return;
                        }
                    }
                }

                GetDataFromControls();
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

        //-----------------------------------------------

        /// <summary>
        /// Any close but a saved Ok undoes the new contact and the animal edits. A read-only form
        /// changed nothing, so it leaves the data set (and its caller's pending edits) alone.
        /// </summary>
        private void ContactForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (allowSave && contact != null && DialogResult != DialogResult.OK)
                {
                    Data.DataSet.RejectChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        private PetPlannerDataSet.AnimalsRow CurrentAnimal
        {
            get
            {
                DataRowView drv = animalsBindingSource.Current as DataRowView;
                return drv == null ? null : drv.Row as PetPlannerDataSet.AnimalsRow;
            }
        }

        private void newAnimalBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // The contact's ID may still be a negative, unsaved one; Ok saves both together.
                AnimalForm animalForm = new AnimalForm(null, contact.ContactID);
                animalForm.SaveMode = SaveMode.TemporarySave;
                animalForm.ShowDialog(this);
                animalForm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void editAnimalBtn_Click(object sender, EventArgs e)
        {
            try
            {
                PetPlannerDataSet.AnimalsRow animal = CurrentAnimal;
                if (animal != null)
                {
                    AnimalForm animalForm = new AnimalForm(animal.AnimalID, contact.ContactID);
                    animalForm.SaveMode = allowSave ? SaveMode.TemporarySave : SaveMode.ReadOnly;
                    animalForm.ShowDialog(this);
                    animalForm.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void deleteAnimalBtn_Click(object sender, EventArgs e)
        {
            try
            {
                PetPlannerDataSet.AnimalsRow animal = CurrentAnimal;
                if (animal != null)
                {
                    // Only marks the row; Ok saves the removal, Cancel brings it back.
                    if (MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        animal.Delete();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void animalsGrid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                editAnimalBtn_Click(sender, e);
            }
        }

        #endregion Methods
    }
}
