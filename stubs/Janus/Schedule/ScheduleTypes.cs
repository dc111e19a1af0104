// Stand-in for the Janus WinForms Schedule (Janus.Windows.Schedule): the appointment, owner and
// event types that PetPlanner uses. An appointment is a thin view over one bound data row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;

namespace Janus.Windows.Schedule
{
    /// <summary>The part of the schedule under a point.</summary>
    public enum HitTest { None, Appointment, TimeSlot, OwnerHeader }

    /// <summary>How the user asked for a new appointment.</summary>
    public enum AddAction { DoubleClick, RightMouseClick }

    /// <summary>No recurrence is supported: ScheduleAppointment.RecurrencePattern is always null.</summary>
    public class RecurrencePattern { }

    public delegate void AppointmentEventHandler(object sender, AppointmentEventArgs e);
    public delegate void AppointmentChangeEventHandler(object sender, AppointmentChangeEventArgs e);
    public delegate void AddAppointmentEventHandler(object sender, AddAppointmentEventArgs e);

    public class AppointmentEventArgs : EventArgs
    {
        public AppointmentEventArgs(ScheduleAppointment appointment) { Appointment = appointment; }
        public ScheduleAppointment Appointment { get; private set; }
    }

    public class AppointmentChangeEventArgs : EventArgs
    {
        public AppointmentChangeEventArgs(ScheduleAppointment appointment) { Appointment = appointment; }
        public ScheduleAppointment Appointment { get; private set; }
    }

    public class AddAppointmentEventArgs : CancelEventArgs
    {
        public AddAppointmentEventArgs(AddAction addAction) { AddAction = addAction; }
        public AddAction AddAction { get; private set; }
    }

    /// <summary>A column of the schedule; appointments whose owner value equals Value go in it.</summary>
    public class ScheduleAppointmentOwner
    {
        public ScheduleAppointmentOwner(object value, string text) { Value = value; Text = text; }
        public object Value { get; private set; }
        public string Text { get; set; }
        public string Key { get; set; }
    }

    public class ScheduleAppointment
    {
        DateTime start, end;
        object lastOwner = DBNull.Value;
        internal DataRowView View;

        /// <summary>A new appointment; Schedule.Appointments.Add gives it a data row.</summary>
        public ScheduleAppointment(DateTime startTime, DateTime endTime) { start = startTime; end = endTime; }

        /// <summary>The schedule it was added to or read by; null before Appointments.Add.</summary>
        public Schedule Schedule { get; internal set; }
        /// <summary>The bound DataRowView.</summary>
        public object DataRow { get { return View; } }
        public string Key { get; set; }
        public RecurrencePattern RecurrencePattern { get { return null; } }

        // A row deleted or rejected away can no longer be read; the cached values answer then.
        bool Live
        {
            get
            {
                if (View == null) return false;
                DataRowState s = View.Row.RowState;
                return (s != DataRowState.Deleted && s != DataRowState.Detached) || View.IsNew;
            }
        }

        public object GetValue(string field)
        {
            if (Live) return View[field];
            if (View != null && View.Row.RowState == DataRowState.Deleted && View.Row.HasVersion(DataRowVersion.Original))
                return View.Row[field, DataRowVersion.Original];
            return null;
        }

        /// <summary>Writes a column of the row; null writes DBNull.</summary>
        public void SetValue(string field, object value)
        {
            if (!Live) throw new InvalidOperationException("The appointment has no data row: add it to a schedule first.");
            View.Row[field] = value ?? DBNull.Value;
        }

        public DateTime StartTime { get { return ReadTime(Schedule == null ? null : Schedule.StartTimeMember, ref start); } }
        public DateTime EndTime { get { return ReadTime(Schedule == null ? null : Schedule.EndTimeMember, ref end); } }

        DateTime ReadTime(string member, ref DateTime cache)
        {
            object v = Live && !string.IsNullOrEmpty(member) ? View[member] : null;
            if (v is DateTime) cache = (DateTime)v;
            return cache;
        }

        /// <summary>The OwnerMember value of the row, DBNull.Value when it has none.</summary>
        public object Owner
        {
            get
            {
                if (Live && !string.IsNullOrEmpty(Schedule.OwnerMember))
                    lastOwner = View[Schedule.OwnerMember] ?? DBNull.Value;
                return lastOwner;
            }
            set
            {
                lastOwner = value ?? DBNull.Value;
                if (Live && !string.IsNullOrEmpty(Schedule.OwnerMember)) SetValue(Schedule.OwnerMember, value);
            }
        }

