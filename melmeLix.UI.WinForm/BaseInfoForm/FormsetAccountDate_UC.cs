/*
 * Lets a user view and maintain accounting periods for each organisation unit and year. A year
 * combo and a unit tree set the filter, and the grid lists the matching rows of
 * T_BASE_ACCOUNTDATE. Load fills the year list, builds the tree from the current user's unit
 * rights and runs a first grid query. After that, clicking a permitted node or changing the year
 * reruns GetAccoutDate. The field i_count stays 0 until a permitted node is clicked; while it is 0
 * the grid filters on unit 0 and year changes are ignored. Toolbar clicks dispatch to the Exec
 * methods, which check the chosen row, open a dialog or run SQL, and requery the grid on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI.ServiceDbHelper;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormsetAccountDate_UC : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 下拉列表绑定数据
        /// </summary>
        DataTable table = new DataTable();
        /// <summary>
        /// 计数
        /// </summary>
        int i_count = 0;
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormsetAccountDate_UC()
        {
            // The handlers are attached after InitializeComponent because the grid and its inner
            // grid object are only created there.
            InitializeComponent();
            // QueryEvent is where captions, the lock-icon editor and the column layout are applied
            // to the loaded DtData.
            xygrid_accountdate.QueryEvent += new melmeLix.UI.CustomControl.xyGrid.QueryEventHandler(xygrid_accountdate_QueryEvent);
            // Band 0 rows cannot be edited in place, so changes go through the dialogs, such as
            // the one ExecSet opens on double-click.
            xygrid_accountdate.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;//这个单据不让原单更新
            // Double-clicking a row runs the same path as the set tool, guarded by a tool-presence
            // check.
            xygrid_accountdate.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);
        }

        /// <summary>
        /// The host form must be a FormMaster, because Load casts FindForm() to it for the toolbar
        /// and page info.
        /// </summary>
        private void FormsetAccountDate_UC_Load(object sender, EventArgs e)
        {
            // Returning here at design time skips the FindForm cast and all database queries.
            if (this.DesignMode) return;
            ((FormMaster)this.FindForm()).utility.LoadToolBar(ultraToolbarsManager1, 1, ((FormMaster)this.FindForm()).pageinfo);//菜单按钮权限
            // BindLoad adds fixed column names to the shared table, so it must run only once; a
            // second call would throw on the duplicate names.
            BindLoad();
            GetTreeUnitData();
            // Runs while i_count is still 0, so this first grid query always filters on unit 0.
            GetAccoutDate();
        }

        /// <summary>
        /// 加载绑定数据
        /// </summary>
        public void BindLoad()
        {
            table.Columns.Add("TEXT", typeof(string));
            table.Columns.Add("VALUE", typeof(string));
            // Forty rows: for current year Y, i = 0 gives Y-20 and i = 39 gives Y+19, so the list
            // spans twenty years back and nineteen ahead.
            for (int i = 0; i < 40; i++)
            {
                DataRow row = table.NewRow();
                // TEXT carries a display suffix, while VALUE holds the bare year string that
                // GetAccoutDate parses.
                row["TEXT"] = (System.DateTime.Now.Year + (i - 20)).ToString() + " 年";
                row["VALUE"] = (System.DateTime.Now.Year + (i - 20)).ToString();
                table.Rows.Add(row);
            }
            comb_year.DataSource = table;
            comb_year.DisplayMember = "TEXT";
            comb_year.ValueMember = "VALUE";
            // Setting the default year may raise ValueChanged; that handler returns early because
            // i_count is still 0.
            comb_year.Value = System.DateTime.Now.Year.ToString();
        }

        /// <summary>
        /// 已启用的会计期间
        /// </summary>
        private void GetAccoutDate()
        {
            // The unit id falls back to "0" in three cases: no node is active, the node shows the
            // no-rights text set by the tree query, or no permitted node has been clicked yet
            // (i_count 0). Otherwise the node Key, which is the unit ID, is used.
            string str_Unitid = ((xytree_unit.ActiveNode == null) ? "0" : (xytree_unit.ActiveNode.Text == "无权查看" ? "0" : (i_count == 0 ? "0" : (this.xytree_unit.ActiveNode.Key))));
            int int_Year;
            // A combo value that does not parse as an integer becomes "0".
            string str_Year = int.TryParse((this.comb_year.Value).ToString(), out int_Year) ? int_Year.ToString() : "0";
            // A period is listed when its begin date or its end date falls inside the chosen year,
            // so a period that crosses a year boundary appears under both years. The 23:59:59
            // upper bound includes the whole last day. C_STATE becomes 1 for LOCKD and 0 otherwise
            // for the icon column, while C_STATE1 keeps the raw state that ExecSet, ExecFz and
            // ExecCancel test.
            xygrid_accountdate.Str_SqlSelect = string.Format(@"
                                                               SELECT  CASE C_STATE WHEN 'LOCKD' THEN 1 ELSE 0 END AS C_STATE,
                                                                       C_STATE AS C_STATE1,
                                                                       VC_MONTH,
                                                                       TO_CHAR(DT_BEGINDATE, 'yyyy-mm-dd') AS DT_BEGINDATE,
                                                                       TO_CHAR(DT_ENDDATE, 'yyyy-mm-dd') AS DT_ENDDATE,
                                                                       ID,
                                                                       I_ID_UNIT
                                                                  FROM T_BASE_ACCOUNTDATE
                                                                 WHERE (DT_BEGINDATE BETWEEN TO_DATE('{0}-01-01', 'yyyy-mm-dd') AND
                                                                       TO_DATE('{0}-12-31 23:59:59', 'yyyy-mm-dd hh24:mi:ss') OR
                                                                       DT_ENDDATE BETWEEN TO_DATE('{0}-01-01', 'yyyy-mm-dd') AND
                                                                       TO_DATE('{0}-12-31 23:59:59', 'yyyy-mm-dd hh24:mi:ss'))
                                                                   AND I_ID_UNIT = {1} ORDER BY DT_ENDDATE ASC", str_Year, str_Unitid);
            xygrid_accountdate.Query();
        }
        /// <summary>
        /// 加载树
        /// </summary>
        private void GetTreeUnitData()
        {
            // The left join on the current user's rights keeps every unit in the hierarchy. A unit
            // with no SYS_UUDRIGHTS row for this user gets the no-rights text and stop.png, and
            // that same text is what the click handler, ExecStart and GetAccoutDate compare
            // against.
            xytree_unit.Str_SqlSelect = string.Format(@"SELECT A.ID,
                                                               A.I_PARENTID,
                                                               CASE WHEN C.ID IS NULL THEN '无权查看'
                                                               ELSE A.VC_UNITNAME END VC_UNITNAME,
                                                               CASE WHEN C.ID IS NULL THEN 'stop.png'
                                                               ELSE B.VC_ICONCLS END VC_ICONCLS,
                                                               C.ID
                                                          FROM SYS_UNITINFO A 
                                                               INNER JOIN T_BASE_ITEMINFO B ON B.ID = A.I_TYPE
                                                                LEFT JOIN SYS_UUDRIGHTS C ON C.I_ID_UNIT = A.ID
                                                                 AND C.I_ID_USER = {0} 
                                                      ORDER BY VC_UNITNO ", LoginInfo.int_UserId);
            this.xytree_unit.Str_NodeTextField = "VC_UNITNAME";
            this.xytree_unit.Str_NodeKeyfield = "ID";
            this.xytree_unit.Str_NodeImageField = "VC_ICONCLS";
            this.xytree_unit.Str_NodeParentKeyField = "I_PARENTID";
            // The nodes are cleared before the query and rebuild, so a repeated call does not
            // duplicate the tree.
            this.xytree_unit.Nodes.Clear();
            this.xytree_unit.Query();
            // Nodes are created under the root, starting from parent key value "0".
            this.xytree_unit.CreateNodes(xytree_unit.Nodes.ParentNode, "0");
        }

        #region 网格
        /// <summary>
        /// 设置网格列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void xygrid_accountdate_QueryEvent(object sender, EventArgs e)
        {
            // The names used here must match the aliases in GetAccoutDate's SELECT; an unknown
            // name makes the column indexer return null and the caption assignment throw.
            DataColumnCollection DC = this.xygrid_accountdate.DtData.Columns;
            DC["C_STATE"].Caption = "封帐";
            DC["VC_MONTH"].Caption = "期间编号";
            DC["DT_BEGINDATE"].Caption = "起始日期";
            DC["DT_ENDDATE"].Caption = "终止日期";
            // Value 1 (locked) shows the lock2.png icon and 0 shows nothing; the item text is a
            // blank, so only the icon marks the state.
            this.xygrid_accountdate.GetColumn("C_STATE").EditorControl = ControlCreator.CreateComboEditor(
                new ValueListItemControl("1", " ", "lock2.png"),
                new ValueListItemControl("0", " ", "")
                );
            // The default hiding and widths are applied only when IsReadLastColsPos is false; when
            // it is true these defaults are skipped.
            if (!this.xygrid_accountdate.IsReadLastColsPos)
            {
                this.xygrid_accountdate.SetColumnHide("ID", true);
                this.xygrid_accountdate.SetColumnHide("C_STATE1",true);
                this.xygrid_accountdate.SetColumnHide("I_ID_UNIT", true);
                this.xygrid_accountdate.GetColumn("C_STATE").Width = 40;
                this.xygrid_accountdate.GetColumn("VC_MONTH").Width = 60;
                this.xygrid_accountdate.GetColumn("DT_BEGINDATE").Width = 100;
                this.xygrid_accountdate.GetColumn("DT_ENDDATE").Width = 100;
            }
        }

        /// <summary>
        /// 网格双击行-为了解决数据误修改问题
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            //同设置按钮权限
            if (ultraToolbarsManager1.Tools.IndexOf("fun_set") < 0)
            {
                // Reached when the toolbars manager holds no tool keyed fun_set, so double-click
                // is refused exactly when the set button is absent.
                Msg.Alert("对不起你没有权限进行此操作");
                return;
            }
            // ExecSet still applies its own checks, requiring an active row in state USING.
            ExecSet();
        }
        /// <summary>
        /// 会计年份处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comb_year_ValueChanged(object sender, EventArgs e)
        {
            // Year changes are ignored until a permitted unit has been clicked, including the
            // change raised when BindLoad sets the default year.
            if (i_count == 0) { return; }
            GetAccoutDate();
        }
        #endregion

        #region 点击事件
        /// <summary>
        /// 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are lowercased before matching, so the case labels must stay lowercase; a key
            // without a case does nothing.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_start"://启用
                    ExecStart();
                    break;
                case "fun_set"://设置
                    ExecSet();
                    break;
                case "fun_delete"://删除
                    ExecDel();
                    break;
                case "fun_fz":
                    ExecFz();//封帐
                    break;
                case "fun_cencel":
                    ExecCancel();//取消封帐
                    break;
                case "fun_copy":
                    ExecCopy();//复制
                    break;
            }
        }
        /// <summary>
        /// 树单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xytree_unit_Click(object sender, EventArgs e)
        {
            if (xytree_unit.ActiveNode == null) return;
            if (xytree_unit.ActiveNode.Text == "无权查看")
            {
                Msg.Alert("请选择一个有权限的组织架构操作");
            }
            else
            {
                // Setting i_count to 1 enables the year filter and lets GetAccoutDate use the
                // node's Key; nothing in this class sets it back to 0.
                i_count = 1;
                GetAccoutDate();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void ExecDel()
        {
            List<string> list = new List<string>();
            if (!(xygrid_accountdate.grid.Selected.Rows.Count > 0)) { Msg.Alert("请选择要删除的会计期间"); return; }
            // Deletion uses the first selected row, not the ActiveRow that the other Exec methods
            // use.
            UltraGridRow ugRow = xygrid_accountdate.grid.Selected.Rows[0];
            // 1 is the locked value produced by the CASE in GetAccoutDate.
            if (ugRow.Cells["C_STATE"].Value.ToString() == "1") { Msg.Alert("【已封帐】的期间不允许删除"); return; }
            // A period referenced from T_BS_USERACDATE counts as enabled and is refused.
            if (ServiceLib.serviceDbHelper.Exists(string.Format(@"SELECT 1 FROM T_BS_USERACDATE WHERE I_ID_ACDATE={0}", ugRow.Cells["ID"].Value))) { Msg.Alert("【已启用】的期间不允许删除"); return; }
            // The row's unit must equal the login unit, not the unit picked in the tree.
            if (ugRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString()) { Msg.Alert("只能删除自己单位的会计期间"); return; }
            // These are the earliest begin date and latest end date over all periods of the login
            // unit, not only those of the displayed year.
            object minDate = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT MIN(DT_BEGINDATE) FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0}", LoginInfo.int_loginUnitDeptID));
            object maxDate = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT TO_CHAR(MAX(DT_ENDDATE),'YYYY-MM-DD')  FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0}", LoginInfo.int_loginUnitDeptID));
            // A row is refused only when it matches neither end. With periods 01 to 12, period 05
            // fails both comparisons and is refused, while period 01 (begin equals the minimum) or
            // period 12 (end equals the maximum) passes.
            if (Convert.ToDateTime(minDate) != Convert.ToDateTime(ugRow.Cells["DT_BEGINDATE"].Value) && Convert.ToDateTime(maxDate) != Convert.ToDateTime(ugRow.Cells["DT_ENDDATE"].Value))
            {
                Msg.Alert("不允许删除中间的会计期间"); return;
            }
            if (MessageBox.Show("确定要【删除】选择的会计期间吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                string DT_BEGINDATE1 = ugRow.Cells["DT_BEGINDATE"].Value.ToString();
                string DT_ENDDATE1 = ugRow.Cells["DT_ENDDATE"].Value.ToString();
                //已报销的票据的日期
                string sql_query = string.Format(@"SELECT 1 FROM (
                                           SELECT DT_BS,I_ID_UNIT FROM T_BS_TICKETS
                                            UNION ALL
                                           SELECT DT_BS,I_ID_UNIT FROM T_BS_MONEY
                                            UNION ALL
                                           SELECT DT_BS,I_ID_UNIT FROM T_BS_MONEYIN) T
                                            WHERE T.I_ID_UNIT={0} AND
                                                  T.DT_BS BETWEEN TO_DATE('{1}','YYYY-MM-DD') AND TO_DATE('{2} 23:59:59','YYYY-MM-DD HH24:mi:SS')"
                                                      , LoginInfo.int_loginUnitDeptID, DT_BEGINDATE1, DT_ENDDATE1);
                // Any ticket, money or money-in row of the login unit dated within the period
                // blocks deletion. The end date is extended to 23:59:59 so the whole last day
                // counts.
                if (ServiceLib.serviceDbHelper.Exists(sql_query))
                {
                    Msg.Alert("该会计期间已产生业务数据,不允许删除");
                    return;
                }
                try
                {
                    list.Add(string.Format(@" DELETE FROM T_BASE_ACCOUNTDATE WHERE ID={0}", ugRow.Cells["ID"].Value));
                    list.Add(string.Format(@" DELETE FROM T_BS_USERACDATE WHERE I_ID_UNIT={0} AND I_ID_USER={1} AND I_ID_ACDATE={2}", LoginInfo.int_loginUnitDeptID, LoginInfo.int_UserId, ugRow.Cells["ID"].Value));
                    // Both deletes run in one transaction through ExecuteSqlTran2; a result above
                    // 0 is taken as success and triggers a requery.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(list.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");
                        GetAccoutDate();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                }
            }
        }
        /// <summary>
        /// 复制会计期间
        /// </summary>
        private void ExecCopy()
        {
            FormsetAccountDateCopy frm = new FormsetAccountDateCopy();
            // Only DialogResult.Yes triggers a requery; any other result leaves the grid as it is.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                GetAccoutDate();
            }
        }
        /// <summary>
        /// 取消封帐
        /// </summary>
        private void ExecCancel()
        {
            UltraGridRow ActiveRow = xygrid_accountdate.grid.ActiveRow;
            if (ActiveRow == null)
            {
                Msg.Alert("请选择一条记录");
                return;
            }
            // The raw state sits in C_STATE1, so LOCKD is compared there and not in the 0/1
            // C_STATE column.
            if (ActiveRow.Cells["C_STATE1"].Value.ToString() != "LOCKD")
            {
                Msg.Alert("只能取消【已封帐】的数据");
                return;
            }
            if (MessageBox.Show("确定要【取消封帐】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            try
            {
                //更改状态启用
                string str = string.Format(@"UPDATE T_BASE_ACCOUNTDATE SET C_STATE='USING' WHERE ID={0}", ActiveRow.Cells["ID"].Value.ToString());
                // Unlocking sets the state back to USING, the value that ExecSet and ExecFz
                // require. When no row is updated, no message is shown and the grid is not
                // requeried.
                int num = ServiceLib.serviceDbHelper.ExecuteSql(str);
                if (num > 0)
                {
                    Msg.Alert("操作成功");
                    GetAccoutDate();
                }
            }
            catch (Exception ex)
            {

                Msg.Alert("操作失败，原因：" + ex.Message);
            }
        }
        /// <summary>
        /// 启用
        /// </summary>
        public void ExecStart()
        {
            if (xytree_unit.ActiveNode == null) { Msg.Alert("请选择一个组织架构再进行操作"); return; }
            // This is the same no-rights text test that the tree click uses.
            if (xytree_unit.ActiveNode.Text == "无权查看") { Msg.Alert("请选择一个有权限的组织架构操作"); return; }
            FormsetAccountDateEdit frm = new FormsetAccountDateEdit();
            // The node Key is the unit ID from the tree query and is passed to the dialog as the
            // target unit.
            frm.str_unitid = xytree_unit.ActiveNode.Key;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                GetAccoutDate();
            }
        }

        /// <summary>
        /// 设置
        /// </summary>
        public void ExecSet()
        {
            UltraGridRow ActiveRow = xygrid_accountdate.grid.ActiveRow;
            if (ActiveRow == null) { Msg.Alert("请选择一条记录"); return; }
            // Only periods in state USING, the unlocked ones, can be edited.
            if (ActiveRow.Cells["C_STATE1"].Value.ToString() != "USING") { Msg.Alert("只能设置【未封帐】的数据"); return; }
            FormsetAccountDateset frm = new FormsetAccountDateset();
            // The dialog receives the cell collection of the active row itself.
            frm.dataCells = ActiveRow.Cells;
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                GetAccoutDate();
            }
        }

        /// <summary>
        /// 财务封帐
        /// </summary>
        public void ExecFz()
        {
           
            UltraGridRow ActiveRow = xygrid_accountdate.grid.ActiveRow;
            if (ActiveRow == null) { Msg.Alert("请选择一条记录"); return; }
            // Locking also requires the raw state to be USING, so an already locked period is
            // refused here.
            if (ActiveRow.Cells["C_STATE1"].Value.ToString() != "USING") { Msg.Alert("只能封帐【未封帐】的数据"); return; }
            if (MessageBox.Show("确定要财务封帐会计期间【" + ActiveRow.Cells["VC_MONTH"].Value.ToString() + "】吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                try
                {
                    //"财务封帐"需同时满足如下条件： 1、同一登陆单位下所有【已启用】的和【未封帐】的会计期间的结束日期都在封帐日期之前； 2、对选中的会计期间进行封帐
                    List<OracleParameter> paralist = new List<OracleParameter>();
                    // The input parameter carries the period ID; the second parameter is an output
                    // of up to 100 characters holding the procedure's result text.
                    OracleParameter paraid = new OracleParameter();
                    paraid.ParameterName = "VAR_INT_ID_ACCOUNT";
                    paraid.OracleType = OracleType.Number;
                    paraid.Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection.Input;
                    paraid.Value = ActiveRow.Cells["ID"].Value.ToString();
                    OracleParameter para = new OracleParameter();
                    para.ParameterName = "VAR_VC_STATE";
                    para.OracleType = OracleType.VarChar;
                    para.Size = 100;
                    para.Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection.Output;
                    para.DbType = melmeLix.UI.ServiceDbHelper.DbType.AnsiStringFixedLength;
                    paralist.Add(paraid);
                    paralist.Add(para);
                    OracleParameter[] paravalues = paralist.ToArray();
                    DataSet ds = null;
                    // The returned array keeps the order of paralist, so index 1 holds the
                    // VAR_VC_STATE output.
                    paravalues = ServiceLib.serviceDbHelper.RunProcedure2("PRO_STORE_STOREEND", "table1", paravalues, out ds);
                    string str = paravalues[1].Value.ToString();
                    
                    // The output is fixed-length, hence the Trim; "1" means success, and any other
                    // text is shown to the user as the reason.
                    if (str.Trim() == "1")
                    {
                        // The grid is requeried before the message, so the locked icon is already
                        // visible when it appears.
                        GetAccoutDate();
                        Msg.Alert("”财务封帐”会计期间成功");
                    }
                    else
                    {
                        MessageBox.Show(str);
                    }

                }
                catch (Exception ex)
                {
                    Msg.Alert(ex.Message);
                }
            }
        }
        #endregion
    }
}
