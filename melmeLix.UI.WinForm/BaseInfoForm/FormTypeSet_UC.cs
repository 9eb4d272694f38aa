/*
 * Shows category records from T_BS_TYPESET in a paged grid and runs the toolbar actions on them:
 * add, edit, delete, and enable/disable. BindGrid turns the type combo, the state option set and
 * the keyword box into a PageView query and hands it to the grid; it reruns whenever a filter
 * changes, when Enter is pressed in the keyword box, and after each successful write. Edit works
 * on the one grid-selected row. Delete and enable/disable work on the check-box-checked rows,
 * which CheckState validates first. Rows from other departments are blocked before any change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.WinForm.SystemForm;
using System.Linq;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormTypeSet_UC : UserControl
    {
        public FormTypeSet_UC()
        {
            // Handlers are attached after InitializeComponent because the controls they hook are
            // created there.
            InitializeComponent();
            xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(Xygrid_list_QueryEvent);
            xygrid_list.grid.DoubleClickRow += new DoubleClickRowEventHandler(Grid_DoubleClickRow);
            ute_KeyText.KeyDown += new KeyEventHandler(Ute_KeyText_KeyDown);
            uos_State.ValueChanged += new EventHandler(Uos_State_ValueChanged);
            comb_type.SelectionChanged += new EventHandler(Comb_type_SelectionChanged);
        }

        #region 下拉列表事件
        private void Comb_type_SelectionChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
 /// <summary>
 /// Returning false without calling base keeps Enter away from base command-key handling, while the
 /// key still reaches the focused control, so the keyword box's KeyDown can run the query.
 /// </summary>
 protected override bool ProcessCmdKey(ref Message msg, Keys keyData)//屏蔽回车键
        {
            if (keyData == Keys.Return)
            {
                return false;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region 状态单选框事件
        private void Uos_State_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion

        #region 关键字输入框事件
        private void Ute_KeyText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                BindGrid();
            }
        }
        #endregion

        #region 绑定数据
        /// <summary>
        /// Rebuilds the whole query from the current filter values on every call and replaces the
        /// grid's Pageview, so no earlier filter carries over.
        /// </summary>
        private void BindGrid()
        {

            // Clears the grid's saved check-box state before the new result set replaces the rows.
            xygrid_list.ClearSaveMultiLineCheckBoxStatus();

            string strtypeid = comb_type.Value == null ? "" : comb_type.Value.ToString();
            // The keyword is trimmed and uppercased before matching, so "ab " searches for "AB".
            string str_keytext = ute_KeyText.Text.Trim().ToUpper();

            // A keyword matching the special-character pattern stops the query with an alert and
            // leaves the grid as it was.
            if (RegexExp.IsMatch(str_keytext, RegexExp.特殊字符))
            {
                Msg.Alert(string.Format("【关键字】不能输入特殊字符"));
                return;
            }

            PageView pageview = new PageView();
            // VC_TYPE turns the numeric I_TYPE into the same labels the combo shows; an I_TYPE
            // outside 0 to 2 gives NULL.
            pageview.SqlFields = @"ID,
                                   I_STATE,
                                   I_TYPE,
                                   (CASE I_TYPE WHEN 0 THEN '统计分类'
                                                WHEN 1 THEN '核算分类'
                                                WHEN 2 THEN '线路分类' END) AS VC_TYPE,
                                   VC_NO,
                                   VC_NAME,    
                                   I_DEFAULT,
                                   I_SHOWINDEX,
                                   VC_REMARK,
                                   I_ID_BUNIT,
                                   I_ID_UNIT,
                                   I_ID_USER,
                                   DT_WRITE";

            pageview.SqlTables = "T_BS_TYPESET";

            // Every query is first limited to the units listed in LoginInfo.str_uurall, and the
            // other filters are appended with AND.
            pageview.SqlWhere = string.Format("I_ID_UNIT IN ({0})", LoginInfo.str_uurall);

            if (str_keytext.Length > 0)
            {
                // Single quotes are doubled before the keyword goes into the SQL text. For the
                // keyword "AB" this adds " AND (INSTR(VC_NO,'AB')>0 OR INSTR(VC_NAME,'AB')>0 OR
                // INSTR(VC_PYNO,'AB')>0)".
                pageview.SqlWhere += string.Format(" AND (INSTR(VC_NO,'{0}')>0 OR\r\n                                                           INSTR(VC_NAME,'{0}')>0 OR\r\n                                                           INSTR(VC_PYNO,'{0}')>0)", str_keytext.Replace("'", "''"));
            }

            int int_typeid;
            // The combo's "4" item stands for all types and adds no filter; an empty or
            // non-numeric value also adds none, because TryParse fails. Choosing "1" appends " AND
            // I_TYPE=1".
            if (strtypeid != "4" && int.TryParse(strtypeid, out int_typeid))//如果不是全部,则过滤掉
            {
                pageview.SqlWhere += string.Format(" AND I_TYPE={0}", int_typeid);
            }

            // "2" is the option set's all-states item; "1" or "0" is appended as is, e.g. " AND
            // I_STATE =1".
            if (uos_State.Value.ToString() != "2")//如果不是全部,则过滤掉
            {
                pageview.SqlWhere += " AND I_STATE =" + uos_State.Value;
            }

            pageview.SqlOrder = "VC_NO";

            pageview.datetimeColumns = new string[] { "DT_WRITE" };//日期格式
            pageview.formatStr = new string[] { "yyyy-MM-dd HH:mm" };

            List<RefColumn> reflist = new List<RefColumn>();

            // Each RefColumn adds a name column looked up by ID in another table; the header
            // captions set in Xygrid_list_QueryEvent use these new column names.
            reflist.Add(new RefColumn() { SourceColName = "I_ID_UNIT", NewColName = "VC_UNITNAME", RefTableName = "SYS_UNITINFO", RefKeyColName = "ID", RefColName = "VC_UNITNAME" });
            reflist.Add(new RefColumn() { SourceColName = "I_ID_USER", NewColName = "VC_USERNAME", RefTableName = "SYS_USERINFO", RefKeyColName = "ID", RefColName = "VC_USERNAME" });
            reflist.Add(new RefColumn() { SourceColName = "I_ID_BUNIT", NewColName = "VC_BUNITNAME", RefTableName = "SYS_UNITINFO", RefKeyColName = "ID", RefColName = "VC_UNITNAME" });
            pageview.refColList = reflist.ToArray();
            xygrid_list.Pageview = pageview;
            xygrid_list.Query();
        }

        #endregion

        #region 表格双击事件
        private void Grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click editing works only when the toolbar loaded for this page contains a
            // tool keyed "fun_edit".
            if (ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0)
            {
                return;
            }
            func_edit("edit");
        }

        #region 修改
        /// <summary>
        /// "add" opens an empty editor. "edit" needs exactly one grid-selected row, not checked
        /// rows, from the user's own department, and passes that row's cells to the editor. The
        /// list reloads only when the dialog returns Yes.
        /// </summary>
        private void func_edit(string str_state)
        {
            FormTypeSetEdit fm_edit = new FormTypeSetEdit();

            if (str_state == "edit")
            {
                if (xygrid_list.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条记录进行操作");
                    return;
                }

                if (xygrid_list.grid.Selected.Rows[0].Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己部门的数据");
                    return;
                }
                fm_edit.RowCells = xygrid_list.grid.Selected.Rows[0].Cells;
            }

            if (fm_edit.ShowDialog() == DialogResult.Yes)
            {
                BindGrid();
            }
        }
        #endregion

        #endregion

        #region 表格查询后事件
        /// <summary>
        /// Runs after each grid query. Captions are set every time. Columns are hidden and resized
        /// only when IsReadLastColsPos is false; otherwise they keep the grid's current layout.
        /// </summary>
        private void Xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            xygrid_list.GetColumn("I_STATE").Header.Caption = "状态";
            xygrid_list.GetColumn("VC_TYPE").Header.Caption = "分类";
            xygrid_list.GetColumn("VC_NO").Header.Caption = "编码";
            xygrid_list.GetColumn("VC_NAME").Header.Caption = "名称";
            xygrid_list.GetColumn("I_DEFAULT").Header.Caption = "默认";
            xygrid_list.GetColumn("VC_REMARK").Header.Caption = "备注";
            xygrid_list.GetColumn("VC_BUNITNAME").Header.Caption = "组织机构";
            xygrid_list.GetColumn("VC_UNITNAME").Header.Caption = "录入部门";
            xygrid_list.GetColumn("VC_USERNAME").Header.Caption = "录入人";
            xygrid_list.GetColumn("DT_WRITE").Header.Caption = "录入时间";

            if (!xygrid_list.IsReadLastColsPos)
            {
                xygrid_list.GetColumn("ID").Hidden = true;
                // RN is not among the selected SqlFields, yet it is hidden here with the others.
                xygrid_list.GetColumn("RN").Hidden = true;
                xygrid_list.GetColumn("I_ID_BUNIT").Hidden = true;
                xygrid_list.GetColumn("I_ID_UNIT").Hidden = true;
                xygrid_list.GetColumn("I_ID_USER").Hidden = true;
                xygrid_list.GetColumn("I_TYPE").Hidden = true;
                xygrid_list.GetColumn("I_SHOWINDEX").Hidden = true;

                xygrid_list.GetColumn("I_STATE").Width = 80;
                xygrid_list.GetColumn("I_TYPE").Width = 100;
                xygrid_list.GetColumn("VC_NO").Width = 150;
                xygrid_list.GetColumn("VC_NAME").Width = 150;
                xygrid_list.GetColumn("I_DEFAULT").Width = 80;
                xygrid_list.GetColumn("VC_REMARK").Width = 200;
            }

            xygrid_list.GetColumn("I_STATE").EditorControl = global::UI.COMMON.ColumnEditors.editor_OnOff;
            xygrid_list.GetColumn("I_DEFAULT").EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage01;

        }
        #endregion

        #region 1.启用禁用
        /// <summary>
        /// 启用禁用
        /// </summary>
        private void func_state()
        {
            List<string> loglist = new List<string>();
            DataRow dr = CheckState("state", out loglist);
            if (dr == null) return;

            // The action is taken from the first checked row's state; CheckState has already
            // ensured all checked rows share it. If they are all 1 (enabled), the prompt asks to
            // disable, and the update sets 0.
            if (MessageBox.Show(@"确定要【" + ((dr["I_STATE"].ToString() == "1") ? "禁用" : "启用") + "】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            try
            {
                // The IDs come from MultiLineCheckBoxStatusList, while CheckState validated
                // MultiLineCheckBoxStatusDataRowsList.
                string sql = string.Format(@"UPDATE T_BS_TYPESET SET I_STATE={0} WHERE ID IN ({1})", (dr["I_STATE"].ToString() == "1") ? 0 : 1, string.Join(",", xygrid_list.MultiLineCheckBoxStatusList.ToArray()));
                if (ServiceLib.serviceDbHelper.ExecuteSql(sql) > 0)
                {
                    Msg.Alert("操作成功");

                    // The operation log is written only after at least one row was changed, using
                    // the entries CheckState built.
                    PublicFunction.DataOperateLog("分类设置", dr["I_STATE"].ToString() == "1" ? "禁用" : "启用", loglist);

                    BindGrid();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败,原因：" + ex.Message);
            }
        }

        #endregion

        #region 4.删除
        /// <summary>
        /// 删除
        /// </summary>
        private void func_delete()
        {
            List<string> Log = new List<string>();

            DataRow dr = CheckState("delete", out Log);
            if (dr == null) return;

            // Checking only the first row is enough, since CheckState rejects checked rows whose
            // states differ; enabled records must be disabled before they can be deleted.
            if (dr["I_STATE"].ToString() == "1")
            {
                Msg.Alert(@"【启用】的信息不允许进行此操作");
                return;
            }

            if (MessageBox.Show(@"确定要【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK) return;

            try
            {
                // Deletes every checked ID in one statement; a result of 0 affected rows is
                // reported as no change, not as an error.
                string sql = string.Format(@"DELETE FROM T_BS_TYPESET WHERE ID IN ({0})", string.Join(",", xygrid_list.MultiLineCheckBoxStatusList.ToArray()));
                if (ServiceLib.serviceDbHelper.ExecuteSql(sql) > 0)
                {
                    Msg.Alert("操作成功");

                    PublicFunction.DataOperateLog("分类设置", "删除", Log);

                    BindGrid();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败,原因：" + ex.Message);
            }
        }
        #endregion

        #region 判断选择的状态是否符合要求 -- 单行多行
        /// <summary>
        /// 判断选择的状态是否符合要求 -- 单行多行
        /// </summary>
        /// <param name="str_state"></param>
        /// <returns></returns>
        private DataRow CheckState(string str_state, out List<string> list)
        {
            // Returns the first checked row when every checked row passes, or null after an alert
            // at the first failure; callers stop on null and ignore the partly filled list.
            list = new List<string>();

            if (xygrid_list.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请勾选一条或多条记录进行操作");
                return null;
            }

            DataRow rowFirst = xygrid_list.MultiLineCheckBoxStatusDataRowsList[0];

            foreach (DataRow dr in xygrid_list.MultiLineCheckBoxStatusDataRowsList)
            {
                if (dr["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己部门的数据");
                    return null;
                }

                if (rowFirst["I_STATE"].ToString() != dr["I_STATE"].ToString())
                {
                    Msg.Alert(@"勾选行的状态不一致");
                    return null;
                }

                // Re-reads each row from the database with its displayed state, so a record
                // changed or removed since the last query blocks the whole action until the user
                // refreshes.
                if (!ServiceLib.serviceDbHelper.Exists(@"SELECT 1 FROM T_BS_TYPESET WHERE ID =" + dr["ID"] + " AND I_STATE =" + dr["I_STATE"]))
                {
                    Msg.Alert(@"信息已有更新,请刷新后在操作");
                    return null;
                }

                // One log line per row, holding its number, name and ID.
                list.Add("编号：" + dr["VC_NO"] + ",名称：" + dr["VC_NAME"] + ",ID：" + dr["ID"]);
            }

            return rowFirst;
        }
        #endregion

        #region 工具栏
        private void FormTypeSet_UC_Load(object sender, EventArgs e)
        {
            // In the designer there is no FormMaster host, so setup stops here.
            if (this.DesignMode) return;

            //工具栏菜单
            (this.FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 1, (this.FindForm() as FormMaster).pageinfo);

            // Selects the combo's all-types item, whose data value is "4", before the first query.
            comb_type.Value = 4;

            //绑定表格数据
            BindGrid();
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys are lowercased, so their case does not matter; keys not listed here do
            // nothing.
            switch (e.Tool.Key.ToLower())
            {
                case @"fun_add":
                    func_edit("add");
                    break;
                case @"fun_edit":
                    func_edit("edit");
                    break;
                case @"fun_delete":
                    func_delete();
                    break;
                case @"fun_no":
                    // "fun_no" toggles the enabled state of the checked rows, not just disabling
                    // them.
                    func_state();
                    break;
            }
        }
        #endregion

        #region 查询按扭
        private void ub_OK_Click(object sender, EventArgs e)
        {
            // Reruns the query with the current filters, which also picks up keyword edits made
            // without pressing Enter.
            BindGrid();
        }
        #endregion
    }
}