        public void Move(DateTime startTime, DateTime endTime)
        {
            start = startTime;
            end = endTime;
            if (!Live) return;
            SetValue(Schedule.StartTimeMember, startTime);
            SetValue(Schedule.EndTimeMember, endTime);
        }

        /// <summary>Deletes the row and raises the schedule's AppointmentChanged.</summary>
        public void Delete()
        {
            if (!Live) return;
            start = StartTime; end = EndTime; lastOwner = Owner; // keep answering after the delete
            View.Row.Delete();
            Schedule.RaiseAppointmentChanged(this);
        }

        public bool Selected
        {
            get { return Schedule != null && Schedule.SelectedAppointments.Contains(this); }
            set { if (Schedule != null) Schedule.SetSelected(this, value); }
        }

        internal string Text { get { return Schedule == null ? "" : Schedule.Read(this, Schedule.TextMember); } }
        internal string Description { get { return Schedule == null ? "" : Schedule.Read(this, Schedule.DescriptionMember); } }
    }

    public class ScheduleAppointmentCollection : IEnumerable<ScheduleAppointment>
    {
        readonly Schedule schedule;
        internal readonly List<ScheduleAppointment> List = new List<ScheduleAppointment>();
        internal ScheduleAppointmentCollection(Schedule schedule) { this.schedule = schedule; }

        List<ScheduleAppointment> Synced { get { schedule.Sync(); return List; } }
        public int Count { get { return Synced.Count; } }
        public ScheduleAppointment this[int index] { get { return Synced[index]; } }
        /// <summary>The appointment with this Key, or null.</summary>
        public ScheduleAppointment this[string key] { get { return Synced.Find(a => a.Key == key); } }
        /// <summary>Adds a new row for the appointment through the schedule's data source.</summary>
        public void Add(ScheduleAppointment appointment) { schedule.AddAppointment(appointment); }
        public IEnumerator<ScheduleAppointment> GetEnumerator() { return Synced.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ScheduleSelectedAppointmentCollection : IEnumerable<ScheduleAppointment>
    {
        readonly Schedule schedule;
        internal readonly List<ScheduleAppointment> List = new List<ScheduleAppointment>();
        internal ScheduleSelectedAppointmentCollection(Schedule schedule) { this.schedule = schedule; }

        List<ScheduleAppointment> Synced { get { schedule.Sync(); return List; } }
        public int Count { get { return Synced.Count; } }
        public ScheduleAppointment this[int index] { get { return Synced[index]; } }
        public bool Contains(ScheduleAppointment appointment) { return Synced.Contains(appointment); }
        public void Clear() { List.Clear(); schedule.Invalidate(); }
        public IEnumerator<ScheduleAppointment> GetEnumerator() { return Synced.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class ScheduleAppointmentOwnerCollection : Collection<ScheduleAppointmentOwner>
    {
        readonly Schedule schedule;
        internal ScheduleAppointmentOwnerCollection(Schedule schedule) { this.schedule = schedule; }
        protected override void InsertItem(int index, ScheduleAppointmentOwner item) { base.InsertItem(index, item); schedule.Invalidate(); }
        protected override void SetItem(int index, ScheduleAppointmentOwner item) { base.SetItem(index, item); schedule.Invalidate(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); schedule.Invalidate(); }
        protected override void ClearItems() { base.ClearItems(); schedule.Invalidate(); }
    }

    /// <summary>Shared helpers of the schedule and timeline stand-ins for reading bound rows.</summary>
    internal static class BoundData
    {
        public static IBindingList ListOf(object dataSource)
        {
            return dataSource == null ? null : System.Windows.Forms.ListBindingHelper.GetList(dataSource) as IBindingList;
        }

        public static DataView ViewOf(IBindingList list)
        {
            var bs = list as System.Windows.Forms.BindingSource;
            return bs != null ? bs.List as DataView : list as DataView;
        }

        /// <summary>A column value of a row view; null when the column is not named or absent.</summary>
        public static object Read(DataRowView v, string column)
        {
            if (v == null || string.IsNullOrEmpty(column) || !v.Row.Table.Columns.Contains(column)) return null;
            return v[column];
        }

        public static object Norm(object v) { return v == DBNull.Value ? null : v; }

        /// <summary>Equality with DBNull = null and values of different types compared by text.</summary>
        public static bool Same(object a, object b)
        {
            a = Norm(a); b = Norm(b);
            if (a == null || b == null) return a == null && b == null;
            return a.Equals(b) || a.ToString() == b.ToString();
        }
    }
}
