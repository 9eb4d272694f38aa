/*
 * Edits the ordered list of usage periods (start date, end date, remark) for one car, whose id
 * must be set in str_carId before the form loads. On load the toolbar is built and BindGrid fills
 * xygrid_list with that car's rows sorted by I_INDEX, and the grid's QueryEvent then sets
 * captions, hidden columns and editors. Add, delete, move up and move down change only the grid's
 * DataTable in memory, and deleted database IDs are collected in str_deleteList. Save checks every
 * row, builds insert, update and delete statements, sends them in one call and reloads the grid on
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI.Class;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class CarUseDateForm : FormMaster
    {
        /// <summary>
        /// 车辆id
        /// </summary>
        public string str_carId = "0";

        /// <summary>
        /// 要删除的使用时间
        /// </summary>
        string str_deleteList = "";

        /// <summary>
        /// This single date editor is attached to both DT_START and DT_END in
        /// xygrid_list_QueryEvent.
        /// </summary>
        UltraDateTimeEditor udte_time = new UltraDateTimeEditor();
        UltraTextEditor ute_remark = new UltraTextEditor();

        public CarUseDateForm()
        {
            InitializeComponent();
            //绑定显示方式
            xygrid_list.QueryEvent += new melmeLix.UI.CustomControl.xyGrid.QueryEventHandler(xygrid_list_QueryEvent);

            // Every cell edit passes the edited cell's row index and column key to the grid's
            // SetErrorCancel.
            xygrid_list.grid.CellChange+=new CellEventHandler(grid_CellChange);
        }

        private void grid_CellChange(object sender, CellEventArgs e)
        {
            // The row and column are read from the grid's active cell and active row, not from
            // e.Cell.
            string columnname = ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveCell.Column.Key;
            UltraGridRow ugr = ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveRow;
            xygrid_list.SetErrorCancel(ugr.Index, columnname);
        }

        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection dcc = xygrid_list.DtData.Columns;
            //显示栏位标题
            dcc["DT_START"].Caption = "开始时间";
            dcc["DT_END"].Caption = "结束时间";
            dcc["NVC_REMARK"].Caption = "备注";
            //设置表格布局
            Infragistics.Win.UltraWinGrid.ColumnsCollection x = ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).DisplayLayout.Bands[0].Columns;
            // Hidden columns and widths are set only when IsReadLastColsPos is false. The editors,
            // length limit and date formats below are applied in either case.
            if (!xygrid_list.IsReadLastColsPos)
            {
                x["ID"].Hidden = true;
                x["I_ID_CAR"].Hidden = true;
                x["I_INDEX"].Hidden = true;
                x["DT_START"].Width = 110;
                x["DT_END"].Width = 110;
                x["NVC_REMARK"].Width = 110;
            }
            //设定编辑风格
            x["NVC_REMARK"].EditorControl = (Control)ute_remark;
            // Limits the remark to 50 characters while typing. Save then rejects special
            // characters separately.
            x["NVC_REMARK"].MaxLength = 50;

            x["DT_START"].EditorControl = (Control)udte_time;
            x["DT_START"].Format = "yyyy-MM-dd";

            x["DT_END"].EditorControl = (Control)udte_time;
            x["DT_END"].Format = "yyyy-MM-dd";
        }

        private void CarUseDateForm_Load(object sender, EventArgs e)
        {
            //加载工具栏
            ((FormMaster)base.FindForm()).utility.LoadToolBar(ultraToolbarsManager1, 3, ((FormMaster)base.FindForm()).pageinfo);
            //查询数据
            BindGrid();
        }

        ///<summary>
        /// 绑定表格
        /// </summary>
        private void BindGrid()
        {
            long lCarId;
            // If parsing fails, lCarId stays 0. The query then matches car 0, so the grid ends up
            // with no rows for a missing id.
            long.TryParse(str_carId, out lCarId);

            //查询数据
            string strSql = string.Format(@"SELECT ID,
                                                    I_ID_CAR,
                                                    DT_START,
                                                    DT_END,
                                                    I_INDEX,
                                                    NVC_REMARK
                                               FROM T_BS_CARUSEDATE
                                              WHERE I_ID_CAR={0}
                                           ORDER BY I_INDEX", lCarId);

            // Query runs the statement held in Str_SqlSelect. Its result becomes DtData, which
            // every toolbar action reads and changes.
            xygrid_list.Str_SqlSelect = strSql;
            xygrid_list.Query();
        }

        ///<summary>
        /// 工具栏
        /// <summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are lowercased before matching, so the case of tool keys does not matter.
            // Unmatched keys do nothing.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_dateadd":
                    ExecuteAdd();
                    break;
                case "fun_deletedate":
                    ExecuteDelete();
                    break;
                case "fun_up":
                    ExecuteUp();
                    break;
                case "fun_down":
                    ExecuteDown();
                    break;
                case "fun_savedate":
                    ExecuteSave();
                    break;
            }
        }

        /// <summary>
        /// 新增
        /// </summary>
        private void ExecuteAdd()
        {
            DataRow dr = xygrid_list.DtData.NewRow();
            // ID 0 is what ExecuteSave treats as "insert with a newly generated ID". Any other ID
            // becomes an update.
            dr["ROWSTATE"] = "ADD";
            dr["ID"] = 0;
            // The start date defaults to the server time held in AppGlobal.dt_server, and the end
            // date to a fixed far-future date.
            dr["DT_START"] = AppGlobal.dt_server;
            dr["DT_END"] = Convert.ToDateTime("2099-12-31");
            dr["I_ID_CAR"] = this.str_carId;
            // Appends at the end of the order. With 3 rows already present, the new row gets
            // I_INDEX 4.
            dr["I_INDEX"] = xygrid_list.DtData.Rows.Count + 1;

            xygrid_list.DtData.Rows.Add(dr);
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void ExecuteDelete()
        {
            //选中行，必须只能选中一行
            if (((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择要删除的信息");
                return;
            }

            DialogResult result = MessageBox.Show("确定要删除选择的数据吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }

            // The row removed is the grid's active row. The check above only counts the selected
            // rows.
            int iSelectIndex = ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveRow.Index;

            //只解决了添加删除的行数问题
            if (((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveRow.Cells["ID"].Value != null && ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveRow.Cells["ID"].Value.ToString() != "")
            {
                // Any non-empty ID is queued, so ID "0" from an unsaved row is queued as well.
                str_deleteList = str_deleteList + ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveRow.Cells["ID"].Value.ToString() + ",";
            }

            xygrid_list.DtData.Rows.Remove(((DataRowView)((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).ActiveRow.ListObject).Row);

            // Renumbers the rows after the removed one so I_INDEX stays 1..n. For example,
            // removing index 2 of 5 leaves 4 rows, and rows 2 and 3 get I_INDEX 3 and 4.
            for (int i = iSelectIndex; i < xygrid_list.DtData.Rows.Count; i++)
            {
                ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[i].Cells["I_INDEX"].Value = i + 1;
            }
        }

        /// <summary>
        /// 上移
        /// </summary>
        private void ExecuteUp()
        {
            if (xygrid_list.grid.Selected.Rows.Count <= 0)
            {
                Msg.Alert("请选择要移动的数据");
                return;
            }

            // Marks the first selected row as edited before the top-row check, so it is marked
            // even when no move happens.
            xygrid_list.grid.Selected.Rows[0].Cells["ROWSTATE"].Value = "EDIT";
            int iSelectIndex = xygrid_list.grid.Selected.Rows[0].Index;
            if (iSelectIndex == 0)
            {
                Msg.Alert("已经是第一条");
                return;
            }
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[iSelectIndex].Cells["I_INDEX"].Value = iSelectIndex;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[iSelectIndex - 1].Cells["I_INDEX"].Value = iSelectIndex + 1;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).DisplayLayout.Bands[0].Columns["I_INDEX"].SortIndicator = SortIndicator.Ascending;
        }

        /// <summary>
        /// 下移
        /// </summary>
        private void ExecuteDown()
        {
            if (xygrid_list.grid.Selected.Rows.Count <= 0)
            {
                Msg.Alert("请选择要移动的数据");
                return;
            }

            xygrid_list.grid.Selected.Rows[0].Cells["ROWSTATE"].Value = "EDIT";

            int iSelectIndex = xygrid_list.grid.Selected.Rows[0].Index;
            // The last position is measured against DtData's row count, not the grid's.
            if (iSelectIndex == xygrid_list.DtData.Rows.Count - 1)
            {
                Msg.Alert("已经是最后一条");
                return;
            }

            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[iSelectIndex].Cells["I_INDEX"].Value = iSelectIndex + 2;
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[iSelectIndex + 1].Cells["I_INDEX"].Value = iSelectIndex + 1;

            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).DisplayLayout.Bands[0].Columns["I_INDEX"].SortIndicator = SortIndicator.Ascending;

        }

        /// <summary>
        /// 保存
        /// </summary>
        private void ExecuteSave()
        {
            //更新数据
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).UpdateData();

            List<string> liSql = new List<string>();
            string strSql = "";

            //确认提示
            DialogResult result = MessageBox.Show("确定要【保存】填写的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
            if (result != DialogResult.OK)
            {
                return;
            }

            // Rows are checked in displayed order, which after a move is the I_INDEX order. The
            // first failing row shows a message and returns before any statement runs, so nothing
            // is saved.
            for (int i = 0; i < ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows.Count; i++)
            {
                CellsCollection cc = ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[i].Cells;
                string ROWSTATE = cc["ROWSTATE"].Value.ToString(); ;
                string ID = cc["ID"].Value.ToString();
                string I_ID_CAR = cc["I_ID_CAR"].Value.ToString();
                // The start date is normalised to yyyy-MM-dd, while the end date keeps its
                // Value.ToString form. Convert.ToDateTime parses that form back for the
                // comparison.
                string DT_START = cc["DT_START"].Value.ToString() == "" ? "" : Convert.ToDateTime(cc["DT_START"].Value).ToString("yyyy-MM-dd");
                string DT_END = cc["DT_END"].Value.ToString();
                string I_INDEX = cc["I_INDEX"].Value.ToString();
                string NVC_REMARK = cc["NVC_REMARK"].Value.ToString();

                //校验
                if (DT_START == "")
                {
                    Msg.Alert("【开始时间】不能为空");
                    return;
                }

                if (DT_END == "")
                {
                    Msg.Alert("【结束时间】不能为空");
                    return;
                }

                if (Convert.ToDateTime(DT_END) < Convert.ToDateTime(DT_START))
                {
                    Msg.Alert("【结束时间】不能小于【开始时间】");
                    return;
                }

                if (RegexExp.IsMatch(NVC_REMARK, RegexExp.特殊字符))
                {
                    Msg.Alert("【备注】不能输入特殊字符");
                    return;
                }

                // Each row other than the first is checked against the row displayed just before
                // it. The database query returns a row when the previous end date, taken at
                // 23:59:59, is later than this start at midnight. So if the previous period ends
                // on day D, this one must start on day D+1 or later.
                if (cc["I_INDEX"].Value.ToString() != "1")
                {
                    CellsCollection cclast = ((Infragistics.Win.UltraWinGrid.UltraGridBase)xygrid_list.grid).Rows[i - 1].Cells;

                    strSql = string.Format(@"SELECT 1
  FROM DUAL
 WHERE TO_DATE('{0}', 'YYYY-MM-DD HH24:MI:SS') > TO_DATE('{1}', 'YYYY-MM-DD')", Convert.ToDateTime(cclast["DT_END"].Value).ToString("yyyy-MM-dd 23:59:59"), DT_START);

                    if (ServiceLib.serviceDbHelper.Exists(strSql))
                    {
                        Msg.Alert("【开始时间】必须大于上一时间段的【结束时间】");
                        return;
                    }
                }

                // The same column set serves both insert and update. ROWSTATE is not consulted, so
                // every existing row is written back whether or not it changed.
                var m = new SqlMakeHelper("T_BS_CARUSEDATE");
                m.AddColumnValue("I_ID_CAR", I_ID_CAR, ColumnDataType.Int);
                m.AddColumnValue("DT_START", DT_START, ColumnDataType.DateTime);
                m.AddColumnValue("DT_END", DT_END, ColumnDataType.DateTime);
                m.AddColumnValue("I_INDEX", I_INDEX, ColumnDataType.Int);
                m.AddColumnValue("NVC_REMARK", NVC_REMARK, ColumnDataType.NVarChar);

                if (ID == "0")
                {
                    //插入
                    m.AddColumnValue("ID", PublicFunction.GetNextID("T_BS_CARUSEDATE"), ColumnDataType.Long);

                    liSql.Add(m.GetInsertSqlString());
                }
                else
                {
                    //更新
                    liSql.Add(m.GetUpdateSqlString(" ID=" + ID));
                }
            }

            //拼接删除语句
            if (str_deleteList != "")
            {
                // Trims the trailing comma, for example "12,15," to "12,15". The DELETE is added
                // after all inserts and updates.
                liSql.Add(string.Format(" DELETE FROM T_BS_CARUSEDATE WHERE ID IN ({0})", str_deleteList.Substring(0, str_deleteList.Length - 1)));
            }

            try
            {
                //执行保存
                if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(liSql.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                    //刷新数据
                    this.BindGrid();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the statements is shown with its message,
                // and the grid is left as it was.
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
        }
    }
}
