using System.Windows.Forms;
namespace melmeLix.UI.WinForm.CarForm
{
    partial class ComeGoUnitForm_UC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComeGoUnitForm_UC));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            this.ComeGoUnitForm_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.xyTableLayoutPanel1 = new melmeLix.UI.CustomControl.xyTableLayoutPanel(this.components);
            this.xyGrid_List = new melmeLix.UI.CustomControl.xyGrid();
            this.xyGroup_Where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xycomTree_Unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_OK = new Infragistics.Win.Misc.UltraButton();
            this.uos_State = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_KeyText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ComeGoUnitForm_UC_Fill_Panel.SuspendLayout();
            this.xyTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyGroup_Where)).BeginInit();
            this.xyGroup_Where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_KeyText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ComeGoUnitForm_UC_Fill_Panel
            // 
            this.ComeGoUnitForm_UC_Fill_Panel.Controls.Add(this.xyTableLayoutPanel1);
            this.ComeGoUnitForm_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ComeGoUnitForm_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ComeGoUnitForm_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.ComeGoUnitForm_UC_Fill_Panel.Name = "ComeGoUnitForm_UC_Fill_Panel";
            this.ComeGoUnitForm_UC_Fill_Panel.Size = new System.Drawing.Size(970, 298);
            this.ComeGoUnitForm_UC_Fill_Panel.TabIndex = 0;
            // 
            // xyTableLayoutPanel1
            // 
            this.xyTableLayoutPanel1.AutoScroll = true;
            this.xyTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xyTableLayoutPanel1.ColumnCount = 1;
            this.xyTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.xyTableLayoutPanel1.Controls.Add(this.xyGrid_List, 0, 1);
            this.xyTableLayoutPanel1.Controls.Add(this.xyGroup_Where, 0, 0);
            this.xyTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.xyTableLayoutPanel1.Name = "xyTableLayoutPanel1";
            this.xyTableLayoutPanel1.RowCount = 2;
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.14094F));
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.85906F));
            this.xyTableLayoutPanel1.Size = new System.Drawing.Size(970, 298);
            this.xyTableLayoutPanel1.TabIndex = 0;
            // 
            // xyGrid_List
            // 
            this.xyGrid_List.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid_List.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid_List.DtData = null;
            this.xyGrid_List.IsAllowFilter = true;
            this.xyGrid_List.IsAllowMultiLine = true;
            this.xyGrid_List.IsAllowMultiLineCheckBox = true;
            this.xyGrid_List.IsAllowRightClickGroupBox = false;
            this.xyGrid_List.IsAllowUpdate = false;
            this.xyGrid_List.IsBindRightClickMenu = true;
            this.xyGrid_List.IsDefaultSelectedFirstRow = false;
            this.xyGrid_List.IsEnterJumpCell = true;
            this.xyGrid_List.IsFixHeader = true;
            this.xyGrid_List.IsLastColAutoFit = false;
            this.xyGrid_List.IsSaveMultiLineCheckBoxStatus = true;
            this.xyGrid_List.Location = new System.Drawing.Point(3, 66);
            this.xyGrid_List.Name = "xyGrid_List";
            this.xyGrid_List.PageSize = 20;
            this.xyGrid_List.Pageview = null;
            this.xyGrid_List.PrimaryKeyColumnName = "ID";
            this.xyGrid_List.PrimarykeyTableName = "";
            this.xyGrid_List.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xyGrid_List.PrimaryKeyValuesDeleted")));
            this.xyGrid_List.QueryOption = melmeLix.UI.ServicePageData.QueryOption.MultiPage;
            this.xyGrid_List.Size = new System.Drawing.Size(964, 229);
            this.xyGrid_List.Str_SqlSelect = "";
            this.xyGrid_List.TabIndex = 1;
            // 
            // xyGroup_Where
            // 
            this.xyGroup_Where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xyGroup_Where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGroup_Where.ExpandedSize = new System.Drawing.Size(964, 57);
            this.xyGroup_Where.Location = new System.Drawing.Point(3, 3);
            this.xyGroup_Where.Name = "xyGroup_Where";
            this.xyGroup_Where.Size = new System.Drawing.Size(964, 57);
            this.xyGroup_Where.TabIndex = 0;
            this.xyGroup_Where.Text = "查询条件";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_OK);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_State);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_KeyText);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(958, 35);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // xycomTree_Unit
            // 
            this.xycomTree_Unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new System.Drawing.Point(80, 3);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new System.Drawing.Size(159, 21);
            this.xycomTree_Unit.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "录入部门：";
            // 
            // ub_OK
            // 
            this.ub_OK.Location = new System.Drawing.Point(708, 0);
            this.ub_OK.Name = "ub_OK";
            this.ub_OK.Size = new System.Drawing.Size(75, 25);
            this.ub_OK.TabIndex = 6;
            this.ub_OK.Text = "查询";
            this.ub_OK.Click += new System.EventHandler(this.ub_OK_Click);
            // 
            // uos_State
            // 
            this.uos_State.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_State.CheckedIndex = 0;
            valueListItem1.DataValue = "2";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "启用";
            valueListItem3.DataValue = "0";
            valueListItem3.DisplayText = "禁用";
            this.uos_State.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uos_State.Location = new System.Drawing.Point(561, 5);
            this.uos_State.Name = "uos_State";
            this.uos_State.Size = new System.Drawing.Size(141, 19);
            this.uos_State.TabIndex = 5;
            this.uos_State.Text = "全部";
            // 
            // ultraLabel2
            // 
            appearance67.TextHAlignAsString = "Right";
            appearance67.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance67;
            this.ultraLabel2.Location = new System.Drawing.Point(490, 2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "状态：";
            // 
            // ute_KeyText
            // 
            this.ute_KeyText.Location = new System.Drawing.Point(317, 3);
            this.ute_KeyText.MaxLength = 100;
            this.ute_KeyText.Name = "ute_KeyText";
            this.ute_KeyText.NullText = "编号/名称/拼音码";
            this.ute_KeyText.Size = new System.Drawing.Size(167, 21);
            this.ute_KeyText.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance112.TextHAlignAsString = "Right";
            appearance112.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance112;
            this.ultraLabel1.Location = new System.Drawing.Point(245, 2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "关键字：";
            // 
            // _ComeGoUnitForm_UC_Toolbars_Dock_Area_Left
            // 
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.Name = "_ComeGoUnitForm_UC_Toolbars_Dock_Area_Left";
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 298);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _ComeGoUnitForm_UC_Toolbars_Dock_Area_Right
            // 
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(970, 0);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.Name = "_ComeGoUnitForm_UC_Toolbars_Dock_Area_Right";
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 298);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ComeGoUnitForm_UC_Toolbars_Dock_Area_Top
            // 
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.Name = "_ComeGoUnitForm_UC_Toolbars_Dock_Area_Top";
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(970, 0);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 298);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.Name = "_ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom";
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(970, 0);
            this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ComeGoUnitForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ComeGoUnitForm_UC_Fill_Panel);
            this.Controls.Add(this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "ComeGoUnitForm_UC";
            this.Size = new System.Drawing.Size(970, 298);
            this.Load += new System.EventHandler(this.ComeGoUnitForm_UC_Load);
            this.ComeGoUnitForm_UC_Fill_Panel.ResumeLayout(false);
            this.xyTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyGroup_Where)).EndInit();
            this.xyGroup_Where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_KeyText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel ComeGoUnitForm_UC_Fill_Panel;
        private UI.CustomControl.xyTableLayoutPanel xyTableLayoutPanel1;
        private UI.CustomControl.xyGroupBox xyGroup_Where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ComeGoUnitForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ComeGoUnitForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ComeGoUnitForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ComeGoUnitForm_UC_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyGrid xyGrid_List;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_KeyText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_State;
        private Infragistics.Win.Misc.UltraButton ub_OK;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private UI.CustomControl.xyComboxTree xycomTree_Unit;
    }
}
