/*
 * Maintains approval-flow setup through three linked grids: flows on the left, the nodes of the
 * active flow at top right, and the roles of the active node at bottom right. On load the host
 * FormMaster fills the toolbar, then the three grids are bound in that order. Activating a flow
 * row re-queries the node grid, and activating a node row re-queries the role grid, so each lower
 * grid reads its filter ID from the active row of the grid above. Toolbar clicks and row
 * double-clicks reach Exec methods that open edit dialogs or run state or delete SQL, then rebind
 * the grid they changed. Binding the node grid also checks that enabled nodes are numbered 1, 2, 3
 * with no gaps.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq.Expressions;
using System.Windows.Forms;
using UI.COMMON;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormsetChekcFlow_UC : UserControl
    {
        /// <summary>
        /// Runs after the designer layout is built and wires behaviour the designer does not set:
        /// header clicks select columns, the first band of each grid is read-only, and query,
        /// row-activate and double-click handlers are attached.
        /// </summary>
        public FormsetChekcFlow_UC()
        {
            InitializeComponent();
            this.xygrid_lc.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;                                                                      //点击事件让多选失效，改成为全选；
            this.xygrid_shd.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.xygrid_role.grid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.Select;
            this.xygrid_lc.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;                                                                                  //让表格获取焦点后，状态栏字段不能被编辑；
            this.xygrid_shd.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.xygrid_role.grid.DisplayLayout.Bands[0].Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            // The QueryEvent handlers give each grid its column captions and cell editors.
            this.xygrid_lc.QueryEvent += new UI.CustomControl.xyGrid.QueryEventHandler(xygrid_lc_QueryEvent);
            this.xygrid_shd.QueryEvent += new UI.CustomControl.xyGrid.QueryEventHandler(xygrid_shd_QueryEvent);
            this.xygrid_role.QueryEvent += new UI.CustomControl.xyGrid.QueryEventHandler(xygrid_role_QueryEvent);
            // Only the flow and node grids get AfterRowActivate, because the role grid is the last
            // link in the chain and nothing depends on its active row.
            this.xygrid_lc.grid.AfterRowActivate += new EventHandler(grid_AfterRowActivate);                                                                                                               //同步刷新数据
            this.xygrid_shd.grid.AfterRowActivate += new EventHandler(grid_shd_AfterRowActivate);
            // Double-clicking a row acts like that grid's edit tool, but only when the matching
            // tool key was loaded into the toolbar.
            this.xygrid_lc.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(grid_DoubleClickRow);                                             //双击事件
            this.xygrid_shd.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(grid1_DoubleClickRow);
            this.xygrid_role.grid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(grid2_DoubleClickRow);
        }

        #region 装载数据
        /// <summary>
        /// Does nothing in the designer. At run time the host form is cast to FormMaster, whose
        /// utility loads this page's toolbar tools; the tool keys it loads later decide which
        /// double-click edits are allowed.
        /// </summary>
        private void FormserChekcFlow_UC_Load(object sender, EventArgs e)
        {
            if (this.DesignMode) return;
            (this.FindForm() as FormMaster).utility.LoadToolBar(this.ultraToolbarsManager1, 1, (this.FindForm() as FormMaster).pageinfo);
            // Order matters: the node binding reads the active flow row and the role binding reads
            // the active node row, and each falls back to the ID "0" when no row is active.
            BindGridlc();
            BindGridShd();
            BindGridRole();
        }
        #endregion

        //将ID转换为数字后再拼入SQL
        private static string ToSqlId(string value)
        {
            // Parses the text as a long and prints it back, so only an integer reaches the SQL
            // text; empty, non-numeric or overflowing input yields "0". For example "42" gives
            // "42" and "12a" gives "0".
            long id;
            return long.TryParse(value, out id) ? id.ToString() : "0";
        }

        private void BindGridlc()
        {
            // The inner join is to a union that adds a row with ID -1 labelled as common to all
            // departments, so flows whose I_UNIT is -1 still get a unit name instead of dropping
            // out of the join. Sorting C_STATE descending puts state '1' rows ahead of '0'.
            this.xygrid_lc.Str_SqlSelect = string.Format(@"SELECT A.C_STATE,
                                                           A.VC_NO,
                                                           A.VC_CHECKNAME,
                                                           B.VC_UNITNAME,
                                                           A.VC_REMARK,
                                                           A.VC_CHECKNO,
                                                           A.ID,
                                                           A.I_UNIT
                                                      FROM T_CHECK_TYPE A
                                                     INNER JOIN (SELECT -1 AS ID, '部门通用' AS VC_UNITNAME
                                                                   FROM DUAL
                                                                 UNION ALL
                                                                 SELECT ID, VC_UNITNAME FROM SYS_UNITINFO) B
                                                        ON A.I_UNIT = B.ID
                                                     ORDER BY C_STATE DESC, VC_NO ASC");
            xygrid_lc.Query();

            // Hiding and widths are applied only when IsReadLastColsPos is false, so a layout the
            // grid reports as already read is left as it is.
            if (!this.xygrid_lc.IsReadLastColsPos)
            {
                // VC_CHECKNO and I_UNIT stay in the data even though hidden, because the edit
                // dialog receives the whole row's Cells.
                this.xygrid_lc.SetColumnHide("VC_CHECKNO", true);
                this.xygrid_lc.SetColumnHide("I_UNIT", true);
                this.xygrid_lc.GetColumn("ID").Width = 40;
                this.xygrid_lc.GetColumn("C_STATE").Width = 70;
                this.xygrid_lc.GetColumn("VC_NO").Width = 80;
                this.xygrid_lc.GetColumn("VC_CHECKNAME").Width = 200;
                this.xygrid_lc.GetColumn("VC_UNITNAME").Width = 100;
                this.xygrid_lc.GetColumn("VC_REMARK").Width = 100;
            }

        }

        private void BindGridShd()
        {
            // Filters nodes by the ID of the active flow row, or "0" when no flow is active.
            UltraGridRow curow = xygrid_lc.grid.ActiveRow;
            string str_idtype = curow == null ? "0" : curow.Cells["ID"].Value.ToString();
            // Nodes are sorted enabled first and then by I_CHECKINDEX, and the order check below
            // depends on this: enabled nodes take row positions 0, 1, 2 and so on, and disabled
            // ones follow them.
            this.xygrid_shd.Str_SqlSelect = string.Format(@"SELECT 
                                                        A.C_STATE,
                                                        B.VC_CHECKNAME,
                                                        A.VC_NODENAME,
                                                        A.I_CHECKINDEX,
                                                        A.I_PASSCOUNT,
                                                        A.ID,
                                                        A.I_ID_TYPE
                                                    FROM T_CHECK_NODE A INNER JOIN T_CHECK_TYPE B ON A.I_ID_TYPE = B.ID 
                                                    WHERE A.I_ID_TYPE = {0} 
                                                    ORDER BY A.C_STATE DESC,A.I_CHECKINDEX ASC", ToSqlId(str_idtype));
            xygrid_shd.Query();
            if (!xygrid_shd.IsReadLastColsPos)
            {
                this.xygrid_shd.SetColumnHide("I_ID_TYPE", true);
                this.xygrid_shd.GetColumn("ID").Width = 40;
                this.xygrid_shd.GetColumn("C_STATE").Width = 70;
                this.xygrid_shd.GetColumn("VC_CHECKNAME").Width = 150;
                this.xygrid_shd.GetColumn("VC_NODENAME").Width = 150;
                this.xygrid_shd.GetColumn("I_CHECKINDEX").Width = 80;
                this.xygrid_shd.GetColumn("I_PASSCOUNT").Width = 100;
            }

            #region 审核点的顺序验证
            // Runs only when the flow has nodes; it builds a message list and shows it only if a
            // rule was broken.
            if (xygrid_shd.DtData.Rows.Count > 0)
            {
                List<string> arrMsg = new List<string>();
                string real_order = "";//真实顺序
                bool flag = false;

                // Row 0 is an enabled node whenever the flow has one, because of the sort. If
                // every node is disabled, row 0's index is still compared with 1.
                if (xygrid_shd.DtData.Rows[0]["I_CHECKINDEX"].ToString() != "1")
                {
                    arrMsg.Add("审批流程的第一个审核点必须从 1 开始。");
                }

                for (int i = 0; i < xygrid_shd.DtData.Rows.Count; i++)
                {
                    //仅校验 状态=启用 的审核点的顺序
                    if (Convert.ToString(xygrid_shd.DtData.Rows[i]["C_STATE"]) == "1")
                    {
                        // An enabled node at position i must have index i + 1. For example,
                        // enabled indexes 1, 2, 4 fail at i = 2, since 3 is not 4.
                        if (i + 1 != Convert.ToInt32(xygrid_shd.DtData.Rows[i]["I_CHECKINDEX"]))
                        {
                            //先提示一次
                            if (!flag)
                            {
                                arrMsg.Add("审批流程的每个审核点必须按顺序执行，不允许出现间断。");
                                flag = true;
                            }
                        }
                    }

                    //仅显示 状态=启用 的审核点的真实顺序
                    if (Convert.ToString(xygrid_shd.DtData.Rows[i]["C_STATE"]) == "1")
                    {
                        // Collects the enabled indexes separated by spaces, for example "1 2 4 ",
                        // to show the user the current sequence.
                        real_order += xygrid_shd.DtData.Rows[i]["I_CHECKINDEX"] + " ";
                    }
                }

                // The two example sequences and the current sequence are added only when a problem
                // was found; all messages are joined with no separator into a single message box.
                if (arrMsg.Count > 0)
                {
                    string str = "";
                    arrMsg.Add("正确的审核顺序：<1、2、3、4、5>");
                    arrMsg.Add("错误的审核顺序：<3、4、5>/<1、2、4、6>");
                    arrMsg.Add("当前的审核顺序：<" + real_order + ">");
                    for (int i = 0; i < arrMsg.Count; i++)
                    {
                        str += arrMsg[i];
                    }
                    MessageBox.Show(str);
                }
            }
            #endregion
        }

        private void BindGridRole()
        {
            // Filters roles by the ID of the active node row, or "0" when none is active.
            UltraGridRow curow = xygrid_shd.grid.ActiveRow;
            string str_idnode = curow == null ? "0" : curow.Cells["ID"].Value.ToString();
            this.xygrid_role.Str_SqlSelect = string.Format(@"SELECT 
                                                         A.C_STATE,
                                                        B.VC_ROLENAME,
                                                        A.I_ID_NODE,
                                                        A.I_ID_ROLE,
                                                        C.VC_NODENAME,
                                                        A.I_CHECKINDEX,
                                                        A.ID
                                                    FROM T_CHECK_ROLE A INNER JOIN SYS_ROLEINFO B ON A.I_ID_ROLE = B.ID 
                                                         INNER JOIN T_CHECK_NODE C ON C.ID=A.I_ID_NODE
                                                    WHERE A.I_ID_NODE = {0} 
                                                    ORDER BY A.I_CHECKINDEX ASC", ToSqlId(str_idnode));
            xygrid_role.Query();
            // I_ID_ROLE, I_ID_NODE and VC_NODENAME are hidden but kept, because the role edit
            // dialog receives the row's Cells.
            if (!xygrid_role.IsReadLastColsPos)
            {
                this.xygrid_role.SetColumnHide("I_ID_ROLE", true);
                this.xygrid_role.SetColumnHide("I_ID_NODE", true);
                this.xygrid_role.SetColumnHide("VC_NODENAME", true);
                this.xygrid_role.GetColumn("ID").Width = 40;
                this.xygrid_role.GetColumn("C_STATE").Width = 70;
                this.xygrid_role.GetColumn("VC_ROLENAME").Width = 150;
                this.xygrid_role.GetColumn("I_CHECKINDEX").Width = 100;

            }
        }

        #region 网格技巧
        //xygrid_role列别名；
        private void xygrid_role_QueryEvent(object sender, System.EventArgs e)
        {
            // Renames the visible role columns and shows C_STATE with the shared on/off editor.
            DataColumnCollection columns = xygrid_role.DtData.Columns;
            columns["C_STATE"].Caption = "状态";
            columns["VC_ROLENAME"].Caption = "角色名称";
            columns["I_CHECKINDEX"].Caption = "审核顺序";
            xygrid_role.GetColumn("C_STATE").EditorControl = ColumnEditors.editor_OnOff;
        }

        //xygrid_shd列别名；
        private void xygrid_shd_QueryEvent(object sender, System.EventArgs e)
        {
            // Renames the node columns. I_PASSCOUNT gets a combo that maps stored values "1" to
            // "6" to labels for one through six approvers passing the node.
            DataColumnCollection columns = xygrid_shd.DtData.Columns;
            columns["C_STATE"].Caption = "状态";
            columns["VC_CHECKNAME"].Caption = "审核流程";
            columns["VC_NODENAME"].Caption = "审核点";
            columns["I_CHECKINDEX"].Caption = "审核顺序";
            columns["I_PASSCOUNT"].Caption = "审核类型";
            xygrid_shd.GetColumn("C_STATE").EditorControl = ColumnEditors.editor_OnOff;
            xygrid_shd.GetColumn("I_PASSCOUNT").EditorControl = ControlCreator.CreateComboEditor(new ValueListItemControl("1", "一人审核通过", ""), new ValueListItemControl("2", "二人审核通过", ""),
                                                                                                 new ValueListItemControl("3", "三人审核通过", ""), new ValueListItemControl("4", "四人审核通过", ""),
                                                                                                 new ValueListItemControl("5", "五人审核通过", ""), new ValueListItemControl("6", "六人审核通过", ""));
        }

        //xygrid_lc列别名；
        private void xygrid_lc_QueryEvent(object sender, System.EventArgs e)
        {
            // Renames the flow columns and shows C_STATE with the on/off editor.
            DataColumnCollection columns = xygrid_lc.DtData.Columns;
            columns["C_STATE"].Caption = "状态";
            columns["VC_NO"].Caption = "编号";
            columns["VC_CHECKNAME"].Caption = "流程名称";
            columns["VC_UNITNAME"].Caption = "使用部门";
            columns["VC_REMARK"].Caption = "说明";
            xygrid_lc.GetColumn("C_STATE").EditorControl = ColumnEditors.editor_OnOff;
        }
        #endregion

        #region 获取焦点事件
        //双击事件；
        private void grid2_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Tools.IndexOf returns -1 when the key was not loaded for this page, so the
            // double-click is refused with a no-permission alert. The key is the one the toolbar
            // switch uses for the same action.
            if (ultraToolbarsManager1.Tools.IndexOf("editrole") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
            }
            else ExecRoleEdit();
        }

        private void grid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (ultraToolbarsManager1.Tools.IndexOf("editnode") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
            }
            else ExecShdEdit();
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (ultraToolbarsManager1.Tools.IndexOf("edittype") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
            }
            else ExecLcEdit();
        }

        //上边grid行获取焦点后，引发下面两个网格读取数据
        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            // Re-queries nodes for the newly active flow. The role grid is refreshed by
            // grid_shd_AfterRowActivate when a node row is activated.
            BindGridShd();
        }

        private void grid_shd_AfterRowActivate(object sender, EventArgs e)
        {
            BindGridRole();
        }
        #endregion

        #region 工具栏事件
        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Keys are lower-cased so the match ignores case, and unknown keys do nothing. The
            // type and node delete keys only set C_STATE to '0', while deleterole removes the row.
            switch (e.Tool.Key.ToLower())
            {
                case "addtype":
                    ExecLcAdd();
                    break;
                case "edittype":
                    ExecLcEdit();
                    break;
                case "deletetype":
                    ExecLcstate();
                    break;
                case "addnode":
                    ExecShdAdd();
                    break;
                case "editnode":
                    ExecShdEdit();
                    break;
                case "deletenode":
                    ExecShdstate();
                    break;
                case "addrole":
                    ExecRoleAdd();
                    break;
                case "editrole":
                    ExecRoleEdit();
                    break;
                case "deleterole":
                    ExecDeleterole();
                    break;
            }
        }
        #endregion

        #region 审核角色
        /// <summary>
        /// Passes the active flow ID and the role row's cells to the dialog. Roles are rebound only
        /// when the dialog returns Yes, so any other result leaves the grid unchanged.
        /// </summary>
        public void ExecRoleEdit()                                                                                                    //审核角色：修改；
        {
            UltraGridRow curow = xygrid_role.grid.ActiveRow;
            if (curow == null)
            {
                Msg.Alert("请选择一条审核角色信息进行操作");
            }
            else
            {
                FormsetChekcFlowRoleEdit dialog = new FormsetChekcFlowRoleEdit();
                dialog.str_lcid = xygrid_lc.grid.ActiveRow.Cells["ID"].Value.ToString();
                dialog.dataCells = curow.Cells;
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    BindGridRole();
                }
            }
        }

        /// <summary>
        /// Needs an active node. The dialog gets the flow ID, node ID and node name so the new role
        /// is attached to that node.
        /// </summary>
        public void ExecRoleAdd()                                                                                                      //审核角色：新增；
        {
            UltraGridRow curow = xygrid_shd.grid.ActiveRow;
            if (curow == null)
            {
                Msg.Alert("请选择一条审核点信息进行操作");
            }
            else
            {
                FormsetChekcFlowRoleEdit dialog = new FormsetChekcFlowRoleEdit();
                dialog.str_lcid = xygrid_lc.grid.ActiveRow.Cells["ID"].Value.ToString();
                dialog.str_nodeid = curow.Cells["ID"].Value.ToString();
                dialog.str_nodename = curow.Cells["VC_NODENAME"].Value.ToString();
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    BindGridRole();
                }
            }
        }
        #endregion

        #region 审核节点
        /// <summary>
        /// A Yes result rebinds the node grid, which also reruns the order check on the edited
        /// indexes.
        /// </summary>
        public void ExecShdEdit()                                                                                                      //审核节点：修改；
        {
            UltraGridRow curow = xygrid_shd.grid.ActiveRow;
            if (curow == null)
            {
                Msg.Alert("请选一条审核点信息进行操作");
            }
            else
            {
                FormsetCheckFlowShdEdit dialog = new FormsetCheckFlowShdEdit();
                dialog.dataCells = curow.Cells;
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    BindGridShd();
                }
            }
        }

        /// <summary>
        /// Needs an active flow, whose ID and name are handed to the dialog for the new node.
        /// </summary>
        public void ExecShdAdd()                                                                                                       //审核节点：新增；
        {
            UltraGridRow curou = xygrid_lc.grid.ActiveRow;
            if (curou == null)
            {
                Msg.Alert("请选择一个审批流程再进行操作");
            }
            else
            {
                FormsetCheckFlowShdEdit dialog = new FormsetCheckFlowShdEdit();
                dialog.str_typeid = curou.Cells["ID"].Value.ToString();
                dialog.str_typename = curou.Cells["VC_CHECKNAME"].Value.ToString();
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    BindGridShd();
                }
            }
        }
        #endregion

        #region 审核流程
        /// <summary>
        /// Hands the flow row's cells to the dialog and rebinds flows when it returns Yes.
        /// </summary>
        public void ExecLcEdit()
        {
            UltraGridRow curou = xygrid_lc.grid.ActiveRow;
            if (curou == null)
            {
                Msg.Alert("请选择一个审批流程进行操作");
            }
            else
            {
                FormsetChekcFlowLcEdit dialog = new FormsetChekcFlowLcEdit();
                dialog.dataCells = curou.Cells;
                if (dialog.ShowDialog() == DialogResult.Yes)
                {
                    BindGridlc();
                }
            }
        }

        /// <summary>
        /// Needs no active row, because a new flow has no parent.
        /// </summary>
        public void ExecLcAdd()
        {
            FormsetChekcFlowLcEdit dialog = new FormsetChekcFlowLcEdit();
            if (dialog.ShowDialog() == DialogResult.Yes)
            {
                BindGridlc();
            }
        }
        #endregion

        #region 审批流程停止操作
        //审批流程：停用
        /// <summary>
        /// 校验审核流程是否使用过。如果启用的流程已经使用则不能停指该流程
        /// </summary>
        public void ExecLcstate()
        {
            // Steps, in order: a row must be active, its state must be "1", the user must confirm,
            // and no T_CHECK_INFO row with I_STATE = 0 may reference this flow. Only then is
            // C_STATE set to '0'.
            UltraGridRow curou = xygrid_lc.grid.ActiveRow;
            if (curou == null)
            {
                Msg.Alert("请选择一个审批流程进行操作");
            }
            else
            {
                //校验启用的状态
                string str_state = curou.Cells["C_STATE"].Value.ToString();
                if (str_state != "1")
                {
                    Msg.Alert("只能停用状态为【启用】的审批流程");
                    return;
                }

                //停用确认；
                if (MessageBox.Show("确认要【停用】当前审批流程吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                string tmpId = ToSqlId(curou.Cells["ID"].Value.ToString());

                //校验是否使用
                string tmpsql = string.Format(@"SELECT 1 FROM T_CHECK_INFO WHERE I_STATE = 0 AND I_ID_CHECKFLOW = {0}", tmpId);
                // Exists is taken as true when the query finds a row, and any such row blocks the
                // change.
                if (ServiceLib.serviceDbHelper.Exists(tmpsql))
                {
                    Msg.Alert("审批流程使用中，不能停止");
                }
                else
                {
                    tmpsql = string.Format("UPDATE T_CHECK_TYPE SET C_STATE='0' WHERE ID={0}", tmpId);
                    try
                    {
                        // j is the affected-row count, so 0 means no flow with that ID was
                        // updated.
                        int j = ServiceLib.serviceDbHelper.ExecuteSql(tmpsql);
                        if (j > 0)
                        {
                            Msg.Alert("操作成功");
                        }
                        else
                        {
                            Msg.Alert("操作失败");
                        }
                        // Rebinds after both success and failure so the grid shows the stored
                        // state. An exception skips the rebind and shows only its message.
                        BindGridlc();
                    }
                    catch (Exception ex)
                    {
                        Msg.Alert(ex.Message);
                    }
                }
            }
        }


        //审核点：停用
        /// <summary>
        /// 校验节点是否已经有人在使用。如果启用的节点已经有人使用则不能停指该节点
        /// </summary>
        public void ExecShdstate()
        {
            // The usage check is per flow, not per node: any T_CHECK_INFO row with I_STATE = 0 for
            // the active flow blocks disabling any of its nodes.
            UltraGridRow curow = xygrid_shd.grid.ActiveRow;
            if (curow == null)
            {
                Msg.Alert("请选择一个审核点信息进行操作");
            }
            else
            {
                //校验启用的状态
                string str_state = curow.Cells["C_STATE"].Value.ToString();
                if (str_state != "1")
                {
                    Msg.Alert("只能停用状态为【启用】的审核点信息");
                    return;
                }

                if (MessageBox.Show("确认要停用当前审核点吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                string tmpNodeId = ToSqlId(curow.Cells["ID"].Value.ToString());
                // The flow ID comes from the flow grid's active row, which is the flow whose nodes
                // xygrid_shd is showing.
                string tmpLcId = ToSqlId(xygrid_lc.grid.ActiveRow.Cells["ID"].Value.ToString());

                //校验是否使用
                string tmpsql = string.Format(@"SELECT 1 FROM T_CHECK_INFO WHERE I_STATE = 0 AND I_ID_CHECKFLOW = {0}", tmpLcId);
                if (ServiceLib.serviceDbHelper.Exists(tmpsql))
                {
                    Msg.Alert("审批流程使用中，不能停止");
                }
                else
                {
                    tmpsql = string.Format("UPDATE T_CHECK_NODE SET C_STATE='0' WHERE ID={0}", tmpNodeId);
                    try
                    {
                        int j = ServiceLib.serviceDbHelper.ExecuteSql(tmpsql);
                        if (j > 0)
                        {
                            Msg.Alert("操作成功");
                        }
                        else
                        {
                            Msg.Alert("操作失败");
                        }
                        // Rebinding reruns the order check. For example, disabling node 2 of
                        // enabled nodes 1, 2, 3 leaves 1 and 3 in positions 0 and 1, so the gap
                        // message appears until the indexes are renumbered.
                        BindGridShd();
                    }
                    catch (Exception ex)
                    {
                        Msg.Alert(ex.Message);
                    }
                }
            }
        }


        //审核角色：删除
        /// <summary>
        /// 校验所属审批流程是否使用中。如使用中则不能删除该角色。
        /// </summary>
        public void ExecDeleterole()
        {
            // Unlike the node and flow actions this removes the role row, but it is gated by the
            // same usage check on the active flow.
            UltraGridRow curow = xygrid_role.grid.ActiveRow;
            if (curow == null)
            {
                Msg.Alert("请选择一个审核角色信息进行删除");
            }
            else
            {
                //删除确认；
                if (MessageBox.Show("确认要删除选中的审核角色信息吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return;
                }

                string tmpRoleId = ToSqlId(curow.Cells["ID"].Value.ToString());
                string tmpLcId = ToSqlId(xygrid_lc.grid.ActiveRow.Cells["ID"].Value.ToString());

                //校验是否存在使用
                string tmpsql = string.Format(@"SELECT 1 FROM T_CHECK_INFO WHERE I_STATE = 0 AND I_ID_CHECKFLOW = {0}", tmpLcId);
                if (ServiceLib.serviceDbHelper.Exists(tmpsql))
                {
                    Msg.Alert("审批流程使用中，不能进行修改");
                }
                else
                {
                    // Only the selected role's row is deleted, and the ID is passed through
                    // ToSqlId like the other IDs.
                    tmpsql = string.Format(@"DELETE T_CHECK_ROLE WHERE ID ={0} ", tmpRoleId);
                    try
                    {
                        int j = ServiceLib.serviceDbHelper.ExecuteSql(tmpsql);
                        if (j > 0)
                        {
                            Msg.Alert("删除成功");
                        }
                        else
                        {
                            Msg.Alert("删除失败");
                        }
                        // Rebinds roles after both success and failure; an exception skips the
                        // rebind and only alerts its message.
                        BindGridRole();
                    }
                    catch (Exception ex)
                    {
                        Msg.Alert(ex.Message);
                    }
                }
            }
        }

        #endregion
    }
}
