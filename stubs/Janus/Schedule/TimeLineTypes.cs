// Stand-in for the Janus WinForms TimeLine (Janus.Windows.TimeLine): the item, group row and event
// types that PetPlanner uses. An item is a thin view over one bound data row.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Janus.Windows.Schedule;

namespace Janus.Windows.TimeLine
{
    /// <summary>The part of the timeline under a point.</summary>
    public enum TimeLineArea { None, Background, Item, GroupRow, Header }

    public delegate void DraggingItemEventHandler(object sender, DraggingItemEventArgs e);
    public delegate void DroppingItemEventHandler(object sender, DroppingItemEventArgs e);
    public delegate void ItemEventHandler(object sender, ItemEventArgs e);
    public delegate void ItemChangeEventHandler(object sender, ItemChangeEventArgs e);
    public delegate void FormattingGroupRowEventHandler(object sender, FormattingGroupRowEventArgs e);

    public class DraggingItemEventArgs : CancelEventArgs
    {
        public DraggingItemEventArgs(TimeLineItem item, DateTime startTime) { Item = item; StartTime = startTime; }
        public TimeLineItem Item { get; private set; }
        /// <summary>The proposed start.</summary>
        public DateTime StartTime { get; private set; }
    }

    public class DroppingItemEventArgs : CancelEventArgs
    {
        public DroppingItemEventArgs(TimeLineItem item, TimeLineGroupRow proposedGroupRow, DateTime proposedStartTime)
        {
            Item = item; ProposedGroupRow = proposedGroupRow; ProposedStartTime = proposedStartTime;
        }
        public TimeLineItem Item { get; private set; }
        public TimeLineGroupRow ProposedGroupRow { get; private set; }
        public DateTime ProposedStartTime { get; private set; }
    }

    public class ItemEventArgs : EventArgs
    {
        public ItemEventArgs(TimeLineItem item) { Item = item; }
        public TimeLineItem Item { get; private set; }
    }

    public class ItemChangeEventArgs : EventArgs
    {
        public ItemChangeEventArgs(TimeLineItem item) { Item = item; }
        public TimeLineItem Item { get; private set; }
    }

    public class FormattingGroupRowEventArgs : EventArgs
    {
        public FormattingGroupRowEventArgs(TimeLineGroupRow groupRow) { GroupRow = groupRow; }
        public TimeLineGroupRow GroupRow { get; private set; }
    }

    /// <summary>A row of the timeline: the items whose GroupMember value equals Value.</summary>
    public class TimeLineGroupRow
    {
        public TimeLineGroupRow(object value) { Value = value; GroupCaption = value == null ? "" : value.ToString(); }
        /// <summary>The raw group value (null for rows without one).</summary>
        public object Value { get; private set; }
        public string GroupCaption { get; set; }
    }

    public class TimeLineItem
    {
        readonly TimeLine timeLine;
        internal DataRowView View;
        internal TimeLineItem(TimeLine timeLine, DataRowView view) { this.timeLine = timeLine; View = view; }

        /// <summary>The bound DataRowView.</summary>
        public object DataRow { get { return View; } }
        public object GetValue(string field) { return View[field]; }
        internal void SetValue(string field, object value) { View.Row[field] = value ?? DBNull.Value; }

        public DateTime StartTime { get { return ReadTime(timeLine.StartTimeMember); } }
        public DateTime EndTime { get { return ReadTime(timeLine.EndTimeMember); } }
        public TimeSpan Duration { get { return EndTime - StartTime; } }
        public string Text { get { object v = BoundData.Read(View, timeLine.TextMember); return v == null ? "" : v.ToString(); } }
        internal string Description { get { object v = BoundData.Read(View, timeLine.DescriptionMember); return v == null ? "" : v.ToString(); } }
        internal object GroupValue { get { return BoundData.Norm(BoundData.Read(View, timeLine.GroupMember)); } }

        DateTime ReadTime(string member)
        {
            object v = BoundData.Read(View, member);
            return v is DateTime ? (DateTime)v : DateTime.MinValue;
        }

        /// <summary>Writes the row's start and end members.</summary>
        public void Move(DateTime startTime, DateTime endTime)
        {
            SetValue(timeLine.StartTimeMember, startTime);
            SetValue(timeLine.EndTimeMember, endTime);
        }

        public bool Selected
        {
            get { return timeLine.SelectedItems.Contains(this); }
            set { timeLine.SetSelected(this, value); }
        }
    }

    public class TimeLineSelectedItemCollection : IEnumerable<TimeLineItem>
    {
        readonly TimeLine timeLine;
        internal readonly List<TimeLineItem> List = new List<TimeLineItem>();
        internal TimeLineSelectedItemCollection(TimeLine timeLine) { this.timeLine = timeLine; }

        List<TimeLineItem> Synced { get { timeLine.Sync(); return List; } }
        public int Count { get { return Synced.Count; } }
        public TimeLineItem this[int index] { get { return Synced[index]; } }
        internal bool Contains(TimeLineItem item) { return Synced.Contains(item); }
        public void Clear() { timeLine.ClearSelection(); }
        public IEnumerator<TimeLineItem> GetEnumerator() { return Synced.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
