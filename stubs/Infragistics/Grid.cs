// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinGrid): the grid's data
// model. Bands, columns, rows and cells follow the bound DataTable (or a DataSet and its relations) directly,
// so they work without the grid being shown. The drawn view is in GridView.cs, the drop-down in GridCombo.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, NoEdit, Disabled, ActivateOnly }
    public enum AllowAddNew { Default, No, Yes }
    public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowColSwapping { Default, NotAllowed }
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }
    public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum RowSelectorNumberStyle { None }
    public enum RowSizing { Free }
    public enum ScrollBounds { ScrollToFill }
    public enum ScrollStyle { Immediate }
    public enum SelectType { Default, None, Single, Extended }
    public enum SortIndicator { None, Ascending, Descending, Disabled }
    public enum ViewStyleBand { OutlookGroupBy }
    /// <summary>
    /// Only these five kinds exist here. The Infragistics SummaryType also has members such as
    /// Custom and Formula, which this stub cannot express.
    /// </summary>
    public enum SummaryType { Sum, Count, Average, Minimum, Maximum }

    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void CancelableCellEventHandler(object sender, CancelableCellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void DoubleClickCellEventHandler(object sender, DoubleClickCellEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void DoubleClickHeaderEventHandler(object sender, DoubleClickHeaderEventArgs e);
    public delegate void RowSelectedEventHandler(object sender, RowSelectedEventArgs e);
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
    public delegate void AfterColPosChangedEventHandler(object sender, AfterColPosChangedEventArgs e);

    public class CellEventArgs : EventArgs
    {
        public CellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public class CancelableCellEventArgs : CancelEventArgs
    {
        public CancelableCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public class ClickCellEventArgs : EventArgs
    {
        public ClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public class DoubleClickCellEventArgs : EventArgs
    {
        public DoubleClickCellEventArgs(UltraGridCell cell) { Cell = cell; }
        public UltraGridCell Cell { get; private set; }
    }
    public class DoubleClickRowEventArgs : EventArgs
    {
        public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public class DoubleClickHeaderEventArgs : EventArgs
    {
        public DoubleClickHeaderEventArgs(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; private set; }
    }
    public class RowSelectedEventArgs : EventArgs
    {
        public RowSelectedEventArgs(UltraGridRow row) { Row = row; }
        public UltraGridRow Row { get; private set; }
    }
    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band, SortedColumnsCollection sortedColumns) { Band = band; SortedColumns = sortedColumns; }
        public UltraGridBand Band { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
    }
    public class AfterColPosChangedEventArgs : EventArgs
    {
        public AfterColPosChangedEventArgs(UltraGridColumn column) { Column = column; }
        public UltraGridColumn Column { get; private set; }
    }

    /// <summary>Data model shared by UltraGrid and UltraCombo: binding, bands, rows, activation, selection, events.</summary>
    public abstract class UltraGridBase : Control, ISupportInitialize
    {
        object dataSource; string dataMember = "";
        readonly UltraGridLayout layout;
        readonly Selected selected;
        UltraGridRow activeRow; UltraGridCell activeCell;
        static readonly RowsCollection noRows = new RowsCollection(null, null);

        protected UltraGridBase()
        {
            layout = new UltraGridLayout(this);
            selected = new Selected(this);
        }

        public event EventHandler AfterCellActivate;
        public event AfterColPosChangedEventHandler AfterColPosChanged;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterRowActivate;
        public event CancelableCellEventHandler BeforeCellListDropDown;
        public event CancelEventHandler BeforeEnterEditMode;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event CellEventHandler CellChange;
        public event ClickCellEventHandler ClickCell;
        public event DoubleClickCellEventHandler DoubleClickCell;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event DoubleClickHeaderEventHandler DoubleClickHeader;

        public UltraGridLayout DisplayLayout { get { return layout; } }
        public Selected Selected { get { return selected; } }
        public RowsCollection Rows { get { return layout.Bands.Count > 0 && layout.Bands[0].Table != null ? layout.Bands[0].TopRows : noRows; } }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; if (dataSource != null) Bind(); } }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, so each property set between them takes
        /// effect at once, for example a DataSource set re-binds immediately. The Infragistics grid
        /// instead holds back its initialization until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The active row, or null (also once its data row is gone).</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                if (activeRow != null && !activeRow.IsAlive) { activeRow = null; activeCell = null; }
                return activeRow;
            }
            set { SetActiveRow(value, true); }
        }

        public UltraGridCell ActiveCell
        {
            get { return ActiveRow == null ? null : activeCell; }
            set
            {
                if (value != null) SetActiveRow(value.Row, false);
                if (activeCell == value) return;
                EndEdit(true);
                activeCell = value;
                OnActiveChanged();
                AfterCellActivate?.Invoke(this, EventArgs.Empty);
            }
        }

        void SetActiveRow(UltraGridRow row, bool clearCell)
        {
            if (row != null && row.Band.Layout != layout) row = null;
            if (ActiveRow == row) return;
            EndEdit(true);
            activeRow = row;
            if (clearCell || (activeCell != null && activeCell.Row != row)) activeCell = null;
            OnActiveChanged();
            AfterRowActivate?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Commits a pending cell edit to the data source.</summary>
        public void UpdateData() { CommitEdit(); }

        // View hooks, overridden by the drawn grid.
        internal virtual void CommitEdit() { }
        internal virtual void EndEdit(bool commit) { }
        internal virtual void OnDataChanged(UltraGridBand band, bool structure) { }
        internal virtual void OnLayoutChanged() { }
        internal virtual void OnActiveChanged() { }
        internal virtual void OnSelectionChanged() { }
        internal virtual string EditingText(UltraGridCell cell) { return null; }
        internal virtual void OnCellValueSet(UltraGridCell cell) { }
        internal virtual TextBox EditingTextBox { get { return null; } }

        internal void RaiseCellChange(UltraGridCell cell) { CellChange?.Invoke(this, new CellEventArgs(cell)); }
        internal void RaiseClickCell(UltraGridCell cell) { ClickCell?.Invoke(this, new ClickCellEventArgs(cell)); }
        internal void RaiseDoubleClickCell(UltraGridCell cell) { DoubleClickCell?.Invoke(this, new DoubleClickCellEventArgs(cell)); }
        internal void RaiseDoubleClickRow(UltraGridRow row) { DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(row)); }
        internal void RaiseDoubleClickHeader(UltraGridColumn col) { DoubleClickHeader?.Invoke(this, new DoubleClickHeaderEventArgs(col)); }
        internal void RaiseAfterColPosChanged(UltraGridColumn col) { AfterColPosChanged?.Invoke(this, new AfterColPosChangedEventArgs(col)); }
        internal void RaiseAfterEnterEditMode() { AfterEnterEditMode?.Invoke(this, EventArgs.Empty); }
        internal bool RaiseBeforeEnterEditMode()
        {
            var e = new CancelEventArgs();
            BeforeEnterEditMode?.Invoke(this, e);
            return !e.Cancel;
        }
        internal bool RaiseBeforeCellListDropDown(UltraGridCell cell)
        {
            var e = new CancelableCellEventArgs(cell);
            BeforeCellListDropDown?.Invoke(this, e);
            return !e.Cancel;
        }
        internal bool RaiseBeforeSortChange(UltraGridBand band, SortedColumnsCollection cols)
        {
            var e = new BeforeSortChangeEventArgs(band, cols);
            BeforeSortChange?.Invoke(this, e);
            return !e.Cancel;
        }

        void Bind()
        {
            EndEdit(false);
            DataTable table = Resolve(dataSource, dataMember);
            activeRow = null; activeCell = null;
            selected.Rows.ClearSilently();
            layout.Bands.Rebind(table);
            OnDataChanged(null, true);
            OnActiveChanged();
            OnSelectionChanged();
        }

        /// <summary>
        /// Only a DataTable, DataView, DataSet or BindingSource yields a table here. Any other
        /// source, such as a list of objects, leaves the grid with no rows, whereas the
        /// Infragistics grid binds to any IList or IListSource. A DataView contributes only its
        /// Table, so the view's RowFilter and Sort are ignored, unlike Infragistics, which shows
        /// the view's rows in the view's order.
        /// </summary>
        static DataTable Resolve(object source, string member)
        {
            if (source is DataTable) return (DataTable)source;
            if (source is DataView) return ((DataView)source).Table;
            var ds = source as DataSet;
            if (ds != null)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member];
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            var bs = source as BindingSource;
            if (bs != null) return Resolve(bs.DataSource, bs.DataMember);
            return null;
        }

        // The column that drives value lists, check boxes and drop-downs for a cell.
        internal static ValueListItemsCollection ValueItemsOf(UltraGridColumn col)
        {
            if (col.ValueList != null) return col.ValueList.ValueListItems;
            var combo = col.EditorControl as UltraComboEditor;
            if (combo != null) return combo.Items;
            var options = col.EditorControl as UltraOptionSet;
            if (options != null) return options.Items;
            return null;
        }
    }

    public class UltraGridLayout
    {
        readonly UltraGridBase grid;
        readonly BandsCollection bands;
        readonly UltraGridOverride over;
        readonly Appearance captionAppearance = new Appearance();
        DefaultableBoolean captionVisible;

        internal UltraGridLayout(UltraGridBase grid)
        {
            this.grid = grid;
            bands = new BandsCollection(this);
            over = new UltraGridOverride(this);
            captionAppearance.Changed += (s, e) => grid.OnLayoutChanged();
        }

        internal UltraGridBase Grid { get { return grid; } }
        public BandsCollection Bands { get { return bands; } }
        public UltraGridOverride Override { get { return over; } }
        public Appearance CaptionAppearance { get { return captionAppearance; } }
        public DefaultableBoolean CaptionVisible { get { return captionVisible; } set { captionVisible = value; grid.OnLayoutChanged(); } }

        /// <summary>
        /// Unlike the Appearance properties above, this one and the other plain Appearance
        /// auto-properties in this file stay null until assigned, and setting them triggers no
        /// layout change. In Infragistics the getter creates an Appearance on first access, so code
        /// such as Override.HeaderAppearance.BackColor = x works there but throws
        /// NullReferenceException here unless an Appearance was assigned first.
        /// </summary>
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        GroupByBox groupByBox;
        public GroupByBox GroupByBox { get { return groupByBox ?? (groupByBox = new GroupByBox()); } }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance PromptAppearance { get; set; }
        public bool Hidden { get; set; }
    }

    public class UltraGridOverride
    {
        readonly UltraGridLayout layout;
        DefaultableBoolean allowUpdate, rowSelectors, allowDelete;
        CellClickAction cellClickAction; HeaderClickAction headerClickAction; SelectType selectTypeRow;
        int defaultRowHeight;

        internal UltraGridOverride(UltraGridLayout layout) { this.layout = layout; }
        void Changed() { if (layout != null) layout.Grid.OnLayoutChanged(); }

        public DefaultableBoolean AllowUpdate { get { return allowUpdate; } set { allowUpdate = value; Changed(); } }
        public CellClickAction CellClickAction { get { return cellClickAction; } set { cellClickAction = value; Changed(); } }
        public HeaderClickAction HeaderClickAction { get { return headerClickAction; } set { headerClickAction = value; Changed(); } }
        public SelectType SelectTypeRow { get { return selectTypeRow; } set { selectTypeRow = value; Changed(); } }
        public DefaultableBoolean RowSelectors { get { return rowSelectors; } set { rowSelectors = value; Changed(); } }
        public int DefaultRowHeight { get { return defaultRowHeight; } set { defaultRowHeight = value; Changed(); } }
        public DefaultableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; Changed(); } }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }

        /// <summary>
        /// These Appearance auto-properties are also null until assigned, unlike Infragistics,
        /// which creates them on first read.
        /// </summary>
        public Appearance ActiveCellAppearance { get; set; }
        public Appearance ActiveRowAppearance { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public AllowColSizing AllowColSizing { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public Appearance CellAppearance { get; set; }
        public int CellPadding { get; set; }
        public Appearance GroupByRowAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAppearance { get; set; }
        public RowSizing RowSizing { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }
    }

    public class BandsCollection : IEnumerable
    {
        readonly UltraGridLayout layout;
        readonly List<UltraGridBand> bands = new List<UltraGridBand>();
        // Band 0 exists before any binding (its Override may be set first).
        internal BandsCollection(UltraGridLayout layout) { this.layout = layout; bands.Add(new UltraGridBand(layout, 0)); }

        public int Count { get { return bands.Count; } }
        public UltraGridBand this[int index] { get { return bands[index]; } }
        public UltraGridBand this[string key]
        {
            get
            {
                foreach (var b in bands) if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)) return b;
                throw new ArgumentException("No band with key '" + key + "'.");
            }
        }
        public bool Exists(string key)
        {
            foreach (var b in bands) if (string.Equals(b.Key, key, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }
        public IEnumerator GetEnumerator() { return bands.GetEnumerator(); }

        // Band 0 is the bound table; each child relation (recursively) adds a band. Existing bands are
        // reused by position so column settings survive a re-query with the same columns.
        internal void Rebind(DataTable table)
        {
            var wanted = new List<KeyValuePair<DataRelation, DataTable>>();
            if (table != null)
            {
                wanted.Add(new KeyValuePair<DataRelation, DataTable>(null, table));
                for (int i = 0; i < wanted.Count && wanted.Count < 16; i++)
                    if (wanted[i].Value.DataSet != null)
                        foreach (DataRelation rel in wanted[i].Value.ChildRelations) wanted.Add(new KeyValuePair<DataRelation, DataTable>(rel, rel.ChildTable));
            }
            for (int i = 0; i < wanted.Count; i++)
            {
                if (i >= bands.Count) bands.Add(new UltraGridBand(layout, i));
                UltraGridBand parent = null;
                if (wanted[i].Key != null)
                    for (int j = 0; j < i; j++) if (wanted[j].Value == wanted[i].Key.ParentTable) { parent = bands[j]; break; }
                bands[i].Attach(wanted[i].Value, wanted[i].Key, parent);
            }
            if (table == null) { bands[0].Attach(null, null, null); wanted.Add(default(KeyValuePair<DataRelation, DataTable>)); }
            for (int i = bands.Count - 1; i >= Math.Max(wanted.Count, 1); i--) { bands[i].Attach(null, null, null); bands.RemoveAt(i); }
        }
    }

    public class UltraGridBand
    {
        readonly UltraGridLayout layout;
        readonly int index;
        readonly ColumnsCollection columns;
        readonly UltraGridOverride over;
        readonly SummarySettingsCollection summaries;
        readonly Dictionary<DataRow, UltraGridRow> rowMap = new Dictionary<DataRow, UltraGridRow>();
        internal readonly List<UltraGridColumn> sortKeys = new List<UltraGridColumn>();
        DataTable table; DataRelation relation; UltraGridBand parentBand;
        RowsCollection topRows;
        internal int Version;

        internal UltraGridBand(UltraGridLayout layout, int index)
        {
            this.layout = layout; this.index = index;
            columns = new ColumnsCollection(this);
            over = new UltraGridOverride(layout);
            summaries = new SummarySettingsCollection(this);
        }

        internal UltraGridLayout Layout { get { return layout; } }
        internal UltraGridBase Grid { get { return layout.Grid; } }
        internal DataTable Table { get { return table; } }
        internal DataRelation Relation { get { return relation; } }
        public UltraGridBand ParentBand { get { return parentBand; } }
        public int Index { get { return index; } }
        public string Key { get { return relation != null ? relation.RelationName : table != null ? table.TableName : ""; } }
        public ColumnsCollection Columns { get { return columns; } }
        public UltraGridOverride Override { get { return over; } }
        public bool UseRowLayout { get; set; }
        public SummarySettingsCollection Summaries { get { return summaries; } }

        /// <summary>Rows of band 0 (for a child band: empty; child rows hang below their parent row).</summary>
        internal RowsCollection TopRows { get { return topRows ?? (topRows = new RowsCollection(this, null)); } }

        internal void Attach(DataTable newTable, DataRelation rel, UltraGridBand parent)
        {
            if (table != null)
            {
                table.RowChanged -= OnRowChanged; table.RowDeleted -= OnRowChanged; table.TableCleared -= OnCleared;
                table.Columns.CollectionChanged -= OnColumnsChanged;
            }
            table = newTable; relation = rel; parentBand = parent;
            rowMap.Clear(); topRows = null; Version++;
            if (table != null)
            {
                table.RowChanged += OnRowChanged; table.RowDeleted += OnRowChanged; table.TableCleared += OnCleared;
                table.Columns.CollectionChanged += OnColumnsChanged;
            }
            columns.Sync(table);
        }

        void OnRowChanged(object sender, DataRowChangeEventArgs e)
        {
            bool structure = e.Action != DataRowAction.Change || relation != null;
            if (structure) Version++;
            Grid.OnDataChanged(this, structure);
        }
        void OnCleared(object sender, DataTableClearEventArgs e) { Version++; Grid.OnDataChanged(this, true); }
        void OnColumnsChanged(object sender, CollectionChangeEventArgs e) { columns.Sync(table); Grid.OnDataChanged(this, true); }

        internal UltraGridRow RowFor(DataRow dr)
        {
            UltraGridRow r;
            if (!rowMap.TryGetValue(dr, out r)) { r = new UltraGridRow(this, dr); rowMap[dr] = r; }
            return r;
        }

        /// <summary>Appends a row to the bound table, makes it the active row and returns it.</summary>
        public UltraGridRow AddNew()
        {
            if (table == null) return null;
            Grid.EndEdit(true);
            DataRow dr = table.NewRow();
            if (relation != null)
            {
                UltraGridRow parent = Grid.ActiveRow;
                while (parent != null && parent.Band != parentBand) parent = parent.ParentRow;
                if (parent != null)
                    for (int i = 0; i < relation.ChildColumns.Length; i++) dr[relation.ChildColumns[i]] = parent.DataRow[relation.ParentColumns[i]];
            }
            table.Rows.Add(dr);
            UltraGridRow row = RowFor(dr);
            Grid.ActiveRow = row;
            return row;
        }

        // Re-sorts every rows collection of this band by its sort keys.
        internal void ApplySort()
        {
            if (index == 0 && topRows != null) topRows.Sort();
            foreach (var r in rowMap.Values) r.SortChildren();
            Grid.OnDataChanged(this, true);
        }

        internal int Compare(UltraGridRow a, UltraGridRow b)
        {
            foreach (var col in sortKeys)
            {
                int c = CompareValues(a.Cells[col].Value, b.Cells[col].Value);
                if (c != 0) return col.SortIndicator == SortIndicator.Descending ? -c : c;
            }
            return 0;
        }

        internal static int CompareValues(object x, object y)
        {
            bool ex = Loose.IsEmpty(x), ey = Loose.IsEmpty(y);
            if (ex || ey) return ex == ey ? 0 : ex ? -1 : 1;
            if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
            decimal dx, dy;
            if (decimal.TryParse(Loose.Text(x), out dx) && decimal.TryParse(Loose.Text(y), out dy)) return dx.CompareTo(dy);
            return string.Compare(Loose.Text(x), Loose.Text(y), StringComparison.CurrentCulture);
        }
    }

    public class ColumnsCollection : IEnumerable
    {
        readonly UltraGridBand band;
        readonly List<UltraGridColumn> cols = new List<UltraGridColumn>();
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return cols.Count; } }
        public UltraGridColumn this[int index] { get { return cols[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                var c = Find(key);
                if (c == null) throw new ArgumentException("No column with key '" + key + "'.");
                return c;
            }
        }
        public bool Exists(string key) { return Find(key) != null; }
        public IEnumerator GetEnumerator() { return cols.GetEnumerator(); }

        internal UltraGridColumn Find(string key)
        {
            foreach (var c in cols) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }

        // Re-syncs when the table's columns were moved (SetOrdinal raises no event).
        internal void EnsureOrder(DataTable table)
        {
            if (table == null) return;
            bool same = table.Columns.Count == cols.Count;
            for (int i = 0; same && i < cols.Count; i++) same = cols[i].DataColumn == table.Columns[i];
            if (!same) Sync(table);
        }

        // Keeps one column per DataColumn, in table order; settings of columns whose key stays are kept.
        internal void Sync(DataTable table)
        {
            var next = new List<UltraGridColumn>();
            if (table != null)
                foreach (DataColumn dc in table.Columns)
                {
                    var c = Find(dc.ColumnName) ?? new UltraGridColumn(band, dc.ColumnName);
                    c.DataColumn = dc;
                    next.Add(c);
                }
            foreach (var c in cols) if (!next.Contains(c)) band.sortKeys.Remove(c);
            cols.Clear(); cols.AddRange(next);
        }
    }

    public class ColumnHeader
    {
        readonly UltraGridColumn column;
        string caption; int visiblePosition = -1;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        /// <summary>The caption set here, else the DataColumn's caption, else the key.</summary>
        public string Caption
        {
            get { return caption ?? (column.DataColumn != null ? column.DataColumn.Caption : column.Key); }
            set { caption = value; column.Changed(); }
        }
        public int VisiblePosition
        {
            get { return visiblePosition < 0 ? column.Index : visiblePosition; }
            set { visiblePosition = value; column.Changed(); }
        }
        internal bool HasVisiblePosition { get { return visiblePosition >= 0; } }
        internal void SetVisiblePositionSilently(int pos) { visiblePosition = pos; }
    }

    public class UltraGridColumn
    {
        readonly UltraGridBand band;
        readonly string key;
        readonly ColumnHeader header;
        readonly Appearance cellAppearance = new Appearance();
        bool hidden; int width; string format; int maxLength; Activation cellActivation;
        Control editorControl; ValueList valueList; ColumnStyle style; SortIndicator sortIndicator;

        internal UltraGridColumn(UltraGridBand band, string key)
        {
            this.band = band; this.key = key;
            header = new ColumnHeader(this);
            cellAppearance.Changed += (s, e) => Changed();
        }
        // A stand-alone copy carrying a proposed sort indicator (BeforeSortChange).
        internal UltraGridColumn(UltraGridColumn source, SortIndicator proposed) : this(source.band, source.key)
        {
            DataColumn = source.DataColumn; sortIndicator = proposed;
        }

        internal DataColumn DataColumn;
        internal void Changed() { band.Grid.OnLayoutChanged(); }

        public string Key { get { return key; } }
        public UltraGridBand Band { get { return band; } }
        internal int Index { get { for (int i = 0; i < band.Columns.Count; i++) if (band.Columns[i] == this) return i; return -1; } }
        internal Type DataType { get { return DataColumn != null ? DataColumn.DataType : typeof(string); } }
        public ColumnHeader Header { get { return header; } }
        public Appearance CellAppearance { get { return cellAppearance; } }
        public bool Hidden { get { return hidden; } set { hidden = value; Changed(); } }
        public int Width { get { return width > 0 ? width : 100; } set { width = value; Changed(); } }
        internal bool HasWidth { get { return width > 0; } }
        internal void SetWidthSilently(int w) { width = w; }
        public string Format { get { return format; } set { format = value; Changed(); } }
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
        public Activation CellActivation { get { return cellActivation; } set { cellActivation = value; Changed(); } }
        public Control EditorControl { get { return editorControl; } set { editorControl = value; Changed(); } }
        public ValueList ValueList { get { return valueList; } set { valueList = value; Changed(); } }
        public ColumnStyle Style { get { return style; } set { style = value; Changed(); } }
        public bool UseEditorMaskSettings { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }

        /// <summary>Setting an indicator (again) re-sorts the band's rows by this column.</summary>
        public SortIndicator SortIndicator
        {
            get { return sortIndicator; }
            set
            {
                sortIndicator = value;
                if (value == SortIndicator.Ascending || value == SortIndicator.Descending)
                {
                    foreach (var c in band.sortKeys) if (c != this) c.sortIndicator = SortIndicator.None;
                    band.sortKeys.Clear(); band.sortKeys.Add(this);
                }
                else band.sortKeys.Remove(this);
                band.ApplySort();
            }
        }

        internal bool IsCheckBox
        {
            get { return style == ColumnStyle.CheckBox || editorControl is UltraCheckEditor || (style == ColumnStyle.Default && editorControl == null && DataType == typeof(bool)); }
        }
    }

    public class SortedColumnsCollection : IEnumerable
    {
        readonly List<UltraGridColumn> cols;
        internal SortedColumnsCollection(List<UltraGridColumn> cols) { this.cols = cols; }
        public int Count { get { return cols.Count; } }
        public UltraGridColumn this[int index] { get { return cols[index]; } }
        public IEnumerator GetEnumerator() { return cols.GetEnumerator(); }
    }

    /// <summary>Rows of one band under one parent (or the top rows), in current (sorted) order.</summary>
    public class RowsCollection : IEnumerable
    {
        readonly UltraGridBand band;
        readonly UltraGridRow parent;
        List<UltraGridRow> list = new List<UltraGridRow>();
        int version = -1;

        internal RowsCollection(UltraGridBand band, UltraGridRow parent) { this.band = band; this.parent = parent; }

        public UltraGridBand Band { get { return band; } }
        public int Count { get { Ensure(); return list.Count; } }
        public UltraGridRow this[int index] { get { Ensure(); return list[index]; } }
        public IEnumerator GetEnumerator() { Ensure(); return new List<UltraGridRow>(list).GetEnumerator(); }
        internal int IndexOf(UltraGridRow row) { Ensure(); return list.IndexOf(row); }

        // Follows the data: rows no longer in the table drop out, new ones are appended in table order.
        void Ensure()
        {
            if (band == null || band.Table == null) { list.Clear(); return; }
            if (version == band.Version) return;
            version = band.Version;
            IEnumerable<DataRow> source;
            if (parent == null) source = CurrentRows(band.Table);
            else source = parent.IsAlive ? parent.DataRow.GetChildRows(band.Relation) : new DataRow[0];
            var present = new List<DataRow>();
            foreach (DataRow dr in source) if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached) present.Add(dr);
            var set = new HashSet<DataRow>(present);
            var next = new List<UltraGridRow>();
            foreach (var r in list) if (set.Remove(r.DataRow)) next.Add(r);
            foreach (var dr in present) if (set.Contains(dr)) next.Add(band.RowFor(dr));
            list = next;
        }

        static IEnumerable<DataRow> CurrentRows(DataTable t) { foreach (DataRow dr in t.Rows) yield return dr; }

        internal void Sort()
        {
            Ensure();
            if (band.sortKeys.Count == 0) return;
            var pos = new Dictionary<UltraGridRow, int>();
            for (int i = 0; i < list.Count; i++) pos[list[i]] = i;
            list.Sort((a, b) => { int c = band.Compare(a, b); return c != 0 ? c : pos[a].CompareTo(pos[b]); });
        }
    }

    public class UltraGridRow
    {
        readonly UltraGridBand band;
        readonly DataRow dataRow;
        CellsCollection cells;
        Dictionary<UltraGridBand, RowsCollection> children;

        internal UltraGridRow(UltraGridBand band, DataRow dataRow) { this.band = band; this.dataRow = dataRow; }

        internal DataRow DataRow { get { return dataRow; } }
        internal bool IsAlive { get { return dataRow.RowState != DataRowState.Deleted && dataRow.RowState != DataRowState.Detached && dataRow.Table == band.Table; } }
        /// <summary>The row's view over its table, as a grid bound to a DataTable hands it out.</summary>
        public object ListObject { get { foreach (DataRowView v in new DataView(dataRow.Table)) if (v.Row == dataRow) return v; return null; } }
        public UltraGridBand Band { get { return band; } }
        /// <summary>
        /// Fixed to true in this stub, because every row here wraps a DataRow. In Infragistics it
        /// is false for rows that are not data rows, such as group-by rows.
        /// </summary>
        public bool IsDataRow { get { return true; } }
        public CellsCollection Cells { get { return cells ?? (cells = new CellsCollection(this)); } }
        public UltraGridRow ParentRow
        {
            get
            {
                if (band.Relation == null || band.ParentBand == null || !IsAlive) return null;
                DataRow p = dataRow.GetParentRow(band.Relation);
                return p == null ? null : band.ParentBand.RowFor(p);
            }
        }
        internal RowsCollection ParentCollection
        {
            get { var p = ParentRow; return p == null ? band.TopRows : p.ChildRows(band); }
        }
        /// <summary>Position in the current (sorted) order of its rows collection; -1 once deleted.</summary>
        public int Index { get { return IsAlive ? ParentCollection.IndexOf(this) : -1; } }

        public bool Selected
        {
            get { return band.Grid.Selected.Rows.Contains(this); }
            set { if (value) band.Grid.Selected.Rows.Add(this); else band.Grid.Selected.Rows.Remove(this); }
        }

        /// <summary>Deletes the data row (no prompt).</summary>
        public bool Delete(bool displayPrompt)
        {
            // displayPrompt is never read, so even true deletes at once without asking. In
            // Infragistics, true shows a confirmation prompt before the delete.
            if (!IsAlive) return false;
            var grid = band.Grid;
            if (grid.ActiveRow == this) grid.EndEdit(false);
            grid.Selected.Rows.Remove(this);
            dataRow.Delete();
            if (grid.ActiveRow == null) grid.OnActiveChanged();
            return true;
        }

        internal RowsCollection ChildRows(UltraGridBand child)
        {
            if (children == null) children = new Dictionary<UltraGridBand, RowsCollection>();
            RowsCollection rc;
            if (!children.TryGetValue(child, out rc)) { rc = new RowsCollection(child, this); children[child] = rc; rc.Sort(); }
            return rc;
        }
        internal void SortChildren() { if (children != null) foreach (var rc in children.Values) rc.Sort(); }
    }

    public class CellsCollection : IEnumerable
    {
        readonly UltraGridRow row;
        readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }

        public int Count { get { return row.Band.Columns.Count; } }
        public UltraGridCell this[string columnKey] { get { return this[row.Band.Columns[columnKey]]; } }
        public UltraGridCell this[int index] { get { return this[row.Band.Columns[index]]; } }
        public UltraGridCell this[UltraGridColumn column]
        {
            get
            {
                UltraGridCell c;
                if (!cells.TryGetValue(column, out c)) { c = new UltraGridCell(row, column); cells[column] = c; }
                return c;
            }
        }
        public bool Exists(string columnKey) { return row.Band.Columns.Exists(columnKey); }
        public IEnumerator GetEnumerator()
        {
            var all = new List<UltraGridCell>();
            foreach (UltraGridColumn c in row.Band.Columns) all.Add(this[c]);
            return all.GetEnumerator();
        }
    }

    public class UltraGridCell
    {
        readonly UltraGridRow row;
        readonly UltraGridColumn column;
        Activation? activation;
        Appearance appearance;
        EditorWithText editor;

        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { this.row = row; this.column = column; }

        public UltraGridRow Row { get { return row; } }
        public UltraGridColumn Column { get { return column; } }
        UltraGridBase Grid { get { return row.Band.Grid; } }

        public Activation Activation
        {
            get { return activation ?? column.CellActivation; }
            set { activation = value; Grid.OnDataChanged(row.Band, false); }
        }

        public Appearance Appearance
        {
            get
            {
                if (appearance == null) { appearance = new Appearance(); appearance.Changed += (s, e) => Grid.OnDataChanged(row.Band, false); }
                return appearance;
            }
        }
        internal Appearance AppearanceIfSet { get { return appearance; } }

        /// <summary>The committed value of the data row field (DBNull when empty).</summary>
        public object Value
        {
            get
            {
                if (column.DataColumn == null) return null;
                try { return row.DataRow[column.DataColumn]; } catch (Exception) { return null; }
            }
            set
            {
                if (column.DataColumn == null || column.DataColumn.Table != row.DataRow.Table) return;
                row.DataRow[column.DataColumn] = Loose.To(value, column.DataType);
                Grid.OnCellValueSet(this);
            }
        }

        /// <summary>The text shown: the editor's text while editing, else the value through the value list / format.</summary>
        public string Text
        {
            get
            {
                string editing = Grid.EditingText(this);
                return editing ?? DisplayText(Value);
            }
        }

        internal string DisplayText(object v)
        {
            if (Loose.IsEmpty(v)) return "";
            var items = UltraGridBase.ValueItemsOf(column);
            if (items != null) { int i = items.IndexOfValue(v); if (i >= 0) return items[i].DisplayText; }
            var combo = column.EditorControl as UltraCombo;
            if (combo != null && combo != Grid) { string t = combo.TextFor(v); if (t != null) return t; }
            string fmt = column.Format;
            if (string.IsNullOrEmpty(fmt))
            {
                var num = column.EditorControl as UltraNumericEditor;
                if (num != null && column.UseEditorMaskSettings) fmt = num.DisplayFormat;
                var date = column.EditorControl as UltraDateTimeEditor;
                if (date != null && v is DateTime) fmt = date.DisplayFormat;
            }
            var f = v as IFormattable;
            if (!string.IsNullOrEmpty(fmt) && f != null)
            {
                try { return f.ToString(fmt, CultureInfo.CurrentCulture); } catch (FormatException) { }
            }
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        /// <summary>Stores typed text: a value list maps display text to its value, "" clears the field.</summary>
        internal void SetText(string text)
        {
            var items = UltraGridBase.ValueItemsOf(column);
            if (items != null)
            {
                int i = items.IndexOfText(text);
                if (i >= 0) { Value = items[i].DataValue; return; }
            }
            if (string.IsNullOrEmpty(text) || text.Trim() == "") { Value = DBNull.Value; return; }
            Type t = column.DataType;
            if (t != typeof(string) && t != typeof(object) && t != typeof(DateTime) && t != typeof(bool))
            {
                decimal d;
                string clean = text.Trim();
                if (decimal.TryParse(clean, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) { Value = d; return; }
            }
            Value = text;
        }

        /// <summary>The text editor of the cell: the grid's editing text box while editing.</summary>
        public EmbeddableEditorBase EditorResolved
        {
            get
            {
                TextBox box = Grid.EditingTextBox;
                if (box != null) return new EditorWithText(box);
                return editor ?? (editor = new EditorWithText());
            }
        }
    }

    public class Selected
    {
        readonly SelectedRowsCollection rows;
        internal Selected(UltraGridBase grid) { rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get { return rows; } }
    }

    public class SelectedRowsCollection : IEnumerable
    {
        readonly UltraGridBase grid;
        readonly List<UltraGridRow> rows = new List<UltraGridRow>();
        internal SelectedRowsCollection(UltraGridBase grid) { this.grid = grid; }

        void Prune() { rows.RemoveAll(r => !r.IsAlive || r.Band.Layout != grid.DisplayLayout); }
        public int Count { get { Prune(); return rows.Count; } }
        public UltraGridRow this[int index] { get { Prune(); return rows[index]; } }
        public IEnumerator GetEnumerator() { Prune(); return new List<UltraGridRow>(rows).GetEnumerator(); }
        public bool Contains(UltraGridRow row) { return rows.Contains(row) && row.IsAlive; }
        public void Add(UltraGridRow row)
        {
            if (row == null || rows.Contains(row)) return;
            var type = grid.DisplayLayout.Override.SelectTypeRow;
            if (type == SelectType.Single) rows.Clear();
            rows.Add(row); grid.OnSelectionChanged();
        }
        public void Remove(UltraGridRow row) { if (rows.Remove(row)) grid.OnSelectionChanged(); }
        public void Clear() { if (rows.Count > 0) { rows.Clear(); grid.OnSelectionChanged(); } }
        internal void ClearSilently() { rows.Clear(); }
        internal void Set(IEnumerable<UltraGridRow> newRows) { rows.Clear(); rows.AddRange(newRows); grid.OnSelectionChanged(); }
    }

    public class SummarySettingsCollection : IEnumerable
    {
        readonly UltraGridBand band;
        readonly List<SummarySettings> list = new List<SummarySettings>();
        internal SummarySettingsCollection(UltraGridBand band) { this.band = band; }

        public int Count { get { return list.Count; } }
        public SummarySettings this[int index] { get { return list[index]; } }
        public SummarySettings this[string key]
        {
            get
            {
                foreach (var s in list) if (s.Key == key) return s;
                throw new ArgumentException("No summary with key '" + key + "'.");
            }
        }
        public bool Exists(string key) { foreach (var s in list) if (s.Key == key) return true; return false; }
        public SummarySettings Add(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
        {
            var s = new SummarySettings(band, key ?? sourceColumn.Key, summaryType, sourceColumn);
            list.Add(s); band.Grid.OnLayoutChanged();
            return s;
        }
        public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn) { return Add(null, summaryType, sourceColumn); }
        public void Remove(SummarySettings s) { list.Remove(s); band.Grid.OnLayoutChanged(); }
        public void Clear() { list.Clear(); band.Grid.OnLayoutChanged(); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>A summary (sum, count, ...) of one column, shown under the band's rows.</summary>
    public class SummarySettings
    {
        readonly UltraGridBand band;
        internal SummarySettings(UltraGridBand band, string key, SummaryType type, UltraGridColumn col)
        {
            this.band = band; Key = key; SummaryType = type; SourceColumn = col;
        }
        public string Key { get; private set; }
        public SummaryType SummaryType { get; set; }
        public UltraGridColumn SourceColumn { get; private set; }
        /// <summary>Composite format with {0} for the value; default "Sum = {0}" etc.</summary>
        public string DisplayFormat { get; set; }

        /// <summary>The value over all rows of the band.</summary>
        public object Value
        {
            get
            {
                var rows = new List<UltraGridRow>();
                if (band.ParentBand == null) foreach (UltraGridRow r in band.TopRows) rows.Add(r);
                else foreach (UltraGridRow p in AllRows(band.ParentBand)) foreach (UltraGridRow r in p.ChildRows(band)) rows.Add(r);
                return Compute(rows);
            }
        }

        static IEnumerable<UltraGridRow> AllRows(UltraGridBand b)
        {
            if (b.ParentBand == null) { foreach (UltraGridRow r in b.TopRows) yield return r; yield break; }
            foreach (UltraGridRow p in AllRows(b.ParentBand)) foreach (UltraGridRow r in p.ChildRows(b)) yield return r;
        }

        internal object Compute(IEnumerable rows)
        {
            decimal sum = 0; int n = 0; decimal? min = null, max = null;
            foreach (UltraGridRow r in rows)
            {
                n++;
                object v = r.Cells[SourceColumn].Value;
                decimal d;
                if (Loose.IsEmpty(v) || !decimal.TryParse(Loose.Text(v), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) continue;
                sum += d;
                if (min == null || d < min) min = d;
                if (max == null || d > max) max = d;
            }
            switch (SummaryType)
            {
                case SummaryType.Count: return n;
                case SummaryType.Average: return n == 0 ? 0m : sum / n;
                case SummaryType.Minimum: return min ?? 0m;
                case SummaryType.Maximum: return max ?? 0m;
                default: return sum;
            }
        }

        internal string Format(IEnumerable rows)
        {
            string fmt = DisplayFormat ?? (SummaryType + " = {0:#,##0.##}");
            try { return string.Format(CultureInfo.CurrentCulture, fmt, Compute(rows)); }
            catch (FormatException) { return Convert.ToString(Compute(rows)); }
        }
    }
}
