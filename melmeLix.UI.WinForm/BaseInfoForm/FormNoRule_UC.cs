/*
 * Shows two linked grids for maintaining rows of T_BASE_NORULE: the left grid lists active
 * T_BASE_ITEMINFO entries of one fixed item type, and clicking one loads the rule rows tied to
 * that entry into the right grid. Toolbar clicks and double-clicks on the right grid route to add,
 * edit, enable/disable and delete actions. Each action works on the active rows of both grids,
 * runs its SQL through ServiceLib.serviceDbHelper.ExecuteSqlTran2, then rebinds the right grid
 * from the left grid's active row and calls AppGlobal.BuildDT_NORULEINFO. Both grids are
 * read-only, so all changes go through these actions or the FormNoRuleEdit dialog.
 */
namespace melmeLix.UI.WinForm.BaseInfoForm
{
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using global::UI.COMMON;
    using melmeLix.Lib;
    using melmeLix.UI;
    using melmeLix.UI.Class;
    using melmeLix.UI.CustomControl;
    using melmeLix.UI.ServicePageData;
    using melmeLix.UI.WinForm.SystemForm;

    public class FormNoRule_UC : UserControl
    {
        /// <summary>
        /// The four dock areas are bound to ultraToolbarsManager_norule in InitializeComponent and
        /// give its toolbars somewhere to dock inside this control.
        /// </summary>
        private UltraToolbarsDockArea _FormNoRule_UC_Toolbars_Dock_Area_Bottom;
        private UltraToolbarsDockArea _FormNoRule_UC_Toolbars_Dock_Area_Left;
        private UltraToolbarsDockArea _FormNoRule_UC_Toolbars_Dock_Area_Right;
        private UltraToolbarsDockArea _FormNoRule_UC_Toolbars_Dock_Area_Top;
        private IContainer components = null;
        private Panel FormNoRule_UC_Fill_Panel;
        private SplitContainer splitContainer1;
        private UltraToolbarsManager ultraToolbarsManager_norule;
        /// <summary>
        /// Right-hand grid holding the rule rows for the selected left-hand entry; its hidden
        /// columns carry the raw flags and keys that the actions read back.
        /// </summary>
        private xyGrid xyGrid_detail;
        /// <summary>
        /// Left-hand grid of item-info entries; its active row's ID is the key that every rebind of
        /// xyGrid_detail uses.
        /// </summary>
        private xyGrid xyGrid_main;

        public FormNoRule_UC()
        {
            this.InitializeComponent();
            // Must run after InitializeComponent, because it subscribes to events on grids that
            // InitializeComponent creates.
            this.InitGridEvents();
        }

        private void BindNoRuleData()
        {
            // Str_SqlSelect is set before Query so that Query runs this statement; only active
            // entries with a name, under the item type whose VC_NO matches the fixed code, are
            // listed.
            this.xyGrid_main.Str_SqlSelect = "SELECT B.NVC_NAME,\r\n                                                B.VC_NO,\r\n                                                B.ID \r\n                                           FROM T_BASE_ITEMTYPE A INNER JOIN T_BASE_ITEMINFO B ON A.ID = B.I_ID_TYPE \r\n                                          WHERE A.VC_NO = 'GZYWLX' AND \r\n                                                B.I_STATE=1 AND \r\n                                                B.NVC_NAME IS NOT NULL \r\n                                       ORDER BY B.NVC_NAME DESC";
            this.xyGrid_main.Query();
            // VC_NO is selected but hidden, so only the name and ID show.
            this.xyGrid_main.SetColumnHide("RN", true);
            this.xyGrid_main.SetColumnHide("VC_NO", true);
            // Default widths are applied only when IsReadLastColsPos is false; otherwise the
            // grid's current column widths are kept. 0x23 is 35 pixels.
            if (!this.xyGrid_main.IsReadLastColsPos)
            {
                this.xyGrid_main.GetColumn("NVC_NAME").Width = 120;
                this.xyGrid_main.GetColumn("ID").Width = 0x23;
            }
        }

