/*
 * Creates or edits one Reservations row of the shared Data.DataSet and saves it. The constructor
 * binds the customer, animal and room lists to the dataset and finds the row from the timeline
 * item's ReservationID. Load then fills the controls through SetDataToControls. OK validates the
 * input, asks Data.Reservations whether the room is free, writes the row, saves with
 * Data.SaveAllData and refetches the timeline. Closing in any other way calls RejectChanges on the
 * whole shared dataset, not only on this row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.TimeLine;

namespace PetPlanner
{
    /// <summary>
    /// Creates or edits one reservation (a Reservations row) of the shared Data.DataSet.
    /// </summary>
    public partial class ReservationForm : Form
    {
        #region Fields

        // Codes stored in PaymentType, in the order of paymentTypeCmbBox's items.
        private static readonly string[] PaymentTypeCodes = new string[] { "", "Cash", "Card", "BankDeposit" };

        /// <summary>
        /// Refetched after a save so the new or changed reservation shows; may be null.
        /// </summary>
        private TimeLine timeLine = null;
        /// <summary>
        /// Supplies the ReservationID of an existing reservation; null for a new one.
        /// </summary>
        private TimeLineItem item = null;
        // The edited row; null for a new reservation until it is saved.
        private PetPlannerDataSet.ReservationsRow reservationRow = null;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Opens a new reservation when item is null, otherwise the reservation of item.
        /// </summary>
        public ReservationForm(TimeLine timeLine, TimeLineItem item)
        {
            InitializeComponent();

            try
            {
                this.timeLine = timeLine;
                this.item = item;

                // DataSource is set before DataMember so the member is resolved against the
                // dataset.
                this.animalsBindingSource.DataSource = Data.DataSet;
                this.animalsBindingSource.DataMember = Data.DataSet.Animals.TableName;
                this.animalsBindingSource.Sort = "AnimalName";
                // Starts with the same filter contactIDCmbBox_SelectedIndexChanged uses when no
                // customer is chosen.
                this.animalsBindingSource.Filter = "ContactID=-100";

                this.contactsBindingSource.DataSource = Data.DataSet;
                this.contactsBindingSource.DataMember = Data.DataSet.Contacts.TableName;
                this.contactsBindingSource.Sort = "FullName";

                this.roomsBindingSource.DataSource = Data.DataSet;
                this.roomsBindingSource.DataMember = Data.DataSet.Rooms.TableName;
                this.roomsBindingSource.Sort = "RoomNumber";

                // Payment date is editable only while the paid box is checked.
                this.paymentDateDtPick.DataBindings.Add("Enabled", this.payedChkBox, "Checked");
                // Both controls follow the paid box, so unchecking it disables them at once.
                this.paymentTypeCmbBox.DataBindings.Add("Enabled", this.payedChkBox, "Checked");

                if (item != null)
                {
                    // If no row has this ID, reservationRow stays null and the form behaves as for
                    // a new reservation.
                    this.reservationRow = Data.DataSet.Reservations.FindByReservationID(Convert.ToInt32(item.GetValue("ReservationID")));
                }
            }
            catch (Exception ex)
            {
                // Errors here are shown and recorded; the form is still created and shown.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Constructors

        #region Methods

        private void ReservationForm_Load(object sender, EventArgs e)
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
        /// Puts the reservation (or the defaults of a new one) into the controls.
        /// </summary>
        private void SetDataToControls()
        {
            if (reservationRow == null)
            {
                // -1 leaves the customer and room unselected, so the user must choose them before
                // CheckInputData passes.
                this.contactIDCmbBox.SelectedIndex = -1;
                this.roomIDCmbBox.SelectedIndex = -1;
                this.startDateDtPick.Value = DateTime.Today;
                this.endDateDtPick.Value = DateTime.Today;
                this.amountNumBox.Value = 0;
                // Settings store VAT as a fraction, but the box shows a percentage: 0.24 becomes
                // 24. Without a Settings row, VAT starts at 0.
                this.vatNumBox.Value = Data.DataSet.Settings.Count > 0 ? (decimal)Data.DataSet.Settings[0].Vat * 100 : 0;
                this.payedChkBox.Checked = false;
                this.paymentDateDtPick.Value = DateTime.Today;
                // Index 0 is the empty item, matching the empty code in PaymentTypeCodes.
                this.paymentTypeCmbBox.SelectedIndex = 0;
                SetTotalAmount();
                return;
            }

            // The customer goes first: its change refilters the animals and clears the animal.
            if (!reservationRow.IsAnimalIDNull())
            {
                PetPlannerDataSet.AnimalsRow animalRow = Data.DataSet.Animals.FindByAnimalID(reservationRow.AnimalID);
                // If the animal row is missing, customer and animal stay unselected and OK will
                // ask for an animal.
                if (animalRow != null)
                {
                    this.contactIDCmbBox.SelectedValue = animalRow.ContactID;
                    this.animalIDCmbBox.SelectedValue = animalRow.AnimalID;
                }
            }
            if (!reservationRow.IsRoomIDNull())
            {
                this.roomIDCmbBox.SelectedValue = reservationRow.RoomID;
            }
            this.startDateDtPick.Value = reservationRow.IsStartDateNull() ? DateTime.Today : reservationRow.StartDate.Date;
            this.endDateDtPick.Value = reservationRow.IsEndDateNull() ? DateTime.Today : reservationRow.EndDate.Date;
            this.descriptionTextBox.Text = reservationRow.IsDescriptionNull() ? "" : reservationRow.Description;
            this.amountNumBox.Value = reservationRow.IsAmountNull() ? 0 : reservationRow.Amount;
            // Stored fraction times 100, e.g. 0.24 shows as 24.
            this.vatNumBox.Value = reservationRow.IsVatNull() ? 0 : (decimal)reservationRow.Vat * 100;
            SetTotalAmount();
            this.payedChkBox.Checked = !reservationRow.IsPayedNull() && reservationRow.Payed;
            this.paymentDateDtPick.Value = reservationRow.IsPaymentDateNull() ? DateTime.Today : reservationRow.PaymentDate;
            // IndexOf gives -1 for a code not in PaymentTypeCodes, which leaves the list with no
            // selection.
            this.paymentTypeCmbBox.SelectedIndex = Array.IndexOf(PaymentTypeCodes, reservationRow.IsPaymentTypeNull() ? "" : reservationRow.PaymentType);
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits text typed into the number boxes.
                Validate();
                SetTotalAmount();

                // Flags every missing field and shows its own message, so the early return needs
                // no message here.
                if (!CheckInputData())
                {
                    return;
                }

                int animalID = Convert.ToInt32(this.animalIDCmbBox.SelectedValue);
                int roomID = Convert.ToInt32(this.roomIDCmbBox.SelectedValue);
                DateTime startDate = this.startDateDtPick.Value.Date;
                // Stretched to the last second of the departure day: 5 May becomes 5 May 23:59:59.
                // The overlap check and the stored row therefore cover that whole day.
                DateTime endDate = this.endDateDtPick.Value.Date.AddDays(1).AddSeconds(-1);
                // -1 for a new reservation. Otherwise the row's own ID is passed to the overlap
                // check together with the dates and room.
                int reservationID = reservationRow != null ? reservationRow.ReservationID : -1;

                if (!Data.Reservations.IsReservationUniqueOnTimeAndRoom(reservationID, startDate, endDate, roomID))
                {
                    MessageBox.Show(Properties.Resources.ReservationOverlappingMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                bool isNew = reservationRow == null;
                // A new row is filled first and added to the table only after every column has
                // been set.
                PetPlannerDataSet.ReservationsRow row = isNew ? Data.DataSet.Reservations.NewReservationsRow() : reservationRow;
                row.AnimalID = animalID;
                row.RoomID = roomID;
                row.StartDate = startDate;
                row.EndDate = endDate;
                row.Description = this.descriptionTextBox.Text;
                row.Amount = this.amountNumBox.Value;
                // Percent back to the stored fraction, e.g. 24 becomes 0.24.
                row.Vat = (double)(this.vatNumBox.Value / 100);
                // Recomputed from the boxes' Values after Validate, not read back from the total
                // text box.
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
                    // Only new rows are added; an edited row already belongs to the table.
                    Data.DataSet.Reservations.AddReservationsRow(row);
                }

                // Saves the whole shared dataset, then refetches the timeline so it shows the
                // saved data.
                Data.SaveAllData();
                if (this.timeLine != null)
                {
                    this.timeLine.Refetch();
                }
                // DialogResult is set before Close so ReservationForm_FormClosing keeps the saved
                // changes instead of rejecting them.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                // Closing here leaves DialogResult not OK, so FormClosing rejects the pending
                // changes.
                Close();
            }
            finally
            {
                // Also runs on the early returns, so the wait cursor never stays on.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Animal and room are required and the departure may not be before the arrival.
        /// </summary>
        private bool CheckInputData()
        {
            // Both combo boxes are checked before reporting, so every missing field gets its error
            // icon in one pass.
            bool inputDataNotValid = false;

            if (this.animalIDCmbBox.SelectedIndex >= 0 && this.animalIDCmbBox.SelectedValue != null)
            {
                // An empty message clears an icon left over from an earlier failed attempt.
                this.errorProvider.SetError(this.animalIDCmbBox, "");
            }
            else
            {
                this.errorProvider.SetError(this.animalIDCmbBox, Properties.Resources.FieldRequiredMessage);
                inputDataNotValid = true;
            }

            if (this.roomIDCmbBox.SelectedIndex >= 0 && this.roomIDCmbBox.SelectedValue != null)
            {
                this.errorProvider.SetError(this.roomIDCmbBox, "");
            }
            else
            {
                this.errorProvider.SetError(this.roomIDCmbBox, Properties.Resources.FieldRequiredMessage);
                inputDataNotValid = true;
            }

            if (inputDataNotValid)
            {
                MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                return false;
            }

            // Arrival and departure on the same day are allowed; only an earlier departure is
            // rejected.
            if (this.endDateDtPick.Value.Date < this.startDateDtPick.Value.Date)
            {
                MessageBox.Show(Properties.Resources.StartDateAfterEndDateErrorMessage, Globals.Application.AssemblyTitle);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rejects unsaved changes of the dataset unless the form closes with OK.
        /// </summary>
        private void ReservationForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Cancel, the close box and the error path of okBtn_Click all arrive here without
                // OK. RejectChanges then discards every unsaved change in the shared dataset.
                if (DialogResult != DialogResult.OK)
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

        private void contactIDCmbBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the chosen customer's animals are listed; a customer change clears the animal.
                if (this.contactIDCmbBox.SelectedIndex >= 0 && this.contactIDCmbBox.SelectedValue != null)
                {
                    // Lists only the animals whose ContactID equals the chosen customer's ID.
                    this.animalsBindingSource.Filter = "ContactID=" + this.contactIDCmbBox.SelectedValue.ToString();
                }
                else
                {
                    this.animalsBindingSource.Filter = "ContactID=-100";
                }
                // Clears the animal after each refilter. This is why SetDataToControls selects the
                // customer before the animal.
                this.animalIDCmbBox.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Shows each room as "number - name".
        /// </summary>
        private void roomIDCmbBox_Format(object sender, ListControlConvertEventArgs e)
        {
            // Items that are not dataset rows keep their default text.
            DataRowView rowView = e.ListItem as DataRowView;
            if (rowView != null)
            {
                PetPlannerDataSet.RoomsRow roomRow = rowView.Row as PetPlannerDataSet.RoomsRow;
                if (roomRow != null)
                {
                    string number = roomRow.IsRoomNumberNull() ? "" : roomRow.RoomNumber.ToString();
                    // Room 12 named "Blue" shows as "12 - Blue"; with no name it shows just "12".
                    e.Value = roomRow.IsRoomNameNull() || roomRow.RoomName == "" ? number : number + " - " + roomRow.RoomName;
                }
            }
        }

        /// <summary>
        /// Wired to both the amount box and the VAT box, so either change refreshes the total.
        /// </summary>
        private void amountNumBox_ValueChanged(object sender, EventArgs e)
        {
            try
            {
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
            return amount + amount * (vatPercent / 100);
        }

        /// <summary>
        /// The number a box shows, including text typed but not yet taken in as its Value.
        /// </summary>
        private static decimal GetShownNumber(NumericUpDown box)
        {
            decimal value;
            // Parsed with the current culture, so group separators and a sign are accepted. When
            // the text is empty or not a number, the box's Value is used instead.
            if (decimal.TryParse(box.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out value))
            {
                return value;
            }
            return box.Value;
        }

        private void SetTotalAmount()
        {
            // N2 gives two decimals with the culture's separators, e.g. 1234.5 in a Greek culture
            // shows as "1.234,50".
            this.totalAmountTxtBox.Text = GetTotalAmount(GetShownNumber(this.amountNumBox), GetShownNumber(this.vatNumBox)).ToString("N2");
        }

        #endregion Methods
    }
}
