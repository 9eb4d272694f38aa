/*
 * Maintains a two-level item dictionary: a left grid of item types from T_BASE_ITEMTYPE, and on
 * the right a tabbed grid and tree of the items of whichever type row is active. Loading fills the
 * type grid first, and then GetItemInfo and BindTree read that grid's active row; activating
 * another type row reruns both. Toolbar buttons and double-click lead to add, edit,
 * enable/disable, set-default and tree-mode actions, each of which writes to the database and then
 * reloads the grid and tree. Record IDs go into SQL text only after ToSqlId has reduced them to a
 * number string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormItemInfo_UC : UserControl
    {
        /// <summary>
        ///     构造函数
        /// </summary>
        public FormItemInfo_UC()
        {
            // The designer code must run first, because the grids and tree wired up below are
            // created there.
            InitializeComponent();

            // Each QueryEvent handler reads the grid's DtData, so it relies on the grid having
            // loaded its data when the event is raised.
            xygrid_type.QueryEvent += xygrid_type_QueryEvent;
            xygrid_info.QueryEvent += xygrid_info_QueryEvent;

            xygrid_info.grid.DoubleClickRow += grid_DoubleClickRow;
            // Activating a type row drives all reloading of the item grid and tree.
            xygrid_type.grid.AfterRowActivate += grid_AfterRowActivate;
        }

        /// <summary>
        ///     窗口加载事件
        /// </summary>
        private void FormItemInfo_UC_Load(object sender, EventArgs e)
        {
            // Returns early in the designer, so that no toolbar lookup or database query runs at
            // design time.
            if (DesignMode)
            {
                return;
            }
            (FindForm() as FormMaster).utility.LoadToolBar(ultraToolbarsManager1, 1, (FindForm() as FormMaster).pageinfo);
            // Order matters: the type grid is queried first, so that GetItemInfo and BindTree can
            // read its active row. If no type row is active, both use type id 0.
            BindLoad();
            GetItemInfo();
            BindTree();
        }

        /// <summary>
        ///     绑定数据
        /// </summary>
        public void BindLoad()
        {
            // VC_TREE turns I_TREE into display text (1 → 是, 0 → 否, anything else → 无). The
            // default layout hides it and shows I_TREE with an image editor.
            xygrid_type.Str_SqlSelect =
                @"SELECT A.VC_NO, 
                                                 A.NVC_NAME,
                                                 A.ID,
                                                 A.I_TREE,
                                                 (CASE A.I_TREE WHEN 1 THEN '是' WHEN 0 THEN '否' ELSE '无' END) AS VC_TREE 
                                            FROM T_BASE_ITEMTYPE A ORDER BY A.ID";
            xygrid_type.Query();
        }

        /// <summary>
        ///     查询数据详细
        /// </summary>
        private void GetItemInfo()
        {
            // With no active type row, the id "0" is used, so the query filters on I_ID_TYPE=0.
            var i_ID_Type = xygrid_type.grid.ActiveRow == null
                ? "0"
                : xygrid_type.grid.ActiveRow.Cells["ID"].Value.ToString();

            PageView pageinfo = new PageView();
            // ICONCLS is an empty placeholder column: xygrid_info_QueryEvent fills its cell image
            // from the file name in VC_ICONCLS. Top-level items (I_ID_PARENT 0) show -1 here, and
            // NVL supplies 无上级 when the left join finds no parent row.
            pageinfo.SqlFields = @"M.I_STATE,
                                   M.VC_NO,
                                   M.NVC_NAME,
                                   M.VC_PYNO,
                                   B.NVC_NAME AS NAMETYPE,
                                   M.I_SHOWINDEX,
                                   M.I_DEFAULT,
                                   M.I_TYPE,
                                   '' AS ICONCLS,
                                   M.VC_ICONCLS,
                                   M.NVC_ALLNAME,
                                   M.NVC_REMARK,
                                   M.ID,
                                   B.I_TREE,
                                   ( CASE M.I_ID_PARENT WHEN 0 THEN -1 ELSE M.I_ID_PARENT END ) AS I_ID_PARENT,
                                   NVL(C.NVC_NAME,'无上级') AS NVC_PARENTNAME,
                                   M.I_ID_TYPE";
            pageinfo.SqlTables = @"  T_BASE_ITEMINFO M
                                     INNER JOIN T_BASE_ITEMTYPE B ON M.I_ID_TYPE=B.ID
                                     LEFT JOIN T_BASE_ITEMINFO C ON M.I_ID_PARENT=C.ID";
            // The type id passes through ToSqlId, so only a parsed number (or "0") reaches the
            // WHERE text.
            pageinfo.SqlWhere = string.Format("M.I_ID_TYPE={0}", ToSqlId(i_ID_Type));
            pageinfo.SqlOrder = "M.I_SHOWINDEX ";
            // A new PageView is assigned on every call, so the filter always matches the type that
            // is active at the moment of the call.
            xygrid_info.Pageview = pageinfo;
            xygrid_info.Query();
        }

        /// <summary>
        ///     绑定树形
        /// </summary>
        private void BindTree()
        {
            var i_ID_Type = xygrid_type.grid.ActiveRow == null
                ? "0"
                : xygrid_type.grid.ActiveRow.Cells["ID"].Value.ToString();

            // Only types whose I_TREE is "1" keep their real parent ids. Any other type, or no
            // active row, selects 0 as every parent, so all items become top-level nodes in a flat
            // list.
            if (xygrid_type.grid.ActiveRow != null &&
                Convert.ToString(xygrid_type.grid.ActiveRow.Cells["I_TREE"].Value) == "1")
            {
                xyTree1.Str_SqlSelect = string.Format(
                    @"SELECT ID,I_ID_PARENT,NVC_NAME,VC_ICONCLS,I_STATE
                                                      FROM T_BASE_ITEMINFO WHERE I_ID_TYPE={0} 
                                                  ORDER BY I_SHOWINDEX",
                    ToSqlId(i_ID_Type));
            }
            else
            {
                xyTree1.Str_SqlSelect = string.Format(
                    @"SELECT ID,0 AS I_ID_PARENT,NVC_NAME,VC_ICONCLS,I_STATE
                                                      FROM T_BASE_ITEMINFO WHERE I_ID_TYPE={0} 
                                                  ORDER BY I_SHOWINDEX",
                    ToSqlId(i_ID_Type));
            }


            xyTree1.Str_NodeTextField = "NVC_NAME";
            xyTree1.Str_NodeKeyfield = "ID";
            xyTree1.Str_NodeParentKeyField = "I_ID_PARENT";
            xyTree1.Str_NodeImageField = "VC_ICONCLS";
            // The nodes are cleared before querying, so an empty result leaves an empty tree, not
            // the nodes of the previous type.
            xyTree1.Nodes.Clear();

            // The icon column is rewritten from I_STATE before any nodes are built: state "1" gets
            // ok.png and anything else stop.png, so the tree icon shows enabled or disabled status
            // and not the stored VC_ICONCLS.
            DataTable dataTable = xyTree1.Query();
            foreach (DataRow row in dataTable.Rows)
            {
                if (row["I_STATE"].ToString() == "1")
                {
                    row["VC_ICONCLS"] = "ok.png";
                }
                else
                {
                    row["VC_ICONCLS"] = "stop.png";
                }
            }

            // The top level is the parent value of the first row in I_SHOWINDEX order. In the flat
            // case this is always "0". In tree mode it is the parent of the item with the lowest
            // I_SHOWINDEX. The same value is stored as Str_NodeParentKeyFieldValue.
            if (dataTable.Rows.Count > 0)
            {
                xyTree1.CreateNodes(xyTree1.Nodes.ParentNode, dataTable.Rows[0]["I_ID_PARENT"].ToString());
                xyTree1.Str_NodeParentKeyFieldValue = dataTable.Rows[0]["I_ID_PARENT"].ToString();
            }
        }

        /// <summary>
        ///     字典表样式设置
        /// </summary>
        private void xygrid_info_QueryEvent(object sender, EventArgs e)
        {
            // Captions are set on the DataTable columns, while widths and visibility are set on
            // the grid columns.
            DataColumnCollection columns = xygrid_info.DtData.Columns;
            columns["I_STATE"].Caption = "状态";
            columns["VC_NO"].Caption = "编号";
            columns["NVC_NAME"].Caption = "名称";
            columns["VC_PYNO"].Caption = "拼音码";
            columns["NAMETYPE"].Caption = "所属类型";
            columns["I_SHOWINDEX"].Caption = "显示顺序";
            columns["I_DEFAULT"].Caption = "是否默认";
            columns["I_TYPE"].Caption = "是否系统设置";
            columns["VC_ICONCLS"].Caption = "使用样式";
            columns["ICONCLS"].Caption = "图标";
            columns["NVC_ALLNAME"].Caption = "完整名称";
            columns["NVC_REMARK"].Caption = "备注信息";

            ColumnsCollection cols = xygrid_info.grid.DisplayLayout.Bands[0].Columns;
            // Default hides and widths apply only when the grid did not restore a saved column
            // layout (IsReadLastColsPos), so a user's saved widths are not overwritten. The
            // editors below are assigned on every query in either case.
            if (!xygrid_info.IsReadLastColsPos)
            {
                xygrid_info.SetColumnHide("RN", true);
                xygrid_info.SetColumnHide("I_ID_TYPE", true);
                xygrid_info.SetColumnHide("I_ID_PARENT", true);
                xygrid_info.SetColumnHide("I_ID_PARENT", true);
                xygrid_info.SetColumnHide("NVC_PARENTNAME", true);
                xygrid_info.SetColumnHide("I_TREE", true);

                xygrid_info.GetColumn("ID").Width = 40;
                xygrid_info.GetColumn("I_STATE").Width = 100;
                xygrid_info.GetColumn("ICONCLS").Width = 40;
                xygrid_info.GetColumn("VC_NO").Width = 60;
                xygrid_info.GetColumn("NVC_NAME").Width = 150;
                xygrid_info.GetColumn("VC_PYNO").Width = 80;
                xygrid_info.GetColumn("NAMETYPE").Width = 100;
                xygrid_info.GetColumn("I_SHOWINDEX").Width = 80;
                xygrid_info.GetColumn("I_DEFAULT").Width = 100;
                xygrid_info.GetColumn("I_TYPE").Width = 100;
                xygrid_info.GetColumn("VC_ICONCLS").Width = 80;
                xygrid_info.GetColumn("NVC_REMARK").Width = 150;
            }
            cols["I_STATE"].EditorControl = global::UI.COMMON.ColumnEditors.editor_OnOff;
            cols["I_DEFAULT"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage01;
            cols["I_TYPE"].EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage01;

            //显示图片等处理...
            for (var i = 0; i < xygrid_info.DtData.Rows.Count; i++)
            {
                CellsCollection cells = xygrid_info.grid.Rows[i].Cells;
                cells["I_DEFAULT"].Appearance.ImageHAlign = HAlign.Center;
                cells["I_TYPE"].Appearance.ImageHAlign = HAlign.Center;
                cells["ICONCLS"].Appearance.ImageHAlign = HAlign.Center;

                // Rows with an empty VC_ICONCLS keep a blank ICONCLS cell. Otherwise the image is
                // looked up by that name through AppGlobal.GetImageObj.
                if (cells["VC_ICONCLS"].Value.ToString() != "")
                {
                    cells["ICONCLS"].Appearance.Image = AppGlobal.GetImageObj(xygrid_info.DtData.Rows[i]["VC_ICONCLS"]
                                                                                  .ToString());
                }
            }
        }

        /// <summary>
        ///     字典分类表样式设置
        /// </summary>
        private void xygrid_type_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection columns = xygrid_type.DtData.Columns;
            columns["VC_NO"].Caption = "字典类型编号";
            columns["NVC_NAME"].Caption = "字典类型名称";
            columns["I_TREE"].Caption = "树形字典";

            // As with the item grid, default widths and the VC_TREE hide are applied only when no
            // saved layout was restored.
            if (!xygrid_type.IsReadLastColsPos)
            {
                xygrid_type.GetColumn("VC_TREE").Hidden = true;
                xygrid_type.GetColumn("VC_NO").Width = 100;
                xygrid_type.GetColumn("NVC_NAME").Width = 100;
                xygrid_type.GetColumn("I_TREE").Width = 60;
            }

            xygrid_type.GetColumn("I_TREE").EditorControl = global::UI.COMMON.ColumnEditors.editor_DataState_OnlyImage1;
            xygrid_type.GetColumn("I_TREE").CellAppearance.ImageHAlign = HAlign.Center;
        }

        /// <summary>
        ///     当前行改变事件
        /// </summary>
        private void grid_AfterRowActivate(object sender, EventArgs e)
        {
            // GetItemInfo and BindTree both read the newly active type row, so the grid and tree
            // switch to that type together.
            GetItemInfo();
            BindTree();
        }

        /// <summary>
        ///     双击行事件
        /// </summary>
        private void grid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // The edit tool exists only if LoadToolBar added it for this page, so its absence is
            // treated as lacking edit permission. The toolbar handler needs no such check, because
            // without the tool there is nothing to click.
            if (ultraToolbarsManager1.Tools.IndexOf("fun_edit") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
            }
            else
            {
                ExecEdit();
            }
        }

        /// <summary>
        ///     按钮功能
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Keys are lower-cased before matching, so a tool key of FUN_ADD still runs ExecAdd.
            // Unknown keys do nothing.
            switch (e.Tool.Key.ToLower())
            {
                case "fun_add":
                    ExecAdd();
                    break;
                case "fun_edit":
                    ExecEdit();
                    break;
                case "fun_no":
                    Execforbidden();
                    break;
                case "fun_setdefault":
                    ExecSetDefault();
                    break;
                case "func_tree":
                    Func_Tree();
                    break;
            }
        }

        /// <summary>
        ///     设置字典表为树形表
        /// </summary>
        private void Func_Tree()
        {
            if (xygrid_type.grid.ActiveRow == null)
            {
                Msg.Alert("您没有选择任何字典类型");
                return;
            }

            UltraGridRow activeRow = xygrid_type.grid.ActiveRow;
            try
            {
                // Toggles the mode: a type now at "1" is set to 0, and anything else is set to 1.
                // Each direction asks for confirmation first.
                if (Convert.ToString(activeRow.Cells["I_TREE"].Value) == "1")
                {
                    if (MessageBox.Show("确定取消字典类型【" + activeRow.Cells["NVC_NAME"].Value + "】树形类型吗？",
                                        "提示",
                                        MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    if (ServiceLib.serviceDbHelper.ExecuteSql("UPDATE T_BASE_ITEMTYPE SET I_TREE=0 WHERE ID=" +
                                                              ToSqlId(activeRow.Cells["ID"].Value)) > 0)
                    {
                        Msg.Alert("操作成功！");
                        // The cell is updated in memory before BindTree runs, because BindTree
                        // reads I_TREE from this active row. Without it, the tree would be built
                        // in the old mode until the type grid was queried again.
                        activeRow.Cells["I_TREE"].Value = 0;
                        BindTree();
                        GetItemInfo();
                    }
                    else
                    {
                        // Zero affected rows (for example, the type row no longer exists) is
                        // reported separately from an exception.
                        Msg.Alert("未进行任何操作");
                    }
                }
                else
                {
                    if (MessageBox.Show("确定设置字典类型【" + activeRow.Cells["NVC_NAME"].Value + "】为树形吗？",
                                        "提示",
                                        MessageBoxButtons.OKCancel) != DialogResult.OK)
                    {
                        return;
                    }
                    if (ServiceLib.serviceDbHelper.ExecuteSql("UPDATE T_BASE_ITEMTYPE SET I_TREE=1 WHERE ID=" +
                                                              ToSqlId(activeRow.Cells["ID"].Value)) > 0)
                    {
                        Msg.Alert("操作成功！");
                        activeRow.Cells["I_TREE"].Value = 1;
                        BindTree();
                        GetItemInfo();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
            }
            catch (Exception err)
            {
                Msg.Alert("操作失败，原因：" + err.Message);
            }
        }

        /// <summary>
        ///     编辑数据子项明细
        /// </summary>
        public void ExecEdit()
        {
            UltraGridRow activeRow;
            // Tab index 0 is the grid tab (网格) and index 1 is the tree tab (树结构), so the record
            // comes from the grid's active row or from the active tree node.
            if (ultraTabControl1.SelectedTab.Index == 0)
            {
                activeRow = xygrid_info.grid.ActiveRow;
            }
            else
            {
                if (xyTree1.ActiveNode == null)
                {
                    Msg.Alert("请选择一个节点进行操作");
                    return;
                }
                // The tree node key is the item ID. It is mapped back to a row of xygrid_info
                // because the edit form needs grid cells. A null result falls through to the
                // message below.
                activeRow = ConvertGridRow(xyTree1.ActiveNode.Key);
            }

            if (activeRow == null)
            {
                Msg.Alert("请选择一行记录进行修改");
                return;
            }

            FormItemInfoEdit frmedit = new FormItemInfoEdit();

            // I_ID_TYPE and I_TREE come from the item row itself, which is why the item query
            // includes B.I_TREE and M.I_ID_TYPE.
            frmedit.str_typeid = Convert.ToString(activeRow.Cells["I_ID_TYPE"].Value);
            frmedit.isTree = Convert.ToString(activeRow.Cells["I_TREE"].Value) == "1";
            // The edit form receives the live cell collection of the grid row, not a copy of its
            // values.
            frmedit.dataCells = activeRow.Cells;
            frmedit.str_savetype = "edit";
            DialogResult frmdialog = frmedit.ShowDialog();
            // Only a DialogResult.Yes from the edit form counts as saved and triggers a reload.
            // Any other result leaves the views unchanged.
            if (frmdialog == DialogResult.Yes)
            {
                GetItemInfo();
                BindTree();
            }
        }

        /// <summary>
        ///     添加数据子项明细
        /// </summary>
        public void ExecAdd()
        {
            // A new item belongs to the active type, so a type must be selected even if the item
            // grid is empty.
            UltraGridRow activeRow = xygrid_type.grid.ActiveRow;
            if (activeRow == null)
            {
                Msg.Alert("请选择【字典类型】");
                return;
            }

            FormItemInfoEdit frmedit = new FormItemInfoEdit();

            // The new item inherits tree mode from the type, so the edit form can offer a parent
            // choice only when the type is a tree.
            frmedit.isTree = Convert.ToString(activeRow.Cells["I_TREE"].Value) == "1";
            frmedit.str_savetype = "add";
            frmedit.str_typeid = activeRow == null ? "0" : activeRow.Cells["ID"].Value.ToString();

            DialogResult frmdialog = frmedit.ShowDialog();
            if (frmdialog == DialogResult.Yes)
            {
                GetItemInfo();
                BindTree();
            }
        }

        /// <summary>
        ///     设置默认值
        /// </summary>
        private void ExecSetDefault()
        {
            UltraGridRow row = null;

            if (ultraTabControl1.SelectedTab.Index == 0)
            {
                row = xygrid_info.grid.ActiveRow;
            }
            else
            {
                if (xyTree1.ActiveNode == null)
                {
                    Msg.Alert("请选择一个节点进行操作");
                    return;
                }
                row = ConvertGridRow(xyTree1.ActiveNode.Key);
            }

            if (row == null)
            {
                Msg.Alert("请选择一行数据进行操作");
                return;
            }
            // Disabled items (I_STATE "0") are refused, which keeps the default limited to enabled
            // records.
            if (row.Cells["I_STATE"].Value.ToString() == "0")
            {
                Msg.Alert("禁用信息不能设置为默认,请重新选择");
                return;
            }
            string s = row.Cells["NVC_NAME"].Value.ToString();
            if (MessageBox.Show("确认要设置【" + s + "】为默认值吗？", "提示", MessageBoxButtons.OKCancel) ==
                DialogResult.OK)
            {
                var listSql = new System.Collections.Generic.List<string>();
                string i_ID_Type = row.Cells["I_ID_TYPE"].Value.ToString();
                string i_id = row.Cells["ID"].Value.ToString();

                // Order matters in this transaction: every item of the type is cleared first, then
                // the chosen ID is set to 1. In reverse order, the clear would also undo the new
                // default. For type 5 and item 12: "…I_DEFAULT = 0 WHERE I_ID_TYPE=5", then
                // "…I_DEFAULT = 1 WHERE ID=12".
                listSql.Add(string.Format("UPDATE T_BASE_ITEMINFO SET I_DEFAULT = 0 WHERE I_ID_TYPE={0}", ToSqlId(i_ID_Type)));
                listSql.Add(string.Format("UPDATE T_BASE_ITEMINFO SET I_DEFAULT = 1 WHERE ID={0}", ToSqlId(i_id)));

                try
                {
                    if (ServiceLib.serviceDbHelper.ExecuteSqlTran2(listSql.ToArray()) > 0)
                    {
                        // AppGlobal.BuildDT_ITEMINFO is called after a successful write, before
                        // the grid and tree reload, so that its item data reflects the new
                        // default.
                        AppGlobal.BuildDT_ITEMINFO();
                        GetItemInfo();
                        BindTree();
                        Msg.Alert("操作成功");
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception err)
                {
                    Msg.Alert("操作失败，原因:" + err.Message);
                }
            }
        }

        /// <summary>
        ///     启用 或 禁用操作
        /// </summary>
        private void Execforbidden()
        {
            UltraGridRow row = null;

            if (ultraTabControl1.SelectedTab.Index == 0)
            {
                row = xygrid_info.grid.ActiveRow;
            }
            else
            {
                if (xyTree1.ActiveNode == null)
                {
                    Msg.Alert("请选择一个节点进行操作");
                    return;
                }
                row = ConvertGridRow(xyTree1.ActiveNode.Key);
            }

            if (row == null)
            {
                Msg.Alert("请选择一行数据进行操作");
                return;
            }


            var i_type = row.Cells["I_TYPE"].Value.ToString();
            var i_state = row.Cells["I_STATE"].Value.ToString();
            // System records (I_TYPE "1") cannot be enabled or disabled here.
            if (i_type == "1")
            {
                Msg.Alert("这条记录是系统设置，请重新选择");
                return;
            }
            string str_typename = row.Cells["NAMETYPE"].Value.ToString();
            string s = row.Cells["NVC_NAME"].Value.ToString();
            // The prompt and the SQL both depend on the current state: "1" means this action
            // disables the item, and any other value means it enables it.
            if (MessageBox.Show("确认要" + (i_state == "1" ? "禁用" : "启用") + "【" + str_typename + "】中的【" + s +
                                "】这条记录吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                string id = row.Cells["ID"].Value.ToString();
                try
                {
                    // The default flag is cleared in both directions. For ID 7 with state "1",
                    // this gives "UPDATE T_BASE_ITEMINFO SET I_STATE = 0,I_DEFAULT=0 WHERE ID =
                    // 7", so a disabled item never stays the default and a re-enabled one must be
                    // set as default again.
                    var str_sql = string.Format("UPDATE T_BASE_ITEMINFO SET I_STATE = {0},I_DEFAULT=0 WHERE ID = {1}",
                                                (i_state == "1" ? 0 : 1), ToSqlId(id));
                    int int_re = ServiceLib.serviceDbHelper.ExecuteSql(str_sql);
                    if (int_re > 0)
                    {
                        Msg.Alert("操作成功");
                        AppGlobal.BuildDT_ITEMINFO();
                        GetItemInfo();
                        BindTree();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception err)
                {
                    Msg.Alert("操作失败，原因：" + err.Message);
                }
            }
        }

        /// <summary>
        ///     根据记录查询到GridRow
        /// </summary>
        /// <param name="objRowId"> 筛选条件</param>
        /// <returns></returns>
        private UltraGridRow ConvertGridRow(object objRowId)
        {
            // An empty or null key returns null at once, without scanning the grid.
            if (Convert.ToString(objRowId).Length == 0)
            {
                return null;
            }

            // Only rows held by xygrid_info are searched, and IDs are compared as strings. A tree
            // node with no matching grid row gives null, and the caller then reports that no row
            // is selected.
            foreach (UltraGridRow row in xygrid_info.Rows)
            {
                if (Convert.ToString(row.Cells["ID"].Value) == Convert.ToString(objRowId))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        ///     将记录编号转换为数字,用于拼接SQL
        /// </summary>
        private static string ToSqlId(object value)
        {
            long id;
            // Returns the parsed long as text, or "0" when parsing fails. For example, 12 → "12",
            // "abc" → "0", and null → "" → "0". A failed parse therefore targets ID 0 rather than
            // raising an error.
            return long.TryParse(Convert.ToString(value), out id) ? id.ToString() : "0";
        }
    }
}
