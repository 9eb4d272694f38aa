namespace melmeLix.UI.WinForm.CarForm
{
    partial class OBLETROCarTypeForm_UC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OBLETROCarTypeForm_UC));
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.xyTree1 = new melmeLix.UI.CustomControl.xyTree();
            this.xyGrid_CarType = new melmeLix.UI.CustomControl.xyGrid();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.xyTree1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.xyGrid_CarType);
            this.splitContainer2.Size = new System.Drawing.Size(871, 394);
            this.splitContainer2.SplitterDistance = 197;
            this.splitContainer2.TabIndex = 1;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            this.splitContainer2.Resize += new System.EventHandler(this.splitContainer2_Resize);
            // 
            // _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left
            // 
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.Name = "_OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left";
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 394);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right
            // 
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(871, 0);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.Name = "_OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right";
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 394);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top
            // 
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.Name = "_OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top";
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(871, 0);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 394);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.Name = "_OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom";
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(871, 0);
            this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // xyTree1
            // 
            this.xyTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTree1.DtData = null;
            this.xyTree1.HideSelection = false;
            this.xyTree1.Location = new System.Drawing.Point(0, 0);
            this.xyTree1.Name = "xyTree1";
            this.xyTree1.Size = new System.Drawing.Size(197, 394);
            this.xyTree1.Str_NodeCheckedField = "";
            this.xyTree1.Str_NodeImageField = "";
            this.xyTree1.Str_NodeKeyfield = "";
            this.xyTree1.Str_NodeParentKeyField = "";
            this.xyTree1.Str_NodeParentKeyFieldValue = "0";
            this.xyTree1.Str_NodeTagField = "";
            this.xyTree1.Str_NodeTextField = "";
            this.xyTree1.Str_SqlSelect = "";
            this.xyTree1.TabIndex = 0;
            this.xyTree1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.xyTree1_MouseDown);
            // 
            // xyGrid_CarType
            // 
            this.xyGrid_CarType.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid_CarType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid_CarType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid_CarType.DtData = null;
            this.xyGrid_CarType.IsAllowMultiLine = true;
            this.xyGrid_CarType.IsAllowMultiLineCheckBox = true;
            this.xyGrid_CarType.IsAllowUpdate = false;
            this.xyGrid_CarType.IsDefaultSelectedFirstRow = false;
            this.xyGrid_CarType.IsEnterJumpCell = true;
            this.xyGrid_CarType.IsFixHeader = true;
            this.xyGrid_CarType.IsLastColAutoFit = false;
            this.xyGrid_CarType.IsPageToolBar = false;
            this.xyGrid_CarType.IsSaveMultiLineCheckBoxStatus = true;
            this.xyGrid_CarType.Location = new System.Drawing.Point(0, 0);
            this.xyGrid_CarType.Name = "xyGrid_CarType";
            this.xyGrid_CarType.PageSize = 20;
            this.xyGrid_CarType.Pageview = null;
            this.xyGrid_CarType.PrimaryKeyColumnName = "ID";
            this.xyGrid_CarType.PrimarykeyTableName = "";
            this.xyGrid_CarType.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xyGrid_CarType.PrimaryKeyValuesDeleted")));
            this.xyGrid_CarType.QueryOption = melmeLix.UI.ServicePageData.QueryOption.QueryAll;
            this.xyGrid_CarType.Size = new System.Drawing.Size(670, 394);
            this.xyGrid_CarType.Str_SqlSelect = "";
            this.xyGrid_CarType.TabIndex = 0;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // OBLETROCarTypeForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer2);
            this.Controls.Add(this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "OBLETROCarTypeForm_UC";
            this.Size = new System.Drawing.Size(871, 394);
            this.Load += new System.EventHandler(this.OBLETROCarTypeForm_UC_Load);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer2;
        private melmeLix.UI.CustomControl.xyTree xyTree1;
        private melmeLix.UI.CustomControl.xyGrid xyGrid_CarType;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarTypeForm_UC_Toolbars_Dock_Area_Bottom;
    }
}
