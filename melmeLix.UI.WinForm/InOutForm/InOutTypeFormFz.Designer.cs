namespace melmeLix.UI.WinForm.InOutForm
{
    partial class InOutTypeFormFz
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InOutTypeFormFz));
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.xyTableLayoutPanel1 = new melmeLix.UI.CustomControl.xyTableLayoutPanel(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.xyGrid_FzType = new melmeLix.UI.CustomControl.xyGrid();
            this._panel1_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel1_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel1_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xyGrid_FzInfo = new melmeLix.UI.CustomControl.xyGrid();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._panel2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager2 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ub_Close = new Infragistics.Win.Misc.UltraButton();
            this.xyTableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 340);
            // 
            // xyTableLayoutPanel1
            // 
            this.xyTableLayoutPanel1.AutoScroll = true;
            this.xyTableLayoutPanel1.ColumnCount = 2;
            this.xyTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.61118F));
            this.xyTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.38882F));
            this.xyTableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.xyTableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.xyTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.xyTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.xyTableLayoutPanel1.Name = "xyTableLayoutPanel1";
            this.xyTableLayoutPanel1.RowCount = 1;
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.xyTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.xyTableLayoutPanel1.Size = new System.Drawing.Size(823, 415);
            this.xyTableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xyGrid_FzType);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Left);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Right);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Top);
            this.panel1.Controls.Add(this._panel1_Toolbars_Dock_Area_Bottom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 409);
            this.panel1.TabIndex = 0;
            // 
            // xyGrid_FzType
            // 
            this.xyGrid_FzType.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid_FzType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid_FzType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid_FzType.DtData = null;
            this.xyGrid_FzType.IsDefaultSelectedFirstRow = false;
            this.xyGrid_FzType.IsEnterJumpCell = true;
            this.xyGrid_FzType.IsFixHeader = false;
            this.xyGrid_FzType.IsLastColAutoFit = false;
            this.xyGrid_FzType.Location = new System.Drawing.Point(0, 0);
            this.xyGrid_FzType.Name = "xyGrid_FzType";
            this.xyGrid_FzType.PageSize = 20;
            this.xyGrid_FzType.Pageview = null;
            this.xyGrid_FzType.PrimaryKeyColumnName = "ID";
            this.xyGrid_FzType.PrimarykeyTableName = "";
            this.xyGrid_FzType.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xyGrid_FzType.PrimaryKeyValuesDeleted")));
            this.xyGrid_FzType.QueryOption = melmeLix.UI.ServicePageData.QueryOption.FrontPage;
            this.xyGrid_FzType.Size = new System.Drawing.Size(320, 409);
            this.xyGrid_FzType.Str_SqlSelect = "";
            this.xyGrid_FzType.TabIndex = 4;
            // 
            // _panel1_Toolbars_Dock_Area_Left
            // 
            this._panel1_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel1_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Left.Name = "_panel1_Toolbars_Dock_Area_Left";
            this._panel1_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 409);
            this._panel1_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel1;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _panel1_Toolbars_Dock_Area_Right
            // 
            this._panel1_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel1_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(320, 0);
            this._panel1_Toolbars_Dock_Area_Right.Name = "_panel1_Toolbars_Dock_Area_Right";
            this._panel1_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 409);
            this._panel1_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Top
            // 
            this._panel1_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel1_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel1_Toolbars_Dock_Area_Top.Name = "_panel1_Toolbars_Dock_Area_Top";
            this._panel1_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(320, 0);
            this._panel1_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel1_Toolbars_Dock_Area_Bottom
            // 
            this._panel1_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel1_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel1_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel1_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel1_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 409);
            this._panel1_Toolbars_Dock_Area_Bottom.Name = "_panel1_Toolbars_Dock_Area_Bottom";
            this._panel1_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(320, 0);
            this._panel1_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.xyGrid_FzInfo);
            this.panel2.Controls.Add(this.uos_state);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Left);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Right);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Top);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Bottom);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(329, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(491, 409);
            this.panel2.TabIndex = 1;
            // 
            // xyGrid_FzInfo
            // 
            this.xyGrid_FzInfo.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid_FzInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid_FzInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid_FzInfo.DtData = null;
            this.xyGrid_FzInfo.IsDefaultSelectedFirstRow = false;
            this.xyGrid_FzInfo.IsEnterJumpCell = true;
            this.xyGrid_FzInfo.IsFixHeader = false;
            this.xyGrid_FzInfo.IsLastColAutoFit = false;
            this.xyGrid_FzInfo.IsPageToolBar = false;
            this.xyGrid_FzInfo.Location = new System.Drawing.Point(0, 0);
            this.xyGrid_FzInfo.Name = "xyGrid_FzInfo";
            this.xyGrid_FzInfo.PageSize = 20;
            this.xyGrid_FzInfo.Pageview = null;
            this.xyGrid_FzInfo.PrimaryKeyColumnName = "ID";
            this.xyGrid_FzInfo.PrimarykeyTableName = "";
            this.xyGrid_FzInfo.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xyGrid_FzInfo.PrimaryKeyValuesDeleted")));
            this.xyGrid_FzInfo.QueryOption = melmeLix.UI.ServicePageData.QueryOption.FrontPage;
            this.xyGrid_FzInfo.Size = new System.Drawing.Size(491, 409);
            this.xyGrid_FzInfo.Str_SqlSelect = "";
            this.xyGrid_FzInfo.TabIndex = 4;
            // 
            // uos_state
            // 
            this.uos_state.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Optimized;
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.DisplayMember = "";
            this.uos_state.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "启用";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "禁用";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uos_state.Location = new System.Drawing.Point(192, 213);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(107, 24);
            this.uos_state.TabIndex = 104;
            this.uos_state.ValueMember = "";
            // 
            // _panel2_Toolbars_Dock_Area_Left
            // 
            this._panel2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._panel2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._panel2_Toolbars_Dock_Area_Left.Name = "_panel2_Toolbars_Dock_Area_Left";
            this._panel2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 409);
            this._panel2_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // ultraToolbarsManager2
            // 
            this.ultraToolbarsManager2.DesignerFlags = 1;
            this.ultraToolbarsManager2.DockWithinContainer = this.panel2;
            this.ultraToolbarsManager2.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager2_ToolClick);
            // 
            // _panel2_Toolbars_Dock_Area_Right
            // 
            this._panel2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._panel2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(491, 0);
            this._panel2_Toolbars_Dock_Area_Right.Name = "_panel2_Toolbars_Dock_Area_Right";
            this._panel2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 409);
            this._panel2_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // _panel2_Toolbars_Dock_Area_Top
            // 
            this._panel2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._panel2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel2_Toolbars_Dock_Area_Top.Name = "_panel2_Toolbars_Dock_Area_Top";
            this._panel2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(491, 0);
            this._panel2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // _panel2_Toolbars_Dock_Area_Bottom
            // 
            this._panel2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._panel2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 409);
            this._panel2_Toolbars_Dock_Area_Bottom.Name = "_panel2_Toolbars_Dock_Area_Bottom";
            this._panel2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(491, 0);
            this._panel2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager2;
            // 
            // ub_Close
            // 
            this.ub_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_Close.Location = new System.Drawing.Point(374, 421);
            this.ub_Close.Name = "ub_Close";
            this.ub_Close.Size = new System.Drawing.Size(75, 25);
            this.ub_Close.TabIndex = 101;
            this.ub_Close.Text = "关闭[&C]";
            this.ub_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // InOutTypeFormFz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 456);
            this.Controls.Add(this.ub_Close);
            this.Controls.Add(this.xyTableLayoutPanel1);
            this.IsContinueAdd = true;
            this.Name = "InOutTypeFormFz";
            this.Text = "辅助项管理";
            this.Load += new System.EventHandler(this.InOutTypeFormFz_Load);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.xyTableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.ub_Close, 0);
            this.xyTableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private melmeLix.UI.CustomControl.xyTableLayoutPanel xyTableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel1_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager2;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyGrid xyGrid_FzInfo;
        private melmeLix.UI.CustomControl.xyGrid xyGrid_FzType;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private Infragistics.Win.Misc.UltraButton ub_Close;
    }
}
