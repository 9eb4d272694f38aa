namespace melmeLix.UI.WinForm.InOutForm
{
    partial class InOutTypeForm_UC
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InOutTypeForm_UC));
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.InOutTypeForm_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.xyTableLayoutPanel1 = new melmeLix.UI.CustomControl.xyTableLayoutPanel(this.components);
            this.xyGroupBox1 = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xyTree_carType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_OK = new Infragistics.Win.Misc.UltraButton();
            this.uos_Type = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_State = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xyTree1 = new melmeLix.UI.CustomControl.xyTree();
            this.xyGrid1 = new melmeLix.UI.CustomControl.xyGrid();
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.InOutTypeForm_UC_Fill_Panel.SuspendLayout();
            this.xyTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyGroupBox1)).BeginInit();
            this.xyGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_Type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_State)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(631, 8);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // InOutTypeForm_UC_Fill_Panel
            // 
            this.InOutTypeForm_UC_Fill_Panel.Controls.Add(this.xyTableLayoutPanel1);
            this.InOutTypeForm_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.InOutTypeForm_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InOutTypeForm_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.InOutTypeForm_UC_Fill_Panel.Name = "InOutTypeForm_UC_Fill_Panel";
            this.InOutTypeForm_UC_Fill_Panel.Size = new System.Drawing.Size(867, 499);
            this.InOutTypeForm_UC_Fill_Panel.TabIndex = 0;
            // 
            // xyTableLayoutPanel1
            // 
            this.xyTableLayoutPanel1.AutoScroll = true;
            this.xyTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xyTableLayoutPanel1.ColumnCount = 1;
            this.xyTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.xyTableLayoutPanel1.Controls.Add(this.xyGroupBox1, 0, 0);
            this.xyTableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.xyTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.xyTableLayoutPanel1.Name = "xyTableLayoutPanel1";
            this.xyTableLayoutPanel1.RowCount = 2;
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.42685F));
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.57314F));
            this.xyTableLayoutPanel1.Size = new System.Drawing.Size(867, 499);
            this.xyTableLayoutPanel1.TabIndex = 0;
            // 
            // xyGroupBox1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.xyGroupBox1.Appearance = appearance1;
            this.xyGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.xyGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGroupBox1.ExpandedSize = new System.Drawing.Size(861, 60);
            this.xyGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.xyGroupBox1.Name = "xyGroupBox1";
            this.xyGroupBox1.Size = new System.Drawing.Size(861, 60);
            this.xyGroupBox1.TabIndex = 0;
            this.xyGroupBox1.Text = "查询条件";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.xyTree_carType);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ub_OK);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.uos_Type);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.uos_State);
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(855, 38);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // xyTree_carType
            // 
            this.xyTree_carType.BackColor = System.Drawing.Color.Transparent;
            this.xyTree_carType.Int_ListHeight = 150;
            this.xyTree_carType.Int_ListWidth = 0;
            this.xyTree_carType.Is_Expand = false;
            this.xyTree_carType.Location = new System.Drawing.Point(544, 3);
            this.xyTree_carType.Name = "xyTree_carType";
            this.xyTree_carType.Size = new System.Drawing.Size(150, 21);
            this.xyTree_carType.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance2;
            this.ultraLabel3.Location = new System.Drawing.Point(471, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "车辆类别：";
            // 
            // ub_OK
            // 
            this.ub_OK.Location = new System.Drawing.Point(700, 1);
            this.ub_OK.Name = "ub_OK";
            this.ub_OK.Size = new System.Drawing.Size(75, 25);
            this.ub_OK.TabIndex = 4;
            this.ub_OK.Text = "查询";
            this.ub_OK.Click += new System.EventHandler(this.ub_OK_Click);
            // 
            // uos_Type
            // 
            this.uos_Type.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_Type.CheckedIndex = 0;
            valueListItem1.DataValue = "3";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "收入";
            valueListItem3.DataValue = "-1";
            valueListItem3.DisplayText = "支出";
            valueListItem4.DataValue = "2";
            valueListItem4.DisplayText = "代收代支";
            this.uos_Type.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uos_Type.Location = new System.Drawing.Point(260, 6);
            this.uos_Type.Name = "uos_Type";
            this.uos_Type.Size = new System.Drawing.Size(208, 19);
            this.uos_Type.TabIndex = 2;
            this.uos_Type.Text = "全部";
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(201, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(53, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "类型：";
            // 
            // uos_State
            // 
            this.uos_State.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_State.CheckedIndex = 0;
            valueListItem5.DataValue = "2";
            valueListItem5.DisplayText = "全部";
            valueListItem6.DataValue = "1";
            valueListItem6.DisplayText = "启用";
            valueListItem7.DataValue = "0";
            valueListItem7.DisplayText = "禁用";
            this.uos_State.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7});
            this.uos_State.Location = new System.Drawing.Point(62, 6);
            this.uos_State.Name = "uos_State";
            this.uos_State.Size = new System.Drawing.Size(142, 19);
            this.uos_State.TabIndex = 1;
            this.uos_State.Text = "全部";
            // 
            // ultraLabel1
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(53, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "状态：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 69);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.xyTree1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xyGrid1);
            this.splitContainer1.Size = new System.Drawing.Size(861, 427);
            this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.TabIndex = 1;
            // 
            // xyTree1
            // 
            this.xyTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTree1.DtData = null;
            this.xyTree1.HideSelection = false;
            this.xyTree1.Location = new System.Drawing.Point(0, 0);
            this.xyTree1.Name = "xyTree1";
            this.xyTree1.Size = new System.Drawing.Size(200, 427);
            this.xyTree1.Str_NodeCheckedField = "";
            this.xyTree1.Str_NodeImageField = "";
            this.xyTree1.Str_NodeKeyfield = "";
            this.xyTree1.Str_NodeParentKeyField = "";
            this.xyTree1.Str_NodeParentKeyFieldValue = "0";
            this.xyTree1.Str_NodeTagField = "";
            this.xyTree1.Str_NodeTextField = "";
            this.xyTree1.Str_SqlSelect = "";
            this.xyTree1.TabIndex = 0;
            // 
            // xyGrid1
            // 
            this.xyGrid1.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid1.DtData = null;
            this.xyGrid1.IsAllowFilter = true;
            this.xyGrid1.IsAllowRightClickGroupBox = false;
            this.xyGrid1.IsAllowUpdate = false;
            this.xyGrid1.IsBindRightClickMenu = true;
            this.xyGrid1.IsDefaultSelectedFirstRow = false;
            this.xyGrid1.IsEnterJumpCell = true;
            this.xyGrid1.IsFixHeader = false;
            this.xyGrid1.IsLastColAutoFit = false;
            this.xyGrid1.IsShowRowViewer = true;
            this.xyGrid1.Location = new System.Drawing.Point(0, 0);
            this.xyGrid1.Name = "xyGrid1";
            this.xyGrid1.PageSize = 20;
            this.xyGrid1.Pageview = null;
            this.xyGrid1.PrimaryKeyColumnName = "ID";
            this.xyGrid1.PrimarykeyTableName = "";
            this.xyGrid1.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xyGrid1.PrimaryKeyValuesDeleted")));
            this.xyGrid1.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Page;
            this.xyGrid1.Size = new System.Drawing.Size(657, 427);
            this.xyGrid1.Str_SqlSelect = "";
            this.xyGrid1.TabIndex = 1;
            // 
            // _InOutTypeForm_UC_Toolbars_Dock_Area_Left
            // 
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.Name = "_InOutTypeForm_UC_Toolbars_Dock_Area_Left";
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 499);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _InOutTypeForm_UC_Toolbars_Dock_Area_Right
            // 
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(867, 0);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.Name = "_InOutTypeForm_UC_Toolbars_Dock_Area_Right";
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 499);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InOutTypeForm_UC_Toolbars_Dock_Area_Top
            // 
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.Name = "_InOutTypeForm_UC_Toolbars_Dock_Area_Top";
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(867, 0);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _InOutTypeForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 499);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.Name = "_InOutTypeForm_UC_Toolbars_Dock_Area_Bottom";
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(867, 0);
            this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // InOutTypeForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InOutTypeForm_UC_Fill_Panel);
            this.Controls.Add(this._InOutTypeForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._InOutTypeForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._InOutTypeForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._InOutTypeForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "InOutTypeForm_UC";
            this.Size = new System.Drawing.Size(867, 499);
            this.Load += new System.EventHandler(this.InOutTypeForm_UC_Load);
            this.InOutTypeForm_UC_Fill_Panel.ResumeLayout(false);
            this.xyTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyGroupBox1)).EndInit();
            this.xyGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uos_Type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_State)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private melmeLix.UI.CustomControl.xyTableLayoutPanel xyTableLayoutPanel1;
        private melmeLix.UI.CustomControl.xyGroupBox xyGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private melmeLix.UI.CustomControl.xyTree xyTree1;
        private melmeLix.UI.CustomControl.xyGrid xyGrid1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_State;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_Type;
        private Infragistics.Win.Misc.UltraButton ub_OK;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel InOutTypeForm_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InOutTypeForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InOutTypeForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InOutTypeForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InOutTypeForm_UC_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private melmeLix.UI.CustomControl.xyComboxTree xyTree_carType;
    }
}
