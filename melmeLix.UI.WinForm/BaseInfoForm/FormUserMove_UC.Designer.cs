namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormUserMove_UC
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.FormUserMove_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.btn_select = new Infragistics.Win.Misc.UltraButton();
            this.txt_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._FormUserMove_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormUserMove_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormUserMove_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.comb_unitin = new melmeLix.UI.CustomControl.xyComboxTree();
            this.comb_unitout = new melmeLix.UI.CustomControl.xyComboxTree();
            this.xygrid_Move = new melmeLix.UI.CustomControl.xyGrid();
            this.xyDateSearch1 = new melmeLix.UI.CustomControl.xyDateSearch();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.FormUserMove_UC_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // FormUserMove_UC_Fill_Panel
            // 
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.comb_unitin);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.comb_unitout);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.xygrid_Move);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.btn_select);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.txt_name);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.ultraLabel3);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.xyDateSearch1);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.ultraLabel1);
            this.FormUserMove_UC_Fill_Panel.Controls.Add(this.ultraLabel2);
            this.FormUserMove_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormUserMove_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormUserMove_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormUserMove_UC_Fill_Panel.Name = "FormUserMove_UC_Fill_Panel";
            this.FormUserMove_UC_Fill_Panel.Size = new System.Drawing.Size(922, 614);
            this.FormUserMove_UC_Fill_Panel.TabIndex = 0;
            // 
            // btn_select
            // 
            this.btn_select.Location = new System.Drawing.Point(498, 1);
            this.btn_select.Name = "btn_select";
            this.btn_select.Size = new System.Drawing.Size(75, 25);
            this.btn_select.TabIndex = 6;
            this.btn_select.Text = "查询";
            this.btn_select.Click += new System.EventHandler(this.btn_select_Click);
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(596, 30);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(115, 21);
            this.txt_name.TabIndex = 5;
            this.txt_name.Tag = "^[^^'`\"|\\/~`\\s]+$";
            // 
            // ultraLabel3
            // 
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(533, 30);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(66, 21);
            this.ultraLabel3.TabIndex = 4;
            this.ultraLabel3.Text = "人员名称：";
            // 
            // ultraLabel1
            // 
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(7, 30);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(69, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "调出部门：";
            // 
            // ultraLabel2
            // 
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(268, 30);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(69, 21);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "调入部门：";
            // 
            // _FormUserMove_UC_Toolbars_Dock_Area_Left
            // 
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.Name = "_FormUserMove_UC_Toolbars_Dock_Area_Left";
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 614);
            this._FormUserMove_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormUserMove_UC_Toolbars_Dock_Area_Right
            // 
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(922, 0);
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.Name = "_FormUserMove_UC_Toolbars_Dock_Area_Right";
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 614);
            this._FormUserMove_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormUserMove_UC_Toolbars_Dock_Area_Top
            // 
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.Name = "_FormUserMove_UC_Toolbars_Dock_Area_Top";
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(922, 0);
            this._FormUserMove_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormUserMove_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 614);
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.Name = "_FormUserMove_UC_Toolbars_Dock_Area_Bottom";
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(922, 0);
            this._FormUserMove_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // comb_unitin
            // 
            this.comb_unitin.BackColor = System.Drawing.Color.Transparent;
            this.comb_unitin.Int_ListHeight = 150;
            this.comb_unitin.Int_ListWidth = 300;
            this.comb_unitin.Is_Expand = false;
            this.comb_unitin.Location = new System.Drawing.Point(330, 30);
            this.comb_unitin.Name = "comb_unitin";
            this.comb_unitin.Size = new System.Drawing.Size(199, 21);
            this.comb_unitin.TabIndex = 14;
            // 
            // comb_unitout
            // 
            this.comb_unitout.BackColor = System.Drawing.Color.Transparent;
            this.comb_unitout.Int_ListHeight = 150;
            this.comb_unitout.Int_ListWidth = 300;
            this.comb_unitout.Is_Expand = false;
            this.comb_unitout.Location = new System.Drawing.Point(71, 30);
            this.comb_unitout.Name = "comb_unitout";
            this.comb_unitout.Size = new System.Drawing.Size(193, 21);
            this.comb_unitout.TabIndex = 13;
            // 
            // xygrid_Move
            // 
            this.xygrid_Move.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xygrid_Move.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_Move.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_Move.DtData = null;
            this.xygrid_Move.IsDefaultSelectedFirstRow = false;
            this.xygrid_Move.IsEnterJumpCell = true;
            this.xygrid_Move.IsFixHeader = false;
            this.xygrid_Move.IsLastColAutoFit = false;
            this.xygrid_Move.IsShowRowViewer = false;
            this.xygrid_Move.Location = new System.Drawing.Point(3, 59);
            this.xygrid_Move.Name = "xygrid_Move";
            this.xygrid_Move.PageSize = 20;
            this.xygrid_Move.Pageview = null;
            this.xygrid_Move.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Paging;
            this.xygrid_Move.Size = new System.Drawing.Size(916, 555);
            this.xygrid_Move.Str_SqlSelect = "";
            this.xygrid_Move.TabIndex = 9;
            // 
            // xyDateSearch1
            // 
            this.xyDateSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xyDateSearch1.Location = new System.Drawing.Point(3, 2);
            this.xyDateSearch1.Name = "xyDateSearch1";
            this.xyDateSearch1.Size = new System.Drawing.Size(526, 23);
            this.xyDateSearch1.TabIndex = 1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // FormUserMove_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormUserMove_UC_Fill_Panel);
            this.Controls.Add(this._FormUserMove_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormUserMove_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormUserMove_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormUserMove_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormUserMove_UC";
            this.Size = new System.Drawing.Size(922, 614);
            this.Load += new System.EventHandler(this.FormUserMove_UC_Load);
            this.FormUserMove_UC_Fill_Panel.ResumeLayout(false);
            this.FormUserMove_UC_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormUserMove_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormUserMove_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormUserMove_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormUserMove_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormUserMove_UC_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_name;
        private Infragistics.Win.Misc.UltraButton btn_select;
        private melmeLix.UI.CustomControl.xyGrid xygrid_Move;
        private melmeLix.UI.CustomControl.xyDateSearch xyDateSearch1;
        private melmeLix.UI.CustomControl.xyComboxTree comb_unitout;
        private melmeLix.UI.CustomControl.xyComboxTree comb_unitin;
    }
}
