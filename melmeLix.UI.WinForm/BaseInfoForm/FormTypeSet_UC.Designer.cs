namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormTypeSet_UC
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTypeSet_UC));
            this.FormTypeSet_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.xyTableLayoutPanel1 = new melmeLix.UI.CustomControl.xyTableLayoutPanel(this.components);
            this.xyGroup_Where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.comb_type = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lab_type = new Infragistics.Win.Misc.UltraLabel();
            this.ub_OK = new Infragistics.Win.Misc.UltraButton();
            this.uos_State = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_KeyText = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormTypeSet_UC_Fill_Panel.SuspendLayout();
            this.xyTableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyGroup_Where)).BeginInit();
            this.xyGroup_Where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_KeyText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // FormTypeSet_UC_Fill_Panel
            // 
            this.FormTypeSet_UC_Fill_Panel.Controls.Add(this.xyTableLayoutPanel1);
            this.FormTypeSet_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormTypeSet_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormTypeSet_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormTypeSet_UC_Fill_Panel.Name = "FormTypeSet_UC_Fill_Panel";
            this.FormTypeSet_UC_Fill_Panel.Size = new System.Drawing.Size(851, 438);
            this.FormTypeSet_UC_Fill_Panel.TabIndex = 0;
            // 
            // xyTableLayoutPanel1
            // 
            this.xyTableLayoutPanel1.AutoScroll = true;
            this.xyTableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.xyTableLayoutPanel1.ColumnCount = 1;
            this.xyTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.xyTableLayoutPanel1.Controls.Add(this.xyGroup_Where, 0, 0);
            this.xyTableLayoutPanel1.Controls.Add(this.xygrid_list, 0, 1);
            this.xyTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.xyTableLayoutPanel1.Name = "xyTableLayoutPanel1";
            this.xyTableLayoutPanel1.RowCount = 2;
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 21.23288F));
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 78.76712F));
            this.xyTableLayoutPanel1.Size = new System.Drawing.Size(851, 438);
            this.xyTableLayoutPanel1.TabIndex = 0;
            // 
            // xyGroup_Where
            // 
            this.xyGroup_Where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xyGroup_Where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGroup_Where.ExpandedSize = new System.Drawing.Size(845, 87);
            this.xyGroup_Where.Location = new System.Drawing.Point(3, 3);
            this.xyGroup_Where.Name = "xyGroup_Where";
            this.xyGroup_Where.Size = new System.Drawing.Size(845, 87);
            this.xyGroup_Where.TabIndex = 2;
            this.xyGroup_Where.Text = "查询条件";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.comb_type);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lab_type);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_OK);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_State);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_KeyText);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(839, 65);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // comb_type
            // 
            this.comb_type.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            valueListItem1.DataValue = "4";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "统计分类";
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "核算分类";
            valueListItem4.DataValue = "2";
            valueListItem4.DisplayText = "线路分类";
            this.comb_type.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.comb_type.Location = new System.Drawing.Point(56, 1);
            this.comb_type.Name = "comb_type";
            this.comb_type.Size = new System.Drawing.Size(170, 21);
            this.comb_type.TabIndex = 7;
            // 
            // lab_type
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.lab_type.Appearance = appearance1;
            this.lab_type.Location = new System.Drawing.Point(17, 3);
            this.lab_type.Name = "lab_type";
            this.lab_type.Size = new System.Drawing.Size(45, 21);
            this.lab_type.TabIndex = 0;
            this.lab_type.Text = "分类：";
            // 
            // ub_OK
            // 
            this.ub_OK.Location = new System.Drawing.Point(699, 0);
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
            this.uos_State.Location = new System.Drawing.Point(284, 5);
            this.uos_State.Name = "uos_State";
            this.uos_State.Size = new System.Drawing.Size(141, 19);
            this.uos_State.TabIndex = 5;
            this.uos_State.Text = "全部";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(213, 2);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel2.TabIndex = 4;
            this.ultraLabel2.Text = "状态：";
            // 
            // ute_KeyText
            // 
            this.ute_KeyText.Location = new System.Drawing.Point(494, 3);
            this.ute_KeyText.MaxLength = 100;
            this.ute_KeyText.Name = "ute_KeyText";
            this.ute_KeyText.NullText = "编号/名称/拼音码";
            this.ute_KeyText.Size = new System.Drawing.Size(167, 21);
            this.ute_KeyText.TabIndex = 3;
            // 
            // ultraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(422, 2);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "关键字：";
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowMultiLine = true;
            this.xygrid_list.IsAllowMultiLineCheckBox = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsAllowUpdate = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = false;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.IsSaveMultiLineCheckBoxStatus = true;
            this.xygrid_list.Location = new System.Drawing.Point(3, 96);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_list.PrimaryKeyValuesDeleted")));
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Paging;
            this.xygrid_list.Size = new System.Drawing.Size(845, 339);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 3;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _FormTypeSet_UC_Toolbars_Dock_Area_Left
            // 
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.Name = "_FormTypeSet_UC_Toolbars_Dock_Area_Left";
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 438);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormTypeSet_UC_Toolbars_Dock_Area_Right
            // 
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(851, 0);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.Name = "_FormTypeSet_UC_Toolbars_Dock_Area_Right";
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 438);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormTypeSet_UC_Toolbars_Dock_Area_Top
            // 
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.Name = "_FormTypeSet_UC_Toolbars_Dock_Area_Top";
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(851, 0);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormTypeSet_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 438);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.Name = "_FormTypeSet_UC_Toolbars_Dock_Area_Bottom";
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(851, 0);
            this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // FormTypeSet_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormTypeSet_UC_Fill_Panel);
            this.Controls.Add(this._FormTypeSet_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormTypeSet_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormTypeSet_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormTypeSet_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormTypeSet_UC";
            this.Size = new System.Drawing.Size(851, 438);
            this.Load += new System.EventHandler(this.FormTypeSet_UC_Load);
            this.FormTypeSet_UC_Fill_Panel.ResumeLayout(false);
            this.xyTableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyGroup_Where)).EndInit();
            this.xyGroup_Where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_KeyText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FormTypeSet_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTypeSet_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTypeSet_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTypeSet_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormTypeSet_UC_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyTableLayoutPanel xyTableLayoutPanel1;
        private melmeLix.UI.CustomControl.xyGroupBox xyGroup_Where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel lab_type;
        private Infragistics.Win.Misc.UltraButton ub_OK;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_State;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_KeyText;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_type;
    }
}
