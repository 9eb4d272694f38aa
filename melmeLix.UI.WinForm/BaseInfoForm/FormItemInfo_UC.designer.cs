using System.ComponentModel;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
	partial class FormItemInfo_UC
	{
		private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormItemInfo_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormItemInfo_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormItemInfo_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormItemInfo_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormItemInfo_UC_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private CustomControl.xyGrid xygrid_type;
        private CustomControl.xyGrid xygrid_info;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private CustomControl.xyTree xyTree1;

	    /// <summary>
	    ///    Required designer variable.
	    /// </summary>
	    private IContainer components = null;

		/// <summary>
        ///    Clean up any resources being used.
		/// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
        ///    Required method for Designer support - do not modify 
        ///    the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItemInfo_UC));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.xyTree1 = new melmeLix.UI.CustomControl.xyTree();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.xygrid_info = new melmeLix.UI.CustomControl.xyGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormItemInfo_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygrid_type = new melmeLix.UI.CustomControl.xyGrid();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.FormItemInfo_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.xyTree1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(416, 474);
            // 
            // xyTree1
            // 
            this.xyTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTree1.DtData = null;
            this.xyTree1.HideSelection = false;
            this.xyTree1.Location = new System.Drawing.Point(0, 0);
            this.xyTree1.Name = "xyTree1";
            this.xyTree1.Size = new System.Drawing.Size(416, 474);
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
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.xygrid_info);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(416, 474);
            // 
            // xygrid_info
            // 
            this.xygrid_info.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_info.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_info.DtData = null;
            this.xygrid_info.IsAllowFilter = true;
            this.xygrid_info.IsAllowRightClickGroupBox = false;
            this.xygrid_info.IsAllowUpdate = false;
            this.xygrid_info.IsBindRightClickMenu = true;
            this.xygrid_info.IsDefaultSelectedFirstRow = false;
            this.xygrid_info.IsEnterJumpCell = true;
            this.xygrid_info.IsFixHeader = false;
            this.xygrid_info.IsLastColAutoFit = false;
            this.xygrid_info.IsShowRowViewer = true;
            this.xygrid_info.Location = new System.Drawing.Point(0, 0);
            this.xygrid_info.Name = "xygrid_info";
            this.xygrid_info.PageSize = 20;
            this.xygrid_info.Pageview = null;
            this.xygrid_info.PrimaryKeyColumnName = "ID";
            this.xygrid_info.PrimarykeyTableName = "";
            this.xygrid_info.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_info.PrimaryKeyValuesDeleted")));
            this.xygrid_info.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_info.Size = new System.Drawing.Size(416, 474);
            this.xygrid_info.Str_SqlSelect = "";
            this.xygrid_info.TabIndex = 0;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // FormItemInfo_UC_Fill_Panel
            // 
            this.FormItemInfo_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.FormItemInfo_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormItemInfo_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormItemInfo_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormItemInfo_UC_Fill_Panel.Name = "FormItemInfo_UC_Fill_Panel";
            this.FormItemInfo_UC_Fill_Panel.Size = new System.Drawing.Size(636, 500);
            this.FormItemInfo_UC_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xygrid_type);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ultraTabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(636, 500);
            this.splitContainer1.SplitterDistance = 212;
            this.splitContainer1.TabIndex = 0;
            // 
            // xygrid_type
            // 
            this.xygrid_type.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_type.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_type.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_type.DtData = null;
            this.xygrid_type.IsAllowFilter = true;
            this.xygrid_type.IsAllowRightClickGroupBox = false;
            this.xygrid_type.IsAllowUpdate = false;
            this.xygrid_type.IsBindRightClickMenu = true;
            this.xygrid_type.IsDefaultSelectedFirstRow = false;
            this.xygrid_type.IsEnterJumpCell = true;
            this.xygrid_type.IsFixHeader = false;
            this.xygrid_type.IsLastColAutoFit = false;
            this.xygrid_type.IsPageToolBar = false;
            this.xygrid_type.IsShowRowViewer = true;
            this.xygrid_type.Location = new System.Drawing.Point(0, 0);
            this.xygrid_type.Name = "xygrid_type";
            this.xygrid_type.PageSize = 20;
            this.xygrid_type.Pageview = null;
            this.xygrid_type.PrimaryKeyColumnName = "ID";
            this.xygrid_type.PrimarykeyTableName = "";
            this.xygrid_type.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_type.PrimaryKeyValuesDeleted")));
            this.xygrid_type.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_type.Size = new System.Drawing.Size(212, 500);
            this.xygrid_type.Str_SqlSelect = "";
            this.xygrid_type.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(420, 500);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "网格";
            ultraTab1.ToolTipText = "网格展示数据";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "树结构";
            ultraTab2.ToolTipText = "数结构展示数据";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(416, 474);
            // 
            // _FormItemInfo_UC_Toolbars_Dock_Area_Left
            // 
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.Name = "_FormItemInfo_UC_Toolbars_Dock_Area_Left";
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 500);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormItemInfo_UC_Toolbars_Dock_Area_Right
            // 
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(636, 0);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.Name = "_FormItemInfo_UC_Toolbars_Dock_Area_Right";
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 500);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormItemInfo_UC_Toolbars_Dock_Area_Top
            // 
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.Name = "_FormItemInfo_UC_Toolbars_Dock_Area_Top";
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(636, 0);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormItemInfo_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 500);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.Name = "_FormItemInfo_UC_Toolbars_Dock_Area_Bottom";
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(636, 0);
            this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // FormItemInfo_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormItemInfo_UC_Fill_Panel);
            this.Controls.Add(this._FormItemInfo_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormItemInfo_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormItemInfo_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormItemInfo_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormItemInfo_UC";
            this.Size = new System.Drawing.Size(636, 500);
            this.Load += new System.EventHandler(this.FormItemInfo_UC_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.FormItemInfo_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

	}
}
