namespace melmeLix.UI.WinForm.CarForm
{
    partial class CarUseDateForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.CarUseDateForm_Fill_Panel = new System.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this._CarUseDateForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CarUseDateForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CarUseDateForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.CarUseDateForm_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 340);
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // CarUseDateForm_Fill_Panel
            // 
            this.CarUseDateForm_Fill_Panel.Controls.Add(this.ultraButton1);
            this.CarUseDateForm_Fill_Panel.Controls.Add(this.xygrid_list);
            this.CarUseDateForm_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.CarUseDateForm_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CarUseDateForm_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.CarUseDateForm_Fill_Panel.Name = "CarUseDateForm_Fill_Panel";
            this.CarUseDateForm_Fill_Panel.Size = new System.Drawing.Size(431, 328);
            this.CarUseDateForm_Fill_Panel.TabIndex = 0;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ultraButton1.Location = new System.Drawing.Point(178, 291);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 25);
            this.ultraButton1.TabIndex = 1;
            this.ultraButton1.Text = "关闭[&C]";
            this.ultraButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.Color.Transparent;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Top;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.IsPageToolBar = false;
            this.xygrid_list.IsShowRowViewer = true;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_list.Size = new System.Drawing.Size(431, 254);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // _CarUseDateForm_Toolbars_Dock_Area_Left
            // 
            this._CarUseDateForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CarUseDateForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._CarUseDateForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._CarUseDateForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CarUseDateForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._CarUseDateForm_Toolbars_Dock_Area_Left.Name = "_CarUseDateForm_Toolbars_Dock_Area_Left";
            this._CarUseDateForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 328);
            this._CarUseDateForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CarUseDateForm_Toolbars_Dock_Area_Right
            // 
            this._CarUseDateForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CarUseDateForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._CarUseDateForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._CarUseDateForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CarUseDateForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(431, 0);
            this._CarUseDateForm_Toolbars_Dock_Area_Right.Name = "_CarUseDateForm_Toolbars_Dock_Area_Right";
            this._CarUseDateForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 328);
            this._CarUseDateForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CarUseDateForm_Toolbars_Dock_Area_Top
            // 
            this._CarUseDateForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CarUseDateForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._CarUseDateForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._CarUseDateForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CarUseDateForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._CarUseDateForm_Toolbars_Dock_Area_Top.Name = "_CarUseDateForm_Toolbars_Dock_Area_Top";
            this._CarUseDateForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(431, 0);
            this._CarUseDateForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _CarUseDateForm_Toolbars_Dock_Area_Bottom
            // 
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 328);
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.Name = "_CarUseDateForm_Toolbars_Dock_Area_Bottom";
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(431, 0);
            this._CarUseDateForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // CarUseDateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(431, 328);
            this.Controls.Add(this.CarUseDateForm_Fill_Panel);
            this.Controls.Add(this._CarUseDateForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._CarUseDateForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._CarUseDateForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._CarUseDateForm_Toolbars_Dock_Area_Bottom);
            this.IsContinueAdd = true;
            this.Name = "CarUseDateForm";
            this.Text = "设定车辆使用时间";
            this.Load += new System.EventHandler(this.CarUseDateForm_Load);
            this.Controls.SetChildIndex(this._CarUseDateForm_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._CarUseDateForm_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._CarUseDateForm_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._CarUseDateForm_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.CarUseDateForm_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.CarUseDateForm_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel CarUseDateForm_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CarUseDateForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CarUseDateForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CarUseDateForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _CarUseDateForm_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
    }
}
