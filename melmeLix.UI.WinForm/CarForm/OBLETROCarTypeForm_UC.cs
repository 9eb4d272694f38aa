/*
 * Manages vehicle type records: a tree of types on the left, and on the right a grid that lists
 * the chosen type and all its descendants, with toolbar commands to add, edit, delete and switch
 * state. On load the toolbar comes from the host FormMaster and the tree is built. Clicking a node
 * rebuilds the grid SQL and queries it, and the grid's QueryEvent then sets captions, widths and
 * the state editor. Add and edit open OBLETROCarTypeFormEdit modally and rebind the grid and the
 * tree on a Yes result. Delete and state change take the checked grid rows, check them in memory
 * and again in the database, then run one statement over the joined ID list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.WinForm.LoginForm;
using melmeLix.UI.WinForm.SystemForm;
using Control = System.Windows.Forms.Control;
namespace melmeLix.UI.WinForm.CarForm
{
    /// <summary>
    /// OBLETROCarTypeForm_UC
    /// </summary>
    public partial class OBLETROCarTypeForm_UC : UserControl
    {
        /// <summary>
        /// Gates saving of the splitter position in splitContainer2_SplitterMoved;
        /// splitContainer2_Resize sets it to true after restoring the stored distance.
        /// </summary>
        private bool b_isMoved = true;

        public OBLETROCarTypeForm_UC()
        {
            InitializeComponent();

            // Column setup lives in xyGrid_CarInfo_QueryEvent, so it runs each time the grid
            // raises QueryEvent rather than once here.
            this.xyGrid_CarType.QueryEvent += new xyGrid.QueryEventHandler(xyGrid_CarInfo_QueryEvent);

            //编辑
            this.xyGrid_CarType.grid.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(grid_DoubleClickCell);
        }

        #region 初始化

        private void OBLETROCarTypeForm_UC_Load(object sender, EventArgs e)
        {

            // Runtime-only setup: the FormMaster casts and the database query below need the
            // running host form.
            if (this.DesignMode) return;

            #region 工具栏
            ((FormMaster)this.FindForm()).utility.LoadToolBar(ultraToolbarsManager1, 2, ((FormMaster)this.FindForm()).pageinfo);
            #endregion

            // Only the tree is filled here; the grid stays empty until a tree node is clicked.
            BindTreeType();
        }

        /// <summary>
        /// 树:车辆类型
        /// </summary>
        private void BindTreeType()
        {
            //绑定树的相关属性
            xyTree1.Str_SqlSelect = string.Format(@"SELECT 0 AS ID, -1 AS I_ID_PARENT, '全部' AS NVC_NAME,'' AS VC_ICON,1 AS I_STATE,'' AS VC_NO
                                                      FROM DUAL
                                                 UNION ALL
                                                    SELECT ID, I_ID_PARENT, TO_CHAR(NVC_NAME) AS NVC_NAME,'' AS VC_ICON,I_STATE,VC_NO
                                                      FROM T_BS_CARTYPE A
                                                  ORDER BY VC_NO");
            // The SQL prepends a synthetic root row with ID 0 and parent -1 to the table rows;
            // these assignments map its columns to node text, key, parent key and image.
            xyTree1.Str_NodeTextField = "NVC_NAME";
            xyTree1.Str_NodeKeyfield = "ID";
            xyTree1.Str_NodeParentKeyField = "I_ID_PARENT";
            xyTree1.Str_NodeImageField = "VC_ICON";
            // Clearing first keeps a rebind after add, edit, delete or state change from
            // duplicating nodes.
            xyTree1.Nodes.Clear();
            xyTree1.Query();

            // The SQL leaves VC_ICON empty, so it is filled here before CreateNodes reads it:
            // I_STATE "1" gets OK.PNG, and any other value, including 0 or null, gets STOP.PNG.
            for (int i = 0; i < xyTree1.DtData.Rows.Count; i++)
            {
                if (xyTree1.DtData.Rows[i]["I_STATE"].ToString() == "1")
                {
                    xyTree1.DtData.Rows[i]["VC_ICON"] = "OK.PNG";
                }
                else
                {
                    xyTree1.DtData.Rows[i]["VC_ICON"] = "STOP.PNG";
                }
            }

            // Nodes are built starting from the parent value "-1", which the synthetic root row
            // carries.
            xyTree1.CreateNodes(xyTree1.Nodes.ParentNode, "-1");
            // Nodes[0] is expected to be the synthetic root, which the UNION always returns, and
            // expanding it shows the first level of types.
            xyTree1.Nodes[0].Expanded = true;
        }

        #endregion

        #region 绑定车辆类型信息

        /// <summary>
        /// 绑定车辆类型信息
        /// </summary>
        private void BindGridCarTypeInfo()
        {
            // With no active node the key "0" is used, which is the root and means no filter.
            string str_cartypeid = xyTree1.ActiveNode == null ? "0" : xyTree1.ActiveNode.Key;

            // Clears saved check-box state before reloading, so delete and state commands, which
            // read MultiLineCheckBoxStatusDataRowsList, do not act on rows checked under an
            // earlier filter.
            xyGrid_CarType.ClearSaveMultiLineCheckBoxStatus();
            // The self left join supplies the parent's name; a type with no matching parent gets
            // the NVL fallback.
            xyGrid_CarType.Str_SqlSelect = @"SELECT A.I_STATE,
                                                    A.VC_NO,
                                                    NVL(AA.NVC_NAME, '无') AS VC_PARENT,
                                                    A.NVC_NAME,
                                                    A.VC_ALLNO,
                                                    A.NVC_ALLNAME,
                                                    A.NVC_REMARK,
                                                    A.ID,
                                                    A.I_ID_PARENT
                                               FROM T_BS_CARTYPE A LEFT JOIN T_BS_CARTYPE AA ON A.I_ID_PARENT = AA.ID";
            long ll_cartypeid;
            // Filters only for a non-empty, non-zero key that parses as a number, so only a number
            // is formatted into the SQL. For example, key "12" gives START WITH B.ID = 12, and
            // CONNECT BY pulls in type 12 plus every descendant.
            if (str_cartypeid != "0" && str_cartypeid != "" && long.TryParse(str_cartypeid, out ll_cartypeid))
            {
                xyGrid_CarType.Str_SqlSelect += string.Format(@" WHERE A.ID IN (SELECT B.ID FROM T_BS_CARTYPE B
                                                                          CONNECT BY PRIOR B.ID = B.I_ID_PARENT
                                                                          START WITH B.ID = {0})", ll_cartypeid);
            }

            // ORDER BY is appended last so that it follows the optional WHERE clause.
            xyGrid_CarType.Str_SqlSelect += " ORDER BY A.VC_NO";
            // Running the query raises QueryEvent, which applies the captions and column layout.
            xyGrid_CarType.Query();
        }

        /// <summary>
        /// grid绑定事件
        /// </summary>
        private void xyGrid_CarInfo_QueryEvent(object sender, EventArgs e)
        {

            // Captions are set on the DataTable columns; the aliases come from the SELECT in
            // BindGridCarTypeInfo, so a renamed alias breaks these lookups.
            DataColumnCollection dtcolumn = xyGrid_CarType.DtData.Columns;
            dtcolumn["I_STATE"].Caption = "状态";
            dtcolumn["VC_NO"].Caption = "编号";
            dtcolumn["VC_PARENT"].Caption = "上级类型";
            dtcolumn["NVC_NAME"].Caption = "名称";
            dtcolumn["VC_ALLNO"].Caption = "完整编号";
            dtcolumn["NVC_ALLNAME"].Caption = "完整名称";
            dtcolumn["NVC_REMARK"].Caption = "备注";

            Infragistics.Win.UltraWinGrid.ColumnsCollection cc = xyGrid_CarType.grid.DisplayLayout.Bands[0].Columns;
            // Default widths and the hiding of ID and I_ID_PARENT apply only when
            // IsReadLastColsPos is false, so a stored column layout is not overwritten.
            if (!xyGrid_CarType.IsReadLastColsPos)
            {
                cc["ID"].Hidden = true;
                cc["I_ID_PARENT"].Hidden = true;
                cc["I_STATE"].Width = 70;
                cc["VC_NO"].Width = 80;
                cc["NVC_NAME"].Width = 70;
                cc["VC_PARENT"].Width = 100;
                cc["VC_ALLNO"].Width = 200;
                cc["NVC_ALLNAME"].Width = 200;
                cc["NVC_REMARK"].Width = 90;
            }
            //列主动编辑框设置
            this.xyGrid_CarType.GetColumn("I_STATE").EditorControl = global::UI.COMMON.ColumnEditors.editor_OnOff;


        }

        /// <summary>
        /// 编辑(双击)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            // The toolbar loaded from FormMaster doubles as the permission list; without a
            // "fun_update" tool, double-click only alerts.
            if (ultraToolbarsManager1.Tools.IndexOf("fun_update") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
                return;
            }
            EditCarType("update");
        }

        /// <summary>
        /// 单击树车辆类型
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xyTree1_MouseDown(object sender, MouseEventArgs e)
        {
            // Rebinds only when at least one node is selected; BindGridCarTypeInfo itself reads
            // ActiveNode.
            if (xyTree1.SelectedNodes != null && xyTree1.SelectedNodes.Count > 0)
            {
                BindGridCarTypeInfo();
            }
        }

        #endregion

        #region 工具栏

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Tool keys are compared in lower case; keys not listed here are ignored.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    EditCarType("add");
                    break;
                case "fun_update":
                    EditCarType("update");
                    break;
                case "fun_delete":
                    DeleteCarType();
                    break;
                case "fun_state":
                    ChangeState();
                    break;
            }
        }

        #region 增加、修改车辆类型信息

        /// <summary>
        /// 增加、修改车辆类型信息
        /// </summary>
        private void EditCarType(string str_cmdType)
        {
            OBLETROCarTypeFormEdit formOBLETROCarTypeFormEdit = new OBLETROCarTypeFormEdit();
            formOBLETROCarTypeFormEdit.Text = "车辆类型信息";

            // Continue-add stays off unless the add branch below turns it on.
            formOBLETROCarTypeFormEdit.IsContinueAdd = false;

            if (str_cmdType == "add")
            {
                // The new record's parent is the active tree node, or "0" (the root) when none is
                // active; the name also falls back to "0".
                string str_parentId = xyTree1.ActiveNode == null ? "0" : xyTree1.ActiveNode.Key;
                string str_parentName = xyTree1.ActiveNode == null ? "0" : xyTree1.ActiveNode.Text;

                formOBLETROCarTypeFormEdit.str_parentId = str_parentId;//车辆类型节点选中值
                formOBLETROCarTypeFormEdit.str_parentName = str_parentName;

                formOBLETROCarTypeFormEdit.IsContinueAdd = true;

                // Only a Yes result rebinds; the grid is refreshed before the tree.
                if (formOBLETROCarTypeFormEdit.ShowDialog() == DialogResult.Yes)
                {
                    BindGridCarTypeInfo();
                    BindTreeType();

                    // A checked continue-add box opens a fresh add dialog through a recursive
                    // call, so each repeat nests one call deeper.
                    if (formOBLETROCarTypeFormEdit.uce_iscontinueAdd.Checked)
                    {
                        EditCarType("add");
                    }
                }
            }
            else
            {
                // Editing requires exactly one selected row; the cells passed on are taken from
                // ActiveRow.
                if (xyGrid_CarType.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条数据进行修改");
                    return;
                }

                formOBLETROCarTypeFormEdit.IsContinueAdd = false;

                Infragistics.Win.UltraWinGrid.CellsCollection cell = xyGrid_CarType.grid.ActiveRow.Cells;

                formOBLETROCarTypeFormEdit.dataCell = cell;

                if (formOBLETROCarTypeFormEdit.ShowDialog() == DialogResult.Yes)
                {
                    BindGridCarTypeInfo();
                    BindTreeType();
                }
            }
        }
        #endregion

        #region 删除

        private void DeleteCarType()
        {
            // Delete works on the checked rows, not on the grid's selected rows.
            if (xyGrid_CarType.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要删除的车辆类型信息");
                return;
            }

            string ls_ids = string.Empty;
            foreach (DataRow dr in xyGrid_CarType.MultiLineCheckBoxStatusDataRowsList)
            {
                long ll_id;
                // The TryParse result is ignored, so an ID that does not parse enters the list as
                // 0. For IDs 5 and 9 the loop builds "5,9,".
                long.TryParse(dr["ID"].ToString(), out ll_id);
                ls_ids = ls_ids + ll_id.ToString() + ",";
                string ls_state = dr["I_STATE"].ToString();
                // Any enabled row stops the whole delete before the user is asked to confirm.
                if (ls_state == "1")
                {
                    Msg.Alert("不能删除启用的车辆类型信息");
                    return;
                }

            }
            // Drops the trailing comma, for example "5,9," becomes "5,9"; the list is never empty
            // here because the count was checked above.
            ls_ids = ls_ids.Substring(0, ls_ids.Length - 1);
            if (MessageBox.Show("确定要【删除】选择的记录吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                string str_sql = string.Empty;
                try
                {
                    //不能删除以下一种情况：存在并把车辆类型记录作为外键的记录 车辆类型记录存在下级记录 是启用状态的车辆类型记录
                    str_sql = string.Format(@"SELECT 1
                                                FROM T_BS_CARTYPE A
                                               WHERE A.ID IN ({0}) AND
                                                     (A.I_STATE = 1 OR EXISTS
                                                     (SELECT 1 FROM T_BS_CARTYPE B WHERE B.I_ID_PARENT = A.ID) OR EXISTS
                                                     (SELECT 1 FROM T_BS_CARINFO C WHERE C.I_ID_TYPE = A.ID))", ls_ids);

                    // Re-checks in the database, since the grid may be stale: the batch is refused
                    // if any ID is enabled, has child types, or is referenced by
                    // T_BS_CARINFO.I_ID_TYPE.
                    if (ServiceLib.serviceDbHelper.Exists(str_sql))
                    {
                        Msg.Alert("不能删除【启用、含有下级类型、车辆信息正在使用】的信息");
                        return;
                    }

                    // The DELETE repeats the same conditions, so a row that changed after the
                    // check is left alone rather than removed.
                    str_sql = string.Format(@"DELETE T_BS_CARTYPE A
                                               WHERE A.ID IN ({0}) AND
                                                     A.I_STATE = 0 AND 
                                                     NOT EXISTS
                                                     (SELECT 1 FROM T_BS_CARTYPE B WHERE B.I_ID_PARENT = A.ID) AND
                                                     NOT EXISTS
                                                     (SELECT 1 FROM T_BS_CARINFO C WHERE C.I_ID_TYPE = A.ID)", ls_ids);

                    // li is the count of affected rows; 0 means no row met the conditions.
                    int li = ServiceLib.serviceDbHelper.ExecuteSql(str_sql);
                    if (li > 0)
                    {
                        Msg.Alert("操作成功");
                    }
                    else
                    {
                        Msg.Alert("未能进行任何操作");
                    }
                    // Grid and tree are both rebound so that neither shows removed types.
                    BindGridCarTypeInfo();
                    BindTreeType();
                }
                catch (Exception ex)
                {
                    // Any database error is shown as an alert instead of propagating.
                    Msg.Alert(ex.Message);
                }
            }
        }

        #endregion

        #region 启用/禁用

        private void ChangeState()
        {
            if (xyGrid_CarType.MultiLineCheckBoxStatusDataRowsList.Count <= 0)
            {
                Msg.Alert("请选择要启用/禁用的车辆类型信息");
                return;
            }

            // "-1" means no row has been read yet; the first row's I_STATE replaces it.
            string ls_ids = string.Empty, ls_state = "-1";
            foreach (DataRow dr in xyGrid_CarType.MultiLineCheckBoxStatusDataRowsList)
            {
                long ll_id;
                long.TryParse(dr["ID"].ToString(), out ll_id);
                ls_ids = ls_ids + ll_id.ToString() + ",";
                ls_state = ls_state == "-1" ? dr["I_STATE"].ToString() : ls_state;
                // Every checked row must share the first row's state; for example, states 1, 1, 0
                // stop at the third row with no change made.
                if (ls_state != dr["I_STATE"].ToString())
                {
                    Msg.Alert("车辆类型状态不一致，不能批量启用/禁用");
                    return;
                }

                //使用车辆类型启用状态时禁用提示
                if (ls_state == "1")
                {
                    // Runs only when disabling (rows currently enabled); any result other than "1"
                    // is shown, with its "1" characters turned into spaces, and the command
                    // aborts.
                    string strRes = PublicFunction.GetDeleteConnectInfo("T_BS_CARTYPE", dr["ID"].ToString());
                    if (strRes != "1")
                    {
                        Msg.Alert(strRes.Replace("1", " ") + ",已使用选中的车辆类型,不允许禁用");
                        return;
                    }
                }
            }
            // Trims the trailing comma; at least one ID is present because of the count check.
            ls_ids = ls_ids.Substring(0, ls_ids.Length - 1);
            // The prompt names the action from the shared state: 1 means disable, anything else
            // means enable.
            if (MessageBox.Show("确定要" + (ls_state == "1" ? "【禁用】" : "【启用】") + "选择的车辆类型信息吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                string str_sql = string.Empty;
                try
                {
                    str_sql = string.Format(@"SELECT 1
                                                FROM T_BS_CARTYPE A
                                               WHERE A.ID IN ({0}) AND A.I_STATE = 1 AND EXISTS
                                                     (SELECT 1 FROM T_BS_CARTYPE B WHERE B.I_ID_PARENT = A.ID AND B.I_STATE=1)", ls_ids);
                    // When disabling, the batch is refused if any selected enabled type still has
                    // an enabled child type.
                    if (ls_state == "1" && ServiceLib.serviceDbHelper.Exists(str_sql))
                    {
                        Msg.Alert("该禁用类型下还存在车辆类型,不允许禁用");
                        return;
                    }

                    // Stale-state guard: it looks for a selected ID whose database state is the
                    // opposite of the grid's. For example, the grid shows 0 but the database holds
                    // 1, so the grid is refreshed and nothing is updated.
                    bool lb_Exists = ServiceLib.serviceDbHelper.Exists(string.Format("SELECT 1 FROM T_BS_CARTYPE WHERE ID IN ({0}) AND I_STATE={1}", ls_ids, ls_state == "0" ? "1" : "0"));
                    if (lb_Exists)
                    {
                        Msg.Alert("车辆类型状态已改变，不能批量启用/禁用");
                        BindGridCarTypeInfo();
                        return;
                    }

                    // The new state is the flip of the shared state: 1 becomes 0, and any other
                    // value becomes 1.
                    str_sql = string.Format("UPDATE T_BS_CARTYPE SET I_STATE={1} WHERE ID IN ({0})", ls_ids, ls_state == "1" ? "0" : "1");

                    int li = ServiceLib.serviceDbHelper.ExecuteSql(str_sql);
                    if (li > 0)
                    {
                        Msg.Alert("操作成功");
                    }
                    else
                    {
                        Msg.Alert("未能进行任何操作");
                    }
                    // Grid and tree are both rebound because the tree icons depend on I_STATE.
                    BindGridCarTypeInfo();
                    BindTreeType();
                }
                catch (Exception ex)
                {
                    Msg.Alert(ex.Message);
                }
            }
        }



        #endregion

        #endregion

        #region  分割线位置调整
        /// <summary>
        /// 窗体大小改变时，设置分割线位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer2_Resize(object sender, EventArgs e)
        {
            // Re-applies the stored distance, read under "SplitPoint" with this control's Name and
            // defaulting to 150, on every resize; FixedPanel.Panel1 keeps the tree width fixed
            // while the grid takes the change.
            Utility utility = new Utility();
            //设置分割控件的位置
            splitContainer2.SplitterDistance = Convert.ToInt32(utility.ReadKeyValue("SplitPoint", this.Name, 150));
            splitContainer2.FixedPanel = FixedPanel.Panel1;
            b_isMoved = true;
        }
        /// <summary>
        /// 分割线位置调整，保存分割线位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void splitContainer2_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // The distance is written under the same "SplitPoint" and Name key that
            // splitContainer2_Resize reads, so the next resize restores it.
            Utility utility = new Utility();
            //分割线位置调整后，记录控件的宽度的值，然后存储到xml中
            if (b_isMoved)
            {
                utility.WriteKeyValue("SplitPoint", this.Name, this.splitContainer2.SplitterDistance);
            }
        }
        #endregion
    }
}
