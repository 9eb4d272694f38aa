namespace melmeLix.UI.WinForm.InOutForm
{
    partial class TicketForm_UC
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.TicketForm_UC_Fill_Panel = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.xygroup_where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xycomb_pk = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.xycomTree_Unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_lins = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_jz = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.une_end = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.une_start = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_query = new Infragistics.Win.Misc.UltraButton();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ute_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carInfo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uce_station = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xytree_carType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.xyDateSearch = new melmeLix.UI.CustomControl.xyDateSearch();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this._TicketForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TicketForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TicketForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.TicketForm_UC_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).BeginInit();
            this.xygroup_where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_pk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_lins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_jz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_station)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // TicketForm_UC_Fill_Panel
            // 
            this.TicketForm_UC_Fill_Panel.Controls.Add(this.splitContainer1);
            this.TicketForm_UC_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.TicketForm_UC_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TicketForm_UC_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.TicketForm_UC_Fill_Panel.Name = "TicketForm_UC_Fill_Panel";
            this.TicketForm_UC_Fill_Panel.Size = new System.Drawing.Size(580, 374);
            this.TicketForm_UC_Fill_Panel.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.splitContainer1.Size = new System.Drawing.Size(580, 374);
            this.splitContainer1.SplitterDistance = 165;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // xygroup_where
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.xygroup_where.Appearance = appearance1;
            this.xygroup_where.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.xygroup_where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xygroup_where.ExpandedSize = new System.Drawing.Size(580, 165);
            this.xygroup_where.IsAutoHeight = false;
            this.xygroup_where.Location = new System.Drawing.Point(0, 0);
            this.xygroup_where.Name = "xygroup_where";
            this.xygroup_where.Size = new System.Drawing.Size(580, 165);
            this.xygroup_where.TabIndex = 0;
            this.xygroup_where.Text = "查询条件";
            this.xygroup_where.ExpandedStateChanged += new System.EventHandler(this.xygroup_where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomb_pk);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel11);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.comb_lins);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel10);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_jz);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.une_end);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel8);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.une_start);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ub_query);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uos_state);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_driver);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ute_carInfo);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.uce_station);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xytree_carType);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel5);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.xyDateSearch);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(574, 143);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // xycomb_pk
            // 
            this.xycomb_pk.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_pk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_pk.ContainerGrid = null;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_pk.DisplayLayout.Appearance = appearance2;
            this.xycomb_pk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_pk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_pk.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_pk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.xycomb_pk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_pk.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.xycomb_pk.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_pk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_pk.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_pk.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.xycomb_pk.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_pk.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.xycomb_pk.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.xycomb_pk.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_pk.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_pk.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_pk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_pk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_pk.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_pk.DisplayLayout.Override.CellAppearance = appearance9;
            this.xycomb_pk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_pk.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_pk.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_pk.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.xycomb_pk.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.xycomb_pk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_pk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_pk.DisplayLayout.Override.RowAppearance = appearance12;
            this.xycomb_pk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_pk.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_pk.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.xycomb_pk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_pk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_pk.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_pk.DropDownWidth = 160;
            this.xycomb_pk.Int_ListWidth = 160;
            this.xycomb_pk.Location = new System.Drawing.Point(536, 30);
            this.xycomb_pk.MaxDropDownItems = 50;
            this.xycomb_pk.MinDropDownItems = 0;
            this.xycomb_pk.Name = "xycomb_pk";
            this.xycomb_pk.Obj_value = null;
            this.xycomb_pk.Size = new System.Drawing.Size(153, 22);
            this.xycomb_pk.Str_DisplayField = "";
            this.xycomb_pk.Str_Select = "";
            this.xycomb_pk.Str_ValueField = "";
            this.xycomb_pk.TabIndex = 97;
            // 
            // xycomTree_Unit
            // 
            this.xycomTree_Unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new System.Drawing.Point(573, 3);
            this.xycomTree_Unit.Margin = new System.Windows.Forms.Padding(4);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new System.Drawing.Size(153, 21);
            this.xycomTree_Unit.TabIndex = 96;
            // 
            // ultraLabel11
            // 
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance14;
            this.ultraLabel11.Location = new System.Drawing.Point(502, 4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel11.TabIndex = 95;
            this.ultraLabel11.Text = "组织机构：";
            // 
            // comb_lins
            // 
            this.comb_lins.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.comb_lins.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comb_lins.ContainerGrid = null;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.comb_lins.DisplayLayout.Appearance = appearance15;
            this.comb_lins.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.comb_lins.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.BorderColor = System.Drawing.SystemColors.Window;
            this.comb_lins.DisplayLayout.GroupByBox.Appearance = appearance16;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comb_lins.DisplayLayout.GroupByBox.BandLabelAppearance = appearance17;
            this.comb_lins.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance18.BackColor2 = System.Drawing.SystemColors.Control;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comb_lins.DisplayLayout.GroupByBox.PromptAppearance = appearance18;
            this.comb_lins.DisplayLayout.MaxColScrollRegions = 1;
            this.comb_lins.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comb_lins.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance20.BackColor = System.Drawing.SystemColors.Highlight;
            appearance20.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.comb_lins.DisplayLayout.Override.ActiveRowAppearance = appearance20;
            this.comb_lins.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.comb_lins.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.comb_lins.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.comb_lins.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.comb_lins.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.comb_lins.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.comb_lins.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.comb_lins.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            this.comb_lins.DisplayLayout.Override.CardAreaAppearance = appearance21;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.comb_lins.DisplayLayout.Override.CellAppearance = appearance22;
            this.comb_lins.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.comb_lins.DisplayLayout.Override.CellPadding = 0;
            this.comb_lins.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance23.BackColor = System.Drawing.SystemColors.Control;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.comb_lins.DisplayLayout.Override.GroupByRowAppearance = appearance23;
            appearance24.TextHAlignAsString = "Left";
            this.comb_lins.DisplayLayout.Override.HeaderAppearance = appearance24;
            this.comb_lins.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.comb_lins.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.comb_lins.DisplayLayout.Override.RowAppearance = appearance25;
            this.comb_lins.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.comb_lins.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.comb_lins.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.comb_lins.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.comb_lins.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comb_lins.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.comb_lins.DropDownWidth = 160;
            this.comb_lins.Int_ListWidth = 160;
            this.comb_lins.Location = new System.Drawing.Point(536, 60);
            this.comb_lins.MaxDropDownItems = 50;
            this.comb_lins.MinDropDownItems = 0;
            this.comb_lins.Name = "comb_lins";
            this.comb_lins.Obj_value = null;
            this.comb_lins.Size = new System.Drawing.Size(153, 22);
            this.comb_lins.Str_DisplayField = "";
            this.comb_lins.Str_Select = "";
            this.comb_lins.Str_ValueField = "";
            this.comb_lins.TabIndex = 94;
            // 
            // ultraLabel10
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance27;
            this.ultraLabel10.Location = new System.Drawing.Point(463, 61);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel10.TabIndex = 12;
            this.ultraLabel10.Text = "线路：";
            // 
            // uos_jz
            // 
            this.uos_jz.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_jz.CheckedIndex = 0;
            valueListItem1.DataValue = "-1";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "已记账";
            valueListItem3.DataValue = "0";
            valueListItem3.DisplayText = "未记账";
            this.uos_jz.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uos_jz.Location = new System.Drawing.Point(954, 64);
            this.uos_jz.Name = "uos_jz";
            this.uos_jz.Size = new System.Drawing.Size(169, 20);
            this.uos_jz.TabIndex = 11;
            this.uos_jz.Text = "全部";
            // 
            // ultraLabel9
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance28;
            this.ultraLabel9.Location = new System.Drawing.Point(906, 61);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(47, 23);
            this.ultraLabel9.TabIndex = 7;
            this.ultraLabel9.Text = "记账：";
            // 
            // une_end
            // 
            this.une_end.Location = new System.Drawing.Point(901, 31);
            this.une_end.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.une_end.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            131072});
            this.une_end.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147352576});
            this.une_end.Name = "une_end";
            this.une_end.Nullable = true;
            this.une_end.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_end.PromptChar = ' ';
            this.une_end.Size = new System.Drawing.Size(100, 21);
            this.une_end.TabIndex = 6;
            this.une_end.Value = null;
            // 
            // ultraLabel8
            // 
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance29;
            this.ultraLabel8.Location = new System.Drawing.Point(876, 32);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(19, 23);
            this.ultraLabel8.TabIndex = 11;
            this.ultraLabel8.Text = "到";
            // 
            // une_start
            // 
            this.une_start.Location = new System.Drawing.Point(773, 31);
            this.une_start.MaskInput = "{LOC}-n,nnn,nnn.nn";
            this.une_start.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            131072});
            this.une_start.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147352576});
            this.une_start.Name = "une_start";
            this.une_start.Nullable = true;
            this.une_start.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_start.PromptChar = ' ';
            this.une_start.Size = new System.Drawing.Size(100, 21);
            this.une_start.TabIndex = 5;
            this.une_start.Value = null;
            // 
            // ultraLabel7
            // 
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance30;
            this.ultraLabel7.Location = new System.Drawing.Point(695, 32);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(74, 23);
            this.ultraLabel7.TabIndex = 9;
            this.ultraLabel7.Text = "金额合计：";
            // 
            // ub_query
            // 
            this.ub_query.Location = new System.Drawing.Point(732, 1);
            this.ub_query.Name = "ub_query";
            this.ub_query.Size = new System.Drawing.Size(75, 25);
            this.ub_query.TabIndex = 12;
            this.ub_query.Text = "查询";
            this.ub_query.Click += new System.EventHandler(this.ub_query_Click);
            // 
            // uos_state
            // 
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.CheckedIndex = 0;
            valueListItem4.DataValue = "-1";
            valueListItem4.DisplayText = "全部";
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "已审";
            valueListItem6.DataValue = "0";
            valueListItem6.DisplayText = "未审";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.uos_state.Location = new System.Drawing.Point(769, 65);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(144, 20);
            this.uos_state.TabIndex = 10;
            this.uos_state.Text = "全部";
            // 
            // ute_driver
            // 
            this.ute_driver.Location = new System.Drawing.Point(306, 61);
            this.ute_driver.MaxLength = 30;
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.NullText = "车主名称、电话";
            this.ute_driver.Size = new System.Drawing.Size(153, 21);
            this.ute_driver.TabIndex = 8;
            // 
            // ute_carInfo
            // 
            this.ute_carInfo.Location = new System.Drawing.Point(76, 61);
            this.ute_carInfo.MaxLength = 30;
            this.ute_carInfo.Name = "ute_carInfo";
            this.ute_carInfo.NullText = "车号、车牌号";
            this.ute_carInfo.Size = new System.Drawing.Size(153, 21);
            this.ute_carInfo.TabIndex = 7;
            // 
            // uce_station
            // 
            this.uce_station.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uce_station.Location = new System.Drawing.Point(306, 31);
            this.uce_station.Name = "uce_station";
            this.uce_station.Size = new System.Drawing.Size(153, 21);
            this.uce_station.TabIndex = 3;
            // 
            // xytree_carType
            // 
            this.xytree_carType.BackColor = System.Drawing.Color.Transparent;
            this.xytree_carType.Int_ListHeight = 150;
            this.xytree_carType.Int_ListWidth = 0;
            this.xytree_carType.Is_Expand = false;
            this.xytree_carType.Location = new System.Drawing.Point(76, 32);
            this.xytree_carType.Margin = new System.Windows.Forms.Padding(4);
            this.xytree_carType.Name = "xytree_carType";
            this.xytree_carType.Size = new System.Drawing.Size(153, 21);
            this.xytree_carType.TabIndex = 2;
            // 
            // ultraLabel6
            // 
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance31;
            this.ultraLabel6.Location = new System.Drawing.Point(696, 61);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel6.TabIndex = 6;
            this.ultraLabel6.Text = "审核状态：";
            // 
            // ultraLabel5
            // 
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance32;
            this.ultraLabel5.Location = new System.Drawing.Point(233, 61);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel5.TabIndex = 5;
            this.ultraLabel5.Text = "车主信息：";
            // 
            // ultraLabel4
            // 
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance33;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 61);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel4.TabIndex = 4;
            this.ultraLabel4.Text = "车辆信息：";
            // 
            // ultraLabel3
            // 
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance34;
            this.ultraLabel3.Location = new System.Drawing.Point(463, 32);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel3.TabIndex = 3;
            this.ultraLabel3.Text = "票款名称：";
            // 
            // ultraLabel2
            // 
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance35;
            this.ultraLabel2.Location = new System.Drawing.Point(233, 32);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "车站：";
            // 
            // xyDateSearch
            // 
            this.xyDateSearch.BackColor = System.Drawing.Color.Transparent;
            this.xyDateSearch.DefaultDataRange = "本月";
            this.xyDateSearch.Location = new System.Drawing.Point(7, 3);
            this.xyDateSearch.Margin = new System.Windows.Forms.Padding(4);
            this.xyDateSearch.Name = "xyDateSearch";
            this.xyDateSearch.Size = new System.Drawing.Size(490, 23);
            this.xyDateSearch.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance36;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 32);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(73, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "车辆类型：";
            // 
            // xygrid_list
            // 
            this.xygrid_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xygrid_list.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.DtData = null;
            this.xygrid_list.IsAllowFilter = true;
            this.xygrid_list.IsAllowMultiLine = true;
            this.xygrid_list.IsAllowMultiLineCheckBox = true;
            this.xygrid_list.IsAllowRightClickGroupBox = false;
            this.xygrid_list.IsAllowUpdate = false;
            this.xygrid_list.IsBindRightClickMenu = true;
            this.xygrid_list.IsDefaultSelectedFirstRow = false;
            this.xygrid_list.IsEnterJumpCell = true;
            this.xygrid_list.IsFixHeader = true;
            this.xygrid_list.IsLastColAutoFit = false;
            this.xygrid_list.IsReturnFirstPage = false;
            this.xygrid_list.IsSaveMultiLineCheckBoxStatus = true;
            this.xygrid_list.IsShowRowViewer = true;
            this.xygrid_list.Location = new System.Drawing.Point(0, 0);
            this.xygrid_list.Margin = new System.Windows.Forms.Padding(4);
            this.xygrid_list.Name = "xygrid_list";
            this.xygrid_list.PageSize = 20;
            this.xygrid_list.Pageview = null;
            this.xygrid_list.PrimaryKeyColumnName = "ID";
            this.xygrid_list.PrimarykeyTableName = "";
            this.xygrid_list.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Page;
            this.xygrid_list.Size = new System.Drawing.Size(580, 205);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // _TicketForm_UC_Toolbars_Dock_Area_Left
            // 
            this._TicketForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TicketForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._TicketForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._TicketForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TicketForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._TicketForm_UC_Toolbars_Dock_Area_Left.Name = "_TicketForm_UC_Toolbars_Dock_Area_Left";
            this._TicketForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 374);
            this._TicketForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TicketForm_UC_Toolbars_Dock_Area_Right
            // 
            this._TicketForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TicketForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._TicketForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._TicketForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TicketForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(580, 0);
            this._TicketForm_UC_Toolbars_Dock_Area_Right.Name = "_TicketForm_UC_Toolbars_Dock_Area_Right";
            this._TicketForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 374);
            this._TicketForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TicketForm_UC_Toolbars_Dock_Area_Top
            // 
            this._TicketForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TicketForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._TicketForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._TicketForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TicketForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._TicketForm_UC_Toolbars_Dock_Area_Top.Name = "_TicketForm_UC_Toolbars_Dock_Area_Top";
            this._TicketForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(580, 0);
            this._TicketForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _TicketForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 374);
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.Name = "_TicketForm_UC_Toolbars_Dock_Area_Bottom";
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(580, 0);
            this._TicketForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // TicketForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TicketForm_UC_Fill_Panel);
            this.Controls.Add(this._TicketForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._TicketForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._TicketForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._TicketForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "TicketForm_UC";
            this.Size = new System.Drawing.Size(580, 374);
            this.Load += new System.EventHandler(this.TicketForm_UC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.TicketForm_UC_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xygroup_where)).EndInit();
            this.xygroup_where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_pk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_lins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_jz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.une_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_station)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel TicketForm_UC_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TicketForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TicketForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TicketForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _TicketForm_UC_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private melmeLix.UI.CustomControl.xyGroupBox xygroup_where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private melmeLix.UI.CustomControl.xyDateSearch xyDateSearch;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_station;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carInfo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_driver;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private Infragistics.Win.Misc.UltraButton ub_query;
        private melmeLix.UI.CustomControl.xyComboxTree xytree_carType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor une_start;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor une_end;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_jz;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid comb_lins;
        private melmeLix.UI.CustomControl.xyComboxTree xycomTree_Unit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_pk;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
    }
}