        /// <summary>
        /// str_noRuleId is placed straight into the WHERE clause as the item ID, so it must be a
        /// numeric ID string; FormNoRule_UC_Load passes "0" to set up the grid before any entry is
        /// chosen.
        /// </summary>
        private void BindNoRuleDtailData(string str_noRuleId)
        {
            PageView view = new PageView();
            // Each CASE turns a 0/non-zero flag into a text column that is blank for 0; the raw
            // flags stay in the result so xyGrid_detail_QueryEvent can color cells from them.
            view.SqlFields = "A.I_STATE,C.VC_UNITNO,NVL(C.NVC_ALLNAME,'通用') AS NVC_ALLNAME,\r\n                               A.VC_NO,\r\n                               A.NVC_NAME,\r\n                               A.I_ID_ITEM,\r\n                               A.NVC_FIELD,\r\n                               A.I_ALLOWXS,\r\n                               A.I_ALLOWXG,\r\n                               A.I_ALLOWDH,\r\n                               A.I_PARENTQZ,\r\n                               CASE I_ALLOWXS WHEN 0 THEN '' ELSE '新增显示' END AS VC_ALLOWXS,\r\n                               CASE I_ALLOWXG WHEN 0 THEN '' ELSE '允许修改' END AS VC_ALLOWXG,\r\n                               CASE I_ALLOWDH WHEN 0 THEN '' ELSE '允许断号' END AS VC_ALLOWDH,\r\n                               CASE I_PARENTQZ WHEN 0 THEN '' ELSE '父级编号前缀' END AS VC_ALLOWQZ,\r\n                               A.NVC_SPLITCHAR,\r\n                               A.NVC_REMARK,\r\n                               B.NVC_NAME AS NAMETYPE,\r\n                               A.ID,A.I_ID_UNIT,NVL(VC_UNITNAME,'通用') AS VC_UNITNAME,VC_UNITIDFIELD";
            // The LEFT JOIN keeps rules with no matching unit, and the NVL calls in SqlFields then
            // give them a fixed fallback name instead of null.
            view.SqlTables = "  T_BASE_NORULE A INNER JOIN T_BASE_ITEMINFO B ON B.ID = A.I_ID_ITEM\r\n                                                  LEFT JOIN SYS_UNITINFO C ON A.I_ID_UNIT = C.ID";
            view.SqlWhere = string.Format("B.I_STATE=1 AND A.I_ID_ITEM={0}", str_noRuleId);
            view.SqlOrder = "C.VC_UNITNO";
            this.xyGrid_detail.Pageview = view;
            this.xyGrid_detail.Query();
            // The hidden columns are still read by the actions: deletenorule reads I_ID_ITEM,
            // NVC_FIELD and I_ID_UNIT, and editnorule hands the whole cell collection to the edit
            // dialog.
            this.xyGrid_detail.SetColumnHide("RN", true);
            this.xyGrid_detail.SetColumnHide("I_ID_ITEM", true);
            this.xyGrid_detail.SetColumnHide("NVC_FIELD", true);
            this.xyGrid_detail.SetColumnHide("NAMETYPE", true);
            this.xyGrid_detail.SetColumnHide("I_ALLOWXS", true);
            this.xyGrid_detail.SetColumnHide("I_ALLOWXG", true);
            this.xyGrid_detail.SetColumnHide("I_ALLOWDH", true);
            this.xyGrid_detail.SetColumnHide("I_PARENTQZ", true);
            this.xyGrid_detail.SetColumnHide("I_ID_UNIT", true);
            this.xyGrid_detail.SetColumnHide("VC_UNITNAME", true);
            this.xyGrid_detail.SetColumnHide("VC_UNITIDFIELD", true);
            if (!this.xyGrid_detail.IsReadLastColsPos)
            {
                this.xyGrid_detail.GetColumn("I_STATE").Width = 70;
                this.xyGrid_detail.GetColumn("VC_UNITNO").Width = 80;
                this.xyGrid_detail.GetColumn("NVC_ALLNAME").Width = 150;
                this.xyGrid_detail.GetColumn("VC_NO").Width = 80;
                this.xyGrid_detail.GetColumn("NVC_NAME").Width = 100;
                this.xyGrid_detail.GetColumn("VC_ALLOWXS").Width = 80;
                this.xyGrid_detail.GetColumn("VC_ALLOWXG").Width = 80;
                this.xyGrid_detail.GetColumn("VC_ALLOWDH").Width = 80;
                this.xyGrid_detail.GetColumn("VC_ALLOWQZ").Width = 100;
                this.xyGrid_detail.GetColumn("NVC_SPLITCHAR").Width = 60;
                this.xyGrid_detail.GetColumn("NVC_REMARK").Width = 120;
                this.xyGrid_detail.GetColumn("ID").Width = 0x23;
            }
        }

