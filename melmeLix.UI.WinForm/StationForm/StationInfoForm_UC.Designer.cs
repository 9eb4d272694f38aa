namespace melmeLix.UI.WinForm.StationForm
{
    partial class StationInfoForm_UC
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StationInfoForm_UC));
            this.StationInfoForm_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uegb_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xycomTree_Unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_query = new Infragistics.Win.Misc.UltraButton();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ute_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.StationInfoForm_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegb_where)).BeginInit();
            this.uegb_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // StationInfoForm_UC_Fill_Panel
            // 
            this.StationInfoForm_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.StationInfoForm_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.StationInfoForm_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StationInfoForm_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.StationInfoForm_UC_Fill_Panel.Name = "StationInfoForm_UC_Fill_Panel";
            this.StationInfoForm_UC_Fill_Panel.Size = new System.Drawing.Size(817, 444);
            this.StationInfoForm_UC_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.uegb_where);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_list);
            this.splitContainer1.Size = new System.Drawing.Size(817, 444);
            this.splitContainer1.SplitterDistance = 57;
            this.splitContainer1.TabIndex = 6;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // uegb_where
            // 
            this.uegb_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.uegb_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegb_where.ExpandedSize = new System.Drawing.Size(817, 57);
            this.uegb_where.IsAutoHeight = false;
            this.uegb_where.Location = new System.Drawing.Point(0, 0);
            this.uegb_where.Name = "uegb_where";
            this.uegb_where.Size = new System.Drawing.Size(817, 57);
            this.uegb_where.TabIndex = 5;
            this.uegb_where.Text = "查询条件";
            this.uegb_where.ExpandedStateChanged += new System.EventHandler(this.uegb_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_query);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_state);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_name);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(811, 35);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // xycomTree_Unit
            // 
            this.xycomTree_Unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new System.Drawing.Point(91, 3);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new System.Drawing.Size(159, 21);
            this.xycomTree_Unit.TabIndex = 5;
            // 
            // ultraLabel3
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(14, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "组织机构：";
            // 
            // ub_query
            // 
            this.ub_query.Location = new System.Drawing.Point(719, 1);
            this.ub_query.Name = "ub_query";
            this.ub_query.Size = new System.Drawing.Size(75, 25);
            this.ub_query.TabIndex = 3;
            this.ub_query.Text = "查询";
            this.ub_query.Click += new System.EventHandler(this.ub_query_Click);
            // 
            // uos_state
            // 
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.CheckedIndex = 0;
            valueListItem1.DataValue = "-1";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "启用";
            valueListItem3.DataValue = "0";
            valueListItem3.DisplayText = "禁用";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uos_state.Location = new System.Drawing.Point(574, 6);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(139, 20);
            this.uos_state.TabIndex = 2;
            this.uos_state.Text = "全部";
            // 
            // ute_name
            // 
            this.ute_name.Location = new System.Drawing.Point(339, 3);
            this.ute_name.MaxLength = 30;
            this.ute_name.Name = "ute_name";
            this.ute_name.Size = new System.Drawing.Size(152, 21);
            this.ute_name.TabIndex = 1;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(497, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "启用状态：";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(262, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "车站名称：";
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsAllowUpdate = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = false;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_list.PrimaryKeyValuesDeleted")));
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Paging;
            this.xygrid_list.Size = new System.Drawing.Size(817, 383);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // _StationInfoForm_UC_Toolbars_Dock_Area_Left
            // 
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.Name = "_StationInfoForm_UC_Toolbars_Dock_Area_Left";
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 444);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _StationInfoForm_UC_Toolbars_Dock_Area_Right
            // 
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(817, 0);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.Name = "_StationInfoForm_UC_Toolbars_Dock_Area_Right";
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 444);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StationInfoForm_UC_Toolbars_Dock_Area_Top
            // 
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.Name = "_StationInfoForm_UC_Toolbars_Dock_Area_Top";
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(817, 0);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _StationInfoForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 444);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.Name = "_StationInfoForm_UC_Toolbars_Dock_Area_Bottom";
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(817, 0);
            this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // StationInfoForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StationInfoForm_UC_Fill_Panel);
            this.Controls.Add(this._StationInfoForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._StationInfoForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._StationInfoForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._StationInfoForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "StationInfoForm_UC";
            this.Size = new System.Drawing.Size(817, 444);
            this.Load += new System.EventHandler(this.StationInfoForm_UC_Load);
            this.StationInfoForm_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegb_where)).EndInit();
            this.uegb_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel StationInfoForm_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationInfoForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationInfoForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationInfoForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _StationInfoForm_UC_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyGroupBox uegb_where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_name;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private Infragistics.Win.Misc.UltraButton ub_query;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private melmeLix.UI.CustomControl.xyComboxTree xycomTree_Unit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
