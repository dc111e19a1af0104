/*
 * Lets the user create or edit one disposal record for an animal in the shared dataset, then saves
 * all data. The constructor binds the animal and customer lists and looks up the row to edit. Load
 * copies that row, or defaults for a new disposal, into the controls, and choosing a customer
 * refilters the animal list. OK checks the required fields, writes the controls into a new or
 * existing row, adds a new row to the table and saves. Closing without OK rejects pending dataset
 * changes, and every handler reports errors in a general message box and records them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PetPlanner
{
    /// <summary>
    /// Creates or edits one disposal (a Disposals row) of the shared Data.DataSet.
    /// </summary>
    public partial class DisposalForm : Form
    {
        #region Fields

        // Codes stored in DisposalType and PaymentType, in the order of the combos' items.
        private static readonly string[] DisposalTypeCodes = new string[] { "Cremation", "IndividualCremation", "Burial" };
        /// <summary>
        /// Index 0 holds the empty code, so the first payment combo item means no payment type.
        /// That is also the code a row gets when it is unpaid.
        /// </summary>
        private static readonly string[] PaymentTypeCodes = new string[] { "", "Cash", "Card", "BankDeposit" };

        // The edited row; null for a new disposal until it is saved.
        private PetPlannerDataSet.DisposalsRow disposalRow = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Opens a new disposal when disposalID is null, otherwise that disposal.
        /// </summary>
        public DisposalForm(int? disposalID)
        {
            InitializeComponent();

            try
            {
                this.animalsBindingSource.DataSource = Data.DataSet;
                this.animalsBindingSource.DataMember = Data.DataSet.Animals.TableName;
                this.animalsBindingSource.Sort = "AnimalName";
                // Until a customer is chosen, the animal list is filtered on the same fixed
                // ContactID that the customer handler sets when no customer is selected.
                this.animalsBindingSource.Filter = "ContactID=-100";

                this.contactsBindingSource.DataSource = Data.DataSet;
                this.contactsBindingSource.DataMember = Data.DataSet.Contacts.TableName;
                this.contactsBindingSource.Sort = "FullName";

                // Payment date and type are editable only while the paid box is checked.
                this.paymentDateDtPick.DataBindings.Add("Enabled", this.payedChkBox, "Checked");
                this.paymentTypeCmbBox.DataBindings.Add("Enabled", this.payedChkBox, "Checked");

                if (disposalID.HasValue)
                {
                    // If no row has this ID, the field stays null. The form then shows
                    // new-disposal defaults, and OK adds a new row instead of editing one.
                    this.disposalRow = Data.DataSet.Disposals.FindByDisposalID(disposalID.Value);
                }
            }
            catch (Exception ex)
            {
                // A failure here is only reported, so the form still opens with whatever setup
                // finished.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        private void DisposalForm_Load(object sender, EventArgs e)
        {
            try
            {
                SetDataToControls();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Puts the disposal (or the defaults of a new one) into the controls.
        /// </summary>
        private void SetDataToControls()
        {
            if (disposalRow == null)
            {
                this.contactIDCmbBox.SelectedIndex = -1;
                this.dateDtPick.Value = DateTime.Now;
                this.dateDtPick.Checked = true;
                this.disposalTypeCmbBox.SelectedIndex = -1;
                this.amountNumBox.Value = 0;
                // VAT is taken from the first Settings row, where it is a fraction, and shown as a
                // percentage: 0.24 becomes 24. With no Settings rows it is 0.
                this.vatNumBox.Value = Data.DataSet.Settings.Count > 0 ? (decimal)Data.DataSet.Settings[0].Vat * 100 : 0;
                this.payedChkBox.Checked = false;
                this.paymentDateDtPick.Value = DateTime.Today;
                this.paymentTypeCmbBox.SelectedIndex = 0;
                // Called explicitly because setting Value to the value it already has, such as
                // amount 0, raises no ValueChanged, so the total would not be filled in.
                SetTotalAmount();
                return;
            }

            // The customer goes first: its change refilters the animals and clears the animal.
            if (!disposalRow.IsAnimalIDNull())
            {
                PetPlannerDataSet.AnimalsRow animalRow = Data.DataSet.Animals.FindByAnimalID(disposalRow.AnimalID);
                // If the animal no longer exists, both combos stay empty and OK will ask for an
                // animal.
                if (animalRow != null)
                {
                    this.contactIDCmbBox.SelectedValue = animalRow.ContactID;
                    this.animalIDCmbBox.SelectedValue = animalRow.AnimalID;
                }
            }
            if (disposalRow.IsDateNull())
            {
                this.dateDtPick.Checked = false;
            }
            else
            {
                this.dateDtPick.Value = disposalRow.Date;
                this.dateDtPick.Checked = true;
            }
            // A code missing from DisposalTypeCodes gives index -1, which leaves the type
            // unselected, so it must be chosen again before saving.
            this.disposalTypeCmbBox.SelectedIndex = disposalRow.IsDisposalTypeNull() ? -1 : Array.IndexOf(DisposalTypeCodes, disposalRow.DisposalType);
            this.descriptionTextBox.Text = disposalRow.IsDescriptionNull() ? "" : disposalRow.Description;
            this.notesTextBox.Text = disposalRow.IsNotesNull() ? "" : disposalRow.Notes;
            this.amountNumBox.Value = disposalRow.IsAmountNull() ? 0 : disposalRow.Amount;
            // The row stores VAT as a fraction, and the box shows a percentage: 0.24 becomes 24.
            this.vatNumBox.Value = disposalRow.IsVatNull() ? 0 : (decimal)disposalRow.Vat * 100;
            SetTotalAmount();
            this.payedChkBox.Checked = !disposalRow.IsPayedNull() && disposalRow.Payed;
            // An unpaid row has no payment date, so the picker defaults to today in case the user
            // ticks paid.
            this.paymentDateDtPick.Value = disposalRow.IsPaymentDateNull() ? DateTime.Today : disposalRow.PaymentDate;
            // A null type maps to "" and index 0. An unknown code gives -1, which leaves no item
            // selected.
            this.paymentTypeCmbBox.SelectedIndex = Array.IndexOf(PaymentTypeCodes, disposalRow.IsPaymentTypeNull() ? "" : disposalRow.PaymentType);
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits text typed into the number boxes.
                Validate();
                // Recomputed after Validate so the total matches the values that were just
                // committed.
                SetTotalAmount();

                if (!CheckInputData())
                {
                    return;
                }

                bool isNew = disposalRow == null;
                // A new row is created detached. It is added to the table only after all its
                // columns are set.
                PetPlannerDataSet.DisposalsRow row = isNew ? Data.DataSet.Disposals.NewDisposalsRow() : disposalRow;
                DateTime date = this.dateDtPick.Value;
                row.AnimalID = Convert.ToInt32(this.animalIDCmbBox.SelectedValue);
                // Seconds and finer parts are dropped, so 14:35:27.5 is stored as 14:35:00.
                row.Date = new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, 0);
                row.DisposalType = DisposalTypeCodes[this.disposalTypeCmbBox.SelectedIndex];
                row.Description = this.descriptionTextBox.Text;
                row.Notes = this.notesTextBox.Text;
                row.Amount = this.amountNumBox.Value;
                // Converts the percentage back to the stored fraction: 24 becomes 0.24, as a
                // double.
                row.Vat = (double)(this.vatNumBox.Value / 100);
                // Uses the Values, not the shown text. After Validate the two agree, so the stored
                // total matches the displayed one.
                row.TotalAmount = GetTotalAmount(this.amountNumBox.Value, this.vatNumBox.Value);
                row.Payed = this.payedChkBox.Checked;
                if (this.payedChkBox.Checked)
                {
                    row.PaymentDate = this.paymentDateDtPick.Value.Date;
                }
                else
                {
                    row.SetPaymentDateNull();
                }
                // Unpaid: no payment date and no payment type.
                row.PaymentType = this.payedChkBox.Checked && this.paymentTypeCmbBox.SelectedIndex > 0 ? PaymentTypeCodes[this.paymentTypeCmbBox.SelectedIndex] : "";
                if (isNew)
                {
                    Data.DataSet.Disposals.AddDisposalsRow(row);
                }

                Data.SaveAllData();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                // If the failure happens before DialogResult is set to OK, closing goes through
                // FormClosing, which rejects the pending changes. That includes the edits just
                // written to an existing row.
                Close();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Animal, date and disposal type are required.
        /// </summary>
        private bool CheckInputData()
        {
            bool inputDataNotValid = false;

            // Both an index and a value are required, so an entry without a bound value counts as
            // missing.
            if (this.animalIDCmbBox.SelectedIndex >= 0 && this.animalIDCmbBox.SelectedValue != null)
            {
                this.errorProvider.SetError(this.animalIDCmbBox, "");
            }
            else
            {
                this.errorProvider.SetError(this.animalIDCmbBox, Properties.Resources.FieldRequiredMessage);
                inputDataNotValid = true;
            }

            // The picker's check box unticked means no date.
            if (this.dateDtPick.Checked)
            {
                this.errorProvider.SetError(this.dateDtPick, "");
            }
            else
            {
                this.errorProvider.SetError(this.dateDtPick, Properties.Resources.FieldRequiredMessage);
                inputDataNotValid = true;
            }

            if (this.disposalTypeCmbBox.SelectedIndex >= 0)
            {
                this.errorProvider.SetError(this.disposalTypeCmbBox, "");
            }
            else
            {
                this.errorProvider.SetError(this.disposalTypeCmbBox, Properties.Resources.FieldRequiredMessage);
                inputDataNotValid = true;
            }

            // All three checks run before this point, so each empty required field gets its own
            // error marker even though only one message box is shown.
            if (inputDataNotValid)
            {
                MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rejects unsaved changes of the dataset unless the form closes with OK.
        /// </summary>
        private void DisposalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (DialogResult != DialogResult.OK)
                {
                    // This reverts every pending change in the whole shared dataset, not only this
                    // form's row.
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

        private void contactIDCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the chosen customer's animals are listed; a customer change clears the animal.
                if (this.contactIDCmbBox.SelectedIndex >= 0 && this.contactIDCmbBox.SelectedValue != null)
                {
                    // The filter is built from the chosen customer's ContactID, so 7 gives
                    // "ContactID=7".
                    this.animalsBindingSource.Filter = "ContactID=" + this.contactIDCmbBox.SelectedValue.ToString();
                }
                else
                {
                    this.animalsBindingSource.Filter = "ContactID=-100";
                }
                // Runs on every customer change, including the one SetDataToControls makes. That
                // is why the animal there is selected after the customer.
                this.animalIDCmbBox.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void amountNumBox_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Fires once a new value is committed, for example from the arrows or on leaving
                // the box.
                SetTotalAmount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Keeps the total current while a number is typed.
        /// </summary>
        private void amountNumBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // TextChanged fires on each keystroke, before Value changes, and SetTotalAmount
                // reads the text through GetShownNumber.
                SetTotalAmount();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Amount plus amount times VAT; VAT is shown as a percentage, so 100 with 24 gives 124.
        /// </summary>
        private static decimal GetTotalAmount(decimal amount, decimal vatPercent)
        {
            // No rounding happens here. Only the display in SetTotalAmount limits the result to
            // two decimals.
            return amount + amount * (vatPercent / 100);
        }

        /// <summary>
        /// The number a box shows, including text typed but not yet taken in as its Value.
        /// </summary>
        private static decimal GetShownNumber(NumericUpDown box)
        {
            decimal value;
            // Parses with the current culture and NumberStyles.Number, which allows group
            // separators and a sign. Empty or half-typed text that does not parse falls back to
            // the committed Value.
            if (decimal.TryParse(box.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return box.Value;
        }

        private void SetTotalAmount()
        {
            // N2 gives two decimals with the current culture's separators, so 1234.5 shows as
            // "1,234.50" under en-US.
            this.totalAmountTxtBox.Text = GetTotalAmount(GetShownNumber(this.amountNumBox), GetShownNumber(this.vatNumBox)).ToString("N2");
        }

        #endregion Methods
    }
}
