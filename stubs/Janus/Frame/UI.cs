// Stand-in for Janus.Windows.UI (Janus WinForms controls): the shared enums that the designers
// name in full, and the small collection that the frame stand-ins use for their child lists.
using System;
using System.Collections.ObjectModel;

namespace Janus.Windows.UI
{
    public enum InheritableBoolean { Default, True, False }

    public enum OfficeColorScheme { Blue, Silver, Black, Custom }

    /// <summary>A list that tells its owner about each item added (the owner shows it).</summary>
    public class JanusCollection<T> : Collection<T>
    {
        readonly Action<T> added;

        internal JanusCollection(Action<T> added) { this.added = added; }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            added?.Invoke(item);
        }
    }
}
