/*
 * Wraps an UltraGrid with a bottom bar of page buttons, a page label and optional sum labels.
 * Query resets to page 1 when IsReturnFirstPage is set and calls LoadPage. LoadPage takes one page
 * from ServiceLib.GetPageData when Pageview is set, or the whole Str_SqlSelect result otherwise,
 * and hands it to Bind. Bind adds the ROWSTATE and check-box columns and resets the per-query
 * lists. It then assigns DtData, which hooks the table's RowDeleting and ColumnChanged events that
 * keep the check and deletion lists current. Finally it accepts changes and refreshes the bar
 * before raising QueryEvent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using melmeLix.UI.ServicePageData;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 数据表格：Query 按 Pageview 分页（或 Str_SqlSelect 全部）查询并绑定到 grid，再引发 QueryEvent。
    /// 分页结果带行号列 RN；IsAllowUpdate 时带行状态列 ROWSTATE（NOEDIT，新增行为 ADD，用户改过的行为 EDIT）；
    /// IsAllowMultiLineCheckBox 时首列为勾选框，勾选的行（按主键）记在 MultiLineCheckBoxStatusList / DataRowsList。
    /// </summary>
    public class xyGrid : UserControl
    {
        public delegate void QueryEventHandler(object sender, EventArgs e);
        public delegate void NewRowEventHandler(object sender, EventArgs e);

        /// <summary>查询并绑定之后</summary>
        public event QueryEventHandler QueryEvent;
        /// <summary>在最后一行按回车（要求增加一行）</summary>
        public event NewRowEventHandler NewRowEvent;

        private const string CheckColumn = "CHECKBOX";
        private readonly UltraGrid ultraGrid = new UltraGrid { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel pnl_bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 28, WrapContents = false, Visible = false };
        private readonly Label lbl_page = new Label { AutoSize = true, Margin = new Padding(6, 7, 6, 0) };
        private readonly List<Button> pageButtons = new List<Button>();
        /// <summary>
        /// checkedKeys and checkedRows are parallel lists: the key at an index belongs to the row
        /// at the same index, so they are always added and removed together.
        /// </summary>
        private readonly List<string> checkedKeys = new List<string>();
        private readonly List<DataRow> checkedRows = new List<DataRow>();
        private List<string> primaryKeyValuesDeleted = new List<string>();
        private readonly ToolTip tip = new ToolTip();
        private DataTable dtData;
        /// <summary>
        /// pageIndex is 1-based. totalCount is set by GetPageData, or to the row count of an
        /// unpaged result.
        /// </summary>
        private int pageIndex = 1, totalCount;
        private bool isAllowUpdate = true;

        public xyGrid()
        {
            Controls.Add(ultraGrid);
            Controls.Add(pnl_bar);
            AddPageButton("首页", () => 1);
            AddPageButton("上一页", () => pageIndex - 1);
            AddPageButton("下一页", () => pageIndex + 1);
            AddPageButton("末页", () => PageCount);
            pnl_bar.Controls.Add(lbl_page);
            ultraGrid.ClickCell += Grid_ClickCell;
            ultraGrid.KeyDown += Grid_KeyDown;
            ultraGrid.CellChange += Grid_CellChange;
        }

        public UltraGrid grid { get { return ultraGrid; } }
        public RowsCollection Rows { get { return ultraGrid.Rows; } }

        public string Str_SqlSelect { get; set; } = "";
        public PageView Pageview { get; set; }
        public QueryOption QueryOption { get; set; }
        public int PageSize { get; set; } = 20;
        public string PrimaryKeyColumnName { get; set; } = "ID";
        public string PrimarykeyTableName { get; set; } = "";

        /// <summary>查询后删除的行（非新增行）的主键值，下一次查询时清空</summary>
        public List<string> PrimaryKeyValuesDeleted
        {
            get { return primaryKeyValuesDeleted; }
            set { primaryKeyValuesDeleted = value ?? new List<string>(); }
        }

        /// <summary>false 时表格只读</summary>
        public bool IsAllowUpdate
        {
            get { return isAllowUpdate; }
            set { isAllowUpdate = value; ultraGrid.DisplayLayout.Override.AllowUpdate = value ? DefaultableBoolean.Default : DefaultableBoolean.False; }
        }
        public bool IsAllowMultiLine { get; set; }
        public bool IsAllowMultiLineCheckBox { get; set; }
        /// <summary>勾选状态跨页、跨查询保留，直到 ClearSaveMultiLineCheckBoxStatus</summary>
        public bool IsSaveMultiLineCheckBoxStatus { get; set; }
        public bool IsPageToolBar { get; set; } = true;
        public bool IsReturnFirstPage { get; set; } = true;
        public bool IsDefaultSelectedFirstRow { get; set; }
        public bool IsAllowFilter { get; set; }
        public bool IsAllowRightClickGroupBox { get; set; }
        public bool IsBindRightClickMenu { get; set; }
        public bool IsEnterJumpCell { get; set; }
        public bool IsFixHeader { get; set; }
        public bool IsLastColAutoFit { get; set; }
        public bool IsShowRowViewer { get; set; }
        /// <summary>是否恢复了保存的列布局（不保存列布局，总为 false，调用方照常设列宽与隐藏）</summary>
        public bool IsReadLastColsPos { get { return false; } }

        public DataTable DtData
        {
            get { return dtData; }
            set
            {
                // The old table is unhooked first, so its later deletions or check changes no
                // longer touch this grid's lists.
                if (dtData != null) { dtData.RowDeleting -= DtData_RowDeleting; dtData.ColumnChanged -= DtData_ColumnChanged; }
                dtData = value;
                if (dtData != null) { dtData.RowDeleting += DtData_RowDeleting; dtData.ColumnChanged += DtData_ColumnChanged; }
                ultraGrid.DataSource = dtData;
            }
        }

        public List<string> MultiLineCheckBoxStatusList { get { return checkedKeys; } }
        public List<DataRow> MultiLineCheckBoxStatusDataRowsList { get { return checkedRows; } }

        public void ClearSaveMultiLineCheckBoxStatus()
        {
            checkedKeys.Clear();
            checkedRows.Clear();
            // Deleted rows are skipped, since their values cannot be set; SetChecked keeps the
            // unchecking from marking rows as modified.
            if (dtData != null && dtData.Columns.Contains(CheckColumn))
                foreach (DataRow row in dtData.Rows) if (row.RowState != DataRowState.Deleted) SetChecked(row, false);
        }

        public void Query()
        {
            if (IsReturnFirstPage) pageIndex = 1;
            LoadPage();
        }

        /// <summary>
        /// Ceiling division with at least one page: 45 rows at 20 per page give (45 + 19) / 20 = 3
        /// pages, and 0 rows still give 1.
        /// </summary>
        private int PageCount { get { return Math.Max(1, (totalCount + PageSize - 1) / Math.Max(PageSize, 1)); } }

        /// <summary>
        /// The paging controls show only when a page view is set and not every row is requested.
        /// </summary>
        private bool IsPaged { get { return Pageview != null && QueryOption != QueryOption.All; } }

        private void LoadPage()
        {
            // With neither a page view nor Str_SqlSelect, the method returns without rebinding and
            // the grid keeps its current data.
            DataTable dt;
            if (Pageview != null)
            {
                pageIndex = Math.Max(1, pageIndex);
                dt = ServiceLib.GetPageData(Pageview, pageIndex, PageSize, QueryOption, out totalCount);
                // A page beyond the first that comes back empty is replaced by a fresh query for
                // page 1.
                if (dt.Rows.Count == 0 && pageIndex > 1)
                {
                    pageIndex = 1;
                    dt = ServiceLib.GetPageData(Pageview, pageIndex, PageSize, QueryOption, out totalCount);
                }
            }
            else if (!string.IsNullOrEmpty(Str_SqlSelect))
            {
                dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(Str_SqlSelect));
                totalCount = dt.Rows.Count;
                pageIndex = 1;
            }
            else return;
            Bind(dt);
        }

        private void Bind(DataTable dt)
        {
            if (dt.DataSet != null) dt.DataSet.Tables.Remove(dt);
            // Column lookup is case-insensitive, so this renames a column called rn in any case to
            // upper-case RN.
            if (dt.Columns.Contains("RN")) dt.Columns["RN"].ColumnName = "RN";
            if (IsAllowUpdate)
            {
                dt.Columns.Add("ROWSTATE", typeof(string));
                // Every fetched row starts as NOEDIT, and Grid_CellChange turns it into EDIT after
                // the user's first change.
                foreach (DataRow row in dt.Rows) row["ROWSTATE"] = "NOEDIT";
            }
            if (!IsSaveMultiLineCheckBoxStatus) { checkedKeys.Clear(); checkedRows.Clear(); }
            primaryKeyValuesDeleted.Clear();
            // DtData is assigned before the check-box column is filled, so DtData_ColumnChanged
            // sees each fill. For a row already in checkedKeys, this replaces the stored DataRow
            // with the new one, keeping saved selections pointing at current rows.
            DtData = dt;
            if (IsAllowMultiLineCheckBox)
            {
                dt.Columns.Add(CheckColumn, typeof(bool)).SetOrdinal(0);
                foreach (DataRow row in dt.Rows) row[CheckColumn] = checkedKeys.Contains(KeyOf(row));
                UltraGridColumn col = GetColumn(CheckColumn);
                col.Header.Caption = "选择";
                col.Width = 40;
                // The cell is not editable; Grid_ClickCell toggles it instead.
                col.CellActivation = Activation.NoEdit;
            }
            // Accepting here makes every fetched row Unchanged, so the ROWSTATE and check-box
            // fills do not count as edits.
            dt.AcceptChanges();
            // The default is set only after the fill, so only rows added later start as ADD and
            // are left out of PrimaryKeyValuesDeleted when removed.
            if (IsAllowUpdate) dt.Columns["ROWSTATE"].DefaultValue = "ADD";
            SetColumnHide("ROWSTATE", true);
            lbl_page.Text = string.Format("第 {0}/{1} 页  共 {2} 条", pageIndex, PageCount, totalCount);
            pageButtons.ForEach(b => b.Visible = IsPaged);
            lbl_page.Visible = IsPaged;
            // The bar also stays visible when sum labels were added, even for unpaged data.
            pnl_bar.Visible = (IsPaged && IsPageToolBar) || pnl_bar.Controls.OfType<UltraLabel>().Any();
            QueryEvent?.Invoke(this, EventArgs.Empty);
            if (IsDefaultSelectedFirstRow && ultraGrid.Rows.Count > 0)
            {
                ultraGrid.ActiveRow = ultraGrid.Rows[0];
                ultraGrid.Selected.Rows.Add(ultraGrid.Rows[0]);
            }
        }

        private void AddPageButton(string text, Func<int> page)
        {
            Button button = new Button { Text = text, AutoSize = true, Height = 23, Margin = new Padding(2) };
            button.Click += (s, e) =>
            {
                // The target is clamped to 1 through PageCount, and a click that lands on the
                // current page does nothing. 上一页 on page 1 gives 0, which is clamped to 1, so
                // there is no reload.
                int n = Math.Min(Math.Max(page(), 1), PageCount);
                if (n == pageIndex) return;
                pageIndex = n;
                LoadPage();
            };
            pageButtons.Add(button);
            pnl_bar.Controls.Add(button);
        }

        public UltraGridColumn GetColumn(string key)
        {
            return ultraGrid.DisplayLayout.Bands[0].Columns[key];
        }

        /// <summary>隐藏或显示列；没有该列时不做什么</summary>
        public void SetColumnHide(string key, bool hidden)
        {
            if (ultraGrid.DisplayLayout.Bands.Count > 0 && ultraGrid.DisplayLayout.Bands[0].Columns.Exists(key)) GetColumn(key).Hidden = hidden;
        }

        /// <summary>表中某列的值，逗号分隔（用于 IN (...)）</summary>
        public string GetMatserPrimaryKeyValues(DataTable dt, string keyColumn)
        {
            // Deleted rows are skipped because their current values cannot be read, and empty
            // values are dropped. Keys 1, empty and 3 give 1,3, unquoted.
            return string.Join(",", dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted)
                .Select(r => Convert.ToString(r[keyColumn])).Where(v => v != "").ToArray());
        }

        /// <summary>在表格下方加一个合计标签</summary>
        public UltraLabel AddSumLabel(string text)
        {
            UltraLabel label = new UltraLabel { Text = text, AutoSize = true, Margin = new Padding(10, 7, 6, 0) };
            pnl_bar.Controls.Add(label);
            // Adding a label forces the bar visible even without paging.
            pnl_bar.Visible = true;
            return label;
        }

        /// <summary>给 band 的列加合计</summary>
        public void AddSummary(string columnKey, UltraGridBand band)
        {
            // The summary key is the column key, so a second call for the same column is ignored.
            if (band.Summaries.Exists(columnKey)) return;
            band.Summaries.Add(columnKey, SummaryType.Sum, band.Columns[columnKey]).DisplayFormat = "合计：{0:#,##0.00}";
        }

        /// <summary>标出单元格的错误并提示</summary>
        public void SetError(int rowIndex, string columnKey, string message)
        {
            // rowIndex indexes the top-level grid rows. The message is set on the underlying
            // DataRow, the cell is tinted, and a tooltip shows near the bottom for three seconds.
            UltraGridCell cell = ultraGrid.Rows[rowIndex].Cells[columnKey];
            ((DataRowView)cell.Row.ListObject).Row.SetColumnError(columnKey, message);
            cell.Appearance.BackColor = Color.MistyRose;
            tip.Show(message, this, 10, Math.Max(0, Height - 40), 3000);
        }

        public void SetErrorCancel(int rowIndex, string columnKey)
        {
            // Clears the DataRow column error and the cell tint set by SetError.
            UltraGridCell cell = ultraGrid.Rows[rowIndex].Cells[columnKey];
            ((DataRowView)cell.Row.ListObject).Row.SetColumnError(columnKey, "");
            cell.Appearance.BackColor = Color.Empty;
        }

        private string KeyOf(DataRow row)
        {
            // Without the primary key column every row maps to the empty key, so all rows share
            // one entry in the check lists.
            return row.Table.Columns.Contains(PrimaryKeyColumnName) ? Convert.ToString(row[PrimaryKeyColumnName]) : "";
        }

        // 勾选框列的值不算作数据修改
        private void SetChecked(DataRow row, bool value)
        {
            // Only a row that was Unchanged is accepted again, so ticking does not mark it
            // Modified, while an Added or Modified row keeps its state.
            bool unchanged = row.RowState == DataRowState.Unchanged;
            row[CheckColumn] = value;
            if (unchanged) row.AcceptChanges();
        }

        private void Grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (e.Cell.Column.Key != CheckColumn) return;
            DataRow row = ((DataRowView)e.Cell.Row.ListObject).Row;
            // A DBNull or false value counts as unchecked, so the first click checks the row.
            SetChecked(row, !(row[CheckColumn] is bool && (bool)row[CheckColumn]));
        }

        private void DtData_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (e.Column.ColumnName != CheckColumn) return;
            string key = KeyOf(e.Row);
            int i = checkedKeys.IndexOf(key);
            // Checking adds the key and row, or refreshes the stored row when the key is already
            // listed; unchecking removes both at the same index.
            if (e.Row[CheckColumn] is bool && (bool)e.Row[CheckColumn])
            {
                if (i < 0) { checkedKeys.Add(key); checkedRows.Add(e.Row); }
                else checkedRows[i] = e.Row;
            }
            else if (i >= 0) { checkedKeys.RemoveAt(i); checkedRows.RemoveAt(i); }
        }

        private void Grid_CellChange(object sender, CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;
            // Only NOEDIT rows change, so ADD rows stay ADD and EDIT rows stay EDIT.
            if (row.Band.Columns.Exists("ROWSTATE") && Convert.ToString(row.Cells["ROWSTATE"].Value) == "NOEDIT") row.Cells["ROWSTATE"].Value = "EDIT";
        }

        private void DtData_RowDeleting(object sender, DataRowChangeEventArgs e)
        {
            string key = KeyOf(e.Row);
            bool added = e.Row.Table.Columns.Contains("ROWSTATE") && Convert.ToString(e.Row["ROWSTATE"]) == "ADD";
            // Rows marked ADD and rows without a key are not recorded, and each key is recorded
            // once. When the table has no ROWSTATE column, every keyed row counts.
            if (key != "" && !added && !primaryKeyValuesDeleted.Contains(key)) primaryKeyValuesDeleted.Add(key);
        }

        private void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            UltraGridRow row = ultraGrid.ActiveRow;
            // Enter on the last top-level row asks the owner for a new row; rows of child bands
            // never raise it.
            if (e.KeyCode == Keys.Enter && row != null && row.Band.Index == 0 && row.Index == ultraGrid.Rows.Count - 1)
                NewRowEvent?.Invoke(this, EventArgs.Empty);
        }
    }
}
