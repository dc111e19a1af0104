/*
 * Handles the user events of the main window's reservations timeline, disposals grid, tasks
 * schedule, today-tasks grid and tasks explorer bar. Reservation drags are checked with
 * Data.Reservations for a clash of room and days before the drop is accepted, and snapped to whole
 * days once dropped. Disposals and tasks are created and edited through modal DisposalForm and
 * TaskForm dialogs. Changes are written with Data.SaveAllData, and on some failure paths the whole
 * DataSet is rolled back with RejectChanges. Most handlers catch every exception, show a resource
 * message and pass it to ExceptionHandler.RecordException, while a CaughtedException only has its
 * own message shown.
 */
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;
using System.Timers;
using Janus.Windows.GridEX;
using Janus.Windows.CalendarCombo;
using Janus.Windows.Schedule;
using Janus.Windows.TimeLine;
using Janus.Windows.UI.Dock;
using Janus.Windows.ExplorerBar;
using PetPlanner.Properties;
using System.Reflection;
using PetPlanner.Globals;

namespace PetPlanner
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        // Raised while a reservation is dragged onto another room
        private void reservationsTimeLine_DroppingItem(object sender, Janus.Windows.TimeLine.DroppingItemEventArgs e)
        {
            // The check runs before the timeline accepts the move, so setting e.Cancel leaves the
            // reservation where it was.
            try
            {
                int reservationID = int.Parse(e.Item.GetValue("ReservationID").ToString());
                // The group row's value is taken as the RoomID of the room the item is dragged
                // onto.
                int proposedRoomID = int.Parse(e.ProposedGroupRow.Value.ToString());

                // The proposed start is cut to midnight so that the range checked here is the same
                // whole-day range ItemDropped later gives the item.
                DateTime startTime = new DateTime(e.ProposedStartTime.Year, e.ProposedStartTime.Month, e.ProposedStartTime.Day, 0, 0, 0);

                // Example: a proposed start at 14:30 on day 5 with a duration of 2 days 23:59:59
                // gives day 5 00:00 to day 7 23:59:59 after the next line.
                DateTime endTime = startTime.AddDays((e.Item.Duration).TotalDays);
                endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59);

                // The reservation's own ID is passed along with the proposed room and the aligned
                // range.
                if (!Data.Reservations.IsReservationUniqueOnTimeAndRoom(reservationID, startTime, endTime, proposedRoomID))
                {
                    MessageBox.Show(Properties.Resources.ReservationOverlappingMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    e.Cancel = true;
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as ReservationID or the group value not parsing as an int,
                // also cancels the drop.
                e.Cancel = true;
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Runs per group row of the timeline; when the ShowRoomNameInReservationsPlan setting is
        /// on, the row's RoomID value is replaced as caption by that room's name.
        /// </summary>
        private void reservationsTimeLine_FormattingGroupRow(object sender, Janus.Windows.TimeLine.FormattingGroupRowEventArgs e)
        {
            try
            {
                if (Properties.Settings.Default.ShowRoomNameInReservationsPlan)
                {
                    object value = e.GroupRow.Value;

                    // Null and DBNull values are skipped because the (int) cast below would throw
                    // on them.
                    if (value != null)
                        if (value != DBNull.Value)
                        {
                            // A failed lookup or a failed cast lands in the catch below and leaves
                            // the caption unchanged.
                            string roomName = Data.DataSet.Rooms.FindByRoomID((int) value).RoomName;

                            // An empty room name keeps the caption the timeline gave the row.
                            if (roomName != "")
                                e.GroupRow.GroupCaption = roomName;
                        }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Every change to a timeline item saves all data at once; unlike the disposal and
        /// appointment paths, nothing is rolled back if the save fails.
        /// </summary>
        private void reservationsTimeLine_ItemChanged(object sender, Janus.Windows.TimeLine.ItemChangeEventArgs e)
        {
            try
            {
                Data.SaveAllData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Applies the same whole-day alignment as DroppingItem, so the range that was checked for
        /// clashes is the range the item ends up with.
        /// </summary>
        private void reservationsTimeLine_ItemDropped(object sender, Janus.Windows.TimeLine.ItemEventArgs e)
        {
            try
            {
                // Align the reservation to whole days
                DateTime startTime = new DateTime(e.Item.StartTime.Year, e.Item.StartTime.Month, e.Item.StartTime.Day, 0, 0, 0);
                DateTime endTime = startTime.AddDays((e.Item.Duration).TotalDays);
                endTime = new DateTime(endTime.Year, endTime.Month, endTime.Day, 23, 59, 59);   

                // Move sets both the aligned start and the end of the last day, 23:59:59.
                e.Item.Move(startTime, endTime);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }

        private void reservationsTimeLine_SelectedItemsChanged(object sender, EventArgs e)
        {
            try
            {
                // Call UpdateCommands();
                UpdateCommands();
                // Refreshes the status bar after the commands for the new selection.
                UpdateStatusBar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Only two hit areas act: the background starts a new reservation and an item opens its
        /// reservation for editing; other areas do nothing.
        /// </summary>
        private void reservationsTimeLine_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                TimeLineArea timeLineArea;
                timeLineArea = reservationsTimeLine.HitTest();

                if (timeLineArea == TimeLineArea.Background)
                {
                    NewReservation();                    
                }
                else
                {
                    if (timeLineArea == TimeLineArea.Item)
                    {
                        TimeLineItem item;
                        item = reservationsTimeLine.GetItemAt();

                        // The ReservationID column of the item under the pointer selects the
                        // reservation to edit.
                        int reservationID = Convert.ToInt32(item.GetValue("ReservationID"));

                        EditReservation(reservationID);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(PetPlanner.Properties.Resources.GeneralExceptionMessage, PetPlanner.Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }        

        # region Disposals Grid

        /// <summary>
        /// Opens DisposalForm with a null ID for a new disposal; unlike EditDisposal, commands and
        /// status bar are not refreshed afterwards.
        /// </summary>
        private void NewDisposal()
        {
            try
            {
                DisposalForm disposalForm = new DisposalForm(null);
                disposalForm.ShowDialog();
                disposalForm.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }

        // Double click on a disposal to edit it
        private void EditDisposal(int disposalID) 
        {
            try
            {
                // The using block disposes the dialog once it closes; it is shown with this window
                // as owner.
                using (DisposalForm newDisposalForm = new DisposalForm(disposalID))
                {
                    newDisposalForm.ShowDialog(this);
                }

                // Refreshed after the dialog closes, as the edit may have changed the data the
                // commands and status bar depend on.
                UpdateCommands();
                UpdateStatusBar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Removes only the first selected disposal row, after a Yes/No prompt whose default button
        /// is No.
        /// </summary>
        private void DeleteDisposal()
        {
            try
            {
                // Make sure there is a row selected
                if (disposalsGrid.SelectedItems.Count < 1) { return; }

                // Ask for confirmation
                if (DialogResult.Yes !=
                              MessageBox.Show(Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle,
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    return;
                }

                // Perform the deletion
                disposalsGrid.SelectedItems[0].GetRow().Delete();
                // The deletion is saved at once, so a failed save reaches the catch while the row
                // is still only marked deleted.
                Data.SaveAllData();

                // Call the UpdateCommands event handler
                UpdateCommands();
                UpdateStatusBar();
            }
            catch (Exception ex)
            {
                // Rejecting changes on the whole DataSet undoes the deletion and also any other
                // unsaved change in every table.
                Data.DataSet.RejectChanges();

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }
        #endregion Disposals Grid

        #region Task Schedule

        /// <summary>
        /// Opens TaskForm on a new appointment that starts at the top of the next hour and lasts
        /// one schedule interval.
        /// </summary>
        public void NewTask()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                DateTime nextHour = DateTime.Now.AddHours(1);
                // Example: at 10:20, nextHour is 11:20 and the start becomes 11:00; with a
                // MinuteInterval of 30 the task runs 11:00 to 11:30.
                DateTime startTime = new DateTime(nextHour.Year, nextHour.Month, nextHour.Day, nextHour.Hour, 0, 0);
                TimeSpan duration = new TimeSpan(0, tasksSchedule.MinuteInterval, 0);      
          
                ScheduleAppointment task = new ScheduleAppointment(startTime, startTime.Add(duration));

                // Adding all automatic values directly to the database row
                if (task.Schedule == null)
                    tasksSchedule.Appointments.Add(task);
                
                // These values are set after the appointment is in the schedule, since the cast
                // below needs task.DataRow to be a DataRowView holding a TasksRow.
                task.SetValue("AnimalID", null);
                // VAT is taken from the first Settings row, so at least one Settings row must
                // exist.
                task.SetValue("Vat", Data.DataSet.Settings[0].Vat);
                task.SetValue("PaymentType", "");

                // Clear the payment date of the new task
                var rowView = task.DataRow as DataRowView;
                PetPlannerDataSet.TasksRow row = rowView.Row as PetPlannerDataSet.TasksRow;                
                // The new task's payment date is stored as database null.
                row.SetPaymentDateNull();
               
                using (var taskForm = new TaskForm(tasksSchedule, task))
                {
                    var result = taskForm.ShowDialog(this);
                    taskForm.Dispose();
                }

                // Reload the calendar
                tasksCalendar.Schedule = null;
                // The calendar's Schedule is detached and attached again so the calendar shows the
                // new task.
                tasksCalendar.Schedule = tasksSchedule;
            }
            catch (CaughtedException cE)
            {
                // A CaughtedException only has its message shown; it is not recorded.
                System.Windows.Forms.MessageBox.Show(cE.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle);

                ExceptionHandler.RecordException(ex);

            }
            finally
            {
                // The flag and the cursor are reset on every exit path, whether the dialog closed
                // normally or an exception was caught.
                Globals.Application.TaskEditing = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// TaskEditing stays true while the modal TaskForm is open, and the finally block clears it
        /// even when the dialog throws.
        /// </summary>
        private void EditTask(ScheduleAppointment task)
        {
            try
            {
                ScheduleAppointment sa = task;

                Cursor.Current = Cursors.WaitCursor;

                Globals.Application.TaskEditing = true;

                using (var taskForm = new TaskForm(tasksSchedule, sa))
                {
                    // Unlike NewTask, the dialog is shown without an owner window.
                    var result = taskForm.ShowDialog();
                    taskForm.Dispose();
                }
            }

            catch (CaughtedException ce)
            {
                System.Windows.Forms.MessageBox.Show(ce.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle);

                ExceptionHandler.RecordException(ex);
            }
            finally
            {
                Globals.Application.TaskEditing = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// After confirmation, deletes the first selected appointment, and only while the tasks
        /// schedule panel is open.
        /// </summary>
        private void DeleteTask()
        {
            try
            {
                // Ask for confirmation
                if (DialogResult.Yes
                    ==
                  MessageBox.Show(Properties.Resources.DeleteDataConfirmationMessage, Globals.Application.AssemblyTitle,
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    if (!tasksSchedulePanel.Closed)
                    tasksSchedule.SelectedAppointments[0].Delete();

                    // The form's DialogResult is set to No whenever the deletion is confirmed,
                    // also when the panel is closed and nothing is deleted.
                    this.DialogResult = DialogResult.No;
                }
            }
            catch (CaughtedException ce)
            {
                System.Windows.Forms.MessageBox.Show(ce.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(ex);
            }
        }

        private void tasksSchedule_DoubleClick(object sender, EventArgs e)
        {
        }

        private void tasksSchedule_Enter(object sender, EventArgs e)
        {
        }

        private void tasksSchedule_KeyDown(object sender, KeyEventArgs e)
        {
        }


        /// <summary>
        /// Cancels appointment creation by right click; all other add actions go ahead.
        /// </summary>
        private void tasksSchedule_AddingAppointment(object sender, AddAppointmentEventArgs e)
        {
            if (e.AddAction == AddAction.RightMouseClick)
            {
                e.Cancel = true;
            }
        }

        private void tasksSchedule_AppointmentDoubleClick(object sender, AppointmentEventArgs e)
        {
            // Double-clicking an appointment opens it in the task editor.
            this.EditTask(e.Appointment);
        }

        private void tasksSchedule_AppointmentRead(object sender, AppointmentEventArgs e)
        {
            // Each appointment read into the schedule is keyed by the TaskID of its row.
            e.Appointment.Key = e.Appointment.GetValue("TaskID").ToString();
        }

        /// <summary>
        /// Called when Reminder action expires
        /// </summary>
        private void tasksSchedule_Reminder(object sender, AppointmentEventArgs e)
        {
        }

        /// <summary>
        /// Saves all data whenever an appointment changes; on failure every unsaved change in the
        /// DataSet is rolled back.
        /// </summary>
        private void tasksSchedule_AppointmentChanged(object sender, AppointmentChangeEventArgs e)
        {
            try
            {
                // A null owner is replaced with DBNull.Value so the bound column is written as
                // database null.
                if (e.Appointment.Owner == null)
                    e.Appointment.Owner = DBNull.Value;
                Data.SaveAllData();
            }
            catch (Exception ex)
            {
                Data.DataSet.RejectChanges();

                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                ExceptionHandler.RecordException(ex);
            }
        }



        /// <summary>
        /// On a right click, makes the owner and the appointment under the pointer current, so
        /// commands then act on what was clicked.
        /// </summary>
        private void tasksSchedule_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Move the calendar cursor to the owner under cursor
                if (e.Button == MouseButtons.Right)
                {
                    // When no owner is under the pointer, the current owner stays as it was.
                    if (tasksSchedule.GetOwnerAt() != null)
                        tasksSchedule.CurrentOwner = tasksSchedule.GetOwnerAt();

                    HitTest zona = tasksSchedule.HitTest(e.X, e.Y);

                    if (zona == HitTest.Appointment) {
                        if (tasksSchedule.GetAppointmentAt() != null)
                        {
                            // An appointment already in a multiple selection keeps that selection;
                            // otherwise the selection is replaced by the clicked appointment
                            // alone.
                            if (!(tasksSchedule.SelectedAppointments.Contains(tasksSchedule.GetAppointmentAt())))
                            {
                                tasksSchedule.SelectedAppointments.Clear();

                                tasksSchedule.GetAppointmentAt().Selected = true;
                            }

                            ScheduleAppointment sa = tasksSchedule.GetAppointmentAt();
                        }
                    }
                }

                // Call UpdateCommands();
                UpdateCommands();
            }
            catch (CaughtedException ce)
            {
                System.Windows.Forms.MessageBox.Show(ce.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(ex);
            }
        }

        #endregion Task Schedule

        #region Today Tasks Grid
        /// <summary>
        /// This is to force the row double click
        /// </summary>
        private void todayTasksGrid_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            // Passes the double-clicked row to EditData.
            this.EditData(e.Row);
        }

        #endregion Tasks Grid

        /// <summary>
        /// Only the "EditDrivers" item acts: it opens DriversForm and rebinds the main window's
        /// data when the dialog ends with OK.
        /// </summary>
        private void tasksExplorerBar_ItemClick(object sender, Janus.Windows.ExplorerBar.ItemEventArgs e)
        {
            try
            {
                switch (e.Item.Key)
                {
                    case "EditDrivers":
                        DriversForm driversForm = new DriversForm();

                        if (driversForm.ShowDialog() == DialogResult.OK)
                        {
                            this.SetDataBindings();
                        }
                        driversForm.Dispose();
                        break;
                }

                // Call UpdateCommands()
                UpdateCommands();
                // Commands and status bar are refreshed after any item click, including keys the
                // switch ignores.
                UpdateStatusBar();
            }
            catch (CaughtedException ce)
            {
                System.Windows.Forms.MessageBox.Show(ce.Message, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.GeneralExceptionMessage, Globals.Application.AssemblyTitle, MessageBoxButtons.OK);

                ExceptionHandler.RecordException(ex);
            }
        }

        /// <summary>
        /// Disposes the components container when called from Dispose rather than a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
