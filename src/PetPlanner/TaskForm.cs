/*
 * Edits one scheduled task, a ScheduleAppointment whose data row is a Tasks row in the shared
 * Data.DataSet. The constructor points the binding sources at that shared dataset, and Load copies
 * the task's values into the controls through SetDataToControls. Command-bar clicks go to
 * SaveAndClose, SaveAndNew or Delete; the save paths run CheckInputData, copy the controls back
 * with GetDataFromControls and persist with Data.SaveAllData. Choosing a contact filters the
 * animal list, and editing the amount or VAT recomputes the total. Every close ends in
 * FormClosing, which rolls back any changes still pending in the shared dataset.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Data;

using Janus.Windows.UI.CommandBars;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Schedule;
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace PetPlanner
{
    /// <summary>
    /// Describes edit task operations
    /// </summary>
    public partial class TaskForm : Form
    {
        #region Properties
        /// <summary>
        /// Gets start time represented by form's controls
        /// </summary>
        private DateTime SelectedStartTime
        {
            // Takes the calendar day from startDateDtPick and the time of day from
            // startTimeDtPick, keeping hours, minutes and seconds and dropping milliseconds. For
            // example, a date of 2 Jan 2004 and a time of 14:30:15.500 give 2 Jan 2004 14:30:15.
            get 
            {
                DateTime date = startDateDtPick.Value;
                TimeSpan time = startTimeDtPick.Value.TimeOfDay;
                return new DateTime (date.Year,
                    date.Month,
                    date.Day, 
                    time.Hours, 
                    time.Minutes, 
                    time.Seconds);
            }
        }

        /// <summary>
        /// Gets end time represented by form's controls
        /// </summary>
        private DateTime SelectedEndTime
        {
            // Built the same way as SelectedStartTime. CheckInputData compares the two values, so
            // an end equal to the start is rejected.
            get
            {
                DateTime date = endDateDtPick.Value;
                TimeSpan time = endTimeDtPick.Value.TimeOfDay;
                return new DateTime(date.Year,
                    date.Month,
                    date.Day,
                    time.Hours,
                    time.Minutes,
                    time.Seconds);
            }
        }
        #endregion Properties

        #region Fields

        /// <summary>
        /// The appointment being edited. Null means no task was passed in, and GetDataFromControls
        /// then creates one. SaveAndNew replaces it with the appointment for a freshly added row.
        /// </summary>
        private ScheduleAppointment task = null;
        /// <summary>
        /// The schedule the appointments belong to. It receives newly created appointments and maps
        /// a new Tasks row back to its appointment in SaveAndNew.
        /// </summary>
        private Schedule schedule = null;

        #endregion Fields

        //-------------------------------------------------------------------

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the TaskForm class.
        /// </summary>
        public TaskForm(Schedule schedule, ScheduleAppointment task )
        {
            // Must run first, because it creates the binding sources and combos that the lines
            // below rebind.
            InitializeComponent();

            try
            {
                this.task = task;
                this.schedule = schedule;

                // The designer binds the tasks and drivers sources to its own petPlannerDataSet
                // instance and gives the contacts and animals sources no data source. All four are
                // pointed at the shared Data.DataSet here so the form reads and writes the same
                // rows the schedule uses.
                this.tasksBindingSource.DataSource = Data.DataSet;
                this.tasksBindingSource.DataMember = Data.DataSet.Tasks.TableName;

                this.driversBindingSource.DataSource = Data.DataSet;
                this.driversBindingSource.DataMember = Data.DataSet.Drivers.TableName;

                this.contactsBindingSource.DataSource = Data.DataSet;
                this.contactsBindingSource.DataMember = Data.DataSet.Contacts.TableName;

                this.animalsBindingSource.DataSource = Data.DataSet;
                this.animalsBindingSource.DataMember = Data.DataSet.Animals.TableName;

                // The animal combo starts unbound. SetAnimalCmbBoxDataSource binds it only once a
                // contact is chosen, so no animals are listed before that.
                this.animalIDCmbBox.DataSource = null;

                // These bindings enable the payment type and payment date controls only while the
                // paid box is ticked, and they keep following the box as it changes.
                paymentTypeCmbBox.DataBindings.Add("Enabled", payedChkBox, "Checked");
                paymentDateDtPick.DataBindings.Add("Enabled", payedChkBox, "Checked");

                // Default for a new task; SetDataToControls overwrites it when an existing task is
                // loaded.
                paymentDateDtPick.Value = DateTime.Today;
            }
            catch (Exception ex)
            {
                // A failure here is reported and recorded, but the form is still constructed and
                // can be shown.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        #endregion Constructors

        //-------------------------------------------------------------------

        #region Methods

        private void TaskForm_Load(object sender, EventArgs e)
        {
            // Runs after the constructor has bound the data sources, which the combos need before
            // their values can be set. An error leaves the form open with whatever was loaded.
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

        private void TaskForm_Shown(object sender, EventArgs e)
        {
            

        }

        //-----------------------------------------------

        private void commandManager_CommandClick(object sender, CommandEventArgs e)
        {
            // The wait cursor is restored in finally even if the chosen command throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The keys match those given to the commands in the designer, where F12 is Save
                // and Close and F11 is Save and New. Preview, Print, PageSetup and File fall to
                // the default case and do nothing.
                switch (e.Command.Key)
                {
                    case "SaveAndClose":
                        SaveAndClose();
                        break;
                    case "SaveAndNew":
                        SaveAndNew();
                        break;
                    case "Delete":
                        Delete();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Saves task and closes form
        /// </summary>
        private void SaveAndClose()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Validate commits the value of the focused control, and EndEdit pushes pending
                // edits of the current Tasks row, before the checks read the controls.
                Validate();
                this.tasksBindingSource.EndEdit();
               
                // When the check fails, the form stays open; CheckInputData has already shown why.
                if (CheckInputData() == true)
                {
                    GetDataFromControls();
                    // The order matters: the controls are written into the row first, then
                    // everything is persisted, and only then is the dialog result set to OK.
                    Data.SaveAllData();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                // After an unexpected error the form closes, and FormClosing then rejects whatever
                // was still pending.
                Close();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Saves task data to database and launches
        /// add task mode.
        /// </summary>
        private void SaveAndNew()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Validate();
                this.tasksBindingSource.EndEdit();

                // Uses the same validate, copy and save steps as SaveAndClose, but keeps the form
                // open for another task.
                if (CheckInputData())
                {
                    GetDataFromControls();
                    Data.SaveAllData();

                    // Mono's AddNew leaves Current on the first row.
                    DataRowView dataRowView = tasksBindingSource.AddNew() as DataRowView;
                    // The new row gets its default VAT from the first Settings row. With no
                    // Settings row, the index throws, and the catch below reports the error and
                    // closes the form.
                    PetPlannerDataSet.TasksRow tasksRow = dataRowView.Row as PetPlannerDataSet.TasksRow;
                    tasksRow.Vat = Data.DataSet.Settings[0].Vat;
                    this.tasksBindingSource.EndEdit();                     
                    dataRowView.EndEdit();
                    // From here on, saves write into the new row's appointment. The controls are
                    // not refilled, so they still show the values just saved until the user edits
                    // them.
                    task = schedule.GetAppointment(dataRowView);
                }
                // Runs whether or not the check passed, returning the user to the general tab with
                // focus on the contact combo.
                tabControl.SelectedTab = generalTabPage;
                this.contactIDCmbBox.Focus();

            }
            catch (Exception ex)
            {
                // Unlike the other handlers, this message also appends the inner exception's
                // message, or the exception's own message when there is no inner one.
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage + (ex.InnerException != null ? ex.InnerException.Message : ex.Message), Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Deletes task record from database 
        /// </summary>
        private void Delete()
        {
            try
            {
                // Nothing is removed unless the user answers Yes to the warning prompt.
                if (MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Removes the task's row, then saves at once. Answering No changes nothing.
                    task.Delete();
                    Data.SaveAllData();
                    // Deleting ends with the same OK result as saving, so the dialog result alone
                    // does not tell the two apart.
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
                Close();
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Checks whether all required input fileds are valid
        /// </summary>
        /// <returns>true if success, false otherwise</returns>
        private bool CheckInputData()
        {
            try
            {
                // Errors marked through errorProvider set this flag and are reported together at
                // the end. The contact/animal check and the time check instead return at once with
                // their own message.
                bool inputDataNotValid = false;

                //check if ContactID is not null and  if so be sure that animal is not null too
                if (this.contactIDCmbBox.SelectedIndex >= 0 && this.contactIDCmbBox.Value != null)
                {
                    // When a contact is chosen, an animal is also required. Choosing no contact at
                    // all passes this check.
                    if (this.animalIDCmbBox.SelectedIndex < 0 || this.animalIDCmbBox.Value == null)
                    {
                        MessageBox.Show(Properties.Resources.CustomerAndAnimalRequiredMessage, Globals.Application.AssemblyTitle);
                        return false;
                    }
                }
               
                //check task type
                if (this.taskTypeCmbBox.SelectedIndex >= 0 && this.taskTypeCmbBox.SelectedValue != null)
                {
                    // Clears an error icon left on the task type by an earlier failed check.
                    this.errorProvider.SetError(this.taskTypeCmbBox, "");
                }
                else
                {
                    // Marks the task type as required and keeps going, so the remaining checks
                    // still run.
                    errorProvider.SetError(this.taskTypeCmbBox, Properties.Resources.FieldRequiredMessage);
                    inputDataNotValid = true;
                }

                //check starttime endtime
                if (SelectedStartTime >= SelectedEndTime)
                {
                    // The start must be strictly before the end; 10:00 to 10:00 on the same day
                    // fails. Because this returns early, a missing task type shows its error icon,
                    // but the summary message appears only after the times are fixed.
                    MessageBox.Show(Properties.Resources.StartDateAfterEndDateErrorMessage, Globals.Application.AssemblyTitle);
                    return false;
                }
               

                if (inputDataNotValid)
                {
                    MessageBox.Show(Properties.Resources.InputDataValidationErrorMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The original exception is recorded and replaced by a generic one carrying the
                // general message. The calling save method catches it, reports it and closes the
                // form.
                ExceptionHandler.RecordException(ex);
                throw new Exception(Properties.Resources.GeneralExceptionMessage);
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Rejects any unsaved changes in database.
        /// </summary>
        private void TaskForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Rolls back pending changes in the whole shared dataset, not only the Tasks
                // table. It runs on every close, including Escape and after a successful save.
                Data.DataSet.RejectChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Closes the form when Escape is pressed
        /// </summary>
        private void TaskForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so the form sees Escape before the focused control
            // does.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        //-----------------------------------------------
        private void contactIDCmbBox_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The contact button is enabled only for a real value, meaning neither null nor
                // DBNull.
                this.editContactBtn.Enabled = this.contactIDCmbBox.Value != null && this.contactIDCmbBox.Value != DBNull.Value;
                // Every change of contact rebuilds the animal list and clears the animal
                // selection.
                SetAnimalCmbBoxDataSource();
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        private void SetAnimalCmbBoxDataSource()
        {
            try
            {
                // The filter is built from the contact's value; contact 42, for example, gives
                // "ContactID=42".
                if (this.contactIDCmbBox.SelectedItem != null && this.contactIDCmbBox.SelectedIndex >= 0)
                {
                    this.animalsBindingSource.Filter = "ContactID=" + this.contactIDCmbBox.Value.ToString();
                    this.animalIDCmbBox.DataSource = this.animalsBindingSource;
                    this.animalIDCmbBox.Value = null;
                }
                else
                {
                    // With no contact selected, the animal combo is unbound again and its value
                    // cleared.
                    this.animalsBindingSource.Filter = "ContactID=-100";
                    this.animalIDCmbBox.DataSource = null;
                    this.animalIDCmbBox.Value = null;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.RecordException(ex);
                // The error is recorded and rethrown with its stack intact;
                // contactIDCmbBox_ValueChanged shows the message.
                throw;
            }
        }

        //-----------------------------------------------

        private void animalIDCmbBox_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The button state changes only while an animal is selected, so clearing the
                // animal leaves the button as it was.
                if (this.animalIDCmbBox.SelectedItem != null && this.animalIDCmbBox.SelectedIndex >= 0)
                {
                    this.showAnimalBtn.Enabled = this.animalIDCmbBox.Value != null && this.animalIDCmbBox.Value != DBNull.Value;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// should call setTotalAmount on amountTxtBox EditValueChanged event
        /// </summary>
        private void amountTxtBox_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Any change to the amount recomputes the read-only total.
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
        /// should call setTotalAmount on vatTxtBox EditValueChanged event
        /// </summary>
        private void vatTxtBox_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change to the VAT recomputes the read-only total the same way.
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
        /// Sets totalAmountTxtBox EditValue with amountTxtBox + amountTxtBox * vatTxtBox
        /// </summary>
        private void SetTotalAmount()
        {
            // Computes amount plus amount times the VAT value, each read back through ToString and
            // decimal.Parse. For example, an amount of 100 and a VAT value of 0.24 give 100 + 100
            // × 0.24 = 124.
            this.totalAmountTxtBox.Value = decimal.Parse(this.amountTxtBox.Value.ToString()) + decimal.Parse(this.amountTxtBox.Value.ToString()) * decimal.Parse(this.vatTxtBox.Value.ToString());
        }

        //---

        /// <summary>
        /// Sets data from user interface into task
        /// </summary>
        private void GetDataFromUI(ref ScheduleAppointment task)
        {
            try
            {
                // Moves the appointment to the combined start and end, then makes the driver
                // combo's value its owner.
                task.Move(GetCompleteStartDate(), GetCompleteEndDate());
                task.Owner = this.driverCmbBox.Value;
               
                task.SetValue("TaskType", this.taskTypeCmbBox.SelectedValue.ToString());

                if (this.animalIDCmbBox.SelectedItem != null)
                {
                    task.SetValue("AnimalID", this.animalIDCmbBox.Value.ToString());
                }
                                  
                if (this.taskTypeCmbBox.SelectedItem != null)
                {
                    task.SetValue("TaskType", this.taskTypeCmbBox.SelectedValue.ToString());
                }

           
                               
                RecurrencePattern r = task.RecurrencePattern;
               
            }
            catch (CaughtedException e)
            {
                // A CaughtedException shows its own message and is not recorded; any other
                // exception shows the general message and is recorded.
                MessageBox.Show(e.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
                ExceptionHandler.RecordException(ex);
            }
            finally
            {
            }
        }

   //-----------------------------------------------

        /// <summary>
        /// Gets task complete start date by adding starttime and startdate
        /// </summary>
        private DateTime GetCompleteStartDate()
        {
            // Takes the date at midnight and adds the time picker's time of day. Unlike
            // SelectedStartTime, this keeps any milliseconds.
            DateTime startDate = this.startDateDtPick.Value.Date;
            startDate = startDate.Add(this.startTimeDtPick.Value.TimeOfDay);
            return startDate;
        }

        //-----------------------------------------------

        /// <summary>
        /// Gets task complete end date by adding endtime and enddate
        /// </summary>
        private DateTime GetCompleteEndDate()
        {
            // Built like GetCompleteStartDate, from the end date and end time pickers.
            DateTime endDate = this.endDateDtPick.Value.Date;
            endDate = endDate.Add(this.endTimeDtPick.Value.TimeOfDay);
            return endDate;
        }

        //-----------------------------------------------

        /// <summary>
        /// Puts data from model into data bound controls
        /// </summary>
        private void SetDataToControls()
        {
            // With no task, the controls keep the designer and constructor defaults.
            if (task != null)
            {
                // The appointment's DataRow is a DataRowView whose Row is the typed Tasks row.
                DataRowView dataRowView = task.DataRow as DataRowView;
                PetPlannerDataSet.TasksRow tasksRow = dataRowView.Row as PetPlannerDataSet.TasksRow;

                //driver
                if (task.GetValue("DriverID") != null && task.GetValue("DriverID") != DBNull.Value)
                {
                    // The stored DriverID is converted through its string form to an int; null or
                    // DBNull clears the combo.
                    this.driverCmbBox.Value = int.Parse(task.GetValue("DriverID").ToString());
                }
                else
                {
                    this.driverCmbBox.Value = null;
                }

                //animaliD
                if (task.GetValue("AnimalID") != null && task.GetValue("AnimalID") != DBNull.Value)
                {
                    // The contact is set before the animal because setting it fires
                    // contactIDCmbBox_ValueChanged, which refilters the animals and clears the
                    // animal value. In the reverse order, the animal would be lost.
                    int animalID = int.Parse(task.GetValue("AnimalID").ToString());
                    PetPlannerDataSet.AnimalsRow animalRow = Data.DataSet.Animals.FindByAnimalID(animalID);
                    this.contactIDCmbBox.Value = animalRow.ContactID;
                    this.animalIDCmbBox.Value = animalID;
                }

                //TaskType
                this.taskTypeCmbBox.SelectedValue = task.GetValue("TaskType").ToString();
                
                // The date pickers get midnight of each day, and the time pickers get the full
                // DateTime, of which their HH:mm format shows only the time.
                startDateDtPick.Value = task.StartTime.Date;
                startTimeDtPick.Value = task.StartTime;
                endDateDtPick.Value = task.EndTime.Date;
                endTimeDtPick.Value = task.EndTime;
                descriptionTextBox.Text = task.GetValue("Description").ToString();
                
                amountTxtBox.Value = decimal.Parse(task.GetValue("Amount").ToString());
                // Setting the amount and then the VAT fires their ValueChanged handlers, which
                // each recompute the total.
                vatTxtBox.Value = double.Parse(task.GetValue("Vat").ToString());
                // Set last, so the displayed total is the stored value rather than the one the
                // handlers just recomputed.
                totalAmountTxtBox.Value = decimal.Parse(task.GetValue("TotalAmount").ToString());

                // Ticking the box here also enables the payment controls through the constructor's
                // bindings.
                this.payedChkBox.Checked = Convert.ToBoolean(task.GetValue("Payed"));

                if (task.GetValue("PaymentDate") == DBNull.Value || task.GetValue("PaymentDate") == null)
                {
                    //no payment date
                    this.paymentDateDtPick.IsNullDate = true;
                }
                else
                {
                    // A missing payment date is shown as the picker's null state rather than as a
                    // date.
                    this.paymentDateDtPick.Value = Convert.ToDateTime(task.GetValue("PaymentDate"));
                }

                paymentTypeCmbBox.SelectedValue = task.GetValue("PaymentType").ToString();
                
                notesTextBox.Text = task.GetValue("Notes").ToString();
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Puts data from user interface controls into appointment
        /// </summary>
        private void GetDataFromControls()
        {
            //set startdate - enddate
            // A form opened with no task (the new-task path) makes it here, on the schedule.
            if (task == null) schedule.Appointments.Add(task = new ScheduleAppointment(SelectedStartTime, SelectedEndTime));
            // Start and end are written straight into the typed row, using the second-truncated
            // values that CheckInputData compared.
            DataRowView dataRowView = task.DataRow as DataRowView;
            PetPlannerDataSet.TasksRow tasksRow = dataRowView.Row as PetPlannerDataSet.TasksRow;
            tasksRow.StartDate = this.SelectedStartTime;
            tasksRow.EndDate = this.SelectedEndTime;

            //driver
            if (driverCmbBox.SelectedIndex != -1)
            {
                // Takes the driver ID from the combo's value, or stores DBNull through
                // SetDriverIDNull when no driver is selected.
                tasksRow.DriverID = int.Parse(this.driverCmbBox.Value.ToString());
            }
            else
            {
                tasksRow.SetDriverIDNull();
            }

            //set to schedule
            if (task.Schedule == null)
            {
                // Adds the appointment only when it is not yet attached to a schedule.
                schedule.Appointments.Add(task);
            }
    
            //animal id
            if (animalIDCmbBox.SelectedIndex != -1)
            {
                // A selected animal is stored as an int; with no selection, AnimalID is set to
                // null.
                task.SetValue("AnimalID", int.Parse(this.animalIDCmbBox.Value.ToString()));
            }
            else
            {
                task.SetValue("AnimalID", null);
            }
                //task type
            if(taskTypeCmbBox.SelectedIndex != -1)
            {
                // Written only when a type is selected; CheckInputData has already required one.
                task.SetValue("TaskType", this.taskTypeCmbBox.SelectedValue.ToString());
            }

            task.SetValue("Description", this.descriptionTextBox.Text);
            
            //task amoount
            task.SetValue("Amount", decimal.Parse(this.amountTxtBox.Value.ToString()));
            // The VAT is stored as a double, while the amount and total are stored as decimals,
            // each parsed from the control value's string form.
            task.SetValue("Vat", double.Parse(this.vatTxtBox.Value.ToString()));
            task.SetValue("TotalAmount", decimal.Parse(this.totalAmountTxtBox.Value.ToString()));
           
            //pay
            task.SetValue("Payed", this.payedChkBox.Checked);
            // The payment date is written whether or not the paid box is ticked.
            task.SetValue("PaymentDate", this.paymentDateDtPick.Value);

            if (paymentTypeCmbBox.SelectedIndex != -1)
            {
                // Written only when a payment type is selected; otherwise the row keeps its
                // previous value.
                task.SetValue("PaymentType", this.paymentTypeCmbBox.SelectedValue.ToString());
            }
           
            //notes
            task.SetValue("Notes", notesTextBox.Text);
        }

        //-----------------------------------------------

        /// <summary>
        /// Event handler editContactBtn OnClick event.
        /// Opens selected customer read-only. 
        /// </summary>
        private void editContactBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.contactIDCmbBox.SelectedIndex != -1)
                {
                    // Opens the selected contact modally with AllowSave turned off.
                    int contactID = int.Parse(this.contactIDCmbBox.Value.ToString());
                    ContactForm contactForm = new ContactForm(contactID);
                    contactForm.AllowSave = false;
                    contactForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }

        //-----------------------------------------------

        /// <summary>
        /// Event handler showAnimalBtn OnClick event.
        /// Opens selected animal read-only. 
        /// </summary>
        private void showAnimalBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.animalIDCmbBox.SelectedIndex != -1)
                {
                    int animalID = int.Parse(this.animalIDCmbBox.Value.ToString());
                    // Opens the selected animal modally in SaveMode.ReadOnly, passing null as the
                    // second constructor argument.
                    AnimalForm animalForm = new AnimalForm(animalID,null);
                    animalForm.SaveMode = SaveMode.ReadOnly;
                    animalForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                ExceptionHandler.RecordException(ex);
            }
        }
        //-----------------------------------------------
        #endregion Methods

    }//TaskForm
}
