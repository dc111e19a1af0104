// Stand-in for Janus.Windows.GridEX (Janus GridEX grid): layouts, tables, columns, rows, selected
// items and the enums that the designers set. The layout string is the stub's own format (one
// entry a line, `Key=Value` pairs separated by `;`):
//   Table=Contacts;DataMember=Contacts;Caption=Πελάτες
//   Column=FullName;Caption=Ονοματεπώνυμο;Visible=False;Width=120
//   ChildTable=ContactsAnimals;DataMember=ContactsAnimals;Caption=Κατοικίδια
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Text;

namespace Janus.Windows.GridEX
{
    public enum InheritableBoolean { Default, True, False }
    public enum TriState { Empty, True, False }
    public enum RowType { Record, NewRecord }
    public enum BorderStyle { Default, None, Flat, Sunken }
    public enum FocusStyle { None, Solid }
    public enum GridLineStyle { None, Solid, Dotted }
    public enum HideSelection { Highlight, HighlightInactive }
    public enum OfficeColorScheme { Blue, Silver, Black, Custom }
    public enum VisualStyle { Standard, Office2003, Office2007, Office2010 }
    public enum GroupTotals { Default, Never, Always }
    public enum FilterConditionOperator { Equal, Contains }
    public enum NumericEditFormatMask { General, Currency, Percent }
    public enum TextAlignment { Near, Center, Far }