        /// <summary>
        /// Deletes the selected rule and its T_BASE_NORULEDETAIL rows together, after the user
        /// confirms.
        /// </summary>
        private void delnorule()
        {
            if (this.xyGrid_detail.grid.ActiveRow == null)
            {
                Msg.Alert("请选择要删除的规则明细");
            }
            else if (MessageBox.Show("确定要【删除】选择的规则明细吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                List<string> list = new List<string>();
                string str = this.xyGrid_detail.grid.ActiveRow.Cells["ID"].Value.ToString();
                // Both statements go into one call to ExecuteSqlTran2, so the rule row and its
                // detail rows are removed in a single batch.
                list.Add(string.Format("DELETE T_BASE_NORULE WHERE ID={0}", str));
                list.Add(string.Format("DELETE T_BASE_NORULEDETAIL WHERE I_ID_RULE={0}", str));
                try
                {
                    int num = ServiceLib.serviceDbHelper.ExecuteSqlTran2(list.ToArray());
                    // A result of 0 is reported as nothing done rather than as an error;
                    // exceptions from the call are shown by the catch below.
                    if (num > 0)
                    {
                        Msg.Alert("操作成功");
                    }
                    else
                    {
                        Msg.Alert("未能进行任何操作");
                    }
                    // Rebinds from the left grid's active row, not the deleted one, so the right
                    // grid shows the remaining rules for the same entry.
                    string str2 = this.xyGrid_main.grid.ActiveRow.Cells["ID"].Value.ToString();
                    this.BindNoRuleDtailData(str2);
                    AppGlobal.BuildDT_NORULEINFO();
                }
                catch (Exception exception)
                {
                    Msg.Alert(exception.Message);
                }
            }
        }

        /// <summary>
        /// Toggles the selected rule between enabled and disabled, taking the current I_STATE to
        /// decide which way.
        /// </summary>
        private void deletenorule()
        {
            if (this.xyGrid_detail.grid.ActiveRow == null)
            {
                Msg.Alert("请选择一条规则明细进行操作");
            }
            else
            {
                string str = this.xyGrid_detail.grid.ActiveRow.Cells["I_STATE"].Value.ToString();
                if (MessageBox.Show("确定要" + ((str == "1") ? "【禁用】" : "【启用】") + "选择的规则明细吗？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    List<string> list = new List<string>();
                    string str2 = this.xyGrid_detail.grid.ActiveRow.Cells["ID"].Value.ToString();
                    // Single quotes are doubled because NVC_FIELD is placed inside a quoted SQL
                    // literal.
                    string str3 = this.xyGrid_detail.grid.ActiveRow.Cells["NVC_FIELD"].Value.ToString().Replace("'", "''");
                    string str5 = this.xyGrid_detail.grid.ActiveRow.Cells["I_ID_ITEM"].Value.ToString();
                    string str4 = this.xyGrid_detail.grid.ActiveRow.Cells["I_ID_UNIT"].Value.ToString();
                    // When enabling (current state "0"), every rule for the same item, field and
                    // unit is first set to 0, then the selected one is set to 1. For example,
                    // enabling rule 7 for item 3, field F, unit 2 disables all other
                    // item-3/F/unit-2 rules, so at most one stays enabled. Disabling only updates
                    // the selected row.
                    if (str == "0")
                    {
                        list.Add(string.Format("UPDATE T_BASE_NORULE SET I_STATE=0 WHERE I_ID_ITEM={0} AND NVC_FIELD='{1}' AND I_ID_UNIT={2}", str5, str3, str4));
                    }
                    // The new state is the opposite of the current one: "1" becomes "0", and
                    // anything else becomes "1".
                    list.Add(string.Format("UPDATE T_BASE_NORULE SET I_STATE={1} WHERE ID={0} AND I_ID_UNIT={2} AND NVC_FIELD='{3}'", new object[] { str2, (str == "1") ? "0" : "1", str4, str3 }));
                    try
                    {
                        int num = ServiceLib.serviceDbHelper.ExecuteSqlTran2(list.ToArray());
                        if (num > 0)
                        {
                            Msg.Alert("操作成功");
                        }
                        else
                        {
                            Msg.Alert("未能进行任何操作");
                        }
                        string str6 = this.xyGrid_main.grid.ActiveRow.Cells["ID"].Value.ToString();
                        this.BindNoRuleDtailData(str6);
                        AppGlobal.BuildDT_NORULEINFO();
                    }
                    catch (Exception exception)
                    {
                        Msg.Alert(exception.Message);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// With "edit" the dialog gets the right grid's active row cells and an empty dictionary;
        /// with any other value it gets null cells and, when a left row is selected, that entry's
        /// name and ID under the keys "text" and "value".
        /// </summary>
        private void editnorule(string str_type)
        {
            Dictionary<string, string> dictionary = new Dictionary<string, string>();
            CellsCollection cells = null;
            if (str_type == "edit")
            {
                if (this.xyGrid_detail.grid.ActiveRow == null)
                {
                    Msg.Alert("请选择一条记录进行修改");
                    return;
                }
                cells = this.xyGrid_detail.grid.ActiveRow.Cells;
            }
            else if (this.xyGrid_main.grid.ActiveRow != null)
            {
                dictionary.Add("text", this.xyGrid_main.grid.ActiveRow.Cells["NVC_NAME"].Value.ToString());
                dictionary.Add("value", this.xyGrid_main.grid.ActiveRow.Cells["ID"].Value.ToString());
            }
            FormNoRuleEdit edit = new FormNoRuleEdit {
                Text = "系统规则编辑",
                dataCells = cells,
                dic = dictionary
            };
            // Only a Yes result from the dialog triggers the rebind and the BuildDT_NORULEINFO
            // call; any other result leaves both grids unchanged.
            if (edit.ShowDialog() == DialogResult.Yes)
            {
                if (this.xyGrid_main.grid.ActiveRow != null)
                {
                    string str = this.xyGrid_main.grid.ActiveRow.Cells["ID"].Value.ToString();
                    this.BindNoRuleDtailData(str);
                }
                AppGlobal.BuildDT_NORULEINFO();
            }
        }

        /// <summary>
        /// Skipped in design mode because it casts the parent form to FormMaster and queries the
        /// database; outside design mode the control must sit on a FormMaster.
        /// </summary>
        private void FormNoRule_UC_Load(object sender, EventArgs e)
        {
            if (!base.DesignMode)
            {
                (this.FindForm() as FormMaster).utility.LoadToolBar(this.ultraToolbarsManager_norule, 1, (this.FindForm() as FormMaster).pageinfo);
                this.BindNoRuleData();
                this.BindNoRuleDtailData("0");
            }
        }

        /// <summary>
        /// Disabling each cell when it becomes active keeps the grid read-only on top of
        /// AllowUpdate being False.
        /// </summary>
        private void grid_main_AfterCellActivate(object sender, EventArgs e)
        {
            this.xyGrid_main.grid.ActiveCell.Activation = Activation.Disabled;
        }

        private void grid_detail_AfterCellActivate(object sender, EventArgs e)
        {
            this.xyGrid_detail.grid.ActiveCell.Activation = Activation.Disabled;
        }

        /// <summary>
        /// Wired only to the left grid: each click on a cell reloads the right grid for the active
        /// left row.
        /// </summary>
        private void grid_ClickCell(object sender, ClickCellEventArgs e)
        {
            if (this.xyGrid_main.grid.ActiveRow != null)
            {
                string str_noRuleId = this.xyGrid_main.grid.ActiveRow.Cells["ID"].Value.ToString();
                this.BindNoRuleDtailData(str_noRuleId);
            }
        }

        private void grid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            // Double-click editing is allowed only if the toolbar, as loaded in
            // FormNoRule_UC_Load, contains a tool keyed "editnorule"; otherwise an alert is shown.
            if (this.ultraToolbarsManager_norule.Tools.IndexOf("editnorule") < 0)
            {
                Msg.Alert("对不起你没有权限进行此操作");
            }
            else
            {
                this.editnorule("edit");
            }
        }

        private void InitGridEvents()
        {
            this.xyGrid_main.grid.AfterCellActivate += new EventHandler(this.grid_main_AfterCellActivate);
            this.xyGrid_main.QueryEvent += new xyGrid.QueryEventHandler(this.xyGrid_main_QueryEvent);
            this.xyGrid_main.grid.ClickCell += new ClickCellEventHandler(this.grid_ClickCell);
            // AllowUpdate False on band 0 blocks in-place edits of the top-level rows in both
            // grids.
            this.xyGrid_main.grid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
            this.xyGrid_detail.grid.AfterCellActivate += new EventHandler(this.grid_detail_AfterCellActivate);
            this.xyGrid_detail.QueryEvent += new xyGrid.QueryEventHandler(this.xyGrid_detail_QueryEvent);
            this.xyGrid_detail.grid.DisplayLayout.Bands[0].Override.AllowUpdate = DefaultableBoolean.False;
            this.xyGrid_detail.grid.DoubleClickCell += new DoubleClickCellEventHandler(this.grid_DoubleClickCell);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormNoRule_UC));
            this.FormNoRule_UC_Fill_Panel = new Panel();
            this.splitContainer1 = new SplitContainer();
            this.xyGrid_main = new xyGrid();
            this.xyGrid_detail = new xyGrid();
            this._FormNoRule_UC_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
            this.ultraToolbarsManager_norule = new UltraToolbarsManager(this.components);
            this._FormNoRule_UC_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
            this._FormNoRule_UC_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
            this.FormNoRule_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize) this.ultraToolbarsManager_norule).BeginInit();
            base.SuspendLayout();
            this.FormNoRule_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.FormNoRule_UC_Fill_Panel.Cursor = Cursors.Default;
            this.FormNoRule_UC_Fill_Panel.Dock = DockStyle.Fill;
            this.FormNoRule_UC_Fill_Panel.Location = new Point(0, 0);
            this.FormNoRule_UC_Fill_Panel.Name = "FormNoRule_UC_Fill_Panel";
            this.FormNoRule_UC_Fill_Panel.Size = new Size(0x287, 0x17e);
            this.FormNoRule_UC_Fill_Panel.TabIndex = 0;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.xyGrid_main);
            this.splitContainer1.Panel2.Controls.Add(this.xyGrid_detail);
            this.splitContainer1.Size = new Size(0x287, 0x17e);
            this.splitContainer1.SplitterDistance = 0xd7;
            this.splitContainer1.TabIndex = 0;
            this.xyGrid_main.BackColor = SystemColors.Control;
            this.xyGrid_main.BorderStyle = BorderStyle.Fixed3D;
            this.xyGrid_main.Dock = DockStyle.Fill;
            this.xyGrid_main.DtData = null;
            this.xyGrid_main.IsDefaultSelectedFirstRow = false;
            this.xyGrid_main.IsEnterJumpCell = true;
            this.xyGrid_main.IsFixHeader = false;
            this.xyGrid_main.IsLastColAutoFit = false;
            this.xyGrid_main.IsPageToolBar = false;
            this.xyGrid_main.IsShowRowViewer = false;
            this.xyGrid_main.Location = new Point(0, 0);
            this.xyGrid_main.Name = "xyGrid_main";
            this.xyGrid_main.PageSize = 20;
            this.xyGrid_main.Pageview = null;
            this.xyGrid_main.PrimaryKeyColumnName = "ID";
            this.xyGrid_main.PrimarykeyTableName = "";
            this.xyGrid_main.PrimaryKeyValuesDeleted = (List<string>) resources.GetObject("xyGrid_main.PrimaryKeyValuesDeleted");
            this.xyGrid_main.QueryOption = QueryOption.PageView;
            this.xyGrid_main.Size = new Size(0xd7, 0x17e);
            this.xyGrid_main.Str_SqlSelect = "";
            this.xyGrid_main.TabIndex = 0;
            this.xyGrid_detail.BackColor = SystemColors.Control;
            this.xyGrid_detail.BorderStyle = BorderStyle.Fixed3D;
            this.xyGrid_detail.Dock = DockStyle.Fill;
            this.xyGrid_detail.DtData = null;
            this.xyGrid_detail.IsDefaultSelectedFirstRow = false;
            this.xyGrid_detail.IsEnterJumpCell = true;
            this.xyGrid_detail.IsFixHeader = false;
            this.xyGrid_detail.IsLastColAutoFit = false;
            this.xyGrid_detail.IsShowRowViewer = false;
            this.xyGrid_detail.Location = new Point(0, 0);
            this.xyGrid_detail.Name = "xyGrid_detail";
            this.xyGrid_detail.PageSize = 20;
            this.xyGrid_detail.Pageview = null;
            this.xyGrid_detail.PrimaryKeyColumnName = "ID";
            this.xyGrid_detail.PrimarykeyTableName = "";
            this.xyGrid_detail.PrimaryKeyValuesDeleted = (List<string>) resources.GetObject("xyGrid_detail.PrimaryKeyValuesDeleted");
            this.xyGrid_detail.QueryOption = QueryOption.PageView;
            this.xyGrid_detail.Size = new Size(0x1ac, 0x17e);
            this.xyGrid_detail.Str_SqlSelect = "";
            this.xyGrid_detail.TabIndex = 1;
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.AccessibleRole = AccessibleRole.Grouping;
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.BackColor = SystemColors.Control;
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.DockedPosition = DockedPosition.Left;
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.ForeColor = SystemColors.ControlText;
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.Location = new Point(0, 0);
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.Name = "_FormNoRule_UC_Toolbars_Dock_Area_Left";
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.Size = new Size(0, 0x17e);
            this._FormNoRule_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager_norule;
            this.ultraToolbarsManager_norule.DesignerFlags = 1;
            this.ultraToolbarsManager_norule.DockWithinContainer = this;
            this.ultraToolbarsManager_norule.ToolClick += new ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.AccessibleRole = AccessibleRole.Grouping;
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.BackColor = SystemColors.Control;
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.DockedPosition = DockedPosition.Right;
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.ForeColor = SystemColors.ControlText;
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.Location = new Point(0x287, 0);
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.Name = "_FormNoRule_UC_Toolbars_Dock_Area_Right";
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.Size = new Size(0, 0x17e);
            this._FormNoRule_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager_norule;
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.AccessibleRole = AccessibleRole.Grouping;
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.BackColor = SystemColors.Control;
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.DockedPosition = DockedPosition.Top;
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.ForeColor = SystemColors.ControlText;
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.Location = new Point(0, 0);
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.Name = "_FormNoRule_UC_Toolbars_Dock_Area_Top";
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.Size = new Size(0x287, 0);
            this._FormNoRule_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager_norule;
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = AccessibleRole.Grouping;
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.BackColor = SystemColors.Control;
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.DockedPosition = DockedPosition.Bottom;
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.ForeColor = SystemColors.ControlText;
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.Location = new Point(0, 0x17e);
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.Name = "_FormNoRule_UC_Toolbars_Dock_Area_Bottom";
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.Size = new Size(0x287, 0);
            this._FormNoRule_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager_norule;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.FormNoRule_UC_Fill_Panel);
            base.Controls.Add(this._FormNoRule_UC_Toolbars_Dock_Area_Left);
            base.Controls.Add(this._FormNoRule_UC_Toolbars_Dock_Area_Right);
            base.Controls.Add(this._FormNoRule_UC_Toolbars_Dock_Area_Top);
            base.Controls.Add(this._FormNoRule_UC_Toolbars_Dock_Area_Bottom);
            base.Name = "FormNoRule_UC";
            base.Size = new Size(0x287, 0x17e);
            base.Load += new EventHandler(this.FormNoRule_UC_Load);
            this.FormNoRule_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize) this.ultraToolbarsManager_norule).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Keys are lower-cased before matching, so tool keys match regardless of case; keys other
        /// than these four are ignored.
        /// </summary>
        private void ultraToolbarsManager1_ToolClick(object sender, ToolClickEventArgs e)
        {
            string key = e.Tool.Key.ToLower();
            switch (key)
            {
                case "addnorule":
                    this.editnorule("add");
                    return;

                case "editnorule":
                    this.editnorule("edit");
                    return;

                case "deletenorule":
                    // "deletenorule" toggles the enabled state, while "delnorule" is the one that
                    // removes rows.
                    this.deletenorule();
                    return;

                case "delnorule":
                    this.delnorule();
                    return;
            }
        }

        /// <summary>
        /// Runs once data is loaded into xyGrid_detail; sets the visible captions, shows I_STATE
        /// through the shared on/off editor, and shades each flag text cell.
        /// </summary>
        private void xyGrid_detail_QueryEvent(object sender, EventArgs e)
        {
            DataColumnCollection columns = this.xyGrid_detail.DtData.Columns;
            columns["I_STATE"].Caption = "状态";
            columns["VC_UNITNO"].Caption = "组织架构编号";
            columns["NVC_ALLNAME"].Caption = "组织架构名称";
            columns["VC_NO"].Caption = "规则编号";
            columns["NVC_NAME"].Caption = "规则名称";
            columns["VC_ALLOWXS"].Caption = "新增显示";
            columns["VC_ALLOWXG"].Caption = "允许修改";
            columns["VC_ALLOWDH"].Caption = "允许断号";
            columns["VC_ALLOWQZ"].Caption = "父级编号前缀";
            columns["NVC_SPLITCHAR"].Caption = "分隔符";
            columns["NVC_REMARK"].Caption = "备注";
            this.xyGrid_detail.GetColumn("I_STATE").EditorControl = global::UI.COMMON.ColumnEditors.editor_OnOff;
            // Pairs grid row i with data row i, so it relies on the grid rows being in the same
            // order as DtData.Rows.
            for (int i = 0; i < this.xyGrid_detail.DtData.Rows.Count; i++)
            {
                CellsCollection cells = this.xyGrid_detail.grid.Rows[i].Cells;
                DataRow row = this.xyGrid_detail.DtData.Rows[i];
                // A cell is YellowGreen when its raw flag is exactly "1" and White otherwise; for
                // example, a flag of 2 still shows the text from the SQL CASE but stays White.
                cells["VC_ALLOWXS"].Appearance.BackColor = (row["I_ALLOWXS"].ToString() == "1") ? Color.YellowGreen : Color.White;
                cells["VC_ALLOWXG"].Appearance.BackColor = (row["I_ALLOWXG"].ToString() == "1") ? Color.YellowGreen : Color.White;
                cells["VC_ALLOWDH"].Appearance.BackColor = (row["I_ALLOWDH"].ToString() == "1") ? Color.YellowGreen : Color.White;
                cells["VC_ALLOWQZ"].Appearance.BackColor = (row["I_PARENTQZ"].ToString() == "1") ? Color.YellowGreen : Color.White;
            }
        }

        /// <summary>
        /// Only the caption of the visible name column needs setting here, since VC_NO is hidden by
        /// BindNoRuleData.
        /// </summary>
        private void xyGrid_main_QueryEvent(object sender, EventArgs e)
        {
            this.xyGrid_main.DtData.Columns["NVC_NAME"].Caption = "业务类型";
        }
    }
}
