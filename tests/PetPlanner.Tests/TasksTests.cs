/*
 * Drives the tasks section of the main window through its private controls, commands and event
 * handlers, then checks the effects in the test database that all tests share. Each test seeds its
 * rows with Seed and then calls OnTasks, which opens the main window on the UI thread at the tasks
 * panel and passes the window and its schedule to the test body. Dialog answers are queued with
 * Ui.Answer before the action that opens the dialog, because the UI timer answers modal forms in
 * queue order. Fill and Click then act inside those answers. Seed reads ids back with MAX queries,
 * which relies on test parallelization being disabled.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.Schedule;
using Janus.Windows.UI.CommandBars;
using Xunit;
using Pick = Janus.Windows.CalendarCombo.CalendarCombo;

namespace PetPlanner.Tests
{
    /// <summary>Drivers' tasks (J23 to J27, J28's edit).</summary>
    public class TasksTests
    {
        /// <summary>
        /// SQLite returns integers as Int64, and Convert narrows them here. A NULL result would not
        /// convert, so the TaskID query in Seed wraps MAX in IFNULL.
        /// </summary>
        static int Id(string sql) { return Convert.ToInt32(TestDatabase.Scalar(sql)); }
        static T Get<T>(object o, string field) { return FormParts.Get<T>(o, field); }

        // { ContactID, AnimalID, DriverID, TaskID }, a task if given its hour.
        static int[] Seed(string tag, string hour = null)
        {
            // The animal is linked to the contact just inserted through last_insert_rowid(). In
            // the task insert, last_insert_rowid() is the driver just inserted. An hour such as
            // "2033-02-03 09" becomes a task from 09:00:00 to 09:30:00.
            TestDatabase.Execute("INSERT INTO Contacts (FullName) VALUES ('" + tag + "'); INSERT INTO Animals (ContactID) VALUES (last_insert_rowid());" +
                "INSERT INTO Drivers (DriverFullName) VALUES ('" + tag + "');" + (hour == null ? "" : "INSERT INTO Tasks (AnimalID, DriverID, StartDate, EndDate, TaskType, Amount, Vat, TotalAmount, Payed) " +
                "VALUES ((SELECT MAX(AnimalID) FROM Animals), last_insert_rowid(), '" + hour + ":00:00', '" + hour + ":30:00', 'Other', 0, 0, 0, 0);"));
            // If no hour is given, ids[3] is the newest task from any earlier test, or 0 when the
            // table is empty.
            return new[] { Id("SELECT MAX(ContactID) FROM Contacts"), Id("SELECT MAX(AnimalID) FROM Animals"), Id("SELECT MAX(DriverID) FROM Drivers"), Id("SELECT IFNULL(MAX(TaskID), 0) FROM Tasks") };
        }

        static void Fill(TaskForm f, int[] ids, object animal, string type, int minutes)
        {
            Get<MultiColumnCombo>(f, "contactIDCmbBox").Value = ids[0];
            Get<MultiColumnCombo>(f, "animalIDCmbBox").Value = animal;
            Get<MultiColumnCombo>(f, "driverCmbBox").Value = ids[2];
            Get<Janus.Windows.EditControls.UIComboBox>(f, "taskTypeCmbBox").SelectedValue = type;
            // Both date and time pickers get the same value, Today plus 34 hours, which is
            // tomorrow at 10:00.
            DateTime start = Get<Pick>(f, "startDateDtPick").Value = Get<Pick>(f, "startTimeDtPick").Value = DateTime.Today.AddHours(34);
            // Negative minutes put the end before the start, which the rules test uses.
            Get<Pick>(f, "endDateDtPick").Value = Get<Pick>(f, "endTimeDtPick").Value = start.AddMinutes(minutes);
            Get<NumericEditBox>(f, "amountTxtBox").Value = 50m;
        }

        // Raises the command as its bar button or shortcut does.
        static void Click(TaskForm f, string key)
        {
            var manager = Get<UICommandManager>(f, "commandManager");
            // OnCommandClick is non-public, so it is called by reflection with the command whose
            // Key matches; First throws if none matches. Nested gives this call its own answering
            // timer, so message boxes the command opens are still answered or cancelled.
            Ui.Nested(() => typeof(UICommandManager).GetMethod("OnCommandClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(manager, new object[] { new CommandEventArgs(manager.Commands.First(c => c.Key == key)) }));
        }

        /// <summary>
        /// Calls a non-public instance handler of the main window by name, with the sender and
        /// event arguments given.
        /// </summary>
        static void Handle(MainForm form, string handler, params object[] args) { form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args); }

        static void OnTasks(Action<MainForm, Schedule> body)
        {
            Ui.Run(() =>
            {
                using (MainForm form = FormParts.ShowMainForm())
                {
                    FormParts.Navigate(form, "tasksNavigationPanel");
                    body(form, Get<Schedule>(form, "tasksSchedule"));
                    // The body's actions must not have closed the main window.
                    Assert.True(form.Visible);
                    form.Close();
                }
            });
        }

        [Fact]
        public void J23NewTaskIsSavedInItsDriversColumn()
        {
            int[] ids = Seed("J23");
            OnTasks((form, schedule) =>
            {
                // The answer is queued before the press, because the press opens the modal
                // TaskForm.
                Ui.Answer<TaskForm>(f => { Fill(f, ids, ids[1], "Appointment", 30); Click(f, "SaveAndClose"); });
                FormParts.Press(form, "newTaskCommand");
                // The saved task is found by the total the form computed from the amount of 50,
                // and the appointment is keyed by its TaskID as a string.
                var app = schedule.Appointments[Id("SELECT TaskID FROM Tasks WHERE TotalAmount=62 AND AnimalID=" + ids[1]).ToString()];
                Assert.Equal(DateTime.Today.AddHours(34), app.StartTime);
                // Schedule owners are driver ids, so the task shows in its driver's column.
                Assert.Equal(ids[2], app.Owner);
            });
        }

        [Fact]
        public void J24EditSaveAndNewDeleteFromForm()
        {
            int[] ids = Seed("J24", "2033-02-03 09");
            int other = Seed("J24b")[2], count = Id("SELECT COUNT(*) FROM Tasks");
            OnTasks((form, schedule) =>
            {
                // Save and New saves the driver change and leaves the form open for a new task.
                // Delete then acts on that blank form.
                Ui.Answer<TaskForm>(f => { Get<MultiColumnCombo>(f, "driverCmbBox").Value = other; Click(f, "SaveAndNew"); Click(f, "Delete"); });
                Ui.Answer(DialogResult.Yes);
                schedule.PerformDoubleClick(schedule.Appointments[ids[3].ToString()]);
                Assert.Equal(other, Id("SELECT DriverID FROM Tasks WHERE TaskID=" + ids[3]));
                // The row count is unchanged: Save and New added no row, and the Delete removed
                // none.
                Assert.Equal(count, Id("SELECT COUNT(*) FROM Tasks"));
            });
        }

        [Fact]
        public void J25RibbonDeleteFromScheduleKeepsMainWindowOpen()
        {
            int[] ids = Seed("J25", "2033-03-04 08");
            OnTasks((form, schedule) =>
            {
                schedule.SelectAppointment(schedule.Appointments[ids[3].ToString()]);
                schedule.Focus();
                // The mouse-down handler is raised by hand so that the main window treats the
                // schedule as the source for the ribbon delete.
                Handle(form, "tasksSchedule_MouseDown", schedule, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.Answer(DialogResult.Yes);
                FormParts.Press(form, "deleteCommand");
                Assert.Equal(0, Id("SELECT COUNT(*) FROM Tasks WHERE TaskID=" + ids[3]));
            });
        }

        [Fact]
        public void J24SaveAndNewTodaysDeleteAndDownKeyLeaveNoError()
        {
            // Three tasks today, at 07, 08 and 09. The test deletes the 07 task and expects the 08
            // task to remain.
            int[] ids = Seed("J24c", DateTime.Today.ToString("yyyy-MM-dd 07"));
            int today = Seed("J24d", DateTime.Today.ToString("yyyy-MM-dd 08"))[3];
            Seed("J24e", DateTime.Today.ToString("yyyy-MM-dd 09"));
            OnTasks((form, schedule) =>
            {
                Ui.Answer<TaskForm>(f => { Click(f, "SaveAndNew"); Fill(f, ids, ids[1], "Other", 30); Click(f, "SaveAndClose"); });
                schedule.PerformDoubleClick(schedule.Appointments[ids[3].ToString()]);
                FormParts.Navigate(form, "introNavigationPanel");
                var grid = Get<GridEX>(form, "todayTasksGrid");
                var rows = Get<DataGridView>(grid, "rootGrid");
                // The current cell is set to the first visible cell of the 07 task's row, so the
                // grid's current row is that task.
                rows.CurrentCell = rows.Rows.Cast<DataGridViewRow>().First(r => ((System.Data.DataRowView)r.DataBoundItem)["TaskID"].Equals(ids[3])).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Clears earlier answers and messages, so only the dialogs from here on are
                // checked.
                Ui.Reset();
                Ui.Answer<TaskForm>(f => Click(f, "Delete"));
                Ui.Answer(DialogResult.Yes);
                Handle(form, "todayTasksGrid_RowDoubleClick", grid, new RowActionEventArgs(grid.GetRow()));
                // After the delete, the grid is moved to its first row and a Down key is
                // processed. Neither step may raise an error message.
                rows.CurrentCell = rows.Rows[0].Cells[rows.CurrentCell.ColumnIndex];
                typeof(DataGridView).GetMethod("ProcessDownKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows, new object[] { Keys.Down });
                FormParts.Navigate(form, "tasksNavigationPanel");
                // Only the delete confirmation may have been shown.
                Assert.Equal(new[] { Properties.Resources.DeleteDataConfirmationMessage }, Ui.Messages);
                Assert.Contains(today, FormParts.Shown(form, "todayTasksGrid", "TaskID"));
            });
        }

        [Fact]
        public void J26NewDriverBecomesAScheduleOwner()
        {
            OnTasks((form, schedule) =>
            {
                // Typing into the editing control fills the new row's name cell before OK commits
                // it.
                Ui.Answer<DriversForm>(f => { Get<Button>(f, "addBtn").PerformClick(); Get<DataGridView>(f, "driversGrid").EditingControl.Text = "J26"; Get<Button>(f, "okBtn").PerformClick(); });
                // The first item of the first explorer group opens the drivers form.
                Get<Janus.Windows.ExplorerBar.ExplorerBar>(form, "tasksExplorerBar").Groups[0].Items[0].PerformClick();
                Assert.Contains("J26", schedule.Owners.Select(o => o.Text));
                // Exactly one row proves the driver was saved once.
                Assert.Equal(1, Id("SELECT COUNT(*) FROM Drivers WHERE DriverFullName='J26'"));
            });
        }

        [Fact]
        public void J27CalendarMovesTheSchedule()
        {
            OnTasks((form, schedule) =>
            {
                Get<Calendar>(form, "tasksCalendar").SelectDate(DateTime.Today.AddDays(9));
                Assert.Equal(DateTime.Today.AddDays(9), schedule.Date);
            });
        }

        [Fact]
        public void J28TodaysTaskIsEditedOnDoubleClick()
        {
            int[] ids = Seed("J28", DateTime.Today.ToString("yyyy-MM-dd 12"));
            OnTasks((form, schedule) =>
            {
                var grid = Get<GridEX>(form, "todayTasksGrid");
                Ui.Answer<TaskForm>(f => { Get<TextBox>(f, "notesTextBox").Text = "J28"; Click(f, "SaveAndClose"); });
                // The row is picked by TaskID among the grid's data rows and passed to the
                // double-click handler directly.
                Handle(form, "todayTasksGrid_RowDoubleClick", grid, new RowActionEventArgs(grid.GetDataRows().First(r => ((System.Data.DataRowView)r.DataRow)["TaskID"].Equals(ids[3]))));
                Assert.Equal("J28", TestDatabase.Scalar("SELECT Notes FROM Tasks WHERE TaskID=" + ids[3]));
            });
        }

        [Fact]
        public void RulesRefuseBadInputAndComputeTheTotal()
        {
            int[] ids = Seed("Rules");
            OnTasks((form, schedule) =>
            {
                // Clears messages left by earlier tests, so that the three expected ones can be
                // compared in order.
                Ui.Reset();
                Ui.Answer<TaskForm>(f =>
                {
                    // Each refused save leaves the form open, so one answer tries all three cases.
                    // The message boxes they open find no queued answer and are cancelled.
                    Fill(f, ids, null, "Appointment", 60);
                    Click(f, "SaveAndClose");
                    Fill(f, ids, ids[1], null, 60);
                    Click(f, "SaveAndClose");
                    Fill(f, ids, ids[1], "Appointment", -60);
                    Click(f, "SaveAndClose");
                    // The total is computed on the form from the amount of 50, even when the save
                    // is refused.
                    Assert.Equal(62m, Get<NumericEditBox>(f, "totalAmountTxtBox").Value);
                    f.Close();
                });
                FormParts.Press(form, "newTaskCommand");
                Assert.Equal(new[] { Properties.Resources.CustomerAndAnimalRequiredMessage, Properties.Resources.InputDataValidationErrorMessage,
                    Properties.Resources.StartDateAfterEndDateErrorMessage }, Ui.Messages);
            });
        }
    }
}
