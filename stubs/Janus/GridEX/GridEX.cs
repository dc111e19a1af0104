// Stand-in for Janus.Windows.GridEX.GridEX (Janus GridEX grid control): a UserControl holding a
// filter box and a DataGridView of the DataSource rows with the columns of the current layout;
// a hierarchical layout (ChildTable line) shows the child rows of the current root row (through
// the DataSet relation) in a second DataGridView below. The filter shows the root rows through a
// DataView of its own (the source's filter AND the text), the source's position following the
// grid. Settings are kept in <SettingsKey>.layout files in Application.LocalUserAppDataPath.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEX : UserControl, ISupportInitialize
    {
        readonly TextBox filterBox = new TextBox { Dock = DockStyle.Fill };
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        readonly DataGridView rootGrid, childGrid;
        readonly Button newRootButton, newChildButton;
        DataGridView activeGrid;
        System.Data.DataRelation relation;
        System.Data.DataRowView childParent;
        object dataSource;
        GridEXLayout currentLayout;
        GridEXTable rootTable, childTable;
        InheritableBoolean allowEdit, allowAddNew, allowDelete;
        System.Data.DataView filterView;
        bool initializing, childCollapsed, rowCountCheckPending;
        int lastRowCount = -1;

        public GridEX()
        {
            Layouts = new GridEXLayoutCollection(this);
            rootGrid = MakeGrid();
            childGrid = MakeGrid();
            activeGrid = rootGrid;
            newRootButton = MakeNewRowButton(rootGrid);
            newChildButton = MakeNewRowButton(childGrid);
            split.Panel1.Controls.Add(rootGrid);
            split.Panel1.Controls.Add(newRootButton);
            split.Panel2.Controls.Add(childGrid);
            split.Panel2.Controls.Add(newChildButton);
            split.Panel2Collapsed = true;
            var filterPanel = new Panel { Dock = DockStyle.Top, Height = filterBox.PreferredHeight + 4, Padding = new Padding(2) };
            filterPanel.Controls.Add(filterBox);
            filterPanel.Controls.Add(new Label { Text = "Φίλτρο:", AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft });
            Controls.Add(split);
            Controls.Add(filterPanel);
            filterBox.TextChanged += (s, e) => { ApplyFilter(); CheckRowCount(); };
        }

        #region Events

        public event EventHandler SelectionChanged;
        public event RowActionEventHandler RowDoubleClick;
        public event CancelEventHandler DeletingRecords;
        public event CancelEventHandler CurrentLayoutChanging;
        public event EventHandler CurrentLayoutChanged;
        public event EventHandler RowCountChanged;

        #endregion

        #region Properties

        public GridEXLayoutCollection Layouts { get; private set; }
        public GridEXTable RootTable { get { return rootTable; } }
        public string SettingsKey { get; set; }
        /// <summary>
        /// Stored only: in this stub the child grid appears whenever the layout's root table has a
        /// child table, whatever this is set to, while in GridEX this setting decides whether
        /// hierarchical data is shown.
        /// </summary>
        public bool Hierarchical { get; set; }
        public InheritableBoolean AllowRemoveColumns { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                Watch(dataSource, false);
                dataSource = value;
                Watch(dataSource, true);
                ApplyLayout();
            }
        }

        public GridEXLayout CurrentLayout
        {
            get { return currentLayout; }
            set
            {
                // An unknown key gives null here: the grid then keeps the marked (or first) layout.
                if (value == null) value = Layouts.FirstOrDefault(l => l.IsCurrentLayout) ?? Layouts.FirstOrDefault();
                if (value == currentLayout) return;
                if (!initializing)
                {
                    var args = new CancelEventArgs();
                    if (CurrentLayoutChanging != null) CurrentLayoutChanging(this, args);
                    if (args.Cancel) return;
                }
                foreach (GridEXLayout l in Layouts) l.IsCurrentLayout = l == value;
                currentLayout = value;
                if (initializing) return;
                ApplyLayout();
                if (CurrentLayoutChanged != null) CurrentLayoutChanged(this, EventArgs.Empty);
            }
        }

        public InheritableBoolean AllowEdit { get { return allowEdit; } set { allowEdit = value; ApplyGridOptions(); } }
        public InheritableBoolean AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; ApplyGridOptions(); } }
        public InheritableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; } }

        public InheritableBoolean RowHeaders
        {
            get { return rootGrid.RowHeadersVisible ? InheritableBoolean.True : InheritableBoolean.False; }
            set { rootGrid.RowHeadersVisible = childGrid.RowHeadersVisible = value == InheritableBoolean.True; }
        }

        /// <summary>Data rows shown by the root grid (after the filter).</summary>
        public int RecordCount
        {
            get { return rootGrid.Rows.Count; }
        }

        public GridEXSelectedItemCollection SelectedItems { get { return new GridEXSelectedItemCollection(this, activeGrid); } }

        // Cosmetic settings of the designers: stored only.
        public new BorderStyle BorderStyle { get; set; }
        public FilterConditionOperator DefaultFilterRowComparison { get; set; }
        public GridEXFormatStyle FocusCellFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle GroupTotalRowFormatStyle { get; } = new GridEXFormatStyle();
        public GridEXFormatStyle TotalRowFormatStyle { get; } = new GridEXFormatStyle();
        public FocusStyle FocusStyle { get; set; }
        public GridLineStyle GridLineStyle { get; set; }
        public bool GroupByBoxVisible { get; set; }
        public GroupTotals GroupTotals { get; set; }
        public HideSelection HideSelection { get; set; }
        public OfficeColorScheme OfficeColorScheme { get; set; }
        public InheritableBoolean TotalRow { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }

        #endregion

        #region Rows and navigation

        /// <summary>The current row of the grid part (root or child) that had the focus last.</summary>
        public GridEXRow GetRow()
        {
            return activeGrid.CurrentRow == null ? null : RowOf(activeGrid, activeGrid.CurrentRow.Index);
        }

        public GridEXRow GetRow(int position) { return RowOf(activeGrid, position); }

        /// <summary>The shown data rows of the grid part that had the focus last.</summary>
        public GridEXRow[] GetDataRows()
        {
            return ShownRows(activeGrid).Select(r => RowOf(activeGrid, r.Index)).ToArray();
        }

        public void MoveFirst()
        {
            DataGridViewRow first = ShownRows(rootGrid).FirstOrDefault();
            DataGridViewColumn column = ShownColumns(rootGrid).FirstOrDefault();
            if (first != null && column != null) rootGrid.CurrentCell = first.Cells[column.Index];
        }

        public void Refetch()
        {
            rootGrid.Refresh();
            childGrid.Refresh();
            ApplyFilter();
            CheckRowCount();
        }

        public void RemoveFilters() { filterBox.Text = ""; }

        public void ExpandRecords() { childCollapsed = false; ShowChildGrid(); }
        public void CollapseRecords() { childCollapsed = true; ShowChildGrid(); }
        // The stand-in has no grouping: nothing to expand or collapse.
        public void ExpandGroups() { }
        public void CollapseGroups() { }

        internal GridEXRow RowOf(DataGridView grid, int index)
        {
            // A row whose item is gone (list cleared, grid not yet redrawn) is no record.
            if (index < 0 || index >= grid.Rows.Count || grid.Rows[index].DataBoundItem == null) return null;
            DataGridViewRow row = grid.Rows[index];
            GridEXTable table = grid == childGrid ? childTable : rootTable;
            var item = row.DataBoundItem as System.Data.DataRowView;
            if (item != null && item.IsNew) return new GridEXRow(table, RowType.NewRecord, -1, item);
            return new GridEXRow(table, RowType.Record, index, row.DataBoundItem);
        }

        /// <summary>The grid's rows (filtered rows are not in its list, so all rows are shown).</summary>
        internal static List<DataGridViewRow> ShownRows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().ToList();
        }

        internal static List<DataGridViewColumn> ShownColumns(DataGridView grid)
        {
            return grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
        }

        internal DataGridView RootGrid { get { return rootGrid; } }

        #endregion

        #region Layouts

        void ISupportInitialize.BeginInit() { initializing = true; }

        void ISupportInitialize.EndInit()
        {
            initializing = false;
            if (currentLayout != null) foreach (GridEXLayout l in Layouts) l.IsCurrentLayout = l == currentLayout;
            ApplyLayout();
        }

        internal void LayoutAdded(GridEXLayout layout)
        {
            if (currentLayout != null && !layout.IsCurrentLayout) return;
            currentLayout = layout;
            ApplyLayout();
        }

        void Source_Changed(object sender, EventArgs e) { ApplyLayout(); }

        /// <summary>While a filter is shown, changes of the source's own filter or sort are followed.</summary>
        void Source_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (filterView != null) ApplyFilter();
            ScheduleRowCountCheck();
        }

        void Watch(object source, bool watch)
        {
            var bindingSource = source as BindingSource;
            if (bindingSource != null && watch) { bindingSource.DataSourceChanged += Source_Changed; bindingSource.DataMemberChanged += Source_Changed; }
            if (bindingSource != null && !watch) { bindingSource.DataSourceChanged -= Source_Changed; bindingSource.DataMemberChanged -= Source_Changed; }
            var list = source as IBindingList;
            if (list != null && watch) list.ListChanged += Source_ListChanged;
            if (list != null && !watch) list.ListChanged -= Source_ListChanged;
        }

        /// <summary>The DataView behind the data source (a BindingSource over a DataSet table), if any.</summary>
        System.Data.DataView SourceView()
        {
            object list = dataSource == null ? null : ListBindingHelper.GetList(dataSource);
            if (list is BindingSource) list = ((BindingSource)list).List;
            return list as System.Data.DataView;
        }

        /// <summary>Builds both grids' columns from the current layout and binds them.</summary>
        void ApplyLayout()
        {
            if (initializing) return;
            rootTable = (currentLayout == null ? null : GridEXTable.Parse(currentLayout.LayoutString)) ?? AutoTable();
            childTable = rootTable == null ? null : rootTable.ChildTable;
            relation = null;
            Bind(rootGrid, dataSource, dataSource, rootTable);
            relation = FindRelation();
            Bind(childGrid, null, relation == null ? null : relation.ChildTable.DefaultView, childTable);
            ApplyGridOptions();
            ShowChildRows(true);
            ShowChildGrid();
            ApplyFilter();
            CheckRowCount();
        }

        /// <summary>The table shown without a layout: every column of the data source.</summary>
        GridEXTable AutoTable()
        {
            if (dataSource == null) return null;
            string name = ListBindingHelper.GetListName(dataSource, null);
            var table = new GridEXTable { Key = name, Caption = name, DataMember = name };
            foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(dataSource))
                if (!typeof(System.Collections.IList).IsAssignableFrom(p.PropertyType))
                    table.Columns.Add(new GridEXColumn { Key = p.Name, Caption = p.Name });
            return table;
        }

        /// <summary>The DataSet relation named by the child table's DataMember, under the root rows' table.</summary>
        System.Data.DataRelation FindRelation()
        {
            System.Data.DataView view = childTable == null ? null : SourceView();
            if (view == null || view.Table == null || !view.Table.ChildRelations.Contains(childTable.DataMember)) return null;
            return view.Table.ChildRelations[childTable.DataMember];
        }

        /// <summary>Shows the child rows of the root grid's current row (through the relation) in the child grid.</summary>
        void ShowChildRows(bool force)
        {
            DataGridViewRow current = rootGrid.CurrentRow;
            var parent = current == null ? null : current.DataBoundItem as System.Data.DataRowView;
            if (!force && parent == childParent) return;
            childParent = parent;
            var old = childGrid.DataSource as System.Data.DataView;
            System.Data.DataView rows = null;
            if (relation != null && parent != null && parent.Row.Table == relation.ParentTable && parent.Row.RowState != System.Data.DataRowState.Deleted)
                rows = parent.CreateChildView(relation);
            // A new view each time (not a reused BindingSource): each gets a fresh currency manager.
            newChildButton.Visible = rows != null && allowAddNew == InheritableBoolean.True;
            childGrid.DataSource = rows ?? (relation == null ? null : new System.Data.DataView(relation.ChildTable, "1=0", "", System.Data.DataViewRowState.CurrentRows));
            if (old != null) old.Dispose();
        }

        static void Bind(DataGridView grid, object source, object schema, GridEXTable table)
        {
            grid.DataSource = null;
            grid.Columns.Clear();
            if (table == null) return;
            PropertyDescriptorCollection props = null;
            try { if (schema != null) props = ListBindingHelper.GetListItemProperties(schema); }
            catch (ArgumentException) { }
            foreach (GridEXColumn c in table.Columns)
            {
                PropertyDescriptor p = props == null ? null : props.Find(c.Key, true);
                if (props != null && props.Count > 0 && p == null) continue; // not in this data source
                Type type = p == null ? typeof(string) : (Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
                DataGridViewColumn column = type == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                column.Name = c.Key;
                column.DataPropertyName = c.Key;
                column.HeaderText = c.Caption;
                column.Visible = c.Visible;
                if (c.Width > 0) column.Width = c.Width;
                if (type == typeof(DateTime)) column.DefaultCellStyle.Format = "g";
                else if (type == typeof(decimal)) column.DefaultCellStyle.Format = "N2";
                grid.Columns.Add(column);
            }
            grid.DataSource = source;
        }

        void ShowChildGrid()
        {
            bool show = childTable != null && !childCollapsed;
            if (show && split.Panel2Collapsed)
            {
                split.Panel2Collapsed = false;
                if (split.Height > 100) split.SplitterDistance = split.Height * 3 / 5;
            }
            else if (!show) split.Panel2Collapsed = true;
            if (!show) activeGrid = rootGrid;
        }

        void ApplyGridOptions()
        {
            rootGrid.ReadOnly = childGrid.ReadOnly = allowEdit == InheritableBoolean.False;
            newRootButton.Visible = allowAddNew == InheritableBoolean.True;
            newChildButton.Visible = allowAddNew == InheritableBoolean.True && childParent != null;
        }

        /// <summary>Copies the user's column order, visibility and widths into the layout's string.</summary>
        internal void StoreColumns(GridEXLayout layout)
        {
            if (rootTable == null) return;
            StoreColumns(rootTable, rootGrid);
            if (childTable != null) StoreColumns(childTable, childGrid);
            layout.LayoutString = rootTable.ToLayoutString();
        }

        static void StoreColumns(GridEXTable table, DataGridView grid)
        {
            var shown = table.Columns.Where(c => grid.Columns.Contains(c.Key)).OrderBy(c => grid.Columns[c.Key].DisplayIndex).ToList();
            foreach (GridEXColumn c in shown)
            {
                c.Visible = grid.Columns[c.Key].Visible;
                c.Width = grid.Columns[c.Key].Width;
            }
            var rest = table.Columns.Except(shown).ToList();
            table.Columns.Clear();
            table.Columns.AddRange(shown.Concat(rest));
        }

        #endregion

        #region Field chooser and settings

        /// <summary>A (always modal) dialog with a check box per column of the table to show or hide it.</summary>
        public void ShowFieldChooser(IWin32Window owner, string title, GridEXTable table, bool modal)
        {
            DataGridView grid = table != null && table == childTable ? childGrid : rootGrid;
            table = grid == childGrid ? childTable : rootTable;
            if (table == null) return;
            var columns = table.Columns.Where(c => grid.Columns.Contains(c.Key)).ToList();
            using (var form = new Form { Text = title, FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false, ClientSize = new Size(260, 320) })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
                foreach (GridEXColumn c in columns) list.Items.Add(c, grid.Columns[c.Key].Visible);
                list.ItemCheck += (s, e) => grid.Columns[columns[e.Index].Key].Visible = e.NewValue == CheckState.Checked;
                var close = new Button { Text = "Κλείσιμο", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(list);
                form.Controls.Add(close);
                form.AcceptButton = form.CancelButton = close;
                form.ShowDialog(owner);
            }
            if (currentLayout != null) currentLayout.Update();
            ApplyFilter();
            CheckRowCount();
        }

        string SettingsFile
        {
            get
            {
                string folder = Application.LocalUserAppDataPath;
                Directory.CreateDirectory(folder);
                return Path.Combine(folder, SettingsKey + ".layout");
            }
        }

        /// <summary>Writes every layout string (the current one updated first) to the settings file.</summary>
        public void SaveComponentSettings()
        {
            if (string.IsNullOrEmpty(SettingsKey)) return;
            if (currentLayout != null) currentLayout.Update();
            var sb = new StringBuilder();
            foreach (GridEXLayout l in Layouts)
                sb.Append("Layout=").Append(l.Key).Append('\n').Append((l.LayoutString ?? "").Trim()).Append('\n');
            File.WriteAllText(SettingsFile, sb.ToString(), Encoding.UTF8);
        }

        /// <summary>Reads the layout strings saved for the layouts' keys and shows the current one again.</summary>
        public void LoadComponentSettings()
        {
            if (string.IsNullOrEmpty(SettingsKey) || !File.Exists(SettingsFile)) return;
            GridEXLayout layout = null;
            var text = new StringBuilder();
            foreach (string line in File.ReadAllLines(SettingsFile).Concat(new[] { "Layout=" }))
            {
                if (!line.StartsWith("Layout=")) { text.Append(line).Append('\n'); continue; }
                if (layout != null && GridEXTable.Parse(text.ToString()) != null) layout.LayoutString = text.ToString();
                layout = Layouts[line.Substring("Layout=".Length)];
                text.Clear();
            }
            ApplyLayout();
        }

        /// <summary>Restores the designer's layout strings and deletes the settings file.</summary>
        public void ResetComponentSettings()
        {
            foreach (GridEXLayout l in Layouts) l.LayoutString = l.DesignLayoutString;
            if (!string.IsNullOrEmpty(SettingsKey) && File.Exists(SettingsFile)) File.Delete(SettingsFile);
            ApplyLayout();
        }

        #endregion

        #region Filter and row count

        /// <summary>
        /// With filter text, the root grid shows its own DataView of the source table: the source's
        /// filter AND "a shown column contains the text" (case-insensitive); without, the source itself.
        /// </summary>
        void ApplyFilter()
        {
            string text = filterBox.Text.Trim();
            System.Data.DataView source = SourceView();
            var parts = new List<string>();
            foreach (DataGridViewColumn c in ShownColumns(rootGrid))
                if (source != null && source.Table.Columns.Contains(c.DataPropertyName))
                    parts.Add("CONVERT([" + c.DataPropertyName + "], 'System.String') LIKE '*" + EscapeLike(text) + "*'");
            if (text.Length == 0 || source == null)
            {
                if (filterView == null) return;
                filterView.Dispose();
                filterView = null;
                rootGrid.DataSource = dataSource;
                return;
            }
            string filter = parts.Count == 0 ? "1=0" : "(" + string.Join(" OR ", parts) + ")";
            if (!string.IsNullOrEmpty(source.RowFilter)) filter = "(" + source.RowFilter + ") AND " + filter;
            if (filterView == null || filterView.Table != source.Table)
            {
                if (filterView != null) filterView.Dispose();
                filterView = new System.Data.DataView(source.Table);
            }
            if (filterView.Sort != source.Sort) filterView.Sort = source.Sort;
            if (filterView.RowFilter != filter) filterView.RowFilter = filter;
            if (rootGrid.DataSource != filterView) rootGrid.DataSource = filterView;
        }

        static string EscapeLike(string text)
        {
            var sb = new StringBuilder();
            foreach (char ch in text)
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            return sb.ToString();
        }

        /// <summary>While the filter view is shown, the source's position follows the grid's current row.</summary>
        void SyncSourcePosition()
        {
            var source = dataSource as BindingSource;
            var current = rootGrid.CurrentRow == null ? null : rootGrid.CurrentRow.DataBoundItem as System.Data.DataRowView;
            if (filterView == null || source == null || current == null) return;
            for (int i = 0; i < source.Count; i++)
            {
                var item = source[i] as System.Data.DataRowView;
                if (item != null && item.Row == current.Row) { source.Position = i; return; }
            }
        }

        void CheckRowCount()
        {
            rowCountCheckPending = false;
            if (IsDisposed) return;
            int count = RecordCount;
            if (count == lastRowCount) return;
            lastRowCount = count;
            if (RowCountChanged != null) RowCountChanged(this, EventArgs.Empty);
        }

        void ScheduleRowCountCheck()
        {
            if (rowCountCheckPending || !IsHandleCreated) return;
            rowCountCheckPending = true;
            BeginInvoke(new MethodInvoker(CheckRowCount));
        }

        #endregion

        #region Inner grids

        DataGridView MakeGrid()
        {
            var g = new DataGridView
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToOrderColumns = true,
                BackgroundColor = SystemColors.Window,
                RowHeadersVisible = false,
                // Room for one whole row: with none shown, Mono's DataGridView fails on moving past the first row.
                MinimumSize = new Size(0, 50),
            };
            g.Enter += (s, e) => activeGrid = g;
            g.SelectionChanged += (s, e) => { if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty); };
            g.KeyDown += Grid_KeyDown;
            g.MouseDown += Grid_MouseDown;
            g.CellDoubleClick += Grid_CellDoubleClick;
            g.DataError += Grid_DataError;
            g.DataBindingComplete += (s, e) => { if (g == rootGrid) { CheckRowCount(); ShowChildRows(false); } };
            g.CurrentCellChanged += (s, e) => { if (g == rootGrid) { ShowChildRows(false); SyncSourcePosition(); } };
            return g;
        }

        /// <summary>
        /// The new-record line: Mono's DataGridView new row (and AddNew on a bound DataView) adds
        /// rows twice, so a button under each grid adds a row to the table (child rows get the
        /// parent's key through the relation) and starts editing it.
        /// </summary>
        Button MakeNewRowButton(DataGridView grid)
        {
            var button = new Button { Text = "+ Νέα εγγραφή", Dock = DockStyle.Bottom, Height = 24, Visible = false, TextAlign = ContentAlignment.MiddleLeft, FlatStyle = FlatStyle.Flat };
            button.Click += (s, e) => AddNewRow(grid);
            return button;
        }

        void AddNewRow(DataGridView grid)
        {
            if (grid == rootGrid) RemoveFilters();
            System.Data.DataView view = grid == rootGrid ? SourceView() : relation == null ? null : relation.ChildTable.DefaultView;
            if (view == null || (grid == childGrid && childParent == null)) return;
            System.Data.DataRow added = view.Table.NewRow();
            if (grid == childGrid)
                for (int i = 0; i < relation.ChildColumns.Length; i++) added[relation.ChildColumns[i]] = childParent.Row[relation.ParentColumns[i]];
            try { view.Table.Rows.Add(added); }
            catch (System.Data.DataException ex) { MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem is System.Data.DataRowView && ((System.Data.DataRowView)r.DataBoundItem).Row == added);
            DataGridViewColumn column = ShownColumns(grid).FirstOrDefault();
            if (row == null || column == null) return;
            activeGrid = grid;
            grid.Focus();
            grid.CurrentCell = row.Cells[column.Index];
            if (!grid.ReadOnly) grid.BeginEdit(true);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            rootGrid.ContextMenuStrip = childGrid.ContextMenuStrip = ContextMenuStrip;
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            var g = (DataGridView)sender;
            OnKeyDown(e);
            if (e.Handled || e.KeyCode != Keys.Delete || allowDelete != InheritableBoolean.True || g.IsCurrentCellInEditMode) return;
            e.Handled = true;
            var items = g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<System.Data.DataRowView>().ToList();
            if (items.Count == 0) return;
            var args = new CancelEventArgs();
            if (DeletingRecords != null) DeletingRecords(this, args);
            if (args.Cancel) return;
            foreach (System.Data.DataRowView item in items) item.Delete();
        }

        void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            var g = (DataGridView)sender;
            activeGrid = g;
            if (e.Button == MouseButtons.Right)
            {
                // A right click selects the row under the mouse, as the context menu acts on it.
                int index = g.HitTest(e.X, e.Y).RowIndex;
                DataGridViewColumn column = ShownColumns(g).FirstOrDefault();
                if (index >= 0 && column != null && !g.Rows[index].Selected) g.CurrentCell = g.Rows[index].Cells[column.Index];
            }
            Point p = PointToClient(g.PointToScreen(e.Location));
            OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta));
        }

        void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridEXRow row = RowOf((DataGridView)sender, e.RowIndex);
            if (row != null && row.RowType == RowType.Record && RowDoubleClick != null)
                RowDoubleClick(this, new RowActionEventArgs(row));
        }

        void Grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && e.Exception != null)
                MessageBox.Show(e.Exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Watch(dataSource, false);
            base.Dispose(disposing);
        }

        #endregion
    }
}
