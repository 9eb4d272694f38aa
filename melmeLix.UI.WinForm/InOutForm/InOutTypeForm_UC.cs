/*
 * Lists the rows of T_BS_MONEYIOTYPE that belong to the logged-in unit in a paged grid, with a
 * tree of the same items on the left and filters for state, in/out type and car type above it. It
 * also runs the toolbar actions: add, edit, delete, enable/disable and open the auxiliary-item
 * dialog. On Load, the toolbar is built from the host FormMaster, the car-type picker and the tree
 * are filled, and the grid is queried once. Every later filter change funnels into BindGrid, which
 * reads the active tree node and all three filter controls. Each time the grid is queried,
 * xyGrid1_QueryEvent relabels and reformats the columns. After a successful write, the grid is
 * queried again and the tree is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using melmeLix.UI.WinForm.SystemForm;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinToolbars;

using melmeLix.Lib;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;


namespace melmeLix.UI.WinForm.InOutForm
{
    public partial class InOutTypeForm_UC : UserControl
    {

        #region ---------------- 控件创建

        /// <summary>
        /// Handlers are attached after InitializeComponent because the controls they attach to only
        /// exist once it has run.
        /// </summary>
        public InOutTypeForm_UC()
        {
            InitializeComponent();


            // QueryEvent is handled by xyGrid1_QueryEvent, which sets column captions, editors and
            // derived cell values, so it must follow every Query.
            this.xyGrid1.QueryEvent += new xyGrid.QueryEventHandler(xyGrid1_QueryEvent);
            this.xyGrid1.grid.DoubleClickRow += new DoubleClickRowEventHandler(grid_DoubleClickRow);

            this.xyTree1.AfterActivate += new AfterNodeChangedEventHandler(xyTree1_AfterActivate);

            this.uos_State.ValueChanged += new EventHandler(uos_State_ValueChanged);
            // Both option sets share one handler, since either change only needs the grid queried
            // again with the current tree node.
            this.uos_Type.ValueChanged += new EventHandler(uos_State_ValueChanged);

            // Check-box nodes let several car types be ticked; the picker's Value is later placed
            // inside an IN (...) clause in BindGrid.
            this.xyTree_carType.tree.Override.NodeStyle = NodeStyle.CheckBox;
            this.xyTree_carType.SelectedChanged += new xyComboxTree.EventHandler(xyTree_carType_SelectedChanged);
        }

        /// <summary>
        /// The host form is cast to FormMaster for its utility and pageinfo, so this control only
        /// loads inside a FormMaster.
        /// </summary>
        private void InOutTypeForm_UC_Load(object sender, EventArgs e)
        {
            // Skipping in design mode keeps the designer from loading toolbars or querying the
            // database.
            if (this.DesignMode) return;

            ((FormMaster)this.FindForm()).utility.LoadToolBar(this.ultraToolbarsManager1, 1, ((FormMaster)this.FindForm()).pageinfo);

            // The car-type picker is filled before BindGrid runs, because BindGrid reads its
            // Value.
            InitControl();

            BindTree();

            // "0" is the ID of the synthetic "全部" tree row, and BindGrid adds no parent filter for
            // it, so the first load shows every item of the unit.
            BindGrid("0");
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            //车辆类型
            this.xyTree_carType.tree.Str_SqlSelect = @"SELECT ID,
                                                         I_ID_PARENT,
                                                         NVC_NAME
                                                    FROM T_BS_CARTYPE
                                                   WHERE I_STATE =1
                                                ORDER BY VC_NO";
            this.xyTree_carType.tree.Str_NodeTextField = "NVC_NAME";
            this.xyTree_carType.tree.Str_NodeKeyfield = "ID";
            this.xyTree_carType.tree.Str_NodeParentKeyField = "I_ID_PARENT";
            this.xyTree_carType.tree.Nodes.Clear();
            // Nodes are built from parent key "0", so car types whose I_ID_PARENT is 0 become the
            // top level; only rows with I_STATE = 1 are offered.
            this.xyTree_carType.tree.CreateNodes(this.xyTree_carType.tree.Nodes.ParentNode, "0");
        }

        private void BindTree()
        {
            // The first SELECT adds a synthetic "全部" row with ID 0 and parent -1 as the tree root;
            // the real items come from the unit list in LoginInfo.str_uurall and may be of any
            // state.
            this.xyTree1.Str_SqlSelect = @"SELECT 0 AS ID,
                                             '全部' AS NVC_NAME,
                                             -1 AS I_ID_PARENT,
                                             1 AS I_STATE,
                                             '' AS VC_ICON,
                                             '' AS VC_NO
                                        FROM DUAL
                                       UNION ALL
                                      SELECT ID,
                                             TO_CHAR(NVC_NAME) AS NVC_NAME,
                                             I_ID_PARENT,
                                             I_STATE,
                                             '' AS VC_ICON,
                                             VC_NO
                                        FROM T_BS_MONEYIOTYPE
                                       WHERE I_ID_UNIT IN (" + LoginInfo.str_uurall + @")
                                    ORDER BY VC_NO";
            this.xyTree1.Str_NodeKeyfield = "ID";
            this.xyTree1.Str_NodeParentKeyField = "I_ID_PARENT";
            this.xyTree1.Str_NodeTextField = "NVC_NAME";
            this.xyTree1.Str_NodeImageField = "VC_ICON";

            this.xyTree1.Nodes.Clear();
            this.xyTree1.Query();

            // Icons are written into DtData before CreateNodes, so the nodes pick up VC_ICON as
            // they are built: I_STATE "1" gets ok.png and any other value gets stop.png.
            for (int i = 0; i < this.xyTree1.DtData.Rows.Count; i++)
            {
                if (this.xyTree1.DtData.Rows[i]["I_STATE"].ToString() == "1")
                {
                    this.xyTree1.DtData.Rows[i]["VC_ICON"] = "ok.png";
                }
                else
                {
                    this.xyTree1.DtData.Rows[i]["VC_ICON"] = "stop.png";
                }
            }

            // Building from "-1" starts at the synthetic row, so Nodes[0] exists whenever that row
            // comes back, and it is expanded.
            this.xyTree1.Str_NodeParentKeyFieldValue = "-1";
            this.xyTree1.CreateNodes(this.xyTree1.Nodes.ParentNode, "-1");
            this.xyTree1.Nodes[0].Expanded = true;
        }

        /// <summary>
        /// 绑定Grid
        /// </summary>
        /// <param name="str_Prent">父节点值</param>
        private void BindGrid(string str_Prent)
        {
            // A null picker value becomes "", which later means no car-type filter.
            string str_cartypes = xyTree_carType.Value == null ? "" : xyTree_carType.Value.ToString();

            PageView myPageView = new PageView();
            myPageView.SqlFields = @" ID,
                                    I_STATE,
                                    I_IOTYPE,        
                                    VC_NO,
                                    I_ID_PARENT,
                                    NVC_NAME,
                                    VC_PYNO,
                                    VC_ALLNO,
                                    NVC_ALLNAME,
                                    I_ID_FZ,
                                    '' AS VC_ISFZ,
                                    I_ID_CARTYPE,
                                    N_RATECYSF,
                                    NVC_REMARK,
                                    I_ID_UNIT,
                                    I_ID_USER,
                                    DT_WRITE";
            myPageView.SqlTables = "T_BS_MONEYIOTYPE";
            myPageView.SqlWhere = string.Format("I_ID_UNIT ={0}", LoginInfo.int_loginUnitDeptID);

            // "", "0" (the synthetic root) and "-1" add no parent filter. Any other key matches
            // that item and rows whose I_ID_PARENT equals it, which is one level only. For
            // example, key "15", unit 5, state "1", type "-1" and car types "3,4" give "I_ID_UNIT
            // =5 AND (ID =15 OR I_ID_PARENT =15) AND I_STATE =1 AND I_IOTYPE =-1 AND I_ID_CARTYPE
            // IN (3,4)".
            if (str_Prent.Length > 0 && str_Prent != "0" && str_Prent != "-1") // 选中项目及其下级项目
            {
                myPageView.SqlWhere += string.Format(" AND (ID ={0} OR I_ID_PARENT ={0})", str_Prent);
            }
            // Option values come from the designer: state "2" means all, "1" enabled, "0"
            // disabled; type "3" means all, "1" income, "-1" expense, "2" collected and paid on
            // behalf.
            if (uos_State.Value.ToString() != "2")  //全部
            {
                myPageView.SqlWhere += " AND I_STATE =" + uos_State.Value;
            }
            if (uos_Type.Value.ToString() != "3")   //全部
            {
                myPageView.SqlWhere += " AND I_IOTYPE =" + uos_Type.Value;
            }
            // The picker's string is inserted verbatim between the parentheses, so it must already
            // be a list the SQL accepts.
            if (str_cartypes != "")
            {
                myPageView.SqlWhere += string.Format(" AND I_ID_CARTYPE IN ({0})", str_cartypes);
            }

            myPageView.SqlOrder = "VC_NO";

            // DT_WRITE is paired by position with the format string on the next line, so both
            // arrays must stay in the same order.
            myPageView.datetimeColumns = new string[] { "DT_WRITE" };
            myPageView.formatStr = new string[] { "yyyy-MM-dd HH:mm" };

            //添加数据列表特殊字段
            List<RefColumn> aryRefCol = new List<RefColumn>();

            // Each RefColumn adds a display column, NewColName, filled by looking up SourceColName
            // against RefKeyColName in RefTableName. The QueryEvent handler reads these added
            // names.
            RefColumn col1 = new RefColumn();
            col1.SourceColName = "I_ID_UNIT";
            col1.NewColName = "VC_UNITNAME";
            col1.RefTableName = "SYS_UNITINFO";
            col1.RefKeyColName = "ID";
            col1.RefColName = "VC_UNITNAME";
            aryRefCol.Add(col1);

            RefColumn col2 = new RefColumn();
            col2.SourceColName = "I_ID_USER";
            col2.NewColName = "VC_USERNAME";
            col2.RefTableName = "SYS_USERINFO";
            col2.RefKeyColName = "ID";
            col2.RefColName = "VC_USERNAME";
            aryRefCol.Add(col2);

            // The item table refers to itself here, so a row whose parent is missing gets an empty
            // VC_PARENTNAME, which QueryEvent replaces with "无上级项目".
            RefColumn col3 = new RefColumn();
            col3.SourceColName = "I_ID_PARENT";
            col3.NewColName = "VC_PARENTNAME";
            col3.RefTableName = "T_BS_MONEYIOTYPE";
            col3.RefKeyColName = "ID";
            col3.RefColName = "NVC_NAME";
            aryRefCol.Add(col3);

            RefColumn col4 = new RefColumn();
            col4.SourceColName = "I_ID_CARTYPE";
            col4.NewColName = "VC_CARTYPENAME";
            col4.RefTableName = "T_BS_CARTYPE";
            col4.RefKeyColName = "ID";
            col4.RefColName = "NVC_ALLNAME";
            aryRefCol.Add(col4);

            myPageView.refColList = aryRefCol.ToArray();

            // Query runs with the new PageView, and QueryEvent then formats the result.
            this.xyGrid1.Pageview = myPageView;
            this.xyGrid1.Query();
        }

        /// <summary>
        /// This handler, like the OK button and the option sets, does nothing until a tree node is
        /// active, because the parent filter comes from the active node's key.
        /// </summary>
        private void xyTree_carType_SelectedChanged(object sender, EventArgs e)
        {
            if (this.xyTree1.ActiveNode == null) return;

            BindGrid(this.xyTree1.ActiveNode.Key);
        }

        private void ub_OK_Click(object sender, EventArgs e)
        {
            if (this.xyTree1.ActiveNode == null) return;

            BindGrid(this.xyTree1.ActiveNode.Key);
        }

        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Double-click opens the editor only when the toolbar loaded for this page contains
            // func_edit, so it follows the same tool set as the toolbar.
            if (ultraToolbarsManager1.Tools.IndexOf("func_edit") < 0) return;

            func_edit("edit");
        }

        private void uos_State_ValueChanged(object sender, EventArgs e)
        {
            if (this.xyTree1.ActiveNode == null) return;

            BindGrid(this.xyTree1.ActiveNode.Key);
        }

        private void xyTree1_AfterActivate(object sender, NodeEventArgs e)
        {
            if (e.TreeNode == null) return;

            BindGrid(e.TreeNode.Key);
        }

        /// <summary>
        /// Captions are set on every query. Hiding and widths are applied only when
        /// IsReadLastColsPos is false.
        /// </summary>
        private void xyGrid1_QueryEvent(object sender, EventArgs e)
        {
            #region 设置列属性

            this.xyGrid1.GetColumn("I_STATE").Header.Caption = "状态";
            this.xyGrid1.GetColumn("I_IOTYPE").Header.Caption = "收支类型";
            this.xyGrid1.GetColumn("VC_NO").Header.Caption = "编号";
            this.xyGrid1.GetColumn("VC_PARENTNAME").Header.Caption = "上级项目";
            this.xyGrid1.GetColumn("NVC_NAME").Header.Caption = "费用名称";
            this.xyGrid1.GetColumn("VC_PYNO").Header.Caption = "拼音码";
            this.xyGrid1.GetColumn("VC_ALLNO").Header.Caption = "完整编号";
            this.xyGrid1.GetColumn("NVC_ALLNAME").Header.Caption = "完整名称";
            this.xyGrid1.GetColumn("VC_ISFZ").Header.Caption = "辅助";
            this.xyGrid1.GetColumn("VC_CARTYPENAME").Header.Caption = "车辆类型";
            this.xyGrid1.GetColumn("N_RATECYSF").Header.Caption = "春运上浮比例(%)";
            this.xyGrid1.GetColumn("NVC_REMARK").Header.Caption = "备注";
            this.xyGrid1.GetColumn("VC_UNITNAME").Header.Caption = "录入单位";
            this.xyGrid1.GetColumn("VC_USERNAME").Header.Caption = "录入人";
            this.xyGrid1.GetColumn("DT_WRITE").Header.Caption = "录入时间";


            // When IsReadLastColsPos is true, the hidden columns and widths are left as they are.
            if (!this.xyGrid1.IsReadLastColsPos)
            {
                //隐藏列
                this.xyGrid1.SetColumnHide("RN", true);

                this.xyGrid1.SetColumnHide("ID", true);
                this.xyGrid1.SetColumnHide("I_ID_PARENT", true);
                this.xyGrid1.SetColumnHide("I_ID_FZ", true);
                this.xyGrid1.SetColumnHide("I_ID_CARTYPE", true);
                this.xyGrid1.SetColumnHide("I_ID_UNIT", true);
                this.xyGrid1.SetColumnHide("I_ID_USER", true);

                //设置列宽
                this.xyGrid1.GetColumn("I_STATE").Width = 60;
                this.xyGrid1.GetColumn("I_IOTYPE").Width = 90;
                this.xyGrid1.GetColumn("VC_PARENTNAME").Width = 120;
                this.xyGrid1.GetColumn("NVC_NAME").Width = 120;
                this.xyGrid1.GetColumn("VC_PYNO").Width = 100;
                this.xyGrid1.GetColumn("VC_ISFZ").Width = 60;
                this.xyGrid1.GetColumn("VC_CARTYPENAME").Width = 130;
                this.xyGrid1.GetColumn("NVC_REMARK").Width = 150;
                this.xyGrid1.GetColumn("DT_WRITE").Width = 120;
                this.xyGrid1.GetColumn("VC_ALLNO").Width = 120;
                this.xyGrid1.GetColumn("NVC_ALLNAME").Width = 120;
            }

            //设置编辑样式
            this.xyGrid1.GetColumn("I_STATE").EditorControl = global::UI.COMMON.ColumnEditors.editor_OnOff;
            // The combo maps the stored I_IOTYPE codes -1, 1 and 2 to labels, matching the values
            // used by uos_Type.
            this.xyGrid1.GetColumn("I_IOTYPE").EditorControl = ControlCreator.CreateComboEditor(new ValueListItemControl[] {
            		new ValueListItemControl("-1","支",""),
                    new ValueListItemControl("1","收","") ,
                    new ValueListItemControl("2","代收代支","")                    
                    
                }
            );
            this.xyGrid1.GetColumn("N_RATECYSF").EditorControl = ControlCreator.CreateNumericEditor(NumericType.Double, "nnn.nn");

            // Derived values are written into every row after each query, because the SQL returns
            // VC_ISFZ as '' and N_RATECYSF as a fraction.
            foreach (UltraGridRow gridRow in this.xyGrid1.Rows)
            {
                // A stored rate of 0.15 is shown as 15, matching the "(%)" caption.
                gridRow.Cells["N_RATECYSF"].Value = Convert.ToDouble(gridRow.Cells["N_RATECYSF"].Value) * 100;

                // Any I_ID_FZ greater than 0 shows "是"; 0 or negative shows "否".
                gridRow.Cells["VC_ISFZ"].Value = Convert.ToInt32(gridRow.Cells["I_ID_FZ"].Value) > 0 ? "是" : "否";

                // Appending "" turns a null value into "", so both null and empty parent names are
                // replaced.
                if ((gridRow.Cells["VC_PARENTNAME"].Value + "").Length <= 0)
                    gridRow.Cells["VC_PARENTNAME"].Value = "无上级项目";
            }

            #endregion
        }

        /// <summary>
        /// Tool keys are lowercased before matching, so case differences in the loaded toolbar do
        /// not matter; unknown keys fall through and nothing happens.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (e.Tool == null) return;

            switch (e.Tool.Key.ToLower())
            {
                case "func_add":                //新增
                    func_edit("add");
                    break;

                case "func_edit":               //编辑
                    func_edit("edit");
                    break;

                case "func_delete":             //删除
                    func_delete();
                    break;

                case "func_state":              //状态
                    func_state();
                    break;

                case "func_fztype":             //辅助项目
                    func_fztype();
                    break;

            }
        }

        /// <summary>
        /// 收支项目新增/修改
        /// </summary>
        private void func_edit(string str_state)
        {
            // One method serves add and edit. "edit" passes the selected row's cells to the
            // dialog; any other value opens an empty form with continue-add ticked.
            InOutTypeFormEdit myFromSalyEdit = new InOutTypeFormEdit();

            if (str_state == "edit")   //编辑
            {
                if (this.xyGrid1.grid.Selected.Rows.Count != 1)
                {
                    Msg.Alert("请选择一条记录进行操作");
                    return;
                }

                UltraGridRow gridRow = this.xyGrid1.grid.Selected.Rows[0];
                // Editing is refused unless the row's I_ID_UNIT equals the login unit, even though
                // the tree may show items of other units.
                if (gridRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
                {
                    Msg.Alert("只能操作自己部门的数据");
                    return;
                }

                myFromSalyEdit.RowCells = gridRow.Cells;
                myFromSalyEdit.IsContinueAdd = false;
            }
            else
            {
                myFromSalyEdit.uce_iscontinueAdd.Checked = true;
            }

            // Only DialogResult.Yes counts as saved. The grid is queried again for the active
            // node, or "0" if none, and the tree is rebuilt to show name and state changes.
            if (myFromSalyEdit.ShowDialog() == DialogResult.Yes)
            {
                if (this.xyTree1.ActiveNode == null)
                {
                    BindGrid("0");
                }
                else
                {
                    BindGrid(this.xyTree1.ActiveNode.Key);
                }
                BindTree();

                // If the dialog's continue-add box is still ticked, a new add dialog opens through
                // a nested call, and this repeats until a dialog closes without Yes or with the
                // box unticked.
                if (myFromSalyEdit.uce_iscontinueAdd.Checked)
                {
                    func_edit("add");                         //再新增
                }
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void func_delete()
        {
            System.Collections.Generic.List<string> aryCommandText = new System.Collections.Generic.List<string>();
            string sql = string.Empty;
            if (this.xyGrid1.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录进行操作");
                return;
            }

            UltraGridRow gridRow = this.xyGrid1.grid.Selected.Rows[0];
            if (gridRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
            {
                Msg.Alert("只能操作自己部门的数据");
                return;
            }

            // Only disabled rows can be deleted; a row whose I_STATE is "1" must first be disabled
            // with func_state.
            if (gridRow.Cells["I_STATE"].Value.ToString() == "1")
            {
                Msg.Alert("【启用】的记录不能进行此操作");
                return;
            }

            // The item counts as used if station tickets linked to it appear in
            // T_BS_TICKETSDETAIL, or if its ID appears in T_BS_MONEYDETAIL or T_BS_MONEYINDETAIL;
            // any single hit blocks deletion.
            sql = string.Format(@"SELECT 1 FROM (SELECT 1 
                                                         FROM T_BS_TICKETSDETAIL A INNER JOIN T_BS_STATIONTICKET B ON A.I_ID_MONEY=B.ID
                                                        WHERE B.I_ID_IOMONEY={0}
                                                       UNION ALL
                                                       SELECT 1 FROM T_BS_MONEYDETAIL WHERE I_ID_MONEY={0}
                                                       UNION ALL
                                                       SELECT 1 FROM T_BS_MONEYINDETAIL WHERE I_ID_MONEY={0})"
                                                   , gridRow.Cells["ID"].Value);
            if (ServiceLib.serviceDbHelper.Exists(sql))
            {
                Msg.Alert("收支项目已使用，不允许删除");
                return;
            }

            if (MessageBox.Show("确定要【删除】选中的记录吗？", "提示",
                        MessageBoxButtons.OKCancel,
                        MessageBoxIcon.Warning)
                == DialogResult.OK)
            {
                // This re-check after confirmation stops the delete when the row has been removed
                // or its state changed since the grid was loaded.
                sql = string.Format("SELECT 1 FROM T_BS_MONEYIOTYPE WHERE ID={0} AND I_STATE = {1}", gridRow.Cells["ID"].Value, gridRow.Cells["I_STATE"].Value);
                if (!ServiceLib.serviceDbHelper.Exists(sql))
                {
                    Msg.Alert("记录已有更新,请刷新后在操作");
                    return;
                }

                // The item and its T_BS_STATIONTICKET rows are removed in one transaction; station
                // tickets that passed the usage check are deleted with it.
                aryCommandText.Add(string.Format("DELETE FROM T_BS_MONEYIOTYPE WHERE ID={0}", gridRow.Cells["ID"].Value));
                aryCommandText.Add(string.Format("DELETE FROM T_BS_STATIONTICKET WHERE I_ID_IOMONEY={0}", gridRow.Cells["ID"].Value));

                try
                {
                    // A return greater than 0 is taken as success and 0 as no change. An exception
                    // is shown with its message, and the grid is left as it was.
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(aryCommandText.ToArray()) > 0)
                    {
                        Msg.Alert("操作成功");

                        // The log is written from the grid row's cells, which still hold the
                        // deleted values until the refresh below.
                        PublicFunction.DataOperateLog(this.FindForm().Text, "删除", "ID：" + gridRow.Cells["ID"].Value + ",项目编号：" + gridRow.Cells["VC_NO"].Value + ",项目名称：" + gridRow.Cells["NVC_NAME"].Value);

                        if (this.xyTree1.ActiveNode == null)
                        {
                            BindGrid("0");
                        }
                        else
                        {
                            BindGrid(this.xyTree1.ActiveNode.Key);
                        }

                        BindTree();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception e)
                {
                    Msg.Alert("操作失败，原因：" + e.Message);
                }
            }
        }

        /// <summary>
        /// 启用/禁用
        /// </summary>
        private void func_state()
        {
            if (this.xyGrid1.grid.Selected.Rows.Count != 1)
            {
                Msg.Alert("请选择一条记录进行操作");
                return;
            }

            UltraGridRow gridRow = this.xyGrid1.grid.Selected.Rows[0];
            if (gridRow.Cells["I_ID_UNIT"].Value.ToString() != LoginInfo.int_loginUnitDeptID.ToString())
            {
                Msg.Alert("只能操作自己部门的数据");
                return;
            }

            // The prompt wording comes from the current state: "1" asks to disable, any other
            // value asks to enable.
            if (MessageBox.Show("确定要【" + (gridRow.Cells["I_STATE"].Value.ToString() == "1" ? "禁用" : "启用") + "】选中的记录吗？", "提示",
                       MessageBoxButtons.OKCancel,
                       MessageBoxIcon.Warning)
              == DialogResult.OK)
            {
                // As in func_delete, the row must still have the state shown in the grid, so a
                // toggle is never applied to a state the user did not see.
                string sql = string.Format("SELECT 1 FROM T_BS_MONEYIOTYPE WHERE ID={0} AND I_STATE = {1}", gridRow.Cells["ID"].Value, gridRow.Cells["I_STATE"].Value);
                if (!ServiceLib.serviceDbHelper.Exists(sql))
                {
                    Msg.Alert("记录已有更新,请刷新后在操作");
                    return;
                }
                try
                {
                    // The new state is 0 when the shown state is "1", and 1 otherwise.
                    if (ServiceLib.serviceDbHelper.ExecuteSql(string.Format("UPDATE T_BS_MONEYIOTYPE SET I_STATE = {0}  WHERE ID ={1}",
                                                    gridRow.Cells["I_STATE"].Value.ToString() == "1" ? 0 : 1,
                                                    gridRow.Cells["ID"].Value)) > 0)
                    {
                        Msg.Alert("操作成功");

                        // The log label is computed from the cell before the grid is queried
                        // again, so it still holds the old state and names the action just done.
                        PublicFunction.DataOperateLog("收支项目管理", gridRow.Cells["I_STATE"].Value.ToString() == "1" ? "禁用" : "启用", "ID：" + gridRow.Cells["ID"].Value + ",项目编号：" + gridRow.Cells["VC_NO"].Value + ",项目名称：" + gridRow.Cells["NVC_NAME"].Value);

                        if (this.xyTree1.ActiveNode == null)
                        {
                            BindGrid("0");
                        }
                        else
                        {
                            BindGrid(this.xyTree1.ActiveNode.Key);
                        }

                        BindTree();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception e)
                {
                    Msg.Alert("操作失败，原因：" + e.Message);
                }
            }
        }

        /// <summary>
        /// 辅助项目
        /// </summary>
        private void func_fztype()
        {
            // The dialog gets a new PageInfo that carries over only the host page's PageID. The
            // result is not checked, and nothing is refreshed afterwards.
            InOutTypeFormFz myForm = new InOutTypeFormFz();
            melmeLix.Lib.PageInfo pageinfo = new melmeLix.Lib.PageInfo();
            pageinfo.PageID = ((FormMaster)this.FindForm()).pageinfo.PageID;
            pageinfo.OpenStyle = "0";
            myForm.pageinfo = pageinfo;
            myForm.ShowDialog();
        }

        #endregion




    }
}
