/*
 * Lists station records from T_BS_STATION in a paged grid and lets the user add, edit, delete or
 * enable/disable one station at a time. BindGrid builds a PageView of SQL fragments from the unit
 * tree, the name box and the state option, then hands it to xygrid_list.Query. The grid's
 * QueryEvent then sets captions, widths and hidden columns. Each filter control calls BindGrid
 * directly, and toolbar keys route through ultraToolbarsManager1_ToolClick to the Execute methods,
 * which all check selection and unit ownership before touching the database. The splitter position
 * and the filter panel's expanded state are stored through Utility under this control's Name, and
 * b_isMoved is shared by the splitter and group-box handlers so that a collapsed distance of 0 is
 * not saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ServiceLib;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;







using UI.COMMON;

namespace melmeLix.UI.WinForm.StationForm
{
    public partial class StationInfoForm_UC : UserControl
    {

        /// <summary>
        /// Set to true while splitter moves should be saved as "SplitPoint"; it is cleared whenever
        /// the filter panel is collapsed and set again when the panel expands.
        /// </summary>
        private bool b_isMoved = true;

        public StationInfoForm_UC()
        {
            InitializeComponent();
            // These handlers are attached only after InitializeComponent, so the designer's
            // CheckedIndex = 0 on uos_state does not trigger BindGrid before Load has set up the
            // unit tree.
            xygrid_list.QueryEvent += new xyGrid.QueryEventHandler(this.xygrid_list_QueryEvent);
            uos_state.ValueChanged += new EventHandler(this.uos_state_ValueChanged);
            this.ute_name.KeyUp += new KeyEventHandler(this.ute_name_KeyUp);
            this.xygrid_list.grid.DoubleClickRow +=new DoubleClickRowEventHandler(this.grid_DoubleClickRow);
            xycomTree_Unit.SelectedChanged+=new xyComboxTree.EventHandler(XycomTree_Unit_SelectedChanged);
        }

        private void XycomTree_Unit_SelectedChanged(object sender, EventArgs e)
        {
            // The selected unit becomes the extra I_ID_UNIT filter in BindGrid.
            BindGrid();
        }

        private void StationInfoForm_UC_Load(object sender, EventArgs e)
        {
            // In the designer there is no FormMaster host and no database, so everything below is
            // skipped; at run time the host form must be a FormMaster or the cast throws.
            if (this.DesignMode)
                return;
            ((FormMaster)this.FindForm()).utility.LoadToolBar(ultraToolbarsManager1, 1, ((FormMaster)FindForm()).pageinfo);
            Utility utility = new Utility();
            // The "ugroup" key defaults to true, so the first time the control is opened the
            // filter panel is expanded; a stored false collapses the top panel to height 0.
            uegb_where.Expanded = Convert.ToBoolean(utility.ReadKeyValue("ugroup", this.Name, true));
            if (uegb_where.Expanded == false)
            {
                splitContainer1.SplitterDistance = 0;
            }
            #region=======单位组件=======
            // Only active units (C_STATE '1') within LoginInfo.str_uurall are loaded, and that
            // value is placed inside IN (...) as is.
            xycomTree_Unit.tree.Str_SqlSelect = @"SELECT A.ID,
                                                         A.VC_UNITNAME,
                                                         A.I_PARENTID,
                                                         B.VC_ICONCLS 
                                                    FROM SYS_UNITINFO A INNER JOIN T_BASE_ITEMINFO B ON A.I_TYPE = B.ID
                                                   WHERE A.C_STATE = '1' AND
                                                         A.ID IN (" + LoginInfo.str_uurall + @")
                                                ORDER BY A.I_PARENTID";
            xycomTree_Unit.tree.Str_NodeKeyfield = "ID";
            xycomTree_Unit.tree.Str_NodeParentKeyField = "I_PARENTID";
            xycomTree_Unit.tree.Str_NodeTextField = "VC_UNITNAME";
            xycomTree_Unit.tree.Str_NodeImageField = "VC_ICONCLS";
            // Rows are ordered by I_PARENTID, so row 0 carries the smallest parent id, which is
            // used as the root's parent key; for parent ids 0,1,1 the nodes are built under 0. An
            // empty result builds no nodes.
            DataTable dt = xycomTree_Unit.tree.Query();
            if (dt != null && dt.Rows.Count > 0)
            {
                xycomTree_Unit.tree.CreateNodes(xycomTree_Unit.tree.Nodes.ParentNode, dt.Rows[0]["I_PARENTID"].ToString());
                xycomTree_Unit.tree.Str_NodeParentKeyFieldValue = dt.Rows[0]["I_PARENTID"].ToString();
            } 
            xycomTree_Unit.SetData(LoginInfo.int_loginUnitDeptID, LoginInfo.str_loginUnitDeptName);
            #endregion
            // The first query runs only after the tree and the login unit are set, so the unit
            // filter is already in place.
            BindGrid();
        }

        private void BindGrid()
        {
            // The name is trimmed and uppercased before the special-character check; a match shows
            // an alert and no query is run.
            string str_name = ute_name.Text.Trim().ToUpper();
            string str_state = uos_state.Value.ToString();
            string str_unit = xycomTree_Unit.Value==null?"":xycomTree_Unit.Value.ToString();
            if (RegexExp.IsMatch(str_name, RegexExp.特殊字符))
            {
                Msg.Alert("【车站名称】不能输入特殊字符");
                return;
            }
            PageView pageview = new PageView();
            pageview.SqlFields = @"ID,
                                   I_STATE,
                                   VC_NO,
                                   NVC_NAME,
                                   VC_PYNO,
                                   NVC_REMARK,
                                   I_ID_UNIT,
                                   I_ID_USER,
                                   DT_WRITE";
            pageview.SqlTables = "T_BS_STATION";
            // The base clause always limits rows to the login's unit set, and each filter adds an
            // AND. For example, unit 12, name "AB" and state "1" give " I_ID_UNIT IN (...) AND
            // I_ID_UNIT =12 AND (INSTR(NVC_NAME,'AB')>0 OR INSTR(VC_NO,'AB')>0) AND I_STATE=1".
            pageview.SqlWhere = string.Format(" I_ID_UNIT IN ({0})",LoginInfo.str_uurall);
            if (str_unit.Length >0)
            {
                pageview.SqlWhere += " AND I_ID_UNIT ="+str_unit;
            }
            if (str_name!="")
            {
                // Single quotes in the name are doubled so the value stays inside its SQL string
                // literal.
                pageview.SqlWhere += string.Format(" AND (INSTR(NVC_NAME,'{0}')>0 OR INSTR(VC_NO,'{0}')>0)", str_name.Replace("'", "''"));
            }
            // "-1" is the "all" item of uos_state, so no state clause is added for it.
            if (str_state !="-1")
            {
                pageview.SqlWhere += string.Format(" AND I_STATE={0}",str_state);
            }
            pageview.SqlOrder = " VC_NO";
            pageview.datetimeColumns = new string[] { "DT_WRITE" };
            pageview.formatStr = new string[] { "yyyy-MM-dd HH:mm" };
            // These lookups add the VC_UNITNAME and VC_USERNAME columns that
            // xygrid_list_QueryEvent captions and sizes by name.
            List<RefColumn> refColList = new List<RefColumn>();
            RefColumn col1 = new RefColumn();
            col1.SourceColName = "I_ID_UNIT";
            col1.NewColName = "VC_UNITNAME";
            col1.RefTableName = "SYS_UNITINFO";
            col1.RefKeyColName = "ID";
            col1.RefColName = "VC_UNITNAME";
            refColList.Add(col1);
            RefColumn col2 = new RefColumn();
            col2.SourceColName = "I_ID_USER";
            col2.NewColName = "VC_USERNAME";
            col2.RefTableName = "SYS_USERINFO";
            col2.RefKeyColName = "ID";
            col2.RefColName = "VC_USERNAME";
            refColList.Add(col2);
            pageview.refColList = refColList.ToArray();
            xygrid_list.Pageview = pageview;
            xygrid_list.Query();
        }

        private void xygrid_list_QueryEvent(object sender, EventArgs e)
        {
            // Captions and the on/off editor are set on every query. Hiding and widths are applied
            // only when the grid is not restoring saved column positions, so a user's own layout
            // is kept.
            ColumnsCollection collCols = xygrid_list.grid.DisplayLayout.Bands[0].Columns;
            collCols["I_STATE"].Header.Caption = "状态";
            collCols["VC_NO"].Header.Caption = "车站编号";
            collCols["NVC_NAME"].Header.Caption = "车站名称";
            collCols["VC_PYNO"].Header.Caption = "拼音码";
            collCols["NVC_REMARK"].Header.Caption = "备注";
            collCols["VC_UNITNAME"].Header.Caption = "录入单位";
            collCols["VC_USERNAME"].Header.Caption = "录入人";
            collCols["DT_WRITE"].Header.Caption = "录入时间";
            if (!xygrid_list.IsReadLastColsPos)
            {
                collCols["RN"].Hidden = true;
                collCols["ID"].Hidden = true;
                collCols["I_ID_UNIT"].Hidden = true;
                collCols["I_ID_USER"].Hidden = true;
                collCols["I_STATE"].Width = 90;
                collCols["VC_NO"].Width = 100;
                collCols["NVC_NAME"].Width = 110;
                collCols["VC_PYNO"].Width = 90;
                collCols["NVC_REMARK"].Width = 130;
                collCols["VC_UNITNAME"].Width = 120;
                collCols["VC_USERNAME"].Width = 120;
                collCols["DT_WRITE"].Width = 130;
            }
            collCols["I_STATE"].EditorControl = ColumnEditors.editor_OnOff;
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click opens the editor only when the toolbar holds a "fun_edit" tool; IndexOf
            // gives -1 when it is absent.
            if (ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0)
            {
                return;
            }
            else
                ExecuteEdit("edit");
        }

        private void ute_name_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                BindGrid();
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning false for Enter skips base processing, so Enter is not handled as a
            // command key and reaches the focused control, where ute_name_KeyUp runs the query.
            if (keyData == Keys.Return)
            {
                return false;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void ub_query_Click(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void uos_state_ValueChanged(object sender, EventArgs e)
        {
            BindGrid();
        }

        #region====工具栏单击事件====
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // The key is lowercased before matching; keys not listed here are ignored.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":         //添加
                    ExecuteEdit("add");
                    break;
                case "fun_edit":        //修改
                    ExecuteEdit("edit");
                    break;
                case "fun_delete":      //删除
                    ExecuteDelete();
                    break;
                case "fun_state":       //启用、禁用
                    ExecuteState();
                    break;
            }
        }

        /// <summary>
        /// 添加、修改
        /// </summary>
        /// <param name="str_type"></param>
        private void ExecuteEdit(string str_type)
        {
            StationInfoFormEdit stationInfoFormEdit = new StationInfoFormEdit();
            // DialogResult.Yes is treated as saved. When the continue-add box is checked, the
            // method calls itself to open a fresh dialog, and this repeats until the dialog
            // returns anything else or the box is unchecked.
            if (str_type == "add")
            {
                stationInfoFormEdit.IsContinueAdd = true;
                if (stationInfoFormEdit.ShowDialog() == DialogResult.Yes)
                {
                    BindGrid();
                    if (stationInfoFormEdit.uce_iscontinueAdd.Checked)
                    {
                        ExecuteEdit("add");
                    }
                }
            }
            else
            {
                // Editing needs exactly one selected row, and that row's I_ID_UNIT must equal the
                // login unit id, compared as strings.
                if (xygrid_list.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条车站信息");
                    return;
                }
                if (xygrid_list.grid.Selected.Rows[0].Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己单位录入的数据");
                    return;
                }
                UltraGridRow currow = xygrid_list.grid.Selected.Rows[0];
                stationInfoFormEdit.IsContinueAdd = false; 
                // The edit dialog receives the selected row's cells to load the record.
                stationInfoFormEdit.rowCells = currow.Cells;
                if (stationInfoFormEdit.ShowDialog() == DialogResult.Yes)
                {
                    BindGrid();
                }
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void ExecuteDelete()
        {
            List<string> listSql = new List<string>();
            // The checks run in this order: exactly one row, not enabled, owned by the login unit,
            // not referenced in T_BS_TICKETSDETAIL, and finally confirmed by the user. Any failure
            // returns before SQL runs.
            if (xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条车站信息");
                return;
            }
            UltraGridRow currow = xygrid_list.grid.Selected.Rows[0];
            if (currow.Cells["I_STATE"].Value.ToString() == "1")
            {
                Msg.Alert("【已启用】的车站不允许删除");
                return;
            }
            if (currow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
            {
                Msg.Alert("只能操作自己单位录入的数据");
                return;
            }
            string sql = string.Format("SELECT 1 FROM T_BS_TICKETSDETAIL WHERE I_ID_STATION={0}", currow.Cells["ID"].Value);
            if (serviceDbHelper.Exists(sql))
            {
                Msg.Alert("【票款录入】已使用该车站,不允许删除");
                return;
            }
            if (MessageBox.Show("确认要【删除】选择的信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // The station row and its T_BS_STATIONTICKET rows are deleted in one
                // ExecuteSqlTran2 call. A result above 0 shows success and writes an operation
                // log.
                listSql.Add(string.Format("DELETE FROM T_BS_STATION WHERE ID={0}", currow.Cells["ID"].Value));
                listSql.Add(string.Format("DELETE FROM T_BS_STATIONTICKET WHERE I_ID_STATION={0}", currow.Cells["ID"].Value));
                if (serviceDbHelper.ExecuteSqlTran2(listSql.ToArray()) > 0)
                {
                    Msg.Alert("操作成功");
                    PublicFunction.DataOperateLog(FindForm().Text, "删除", "编号：" + currow.Cells["VC_NO"].Value + ",名称：" + currow.Cells["NVC_NAME"].Value);
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
                // The grid is refreshed whether or not rows were affected; an exception skips the
                // refresh and shows its message.
                BindGrid();
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
        }

        /// <summary>
        /// 启用、禁用
        /// </summary>
        private void ExecuteState()
        {
            if (xygrid_list.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条车站信息");
                return;
            }
            UltraGridRow currow = xygrid_list.grid.Selected.Rows[0];
            string str_state = currow.Cells["I_STATE"].Value.ToString();
            if (currow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
            {
                Msg.Alert("只能操作自己单位录入的数据");
                return;
            }
            // The prompt names the action opposite to the current state: "1" asks to disable,
            // anything else asks to enable.
            if (MessageBox.Show("确定要" + (str_state == "1" ? "【禁用】" : "【启用】") + "选择的车站信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            try
            {
                // "0" becomes 1 and any other value becomes 0; for example, I_STATE "1" runs
                // UPDATE ... SET I_STATE=0.
                string sql = string.Format("UPDATE T_BS_STATION SET I_STATE={0} WHERE ID={1}", str_state == "0" ? 1 : 0, currow.Cells["ID"].Value);
                if (serviceDbHelper.ExecuteSql(sql) > 0)
                {
                    Msg.Alert("操作成功");
                    PublicFunction.DataOperateLog(FindForm().Text, str_state == "0"?"启用":"禁用", "编号：" + currow.Cells["VC_NO"].Value + ",名称：" + currow.Cells["NVC_NAME"].Value);
                }
                else
                {
                    Msg.Alert("未进行任何操作");
                }
                BindGrid();
            }
            catch (Exception ex)
            {
                Msg.Alert("操作失败，原因是：" + ex.Message);
            }
        }
        #endregion

        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            Utility rsdb = new Utility();
            // Distances are stored only while b_isMoved is true, so the 0 set on collapse does not
            // replace the saved height.
            if (b_isMoved)
            {
                rsdb.WriteKeyValue("SplitPoint", this.Name, splitContainer1.SplitterDistance);
            }
        }

        private void splitContainer1_Resize(object sender, EventArgs e)
        {
            Utility rsdb = new Utility();
            // Each resize restores the saved "SplitPoint" (60 if none), which overrides any
            // distance the resize produced. A collapsed panel then forces 0 and stops saving.
            splitContainer1.SplitterDistance = Convert.ToInt32(rsdb.ReadKeyValue("SplitPoint", this.Name, 60));
            if (uegb_where.Expanded == false)
            {
                splitContainer1.SplitterDistance = 0;
                b_isMoved = false;
            }
            // Keeping Panel1 fixed gives all extra height to the grid.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
        }

        private void uegb_where_ExpandedStateChanged(object sender, EventArgs e)
        {
            Utility rsdb = new Utility();
            if (uegb_where.Expanded)
            {
                // On expand, the saved distance is restored before saving is turned back on.
                splitContainer1.SplitterDistance = Convert.ToInt32(rsdb.ReadKeyValue("SplitPoint", this.Name, 60));
                b_isMoved = true;
            }
            else
            {
                // The flag is cleared before setting 0 so the SplitterMoved raised by this change
                // does not store 0.
                b_isMoved = false;
                splitContainer1.SplitterDistance = 0;
            }
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            // The expanded state is saved under "ugroup" for StationInfoForm_UC_Load to read next
            // time.
            rsdb.WriteKeyValue("ugroup", this.Name, uegb_where.Expanded);
        }

    }
}
