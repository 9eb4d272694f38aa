// Stand-in for the Infragistics WinForms controls (namespace Infragistics.Win.UltraWinGrid): UltraGrid, drawn
// with a DataGridView in virtual mode over the data model in Grid.cs. A child band (DataSet relation) is shown
// in a second list under the main one, holding the children of the active row.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Child rows are not nested under their parents with expand indicators, as they are in the
    /// Infragistics UltraGrid. Only the first band whose parent is band 0 is shown, in a second
    /// list docked below the main one. That list holds the children of the active top-level row,
    /// and bands below that child band are not drawn at all.
    /// </summary>
    public class UltraGrid : UltraGridBase
    {
        readonly Label caption;
        readonly BandView main, child;
        readonly Splitter splitter;
        internal UltraGridRow childParent;

        // Editing state: a text edit in the list, or a pick from a drop-down list.
        internal UltraGridCell editingCell, listCell, changeCell;
        internal string listText;
        internal TextBox editBox;
        internal bool suppressChange, valueSetDuringChange, committing;

        public UltraGrid()
        {
            caption = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText, TextAlign = ContentAlignment.MiddleCenter };
            main = new BandView(this, () => DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null, () => Rows);
            child = new BandView(this, ChildBand, () => childParent == null || ChildBand() == null ? null : childParent.ChildRows(ChildBand()));
            child.Host.Dock = DockStyle.Bottom; child.Host.Height = 120; child.Host.Visible = false;
            splitter = new Splitter { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(main.Host);
            Controls.Add(splitter);
            Controls.Add(child.Host);
            Controls.Add(caption);
            Size = new Size(300, 200);
        }

        UltraGridBand ChildBand()
        {
            var bands = DisplayLayout.Bands;
            for (int i = 1; i < bands.Count; i++) if (bands[i].ParentBand == bands[0]) return bands[i];
            return null;
        }

        internal override void OnDataChanged(UltraGridBand band, bool structure)
        {
            if (main == null) return;
            if (band == null || band.Index == 0) main.Sync(structure);
            child.Sync(structure || band == null || band.Index == 0);
            UpdateChrome();
        }

        internal override void OnLayoutChanged()
        {
            if (main == null) return;
            main.Sync(false); child.Sync(false);
            UpdateChrome();
        }

        void UpdateChrome()
        {
            bool cap = DisplayLayout.CaptionVisible == DefaultableBoolean.True;
            caption.Visible = cap;
            caption.Text = Text;
            caption.TextAlign = DisplayLayout.CaptionAppearance.GetTextAlign(ContentAlignment.MiddleCenter);
            bool hasChild = ChildBand() != null;
            child.Host.Visible = hasChild; splitter.Visible = hasChild;
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (caption != null) caption.Text = Text; }

        internal override void OnActiveChanged()
        {
            if (main == null) return;
            var row = ActiveRow;
            UltraGridRow top = row;
            while (top != null && top.Band.Index != 0) top = top.ParentRow;
            if (top != childParent) { childParent = top; child.Sync(true); }
            main.ShowActive(); child.ShowActive(); main.Grid.Invalidate(); child.Grid.Invalidate();
        }

        internal override void OnSelectionChanged() { if (main != null) { main.ShowSelection(); child.ShowSelection(); main.Grid.Invalidate(); child.Grid.Invalidate(); } }

        internal override string EditingText(UltraGridCell cell)
        {
            if (cell == null) return null;
            if (cell == editingCell && editBox != null) return editBox.Text;
            if (cell == listCell) return listText;
            return null;
        }

        internal override TextBox EditingTextBox { get { return editingCell != null ? editBox : null; } }

        internal override void OnCellValueSet(UltraGridCell cell)
        {
            if (cell == changeCell) valueSetDuringChange = true;
            if (cell == editingCell && editBox != null && !committing)
            {
                suppressChange = true;
                try { editBox.Text = cell.DisplayText(cell.Value); editBox.SelectionStart = editBox.Text.Length; }
                finally { suppressChange = false; }
            }
        }

        internal override void CommitEdit()
        {
            if (editingCell == null || editBox == null) return;
            committing = true;
            try { editingCell.SetText(editBox.Text); } catch (Exception) { }
            finally { committing = false; }
        }

        internal override void EndEdit(bool commit)
        {
            if (editingCell == null) return;
            var view = editingCell.Row.Band.Index == 0 ? main : child;
            if (!commit) view.Grid.CancelEdit();
            var cell = editingCell;
            try { view.Grid.EndEdit(); } catch (Exception) { }
            if (commit && editingCell == cell && editBox != null) CommitEdit();
            editingCell = null;
        }

        internal void RaiseChange(UltraGridCell cell)
        {
            if (suppressChange) return;
            var prev = changeCell; bool prevSet = valueSetDuringChange;
            changeCell = cell; valueSetDuringChange = false;
            try { RaiseCellChange(cell); }
            finally { changeCell = prev; valueSetDuringChange = prevSet; }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); main.Grid.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            main.Grid.ContextMenuStrip = ContextMenuStrip; child.Grid.ContextMenuStrip = ContextMenuStrip;
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnDataChanged(null, true); }

        internal void Forward(MouseEventArgs e, Control from, int kind)
        {
            Point p = PointToClient(from.PointToScreen(e.Location));
            var me = new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
            if (kind == 0) OnMouseDown(me); else if (kind == 1) OnMouseUp(me); else if (kind == 2) { OnClick(me); OnMouseClick(me); } else { OnDoubleClick(me); OnMouseDoubleClick(me); }
        }
        internal void ForwardKey(KeyEventArgs e, bool down) { if (down) OnKeyDown(e); else OnKeyUp(e); }
        internal void ForwardKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
    }

    /// <summary>One band's rows drawn in a virtual-mode DataGridView with a summary line under it.</summary>
    internal class BandView
    {
        readonly UltraGrid owner;
        readonly Func<UltraGridBand> band;
        readonly Func<RowsCollection> rows;
        internal readonly Panel Host = new Panel();
        internal readonly DataGridView Grid = new DataGridView();
        readonly Label footer = new Label { Dock = DockStyle.Bottom, Height = 18, Visible = false, TextAlign = ContentAlignment.MiddleRight };
        readonly List<UltraGridColumn> shown = new List<UltraGridColumn>();
        bool syncing;
        UltraGridCell downCell;

        internal BandView(UltraGrid owner, Func<UltraGridBand> band, Func<RowsCollection> rows)
        {
            this.owner = owner; this.band = band; this.rows = rows;
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.EditMode = DataGridViewEditMode.EditProgrammatically;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.MultiSelect = false;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.CellValueNeeded += OnValueNeeded;
            Grid.CellValuePushed += OnValuePushed;
            Grid.CellMouseDown += OnCellMouseDown;
            Grid.CellMouseUp += OnCellMouseUp;
            Grid.CellMouseDoubleClick += OnCellDoubleClick;
            Grid.ColumnHeaderMouseClick += OnHeaderClick;
            Grid.ColumnHeaderMouseDoubleClick += (s, e) => { if (e.ColumnIndex >= 0 && e.ColumnIndex < shown.Count) owner.RaiseDoubleClickHeader(shown[e.ColumnIndex]); };
            Grid.EditingControlShowing += OnEditingControlShowing;
            Grid.CellEndEdit += (s, e) => { owner.editingCell = null; };
            Grid.CellBeginEdit += OnCellBeginEdit;
            Grid.CurrentCellChanged += OnCurrentCellChanged;
            Grid.CellFormatting += OnFormatting;
            Grid.CellPainting += OnPainting;
            Grid.DataError += (s, e) => { e.ThrowException = false; };
            Grid.ColumnWidthChanged += (s, e) => { if (!syncing && e.Column.Index < shown.Count) shown[e.Column.Index].SetWidthSilently(e.Column.Width); };
            Grid.ColumnDisplayIndexChanged += OnDisplayIndexChanged;
            Grid.KeyDown += (s, e) => owner.ForwardKey(e, true);
            Grid.KeyUp += OnKeyUp;
            Grid.KeyPress += OnKeyPress;
            Grid.MouseDown += (s, e) => owner.Forward(e, Grid, 0);
            Grid.MouseUp += (s, e) => owner.Forward(e, Grid, 1);
            Grid.MouseClick += (s, e) => owner.Forward(e, Grid, 2);
            Grid.MouseDoubleClick += (s, e) => owner.Forward(e, Grid, 3);
            Host.Controls.Add(Grid);
            Host.Controls.Add(footer);
            Host.Dock = DockStyle.Fill;
        }

        RowsCollection Rows { get { return rows() ?? EmptyRows; } }
        static readonly RowsCollection EmptyRows = new RowsCollection(null, null);

        UltraGridOverride Resolve(out UltraGridOverride layoutOver)
        {
            layoutOver = owner.DisplayLayout.Override;
            var b = band();
            return b == null ? layoutOver : b.Override;
        }
        DefaultableBoolean AllowUpdate
        {
            get { UltraGridOverride l; var o = Resolve(out l); return o.AllowUpdate != DefaultableBoolean.Default ? o.AllowUpdate : l.AllowUpdate; }
        }
        CellClickAction ClickAction
        {
            get { UltraGridOverride l; var o = Resolve(out l); return o.CellClickAction != CellClickAction.Default ? o.CellClickAction : l.CellClickAction; }
        }
        HeaderClickAction HeaderAction
        {
            get { UltraGridOverride l; var o = Resolve(out l); return o.HeaderClickAction != HeaderClickAction.Default ? o.HeaderClickAction : l.HeaderClickAction; }
        }
        SelectType SelectRows
        {
            get { UltraGridOverride l; var o = Resolve(out l); return o.SelectTypeRow != SelectType.Default ? o.SelectTypeRow : l.SelectTypeRow; }
        }

        /// <summary>Brings the drawn list in line with the model: columns, their settings, row count, summaries.</summary>
        internal void Sync(bool structure)
        {
            if (syncing) return;
            syncing = true;
            try
            {
                var b = band();
                if (b != null) b.Columns.EnsureOrder(b.Table);
                var cols = new List<UltraGridColumn>();
                if (b != null && b.Table != null) foreach (UltraGridColumn c in b.Columns) cols.Add(c);
                bool rebuild = cols.Count != shown.Count;
                for (int i = 0; !rebuild && i < cols.Count; i++)
                    rebuild = cols[i] != shown[i] || (cols[i].IsCheckBox != (Grid.Columns[i] is DataGridViewCheckBoxColumn));
                if (rebuild)
                {
                    EndEditQuietly();
                    Grid.RowCount = 0;
                    Grid.Columns.Clear();
                    shown.Clear();
                    foreach (var c in cols)
                    {
                        // Each column that is not a check box becomes a plain text column. A
                        // DateTime column therefore gets no calendar drop-down here, while
                        // UltraGrid gives such a column a date editor with a drop-down by default.
                        DataGridViewColumn gc = c.IsCheckBox ? (DataGridViewColumn)new DataGridViewCheckBoxColumn { ValueType = typeof(bool) } : new DataGridViewTextBoxColumn { ValueType = typeof(string) };
                        gc.Name = c.Key;
                        gc.SortMode = DataGridViewColumnSortMode.Programmatic;
                        Grid.Columns.Add(gc);
                        shown.Add(c);
                    }
                    structure = true;
                }
                for (int i = 0; i < shown.Count; i++)
                {
                    var c = shown[i]; var gc = Grid.Columns[i];
                    gc.HeaderText = c.Header.Caption;
                    gc.Visible = !c.Hidden;
                    if (c.HasWidth && gc.Width != c.Width) gc.Width = c.Width;
                    if (c.Header.HasVisiblePosition && c.Header.VisiblePosition < Grid.Columns.Count) gc.DisplayIndex = c.Header.VisiblePosition;
                    gc.HeaderCell.SortGlyphDirection = c.SortIndicator == SortIndicator.Ascending ? SortOrder.Ascending : c.SortIndicator == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                }
                UltraGridOverride l; var o = Resolve(out l);
                var rs = o.RowSelectors != DefaultableBoolean.Default ? o.RowSelectors : l.RowSelectors;
                Grid.RowHeadersVisible = rs != DefaultableBoolean.False;
                int h = o.DefaultRowHeight > 0 ? o.DefaultRowHeight : l.DefaultRowHeight;
                if (h > 0) Grid.RowTemplate.Height = h;
                Grid.MultiSelect = SelectRows != SelectType.Single;
                Grid.AllowUserToOrderColumns = (o.AllowColMoving != AllowColMoving.Default ? o.AllowColMoving : l.AllowColMoving) != AllowColMoving.NotAllowed;

                int n = shown.Count == 0 ? 0 : Rows.Count;
                if (structure || Grid.RowCount != n)
                {
                    if (Grid.RowCount != n)
                    {
                        EndEditQuietly();
                        Grid.RowCount = n;
                    }
                    ShowActive(); ShowSelection();
                }
                Grid.Invalidate();
                UpdateFooter(b);
            }
            finally { syncing = false; }
        }

        void EndEditQuietly()
        {
            if (owner.editingCell != null && Grid.IsCurrentCellInEditMode) owner.EndEdit(true);
        }

        void UpdateFooter(UltraGridBand b)
        {
            if (b == null || b.Summaries.Count == 0) { footer.Visible = false; return; }
            var parts = new List<string>();
            // All summaries are joined into one right-aligned label under the list. UltraGrid
            // instead shows each summary in a footer area lined up under its column.
            foreach (SummarySettings s in b.Summaries) parts.Add(s.SourceColumn.Header.Caption + ": " + s.Format(Rows));
            footer.Text = string.Join("    ", parts.ToArray());
            footer.Visible = true;
        }

        internal void ShowActive()
        {
            if (shown.Count == 0 || Grid.RowCount == 0) return;
            var row = owner.ActiveRow;
            int r = row == null ? -1 : Rows.IndexOf(row);
            if (r < 0 || r >= Grid.RowCount) return;
            int c = -1;
            var cell = owner.ActiveCell;
            if (cell != null) c = shown.IndexOf(cell.Column);
            if (c < 0 || !Grid.Columns[c].Visible) c = FirstVisible();
            if (c < 0) return;
            if (Grid.CurrentCell != null && Grid.CurrentCell.RowIndex == r && Grid.CurrentCell.ColumnIndex == c) return;
            bool was = syncing; syncing = true;
            try { Grid.CurrentCell = Grid[c, r]; } catch (Exception) { }
            finally { syncing = was; }
            ShowSelection();
        }

        int FirstVisible() { for (int i = 0; i < Grid.Columns.Count; i++) if (Grid.Columns[i].Visible) return i; return -1; }

        internal void ShowSelection()
        {
            if (Grid.RowCount == 0) return;
            bool was = syncing; syncing = true;
            try
            {
                Grid.ClearSelection();
                foreach (UltraGridRow r in owner.Selected.Rows)
                {
                    int i = Rows.IndexOf(r);
                    if (i >= 0 && i < Grid.RowCount) Grid.Rows[i].Selected = true;
                }
            }
            finally { syncing = was; }
        }

        UltraGridCell CellAt(int r, int c)
        {
            var rc = Rows;
            if (r < 0 || r >= rc.Count || c < 0 || c >= shown.Count) return null;
            return rc[r].Cells[shown[c]];
        }

        void OnValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (shown[e.ColumnIndex].IsCheckBox) e.Value = Truthy(cell.Value);
            else e.Value = cell.DisplayText(cell.Value);
        }

        void OnValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || shown[e.ColumnIndex].IsCheckBox) return;
            owner.committing = true;
            try { cell.SetText(e.Value as string ?? Convert.ToString(e.Value)); } catch (Exception) { }
            finally { owner.committing = false; }
        }

        static bool Truthy(object v)
        {
            if (Loose.IsEmpty(v)) return false;
            if (v is bool) return (bool)v;
            string s = Loose.Text(v).ToLowerInvariant();
            return s != "0" && s != "false" && s != "";
        }

        bool CanEdit(UltraGridCell cell)
        {
            if (AllowUpdate == DefaultableBoolean.False) return false;
            if (cell.Activation != Activation.AllowEdit) return false;
            var dc = cell.Column.DataColumn;
            return dc != null && !dc.ReadOnly;
        }

        void Activate(UltraGridCell cell, bool select, bool extend)
        {
            if (owner.ActiveRow != cell.Row) owner.ActiveRow = cell.Row;
            if (select)
            {
                if (extend && SelectRows != SelectType.Single)
                {
                    if (cell.Row.Selected) owner.Selected.Rows.Remove(cell.Row); else owner.Selected.Rows.Add(cell.Row);
                }
                else owner.Selected.Rows.Set(new[] { cell.Row });
            }
            if (owner.ActiveCell != cell) owner.ActiveCell = cell;
        }

        void OnCellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            downCell = null;
            if (e.RowIndex < 0) return;
            var rc = Rows;
            if (e.RowIndex >= rc.Count) return;
            var row = rc[e.RowIndex];
            // Only Ctrl extends the selection, by toggling the clicked row. A Shift-click selects
            // just the clicked row, whereas UltraGrid selects the range of rows from the previous
            // one when more than one row may be selected.
            bool extend = (Control.ModifierKeys & Keys.Control) != 0;
            if (e.ColumnIndex < 0)
            {
                owner.EndEdit(true);
                if (owner.ActiveRow != row) owner.ActiveRow = row;
                owner.Selected.Rows.Set(new[] { row });
                return;
            }
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            if (owner.editingCell != null && owner.editingCell != cell) owner.EndEdit(true);
            Activate(cell, e.Button == MouseButtons.Left || !cell.Row.Selected, extend);
            downCell = cell;
        }

        void OnCellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell != downCell || e.Button != MouseButtons.Left) return;
            downCell = null;
            owner.RaiseClickCell(cell);
            if (owner.ActiveCell != cell || owner.editingCell == cell) return;
            var action = ClickAction;
            if (action == CellClickAction.RowSelect || action == CellClickAction.CellSelect) return;
            if (!CanEdit(cell)) return;
            BeginEdit(cell, e.ColumnIndex, e.RowIndex, action == CellClickAction.EditAndSelectText);
        }

        void OnCellDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell != null) owner.RaiseDoubleClickCell(cell);
            if (e.RowIndex >= 0 && e.RowIndex < Rows.Count) owner.RaiseDoubleClickRow(Rows[e.RowIndex]);
        }

        /// <summary>A click on a cell with a drop-down opens its list; a key typed on a cell edits its text (typed).</summary>
        void BeginEdit(UltraGridCell cell, int c, int r, bool selectAll, bool typed = false)
        {
            var col = cell.Column;
            if (col.IsCheckBox)
            {
                if (!owner.RaiseBeforeEnterEditMode()) return;
                object v = Truthy(cell.Value) ? FalseOf(col) : TrueOf(col);
                cell.Value = v;
                owner.RaiseChange(cell);
                return;
            }
            var combo = col.EditorControl as UltraCombo;
            var items = UltraGridBase.ValueItemsOf(col);
            if ((combo != null && !typed) || (items != null && items.Count > 0))
            {
                if (!owner.RaiseBeforeEnterEditMode()) return;
                if (!owner.RaiseBeforeCellListDropDown(cell)) return;
                Rectangle rect = Grid.GetCellDisplayRectangle(c, r, false);
                if (combo != null) combo.DropDownFor(Grid, rect, picked => AfterComboPick(cell, combo, picked));
                else ShowList(cell, items, rect);
                return;
            }
            if (!owner.RaiseBeforeEnterEditMode()) return;
            owner.editingCell = cell;
            if (!Grid.BeginEdit(selectAll)) { owner.editingCell = null; return; }
            owner.RaiseAfterEnterEditMode();
        }

        static object TrueOf(UltraGridColumn col)
        {
            var t = col.DataType;
            if (t == typeof(bool)) return true;
            if (t == typeof(string)) return "1";
            return 1;
        }
        static object FalseOf(UltraGridColumn col)
        {
            var t = col.DataType;
            if (t == typeof(bool)) return false;
            if (t == typeof(string)) return "0";
            return 0;
        }

        // Drop-down of value-list items under the cell; a pick raises CellChange (Text = picked text) then stores the value.
        void ShowList(UltraGridCell cell, ValueListItemsCollection items, Rectangle rect)
        {
            var list = new ListBox { IntegralHeight = false, BorderStyle = BorderStyle.None, Font = Grid.Font, BackColor = SystemColors.Window };
            foreach (ValueListItem it in items) list.Items.Add(it);
            list.SelectedIndex = items.IndexOfValue(cell.Value);
            list.Width = Math.Max(rect.Width, 80);
            list.ItemHeight = Math.Max(list.ItemHeight, list.Font.Height + 4);
            list.Height = Math.Min(items.Count, 10) * list.ItemHeight + 4;
            var drop = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
            var host = new ToolStripControlHost(list) { AutoSize = false, Size = list.Size, Margin = Padding.Empty, Padding = Padding.Empty };
            drop.Items.Add(host);
            drop.Size = new Size(list.Width + 2, list.Height + 2);
            Action pick = () =>
            {
                var it = list.SelectedItem as ValueListItem;
                drop.Close();
                if (it != null) PickItem(cell, it);
            };
            list.MouseClick += (s, e) => pick();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) pick(); };
            drop.Show(Grid, new Point(rect.Left, rect.Bottom));
            list.Focus();
        }

        void PickItem(UltraGridCell cell, ValueListItem it)
        {
            owner.listCell = cell; owner.listText = it.DisplayText;
            bool reverted;
            var prevChange = owner.changeCell;
            try
            {
                owner.changeCell = cell; owner.valueSetDuringChange = false;
                owner.RaiseCellChange(cell);
                reverted = owner.valueSetDuringChange;
            }
            finally { owner.listCell = null; owner.listText = null; owner.changeCell = prevChange; owner.valueSetDuringChange = false; }
            if (!reverted) cell.Value = it.DataValue;
        }

        void AfterComboPick(UltraGridCell cell, UltraCombo combo, UltraGridRow picked)
        {
            if (picked == null) return;
            // RowSelected handlers of the combo usually write the row's cells; if none wrote this cell, store the combo's value.
            owner.changeCell = cell; owner.valueSetDuringChange = false;
            try { combo.SelectRowFromList(picked); }
            finally { owner.changeCell = null; }
            if (!owner.valueSetDuringChange && cell.Row.IsAlive) cell.Value = combo.Value;
            owner.valueSetDuringChange = false;
        }

        // An edit the list starts by itself (a typed key): allowed only where a click could edit.
        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) { e.Cancel = true; return; }
            if (owner.editingCell == cell) return;
            var col = cell.Column;
            var action = ClickAction;
            if (!CanEdit(cell) || col.IsCheckBox || UltraGridBase.ValueItemsOf(col) != null
                || action == CellClickAction.RowSelect || action == CellClickAction.CellSelect) { e.Cancel = true; return; }
            if (owner.ActiveCell != cell) Activate(cell, true, false);
            if (!owner.RaiseBeforeEnterEditMode()) { e.Cancel = true; return; }
            owner.editingCell = cell;
        }

        // Keyboard moves of the list's current cell activate that cell (mouse clicks are handled on mouse down).
        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (syncing || !Grid.ContainsFocus || Control.MouseButtons != MouseButtons.None) return;
            var cur = Grid.CurrentCell;
            if (cur == null) return;
            var cell = CellAt(cur.RowIndex, cur.ColumnIndex);
            if (cell != null && owner.ActiveCell != cell) Activate(cell, true, false);
        }

        void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            var box = e.Control as TextBox;
            if (owner.editBox != null) owner.editBox.TextChanged -= OnEditTextChanged;
            owner.editBox = box;
            if (box == null) return;
            box.TextChanged += OnEditTextChanged;
            box.KeyDown -= OnEditKeyDown;
            box.KeyDown += OnEditKeyDown;
            var cell = owner.editingCell;
            int max = 0; CharacterCasing casing = CharacterCasing.Normal;
            if (cell != null)
            {
                max = cell.Column.MaxLength;
                var te = cell.Column.EditorControl as UltraTextEditor;
                if (te != null) { if (max <= 0) max = te.MaxLength; casing = te.CharacterCasing; }
            }
            box.MaxLength = max > 0 ? max : 32767;
            box.CharacterCasing = casing;
        }

        void OnEditTextChanged(object sender, EventArgs e)
        {
            var cell = owner.editingCell;
            if (cell != null && sender == owner.editBox) owner.RaiseChange(cell);
        }

        // F4 or Alt+Down in a cell whose editor is an UltraCombo opens its list (its BeforeDropDown reads the typed text);
        // a pick drops the typed text and stores the picked row.
        void OnEditKeyDown(object sender, KeyEventArgs e)
        {
            var cell = owner.editingCell;
            var combo = cell == null ? null : cell.Column.EditorControl as UltraCombo;
            var cur = Grid.CurrentCell;
            if (combo == null || cur == null || !(e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down)) || !owner.RaiseBeforeCellListDropDown(cell)) return;
            e.Handled = true;
            combo.DropDownFor(Grid, Grid.GetCellDisplayRectangle(cur.ColumnIndex, cur.RowIndex, false), picked =>
            {
                owner.EndEdit(false);
                AfterComboPick(cell, combo, picked);
            });
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= shown.Count) return;
            var col = shown[e.ColumnIndex];
            var action = HeaderAction;
            if (action == HeaderClickAction.Select || col.SortIndicator == SortIndicator.Disabled) return;
            owner.EndEdit(true);
            var proposed = col.SortIndicator == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            // The proposed sort always holds this one column, so any other sorted columns are
            // dropped. UltraGrid's HeaderClickAction.SortMulti lets several columns be sorted at
            // once.
            var list = new List<UltraGridColumn> { new UltraGridColumn(col, proposed) };
            if (!owner.RaiseBeforeSortChange(col.Band, new SortedColumnsCollection(list))) return;
            col.SortIndicator = proposed;
        }

        void OnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (syncing || e.Column.Index >= shown.Count) return;
            foreach (DataGridViewColumn gc in Grid.Columns) if (gc.Index < shown.Count) shown[gc.Index].Header.SetVisiblePositionSilently(gc.DisplayIndex);
            owner.RaiseAfterColPosChanged(shown[e.Column.Index]);
        }

        // Typing on the active cell starts editing it with the typed character, as a click would.
        void OnKeyPress(object sender, KeyPressEventArgs e)
        {
            owner.ForwardKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || owner.editingCell != null) return;
            var cell = owner.ActiveCell;
            var cur = Grid.CurrentCell;
            if (cell == null || cur == null || CellAt(cur.RowIndex, cur.ColumnIndex) != cell || !CanEdit(cell)) return;
            if (cell.Column.IsCheckBox || UltraGridBase.ValueItemsOf(cell.Column) != null) return;
            var action = ClickAction;
            if (action == CellClickAction.RowSelect || action == CellClickAction.CellSelect) return;
            BeginEdit(cell, cur.ColumnIndex, cur.RowIndex, true, true);
            if (owner.editingCell == cell && owner.editBox != null)
            {
                owner.editBox.Text = e.KeyChar.ToString();
                owner.editBox.SelectionStart = owner.editBox.Text.Length;
                e.Handled = true;
            }
        }

        void OnKeyUp(object sender, KeyEventArgs e)
        {
            owner.ForwardKey(e, false);
            switch (e.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.Tab:
                case Keys.PageUp: case Keys.PageDown: case Keys.Home: case Keys.End: case Keys.Enter:
                    var cur = Grid.CurrentCell;
                    if (cur == null) return;
                    var cell = CellAt(cur.RowIndex, cur.ColumnIndex);
                    if (cell != null && owner.ActiveCell != cell) Activate(cell, true, false);
                    break;
            }
        }

        void OnFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            // The highlight follows the grid's own selection and active row, not the list's.
            if (!cell.Row.Selected && owner.ActiveRow != cell.Row)
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;
            }
            var own = cell.AppearanceIfSet; var col = cell.Column.CellAppearance;
            Color back = own != null && !own.BackColor.IsEmpty ? own.BackColor : col.BackColor;
            Color fore = own != null && !own.ForeColor.IsEmpty ? own.ForeColor : col.ForeColor;
            bool plain = !cell.Row.Selected && owner.ActiveRow != cell.Row;
            if (!back.IsEmpty && back.A > 0) { e.CellStyle.BackColor = back; if (plain) e.CellStyle.SelectionBackColor = back; }
            if (!fore.IsEmpty) { e.CellStyle.ForeColor = fore; if (plain) e.CellStyle.SelectionForeColor = fore; }
            if (cell.Activation == Activation.Disabled) e.CellStyle.ForeColor = SystemColors.GrayText;
            HAlign ha = own != null && own.TextHAlign != HAlign.Default ? own.TextHAlign : col.TextHAlign;
            if (ha == HAlign.Left) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            else if (ha == HAlign.Center) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (ha == HAlign.Right) e.CellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        void OnPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null) return;
            var own = cell.AppearanceIfSet; var col = cell.Column.CellAppearance;
            var items = UltraGridBase.ValueItemsOf(cell.Column);
            int item = items == null ? -1 : items.IndexOfValue(cell.Value);
            var img = (own != null ? own.Image : null) as Image ?? col.Image as Image ?? (item < 0 ? null : items[item].Image as Image);
            if (img == null) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            HAlign ha = own != null && own.ImageHAlign != HAlign.Default ? own.ImageHAlign : col.ImageHAlign;
            Rectangle b = e.CellBounds;
            int size = Math.Min(img.Height, b.Height - 2), w = img.Height == 0 ? 0 : img.Width * size / img.Height;
            int x = ha == HAlign.Center ? b.Left + (b.Width - w) / 2 : ha == HAlign.Right ? b.Right - w - 2 : b.Left + 2;
            e.Graphics.DrawImage(img, new Rectangle(x, b.Top + (b.Height - size) / 2, w, size));
            e.Handled = true;
        }
    }
}
