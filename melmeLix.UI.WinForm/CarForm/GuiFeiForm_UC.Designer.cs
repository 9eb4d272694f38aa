namespace melmeLix.UI.WinForm.CarForm
{
    partial class GuiFeiForm_UC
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.GuiFeiForm_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygroup_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xytree_carType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ul_date = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_query = new Infragistics.Win.Misc.UltraButton();
            this.ute_carInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.xytree_date = new melmeLix.UI.CustomControl.xyTree();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.GuiFeiForm_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).BeginInit();
            this.xygroup_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carInfo)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xytree_date)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // GuiFeiForm_UC_Fill_Panel
            // 
            this.GuiFeiForm_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.GuiFeiForm_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GuiFeiForm_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GuiFeiForm_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.GuiFeiForm_UC_Fill_Panel.Name = "GuiFeiForm_UC_Fill_Panel";
            this.GuiFeiForm_UC_Fill_Panel.Size = new System.Drawing.Size(784, 369);
            this.GuiFeiForm_UC_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.xygroup_where);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(784, 369);
            this.splitContainer1.SplitterDistance = 53;
            this.splitContainer1.TabIndex = 8;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // xygroup_where
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.xygroup_where.Appearance = appearance1;
            this.xygroup_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xygroup_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygroup_where.ExpandedSize = new System.Drawing.Size(784, 53);
            this.xygroup_where.IsAutoHeight = false;
            this.xygroup_where.Location = new System.Drawing.Point(0, 0);
            this.xygroup_where.Name = "xygroup_where";
            this.xygroup_where.Size = new System.Drawing.Size(784, 53);
            this.xygroup_where.TabIndex = 7;
            this.xygroup_where.Text = "查询条件";
            this.xygroup_where.ExpandedStateChanged += new System.EventHandler(this.xyGroup_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xytree_carType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ul_date);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_query);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_carInfo);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(778, 31);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // xytree_carType
            // 
            this.xytree_carType.BackColor = System.Drawing.Color.Transparent;
            this.xytree_carType.Int_ListHeight = 150;
            this.xytree_carType.Int_ListWidth = 0;
            this.xytree_carType.Is_Expand = false;
            this.xytree_carType.Location = new System.Drawing.Point(76, 2);
            this.xytree_carType.Name = "xytree_carType";
            this.xytree_carType.Size = new System.Drawing.Size(163, 21);
            this.xytree_carType.TabIndex = 1;
            // 
            // ul_date
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ul_date.Appearance = appearance2;
            this.ul_date.Location = new System.Drawing.Point(646, 3);
            this.ul_date.Name = "ul_date";
            this.ul_date.Size = new System.Drawing.Size(70, 23);
            this.ul_date.TabIndex = 9;
            // 
            // ultraLabel3
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(581, 4);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "当前月份：";
            // 
            // ub_query
            // 
            this.ub_query.Location = new System.Drawing.Point(500, 1);
            this.ub_query.Name = "ub_query";
            this.ub_query.Size = new System.Drawing.Size(75, 25);
            this.ub_query.TabIndex = 3;
            this.ub_query.Text = "查询";
            this.ub_query.Click += new System.EventHandler(this.ub_query_Click);
            // 
            // ute_carInfo
            // 
            this.ute_carInfo.Location = new System.Drawing.Point(321, 3);
            this.ute_carInfo.MaxLength = 30;
            this.ute_carInfo.Name = "ute_carInfo";
            this.ute_carInfo.NullText = "车辆编号、车牌号、车主";
            this.ute_carInfo.Size = new System.Drawing.Size(164, 21);
            this.ute_carInfo.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(245, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel2.TabIndex = 6;
            this.ultraLabel2.Text = "车辆信息：";
            // 
            // ultraLabel1
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel1.TabIndex = 5;
            this.ultraLabel1.Text = "车辆类型：";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.xytree_date);
            this.splitContainer2.Panel2.Controls.Add(this.xygrid_list);
            this.splitContainer2.Size = new System.Drawing.Size(784, 312);
            this.splitContainer2.SplitterDistance = 212;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            this.splitContainer2.Resize += new System.EventHandler(this.splitContainer2_Resize);
            // 
            // xytree_date
            // 
            this.xytree_date.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xytree_date.DtData = null;
            this.xytree_date.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xytree_date.HideSelection = false;
            this.xytree_date.Location = new System.Drawing.Point(0, 0);
            this.xytree_date.Name = "xytree_date";
            this.xytree_date.Size = new System.Drawing.Size(212, 312);
            this.xytree_date.Str_NodeCheckedField = "";
            this.xytree_date.Str_NodeImageField = "";
            this.xytree_date.Str_NodeKeyfield = "";
            this.xytree_date.Str_NodeParentKeyField = "";
            this.xytree_date.Str_NodeParentKeyFieldValue = "0";
            this.xytree_date.Str_NodeTagField = "";
            this.xytree_date.Str_NodeTextField = "";
            this.xytree_date.Str_SqlSelect = "";
            this.xytree_date.TabIndex = 9;
            this.xytree_date.AfterActivate += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.xytree_date_AfterActivate);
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
            this.xygrid_list.IsSaveMultiLineCheckBoxStatus = true;
            this.xygrid_list.IsShowRowViewer = true;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Paging;
            this.xygrid_list.Size = new System.Drawing.Size(568, 312);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 8;
            // 
            // _GuiFeiForm_UC_Toolbars_Dock_Area_Left
            // 
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.Name = "_GuiFeiForm_UC_Toolbars_Dock_Area_Left";
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 369);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _GuiFeiForm_UC_Toolbars_Dock_Area_Right
            // 
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(784, 0);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.Name = "_GuiFeiForm_UC_Toolbars_Dock_Area_Right";
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 369);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GuiFeiForm_UC_Toolbars_Dock_Area_Top
            // 
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.Name = "_GuiFeiForm_UC_Toolbars_Dock_Area_Top";
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(784, 0);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _GuiFeiForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 369);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.Name = "_GuiFeiForm_UC_Toolbars_Dock_Area_Bottom";
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(784, 0);
            this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // GuiFeiForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GuiFeiForm_UC_Fill_Panel);
            this.Controls.Add(this._GuiFeiForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._GuiFeiForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._GuiFeiForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._GuiFeiForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "GuiFeiForm_UC";
            this.Size = new System.Drawing.Size(784, 369);
            this.Load += new System.EventHandler(this.GuiFeiForm_UC_Load);
            this.GuiFeiForm_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).EndInit();
            this.xygroup_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carInfo)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xytree_date)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel GuiFeiForm_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GuiFeiForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GuiFeiForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GuiFeiForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _GuiFeiForm_UC_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private melmeLix.UI.CustomControl.xyGroupBox xygroup_where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carInfo;
        private Infragistics.Win.Misc.UltraButton ub_query;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private melmeLix.UI.CustomControl.xyTree xytree_date;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ul_date;
        private melmeLix.UI.CustomControl.xyComboxTree xytree_carType;
    }
}
