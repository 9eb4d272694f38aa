namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormsetAccountDate_UC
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
            this.FormsetAccountDate_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comb_year = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xytree_unit = new melmeLix.UI.CustomControl.xyTree();
            this.xygrid_accountdate = new melmeLix.UI.CustomControl.xyGrid();
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.FormsetAccountDate_UC_Fill_Panel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_year)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xytree_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // FormsetAccountDate_UC_Fill_Panel
            // 
            this.FormsetAccountDate_UC_Fill_Panel.Controls.Add(this.panel1);
            this.FormsetAccountDate_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormsetAccountDate_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormsetAccountDate_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormsetAccountDate_UC_Fill_Panel.Name = "FormsetAccountDate_UC_Fill_Panel";
            this.FormsetAccountDate_UC_Fill_Panel.Size = new System.Drawing.Size(685, 507);
            this.FormsetAccountDate_UC_Fill_Panel.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(685, 507);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(685, 507);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comb_year);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(685, 30);
            this.panel2.TabIndex = 1;
            // 
            // comb_year
            // 
            this.comb_year.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comb_year.Location = new System.Drawing.Point(67, 6);
            this.comb_year.Name = "comb_year";
            this.comb_year.Size = new System.Drawing.Size(70, 21);
            this.comb_year.TabIndex = 3;
            this.comb_year.ValueChanged += new System.EventHandler(this.comb_year_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(5, 5);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel1.TabIndex = 2;
            this.ultraLabel1.Text = "选择年份：";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 33);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.xytree_unit);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.xygrid_accountdate);
            this.splitContainer1.Size = new System.Drawing.Size(679, 471);
            this.splitContainer1.SplitterDistance = 194;
            this.splitContainer1.TabIndex = 2;
            // 
            // xytree_unit
            // 
            this.xytree_unit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xytree_unit.DtData = null;
            this.xytree_unit.HideSelection = false;
            this.xytree_unit.Location = new System.Drawing.Point(0, 0);
            this.xytree_unit.Name = "xytree_unit";
            this.xytree_unit.Size = new System.Drawing.Size(194, 471);
            this.xytree_unit.Str_NodeCheckedField = "";
            this.xytree_unit.Str_NodeImageField = "";
            this.xytree_unit.Str_NodeKeyfield = "";
            this.xytree_unit.Str_NodeParentKeyField = "";
            this.xytree_unit.Str_NodeParentKeyFieldValue = "0";
            this.xytree_unit.Str_NodeTagField = "";
            this.xytree_unit.Str_NodeTextField = "";
            this.xytree_unit.Str_SqlSelect = "";
            this.xytree_unit.TabIndex = 0;
            this.xytree_unit.Click += new System.EventHandler(this.xytree_unit_Click);
            // 
            // xygrid_accountdate
            // 
            this.xygrid_accountdate.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_accountdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_accountdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygrid_accountdate.DtData = null;
            this.xygrid_accountdate.IsDefaultSelectedFirstRow = false;
            this.xygrid_accountdate.IsEnterJumpCell = true;
            this.xygrid_accountdate.IsFixHeader = false;
            this.xygrid_accountdate.IsLastColAutoFit = false;
            this.xygrid_accountdate.IsPageToolBar = false;
            this.xygrid_accountdate.Location = new System.Drawing.Point(0, 0);
            this.xygrid_accountdate.Name = "xygrid_accountdate";
            this.xygrid_accountdate.PageSize = 20;
            this.xygrid_accountdate.Pageview = null;
            this.xygrid_accountdate.PrimaryKeyColumnName = "ID";
            this.xygrid_accountdate.PrimarykeyTableName = "";
            this.xygrid_accountdate.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xygrid_accountdate.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_accountdate.Size = new System.Drawing.Size(481, 471);
            this.xygrid_accountdate.Str_SqlSelect = "";
            this.xygrid_accountdate.TabIndex = 1;
            // 
            // _FormsetAccountDate_UC_Toolbars_Dock_Area_Left
            // 
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.Name = "_FormsetAccountDate_UC_Toolbars_Dock_Area_Left";
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 507);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _FormsetAccountDate_UC_Toolbars_Dock_Area_Right
            // 
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(685, 0);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.Name = "_FormsetAccountDate_UC_Toolbars_Dock_Area_Right";
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 507);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormsetAccountDate_UC_Toolbars_Dock_Area_Top
            // 
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.Name = "_FormsetAccountDate_UC_Toolbars_Dock_Area_Top";
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(685, 0);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom
            // 
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 507);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.Name = "_FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom";
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(685, 0);
            this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // FormsetAccountDate_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FormsetAccountDate_UC_Fill_Panel);
            this.Controls.Add(this._FormsetAccountDate_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._FormsetAccountDate_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._FormsetAccountDate_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "FormsetAccountDate_UC";
            this.Size = new System.Drawing.Size(685, 507);
            this.Load += new System.EventHandler(this.FormsetAccountDate_UC_Load);
            this.FormsetAccountDate_UC_Fill_Panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_year)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xytree_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormsetAccountDate_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetAccountDate_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetAccountDate_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetAccountDate_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _FormsetAccountDate_UC_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_year;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private melmeLix.UI.CustomControl.xyTree xytree_unit;
        private melmeLix.UI.CustomControl.xyGrid xygrid_accountdate;
    }
}