    /// <summary>Cosmetic format settings the designers fill; stored only.</summary>
    public class GridEXFormatStyle
    {
        public Color BackColor { get; set; }
        public TriState FontBold { get; set; }
    }

    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);

    public class GridEXColumn
    {
        public string Key { get; set; }
        /// <summary>
        /// Read-only here and always equal to Key, unlike Janus, where a column's DataMember is its
        /// own settable property, separate from its Key.
        /// </summary>
        public string DataMember { get { return Key; } }
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; }
        public override string ToString() { return string.IsNullOrEmpty(Caption) ? Key : Caption; }
    }

    public class GridEXTable
    {
        public string Key { get; set; }
        public string Caption { get; set; }
        public string DataMember { get; set; }
        public List<GridEXColumn> Columns { get; } = new List<GridEXColumn>();
        internal GridEXTable ChildTable { get; set; }

        /// <summary>Reads a layout string; null when it names no root table.</summary>
        internal static GridEXTable Parse(string layoutString)
        {
            GridEXTable root = null, table = null;
            foreach (string rawLine in (layoutString ?? "").Split('\n'))
            {
                string line = rawLine.Trim();
                if (line.Length == 0) continue;
                var pairs = new List<KeyValuePair<string, string>>();
                foreach (string part in line.Split(';'))
                {
                    int eq = part.IndexOf('=');
                    if (eq > 0) pairs.Add(new KeyValuePair<string, string>(part.Substring(0, eq).Trim(), part.Substring(eq + 1).Trim()));
                }
                if (pairs.Count == 0) continue;
                string kind = pairs[0].Key, name = pairs[0].Value;
                if (kind == "Table" || kind == "ChildTable")
                {
                    var t = new GridEXTable { Key = name, DataMember = name, Caption = name };
                    foreach (var p in pairs)
                    {
                        if (p.Key == "DataMember") t.DataMember = p.Value;
                        else if (p.Key == "Caption") t.Caption = p.Value;
                    }
                    if (kind == "Table") root = t;
                    else if (root != null) root.ChildTable = t;
                    table = t;
                }
                else if (kind == "Column" && table != null)
                {
                    var c = new GridEXColumn { Key = name, Caption = name };
                    foreach (var p in pairs)
                    {
                        int width;
                        if (p.Key == "Caption") c.Caption = p.Value;
                        else if (p.Key == "Visible") c.Visible = !p.Value.Equals("False", StringComparison.OrdinalIgnoreCase);
                        else if (p.Key == "Width" && int.TryParse(p.Value, out width)) c.Width = width;
                    }
                    table.Columns.Add(c);
                }
            }
            return root;
        }

        internal string ToLayoutString()
        {
            var sb = new StringBuilder();
            Write(sb, "Table", this);
            if (ChildTable != null) Write(sb, "ChildTable", ChildTable);
            return sb.ToString();
        }

        static void Write(StringBuilder sb, string kind, GridEXTable t)
        {
            sb.Append(kind).Append('=').Append(t.Key).Append(";DataMember=").Append(t.DataMember)
              .Append(";Caption=").Append(t.Caption).Append('\n');
            foreach (GridEXColumn c in t.Columns)
            {
                sb.Append("Column=").Append(c.Key).Append(";Caption=").Append(c.Caption);
                if (!c.Visible) sb.Append(";Visible=False");
                if (c.Width > 0) sb.Append(";Width=").Append(c.Width);
                sb.Append('\n');
            }
        }
    }

    public class GridEXLayout
    {
        string layoutString;
        bool designStringKept;

        public string Key { get; set; }
        public bool IsCurrentLayout { get; set; }
        public object DataSource { get; set; }
        internal GridEX Owner { get; set; }
        /// <summary>The first layout string assigned (the designer's), restored by ResetComponentSettings.</summary>
        internal string DesignLayoutString { get; private set; }

        public string LayoutString
        {
            get { return layoutString; }
            set
            {
                if (!designStringKept) { DesignLayoutString = value; designStringKept = true; }
                layoutString = value;
            }
        }

        /// <summary>Stores the grid's current column order, visibility and widths into LayoutString.</summary>
        public void Update()
        {
            if (Owner != null && Owner.CurrentLayout == this) Owner.StoreColumns(this);
        }
    }

    public class GridEXLayoutCollection : Collection<GridEXLayout>
    {
        readonly GridEX owner;
        internal GridEXLayoutCollection(GridEX owner) { this.owner = owner; }

        /// <summary>The layout with this key, or null when there is none.</summary>
        public GridEXLayout this[string key]
        {
            get
            {
                foreach (GridEXLayout l in this) if (key != null && l.Key == key) return l;
                return null;
            }
        }

        public void AddRange(GridEXLayout[] layouts) { foreach (GridEXLayout l in layouts) Add(l); }

        protected override void InsertItem(int index, GridEXLayout item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            owner.LayoutAdded(item);
        }
    }

    public class GridEXRow
    {
        internal GridEXRow(GridEXTable table, RowType rowType, int position, object dataRow)
        {
            Table = table; RowType = rowType; Position = position; DataRow = dataRow;
        }

        public GridEXTable Table { get; private set; }
        public RowType RowType { get; private set; }
        /// <summary>Index of the row in its grid; -1 for a new row not yet committed.</summary>
        public int Position { get; private set; }
        /// <summary>The bound item (a DataRowView for DataSet sources).</summary>
        public object DataRow { get; private set; }

        public void Delete()
        {
            var view = DataRow as System.Data.DataRowView;
            if (view != null) view.Delete();
        }
    }

    public class GridEXSelectedItem
    {
        readonly GridEX grid;
        readonly System.Windows.Forms.DataGridView view;
        readonly int index;

        internal GridEXSelectedItem(GridEX grid, System.Windows.Forms.DataGridView view, int index)
        {
            this.grid = grid; this.view = view; this.index = index;
        }

        public int Position { get { GridEXRow row = GetRow(); return row == null ? -1 : row.Position; } }
        public GridEXRow GetRow() { return grid.RowOf(view, index); }
    }

    /// <summary>The selected rows of the grid part (root or child) that had the focus last.</summary>
    public class GridEXSelectedItemCollection : IEnumerable<GridEXSelectedItem>
    {
        readonly GridEX grid;
        readonly System.Windows.Forms.DataGridView view;
        readonly List<GridEXSelectedItem> items = new List<GridEXSelectedItem>();

        internal GridEXSelectedItemCollection(GridEX grid, System.Windows.Forms.DataGridView view)
        {
            this.grid = grid; this.view = view;
            var indexes = new List<int>();
            foreach (System.Windows.Forms.DataGridViewRow r in view.SelectedRows) indexes.Add(r.Index);
            if (indexes.Count == 0 && view.CurrentRow != null) indexes.Add(view.CurrentRow.Index);
            indexes.Sort();
            foreach (int i in indexes) items.Add(new GridEXSelectedItem(grid, view, i));
        }

        public int Count { get { return items.Count; } }
        public GridEXSelectedItem this[int index] { get { return items[index]; } }

        /// <summary>Selects the row at this position as well.</summary>
        public void Add(int position)
        {
            if (position < 0 || position >= view.Rows.Count) return;
            view.Rows[position].Selected = true;
            items.Add(new GridEXSelectedItem(grid, view, position));
        }

        public IEnumerator<GridEXSelectedItem> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
