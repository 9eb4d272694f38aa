namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormDateEnd_UC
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.FormDateEnd_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygroup_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uce_gl = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xyTree_carType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uce_wjz = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uce_ff = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ul_tips = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_query = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.xycomTree_Unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.FormDateEnd_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).BeginInit();
            this.xygroup_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // FormDateEnd_UC_Fill_Panel
            // 
            this.FormDateEnd_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.FormDateEnd_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormDateEnd_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormDateEnd_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormDateEnd_UC_Fill_Panel.Name = "FormDateEnd_UC_Fill_Panel";
            this.FormDateEnd_UC_Fill_Panel.Size = new System.Drawing.Size(1071, 478);
            this.FormDateEnd_UC_Fill_Panel.TabIndex = 0;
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
            this.splitContainer1.Panel1.Controls.Add(this.xygroup_where);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_list);
            this.splitContainer1.Size = new System.Drawing.Size(1071, 478);
            this.splitContainer1.SplitterDistance = 82;
            this.splitContainer1.TabIndex = 7;
            // 
            // xygroup_where
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.xygroup_where.Appearance = appearance1;
            this.xygroup_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xygroup_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygroup_where.ExpandedSize = new System.Drawing.Size(1071, 82);
            this.xygroup_where.IsAutoHeight = false;
            this.xygroup_where.Location = new System.Drawing.Point(0, 0);
            this.xygroup_where.Name = "xygroup_where";
            this.xygroup_where.Size = new System.Drawing.Size(1071, 82);
            this.xygroup_where.TabIndex = 5;
            this.xygroup_where.Text = "查询条件";
            this.xygroup_where.ExpandedStateChanged += new System.EventHandler(this.xygroup_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uce_gl);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xyTree_carType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uce_wjz);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uce_ff);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ul_tips);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_query);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_state);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_driver);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_no);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(1065, 60);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // uce_gl
            // 
            this.uce_gl.Location = new System.Drawing.Point(686, 32);
            this.uce_gl.Name = "uce_gl";
            this.uce_gl.Size = new System.Drawing.Size(149, 20);
            this.uce_gl.TabIndex = 7;
            this.uce_gl.Text = "过滤为零的数据";
            // 
            // xyTree_carType
            // 
            this.xyTree_carType.BackColor = System.Drawing.Color.Transparent;
            this.xyTree_carType.Int_ListHeight = 150;
            this.xyTree_carType.Int_ListWidth = 0;
            this.xyTree_carType.Is_Expand = false;
            this.xyTree_carType.Location = new System.Drawing.Point(77, 3);
            this.xyTree_carType.Name = "xyTree_carType";
            this.xyTree_carType.Size = new System.Drawing.Size(138, 21);
            this.xyTree_carType.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel4.TabIndex = 8;
            this.ultraLabel4.Text = "车辆类别：";
            // 
            // uce_wjz
            // 
            this.uce_wjz.Location = new System.Drawing.Point(576, 32);
            this.uce_wjz.Name = "uce_wjz";
            this.uce_wjz.Size = new System.Drawing.Size(104, 20);
            this.uce_wjz.TabIndex = 6;
            this.uce_wjz.Text = "含有未记账数";
            // 
            // uce_ff
            // 
            this.uce_ff.Location = new System.Drawing.Point(503, 32);
            this.uce_ff.Name = "uce_ff";
            this.uce_ff.Size = new System.Drawing.Size(67, 20);
            this.uce_ff.TabIndex = 5;
            this.uce_ff.Text = "已发放";
            // 
            // ul_tips
            // 
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ul_tips.Appearance = appearance3;
            this.ul_tips.Location = new System.Drawing.Point(710, 5);
            this.ul_tips.Name = "ul_tips";
            this.ul_tips.Size = new System.Drawing.Size(211, 23);
            this.ul_tips.TabIndex = 8;
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(425, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "车主名称：";
            // 
            // ub_query
            // 
            this.ub_query.Location = new System.Drawing.Point(629, 3);
            this.ub_query.Name = "ub_query";
            this.ub_query.Size = new System.Drawing.Size(75, 25);
            this.ub_query.TabIndex = 8;
            this.ub_query.Text = "查询";
            this.ub_query.Click += new System.EventHandler(this.ub_query_Click);
            // 
            // ultraLabel1
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(221, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "车辆编号：";
            // 
            // uos_state
            // 
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.CheckedIndex = 0;
            valueListItem1.DataValue = "-1";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "未记账";
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "已记账";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "已结账";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uos_state.Location = new System.Drawing.Point(276, 34);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(221, 17);
            this.uos_state.TabIndex = 4;
            this.uos_state.Text = "全部";
            this.uos_state.ValueChanged += new System.EventHandler(this.uos_state_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(224, 31);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(46, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "状态：";
            // 
            // ute_driver
            // 
            this.ute_driver.Location = new System.Drawing.Point(503, 4);
            this.ute_driver.MaxLength = 50;
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.Size = new System.Drawing.Size(120, 21);
            this.ute_driver.TabIndex = 3;
            // 
            // ute_no
            // 
            this.ute_no.Location = new System.Drawing.Point(299, 4);
            this.ute_no.MaxLength = 50;
            this.ute_no.Name = "ute_no";
            this.ute_no.Size = new System.Drawing.Size(120, 21);
            this.ute_no.TabIndex = 2;
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.IsShowRowViewer = true;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "I_ID_CAR";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Paging;
            this.xygrid_list.Size = new System.Drawing.Size(1071, 392);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 6;
            // 
            // _FormDateEnd_UC_Toolbars_Dock_Area_Left
            // 
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.Name = "_FormDateEnd_UC_Toolbars_Dock_Area_Left";
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 478);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _FormDateEnd_UC_Toolbars_Dock_Area_Right
            // 
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1071, 0);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.Name = "_FormDateEnd_UC_Toolbars_Dock_Area_Right";
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 478);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormDateEnd_UC_Toolbars_Dock_Area_Top
            // 
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.Name = "_FormDateEnd_UC_Toolbars_Dock_Area_Top";
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1071, 0);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormDateEnd_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 478);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.Name = "_FormDateEnd_UC_Toolbars_Dock_Area_Bottom";
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1071, 0);
            this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // xycomTree_Unit
            // 
            this.xycomTree_Unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new System.Drawing.Point(77, 30);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new System.Drawing.Size(138, 21);
            this.xycomTree_Unit.TabIndex = 102;
            // 
            // ultraLabel11
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance7;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 31);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel11.TabIndex = 101;
            this.ultraLabel11.Text = "组织机构：";
            // 
            // FormDateEnd_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormDateEnd_UC_Fill_Panel);
            this.Controls.Add(this._FormDateEnd_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormDateEnd_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormDateEnd_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormDateEnd_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormDateEnd_UC";
            this.Size = new System.Drawing.Size(1071, 478);
            this.Load += new System.EventHandler(this.FormDateEnd_UC_Load);
            this.FormDateEnd_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).EndInit();
            this.xygroup_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormDateEnd_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormDateEnd_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormDateEnd_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormDateEnd_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormDateEnd_UC_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_no;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_driver;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private Infragistics.Win.Misc.UltraButton ub_query;
        private melmeLix.UI.CustomControl.xyGroupBox xygroup_where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel ul_tips;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_ff;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_wjz;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private melmeLix.UI.CustomControl.xyComboxTree xyTree_carType;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_gl;
        private melmeLix.UI.CustomControl.xyComboxTree xycomTree_Unit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    }
}
