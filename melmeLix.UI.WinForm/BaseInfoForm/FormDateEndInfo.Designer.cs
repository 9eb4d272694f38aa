namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormDateEndInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygroup_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.uos_ioType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).BeginInit();
            this.xygroup_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_ioType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 360);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // splitContainer1
            // 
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
            this.splitContainer1.Size = new System.Drawing.Size(699, 400);
            this.splitContainer1.SplitterDistance = 49;
            this.splitContainer1.TabIndex = 0;
            // 
            // xygroup_where
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.xygroup_where.Appearance = appearance1;
            this.xygroup_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xygroup_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygroup_where.ExpandedSize = new System.Drawing.Size(699, 49);
            this.xygroup_where.IsAutoHeight = false;
            this.xygroup_where.Location = new System.Drawing.Point(0, 0);
            this.xygroup_where.Name = "xygroup_where";
            this.xygroup_where.Size = new System.Drawing.Size(699, 49);
            this.xygroup_where.TabIndex = 0;
            this.xygroup_where.Text = "查询条件";
            this.xygroup_where.ExpandedStateChanged += new System.EventHandler(this.xygroup_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_ioType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_state);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(693, 27);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // uos_ioType
            // 
            this.uos_ioType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_ioType.CheckedIndex = 0;
            valueListItem1.DataValue = "-1";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "收";
            valueListItem2.DisplayText = "收";
            valueListItem3.DataValue = "支";
            valueListItem3.DisplayText = "支";
            this.uos_ioType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uos_ioType.Location = new System.Drawing.Point(317, 6);
            this.uos_ioType.Name = "uos_ioType";
            this.uos_ioType.Size = new System.Drawing.Size(125, 16);
            this.uos_ioType.TabIndex = 3;
            this.uos_ioType.Text = "全部";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(243, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(68, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "收支类型：";
            // 
            // uos_state
            // 
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.CheckedIndex = 0;
            valueListItem4.DataValue = "-1";
            valueListItem4.DisplayText = "全部";
            valueListItem5.DataValue = "0";
            valueListItem5.DisplayText = "未记账";
            valueListItem6.DataValue = "1";
            valueListItem6.DisplayText = "已记账";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.uos_state.Location = new System.Drawing.Point(65, 6);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(172, 16);
            this.uos_state.TabIndex = 1;
            this.uos_state.Text = "全部";
            // 
            // ultraLabel1
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(50, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "状态：";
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
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Page;
            this.xygrid_list.Size = new System.Drawing.Size(699, 347);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(312, 419);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 1;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FormDateEndInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(698, 456);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.splitContainer1);
            this.IsContinueAdd = true;
            this.Name = "FormDateEndInfo";
            this.Text = "车辆单据信息";
            this.Load += new System.EventHandler(this.FormDateEndInfo_Load);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).EndInit();
            this.xygroup_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uos_ioType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private melmeLix.UI.CustomControl.xyGroupBox xygroup_where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_ioType;
    }
}
