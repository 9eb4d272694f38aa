namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormsetChekcFlow_UC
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
            this.FormserChekcFlow_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygrid_lc = new melmeLix.UI.CustomControl.xyGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xygrid_shd = new melmeLix.UI.CustomControl.xyGrid();
            this.xygrid_role = new melmeLix.UI.CustomControl.xyGrid();
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormserChekcFlow_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // FormserChekcFlow_UC_Fill_Panel
            // 
            this.FormserChekcFlow_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.FormserChekcFlow_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormserChekcFlow_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormserChekcFlow_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormserChekcFlow_UC_Fill_Panel.Name = "FormserChekcFlow_UC_Fill_Panel";
            this.FormserChekcFlow_UC_Fill_Panel.Size = new System.Drawing.Size(659, 518);
            this.FormserChekcFlow_UC_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.xygrid_lc);
            this.splitContainer1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(659, 518);
            this.splitContainer1.SplitterDistance = 325;
            this.splitContainer1.TabIndex = 0;
            // 
            // xygrid_lc
            // 
            this.xygrid_lc.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_lc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_lc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_lc.IsDefaultSelectedFirstRow = false;
            this.xygrid_lc.IsEnterJumpCell = true;
            this.xygrid_lc.IsFixHeader = false;
            this.xygrid_lc.IsLastColAutoFit = false;
            this.xygrid_lc.IsPageToolBar = false;
            this.xygrid_lc.Location = new System.Drawing.Point(0, 0);
            this.xygrid_lc.Name = "xygrid_lc";
            this.xygrid_lc.PageSize = 20;
            this.xygrid_lc.Pageview = null;
            this.xygrid_lc.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_lc.Size = new System.Drawing.Size(325, 518);
            this.xygrid_lc.Str_SqlSelect = "";
            this.xygrid_lc.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.xygrid_shd, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xygrid_role, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(330, 518);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // xygrid_shd
            // 
            this.xygrid_shd.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_shd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_shd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_shd.IsDefaultSelectedFirstRow = false;
            this.xygrid_shd.IsEnterJumpCell = true;
            this.xygrid_shd.IsFixHeader = false;
            this.xygrid_shd.IsLastColAutoFit = false;
            this.xygrid_shd.IsPageToolBar = false;
            this.xygrid_shd.Location = new System.Drawing.Point(3, 3);
            this.xygrid_shd.Name = "xygrid_shd";
            this.xygrid_shd.PageSize = 20;
            this.xygrid_shd.Pageview = null;
            this.xygrid_shd.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_shd.Size = new System.Drawing.Size(324, 253);
            this.xygrid_shd.Str_SqlSelect = "";
            this.xygrid_shd.TabIndex = 0;
            // 
            // xygrid_role
            // 
            this.xygrid_role.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_role.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_role.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_role.IsDefaultSelectedFirstRow = false;
            this.xygrid_role.IsEnterJumpCell = true;
            this.xygrid_role.IsFixHeader = false;
            this.xygrid_role.IsLastColAutoFit = false;
            this.xygrid_role.IsPageToolBar = false;
            this.xygrid_role.Location = new System.Drawing.Point(3, 262);
            this.xygrid_role.Name = "xygrid_role";
            this.xygrid_role.PageSize = 20;
            this.xygrid_role.Pageview = null;
            this.xygrid_role.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_role.Size = new System.Drawing.Size(324, 253);
            this.xygrid_role.Str_SqlSelect = "";
            this.xygrid_role.TabIndex = 1;
            // 
            // _FormserChekcFlow_UC_Toolbars_Dock_Area_Left
            // 
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.Name = "_FormserChekcFlow_UC_Toolbars_Dock_Area_Left";
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 518);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _FormserChekcFlow_UC_Toolbars_Dock_Area_Right
            // 
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(659, 0);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.Name = "_FormserChekcFlow_UC_Toolbars_Dock_Area_Right";
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 518);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormserChekcFlow_UC_Toolbars_Dock_Area_Top
            // 
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.Name = "_FormserChekcFlow_UC_Toolbars_Dock_Area_Top";
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(659, 0);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 518);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.Name = "_FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom";
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(659, 0);
            this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // FormsetChekcFlow_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormserChekcFlow_UC_Fill_Panel);
            this.Controls.Add(this._FormserChekcFlow_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormserChekcFlow_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormserChekcFlow_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormsetChekcFlow_UC";
            this.Size = new System.Drawing.Size(659, 518);
            this.Load += new System.EventHandler(this.FormserChekcFlow_UC_Load);
            this.FormserChekcFlow_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormserChekcFlow_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormserChekcFlow_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormserChekcFlow_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormserChekcFlow_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormserChekcFlow_UC_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private melmeLix.UI.CustomControl.xyGrid xygrid_lc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private melmeLix.UI.CustomControl.xyGrid xygrid_shd;
        private melmeLix.UI.CustomControl.xyGrid xygrid_role;
    }
}
