/*
 * Lists T_BS_CGUNIT records in a paged grid, filtered by department tree, keyword and state, and
 * lets the user add, edit, delete and enable or disable them. Load fills the department tree and
 * calls BindGrid. Every filter change, Enter in the keyword box, the query button and each
 * successful edit, delete or state change call BindGrid again. BindGrid rebuilds a PageView and
 * hands it to the grid, and the grid's QueryEvent handler then sets captions, widths and editors.
 * Delete and state change both run CheckState on the checked rows first, then build SQL from the
 * grid's checked-ID list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.Class;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class ComeGoUnitForm_UC : UserControl
    {
        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls only exist from
        /// then on.
        /// </summary>
        public ComeGoUnitForm_UC()
        {
            InitializeComponent();

            xyGrid_List.QueryEvent += new melmeLix.UI.CustomControl.xyGrid.QueryEventHandler(xyGrid_List_QueryEvent);
            xyGrid_List.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);
            ute_KeyText.KeyDown += new KeyEventHandler(ute_KeyText_KeyDown);
            uos_State.ValueChanged += new EventHandler(uos_State_ValueChanged);
            // A new tree selection goes to the same handler as the state option set, so either
            // change re-runs BindGrid.
            xycomTree_Unit.SelectedChanged += new CustomControl.xyComboxTree.EventHandler(uos_State_ValueChanged);
        }

        private void ComeGoUnitForm_UC_Load(object sender, EventArgs e)
        {
            // At design time there is no host form or login data. Outside the designer, the
            // as-cast yields null if the control is not on a SystemForm.FormMaster, and the call
            // then throws.
            if (this.DesignMode) return; 
            (this.FindForm() as SystemForm.FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 1, (this.FindForm() as SystemForm.FormMaster).pageinfo);

            // The tree source is enabled units (C_STATE = '1') whose IDs appear in the comma list
            // LoginInfo.str_uurall, which is placed inside IN (...) as is. Rows come sorted by
            // parent ID.
            xycomTree_Unit.tree.Str_SqlSelect = string.Format(@"SELECT A.ID,
                                                         A.VC_UNITNAME,
                                                         A.I_PARENTID,
                                                         B.VC_ICONCLS 
                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                   WHERE A.C_STATE = '1' AND
                                                         A.ID IN ({0})
                                                ORDER BY A.I_PARENTID", LoginInfo.str_uurall);

            // These map result columns to the tree's node key, parent link, caption and icon.
            xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
            xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";

            // Nodes are built only when rows come back. The first row's I_PARENTID, which is the
            // first parent ID in the sort order, serves as the root level from which CreateNodes
            // starts.
            DataTable dtSource = xycomTree_Unit.tree.Query();
            if (dtSource != null && dtSource.Rows.Count > 0)
            {
                xycomTree_Unit.tree.CreateNodes(xycomTree_Unit.tree.Nodes.ParentNode, dtSource.Rows[0]["I_PARENTID"].ToString());
                xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = dtSource.Rows[0]["I_PARENTID"].ToString();
            }
          
            // Preselects the login department, then loads the first page of the grid.
            xycomTree_Unit.SetData(LoginInfo.int_loginUnitDeptID, LoginInfo.str_loginUnitDeptName);

            BindGrid();
        }

        #region 查询绑定
        /// <summary>
        /// 绑定表体
        /// </summary>
        private void BindGrid()
        {
            // Saved checkbox states are cleared before validation, so even a rejected keyword
            // drops the previous selection.
            xyGrid_List.ClearSaveMultiLineCheckBoxStatus();
            // A null tree value becomes "", which skips the unit filter below.
            string str_unitid = xycomTree_Unit.Value == null ? "" : xycomTree_Unit.Value.ToString();

            // The keyword is trimmed and upper-cased. If it contains special characters, the user
            // is alerted and no query runs, so the grid keeps its old rows.
            string str_key = ute_KeyText.Text.Trim().ToUpper();
            if (RegexExp.IsMatch(str_key, RegexExp.特殊字符))
            {
                Msg.Alert("【关键字】不能输入特殊字符");
                return;
            }

            // The PageView describes the query: fields, table, filter and order. The grid pages it
            // itself (MultiPage, 20 rows per page, as set in the designer).
            ServicePageData.PageView pageview = new ServicePageData.PageView();
            pageview.SqlFields = @"ID,
                                   I_STATE,
                                   VC_NO,
                                   NVC_NAME,
                                   VC_PYNO,
                                   I_ID_ATTR,
                                   NVC_LINKMAN,
                                   NVC_LINKPHONE,
                                   VC_BANKNO,
                                   VC_RATE,
                                   NVC_REMARK,
                                   I_ID_UNIT,
                                   I_ID_USER,
                                   DT_WRITE";
            pageview.SqlTables = "T_BS_CGUNIT";
            // This base filter always applies: only rows entered by units in the login's unit
            // list.
            pageview.SqlWhere = string.Format("I_ID_UNIT IN ({0})", LoginInfo.str_uurall);

            if (str_key.Length > 0)
            {
                // Matches the keyword anywhere in the number, name or pinyin code. Single quotes
                // are doubled so the keyword stays one literal; for example, O'K becomes O''K.
                pageview.SqlWhere += string.Format(@" AND (INSTR(VC_NO,'{0}')>0 OR
                                                           INSTR(NVC_NAME,'{0}')>0 OR
                                                           INSTR(VC_PYNO,'{0}')>0)", str_key.Replace("'", "''"));
            }

            if (str_unitid.Length > 0)
            {
                // The unit ID is appended unquoted and narrows the base list to one unit.
                pageview.SqlWhere = pageview.SqlWhere + " AND I_ID_UNIT =" + str_unitid;
            }

            // "2" is the 全部 option in the designer's list (2/1/0), so no state filter is added;
            // "1" or "0" keep only enabled or disabled rows.
            if (uos_State.Value.ToString() != "2")
            {
                pageview.SqlWhere += " AND I_STATE =" + uos_State.Value;
            }
            pageview.SqlOrder = "VC_NO";
            // These two arrays are parallel: DT_WRITE is shown as yyyy-MM-dd HH:mm.
            pageview.datetimeColumns = new string[] { "DT_WRITE" };
            pageview.formatStr = new string[] { "yyyy-MM-dd HH:mm" };

            // Each RefColumn adds a display column looked up by key. For example, I_ID_UNIT is
            // matched to SYS_UNITINFO.ID and returned as VC_UNITNAME. The QueryEvent handler
            // captions these new names, so the names must stay in step.
            System.Collections.Generic.List<ServicePageData.RefColumn> refColList = new System.Collections.Generic.List<ServicePageData.RefColumn>();
            ServicePageData.RefColumn refColUnit = new ServicePageData.RefColumn();
            refColUnit.SourceColName = "I_ID_UNIT";
            refColUnit.NewColName = "VC_UNITNAME";
            refColUnit.RefTableName = "SYS_UNITINFO";
            refColUnit.RefKeyColName = "ID";
            refColUnit.RefColName = "VC_UNITNAME";
            refColList.Add(refColUnit);

            ServicePageData.RefColumn refColUser = new ServicePageData.RefColumn();
            refColUser.SourceColName = "I_ID_USER";
            refColUser.NewColName = "VC_USERNAME";
            refColUser.RefTableName = "SYS_USERINFO";
            refColUser.RefKeyColName = "ID";
            refColUser.RefColName = "VC_USERNAME";
            refColList.Add(refColUser);

            pageview.refColList = refColList.ToArray();

            xyGrid_List.Pageview = pageview;
            xyGrid_List.Query();
        }
        #endregion


        /// <summary>
        /// Enter is reported as not handled and is not passed to base handling. It then reaches the
        /// focused control as a normal key, which ute_KeyText_KeyDown relies on.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Return)
            {
                return false;
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }


        #region 控件事件
        #region 状态
        void uos_State_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion

        #region 关键字回车事件
        /// <summary>
        /// Enter in the keyword box runs the same query as the button.
        /// </summary>
        void ute_KeyText_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                BindGrid();
            }
        }
        #endregion


        #region grid双击编辑
        /// <summary>
        /// Double-click editing is offered only when the toolbar loaded a func_edit tool, so it
        /// follows the same availability as the edit button.
        /// </summary>
        void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (ultraToolbarsManager1.Tools.IndexOf("func_edit") < 0)
            {
                return;
            }
           
            func_edit("edit");
        }
        #endregion
        #endregion


        #region 编辑Grid列
        /// <summary>
        /// Sets captions on every query. RN is not in SqlFields; it comes from the paged query and
        /// is hidden with the keys. Hiding and widths are applied only when IsReadLastColsPos is
        /// false.
        /// </summary>
        void xyGrid_List_QueryEvent(object sender, EventArgs e)
        {
            xyGrid_List.GetColumn("I_STATE").Header.Caption = "状态";
            xyGrid_List.GetColumn("VC_NO").Header.Caption = "编号";
            xyGrid_List.GetColumn("NVC_NAME").Header.Caption = "名称";
            xyGrid_List.GetColumn("VC_PYNO").Header.Caption = "拼音码";
            xyGrid_List.GetColumn("I_ID_ATTR").Header.Caption = "单位性质";
            xyGrid_List.GetColumn("NVC_LINKMAN").Header.Caption = "联系人";
            xyGrid_List.GetColumn("NVC_LINKPHONE").Header.Caption = "联系电话";
            xyGrid_List.GetColumn("VC_BANKNO").Header.Caption = "银行帐号";
            xyGrid_List.GetColumn("VC_RATE").Header.Caption = "税号";
            xyGrid_List.GetColumn("NVC_REMARK").Header.Caption = "备注";
            xyGrid_List.GetColumn("VC_UNITNAME").Header.Caption = "录入部门";
            xyGrid_List.GetColumn("VC_USERNAME").Header.Caption = "录入人";
            xyGrid_List.GetColumn("DT_WRITE").Header.Caption = "录入时间";

            if (!xyGrid_List.IsReadLastColsPos)
            {
                xyGrid_List.GetColumn("ID").Hidden = true;
                xyGrid_List.GetColumn("RN").Hidden = true;
                xyGrid_List.GetColumn("I_ID_UNIT").Hidden = true;
                xyGrid_List.GetColumn("I_ID_USER").Hidden = true;

                xyGrid_List.GetColumn("I_STATE").Width = 80;
                xyGrid_List.GetColumn("NVC_NAME").Width = 120;
                xyGrid_List.GetColumn("VC_BANKNO").Width = 150;
                xyGrid_List.GetColumn("NVC_REMARK").Width = 180;
                xyGrid_List.GetColumn("DT_WRITE").Width = 120;
            }

            // I_ID_ATTR shows NVC_NAME for the stored ID, taken from AppGlobal.DT_ITEMINFO rows
            // with VC_TYPENO = 'YYDWXZ'.
            xyGrid_List.GetColumn("I_STATE").EditorControl = global::UI.COMMON.ColumnEditors.editor_OnOff;
            xyGrid_List.GetColumn("I_ID_ATTR").EditorControl = ControlCreator.CreateComboEditor(
                AppGlobal.DT_ITEMINFO,
                "VC_TYPENO='YYDWXZ'",
                "NVC_NAME", "ID", "VC_ICONCLS", null);
        }
        #endregion

        #region 查询按钮
        private void ub_OK_Click(object sender, EventArgs e)
        {
            BindGrid();
        }
        #endregion

        #region toolbar click
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys are lower-cased before matching; unknown keys are ignored.
            switch (e.Tool.Key.ToLower())
            {
                case "func_add":
                    func_edit("add");
                    break;
                case "func_edit":
                    func_edit("edit");
                    break;
                case "func_delete":
                    func_delete();
                    break;
                case "func_state":
                    func_state();
                    break;
             
                default:
                    break;
            }
        }
        #endregion

        #region 编辑信息
        /// <summary>
        /// "edit" needs exactly one grid-selected row, which is separate from the checkboxes, and
        /// that row must belong to the login department. Any other value opens a blank form with
        /// continue-add pre-ticked.
        /// </summary>
        private void func_edit(string str_state)
        {
            ComeGoUnitFormEdit frm = new ComeGoUnitFormEdit();

            if (str_state == "edit")
            {
                if (xyGrid_List.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条记录进行操作");
                    return;
                }

                if (xyGrid_List.grid.Selected.Rows[0].Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己部门的数据");
                    return;
                }

                frm.RowCells = xyGrid_List.grid.Selected.Rows[0].Cells;
                frm.IsContinueAdd = false;
            }
            else
            {
                frm.uce_iscontinueAdd.Checked = true;
            }

            // Only DialogResult.Yes refreshes the grid. If continue-add is still ticked, another
            // add dialog opens through a nested call, and the chain stops when the user cancels or
            // unticks it.
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                BindGrid();
                if (frm.uce_iscontinueAdd.Checked)
                {
                    func_edit("add");
                }
            }
        }
        #endregion

        #region 删除信息
        private void func_delete()
        {
            System.Collections.Generic.List<string> list;
            // CheckState has already alerted if it returns null. All checked rows share one state,
            // so testing the first row covers them all.
            DataRow row = CheckState("delete",out list);
            if (row == null) return;
            // Enabled rows ("1") cannot be deleted.
            if (row["I_STATE"].ToString() == "1")
            {
                Msg.Alert("【启用】的信息不允许进行此操作");
                return;
            }
            if (MessageBox.Show("确定要【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;

            try
            {
                // The IN list comes from MultiLineCheckBoxStatusList, while CheckState examined
                // MultiLineCheckBoxStatusDataRowsList.
                string str_sql = string.Format("DELETE FROM T_BS_CGUNIT WHERE ID IN ({0})", string.Join(",", xyGrid_List.MultiLineCheckBoxStatusList.ToArray()));
                // At least one affected row counts as success and is logged with CheckState's
                // descriptions. Zero affected rows gives a "nothing done" alert. Exceptions are
                // shown with their message.
                if (ServiceLib.serviceDbHelper.ExecuteSql(str_sql) > 0)
                {
                    Msg.Alert("操作成功");
                    PublicFunction.DataOperateLog("运营单位", "删除", list);
                    BindGrid();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception er)
            {
                Msg.Alert("操作失败,原因：" + er.Message);
            }
        }
        #endregion

        #region 修改状态
        private void func_state()
        {
            System.Collections.Generic.List<string> list;
            DataRow row = CheckState("state",out list);
            if (row == null) return;

            if (MessageBox.Show("确定要【" + (row["I_STATE"].ToString() == "1" ? "禁用" : "启用") + "】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
                return;

            try
            {
                // The new state is the opposite of the shared one: 1 becomes 0, and anything else
                // becomes 1. The log label on 667 repeats the same choice.
                string str_sql = string.Format("UPDATE T_BS_CGUNIT SET I_STATE={0} WHERE ID IN ({1})",
                    row["I_STATE"].ToString() == "1" ? 0 : 1,
                    string.Join(",", xyGrid_List.MultiLineCheckBoxStatusList.ToArray()));

                if (ServiceLib.serviceDbHelper.ExecuteSql(str_sql) > 0)
                {
                    Msg.Alert("操作成功");
                    PublicFunction.DataOperateLog("运营单位", row["I_STATE"].ToString() == "1" ? "禁用" : "启用", list);
                    BindGrid();
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
            }
            catch (Exception er)
            {
                Msg.Alert("操作失败,原因：" + er.Message);
            }
        }
        #endregion

        #region 检测状态
        /// <summary>
        /// Returns the first checked row after every checked row passes, or null after an alert.
        /// Each row must belong to the login department and match the first row's state. Disabling
        /// an enabled row also needs a usage check to return "1". The row must still exist in the
        /// table with the same state. The out list collects one description per row for the
        /// operation log.
        /// </summary>
        private DataRow CheckState(string str_state,out System.Collections.Generic.List<string> list)
        {
            list = new System.Collections.Generic.List<string>();
            if (xyGrid_List.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请勾选一条或多条记录进行操作");
                return null;
            }

            DataRow currentRow = xyGrid_List.MultiLineCheckBoxStatusDataRowsList[0];
            foreach (DataRow row in xyGrid_List.MultiLineCheckBoxStatusDataRowsList)
            {
                if (row["I_ID_UNIT"].ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己部门的数据");
                    return null;
                }

                // On the first pass the first row is compared with itself, so it always passes.
                if (currentRow["I_STATE"].ToString() != row["I_STATE"].ToString())
                {
                    Msg.Alert("勾选行的状态不一致");
                    return null;
                }

                if (str_state == "state" && row["I_STATE"].ToString() == "1")
                {
                    // Any result other than "1" is shown with its 1s replaced by spaces, and
                    // disabling is refused.
                    string str_v = PublicFunction.GetDeleteConnectInfo("T_BS_CGUNIT", row["ID"].ToString());
                    if (str_v.Trim() != "1")
                    {
                        Msg.Alert(str_v.Replace("1", " ") + ",已使用选中的营运单位,不允许禁用");
                        return null;
                    }
                }
                // If the row was deleted or its state changed since the grid loaded, this aborts
                // and asks for a refresh.
                if (!ServiceLib.serviceDbHelper.Exists("SELECT 1 FROM T_BS_CGUNIT WHERE ID =" + row["ID"] + " AND I_STATE =" + row["I_STATE"]))
                {
                    Msg.Alert("信息已有更新,请刷新后在操作");
                    return null;
                }

                list.Add("编号：" + row["VC_NO"] + ",名称：" + row["NVC_NAME"] + ",ID：" + row["ID"]);
            }

            return currentRow;
        }
        #endregion
    }
}
