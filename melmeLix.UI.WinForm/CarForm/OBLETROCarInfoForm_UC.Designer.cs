namespace melmeLix.UI.WinForm.CarForm
{
    partial class OBLETROCarInfoForm_UC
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.uegb_Where = new melmeLix.UI.CustomControl.xyGroupBox(this.components);
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.xycomTree_Unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_lins = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_out = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.xycomb_unit = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ub_search = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_state = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.utxt_car = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.xyTree1 = new melmeLix.UI.CustomControl.xyTree();
            this.xyGrid_CarInfo = new melmeLix.UI.CustomControl.xyGrid();
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uegb_Where)).BeginInit();
            this.uegb_Where.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_lins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_car)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_driver)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.uegb_Where);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1052, 446);
            this.splitContainer1.SplitterDistance = 76;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer1_SplitterMoved);
            this.splitContainer1.Resize += new System.EventHandler(this.splitContainer1_Resize);
            // 
            // uegb_Where
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            this.uegb_Where.Appearance = appearance1;
            this.uegb_Where.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.uegb_Where.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uegb_Where.ExpandedSize = new System.Drawing.Size(1052, 76);
            this.uegb_Where.IsAutoHeight = false;
            this.uegb_Where.Location = new System.Drawing.Point(0, 0);
            this.uegb_Where.Name = "uegb_Where";
            this.uegb_Where.Size = new System.Drawing.Size(1052, 76);
            this.uegb_Where.TabIndex = 16;
            this.uegb_Where.Text = "查询条件";
            this.uegb_Where.ExpandedStateChanged += new System.EventHandler(this.uegb_Where_ExpandedStateChanged);
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.xycomTree_Unit);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel6);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.comb_lins);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel5);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.uos_out);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel4);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.xycomb_unit);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ub_search);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel3);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.uos_state);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.utxt_car);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.utxt_driver);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel2);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel1);
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.ultraLabel13);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(1046, 54);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // xycomTree_Unit
            // 
            this.xycomTree_Unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomTree_Unit.Int_ListHeight = 150;
            this.xycomTree_Unit.Int_ListWidth = 0;
            this.xycomTree_Unit.Is_Expand = false;
            this.xycomTree_Unit.Location = new System.Drawing.Point(75, 31);
            this.xycomTree_Unit.Name = "xycomTree_Unit";
            this.xycomTree_Unit.Size = new System.Drawing.Size(143, 21);
            this.xycomTree_Unit.TabIndex = 95;
            // 
            // ultraLabel6
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(2, 32);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(71, 21);
            this.ultraLabel6.TabIndex = 94;
            this.ultraLabel6.Text = "组织机构：";
            // 
            // comb_lins
            // 
            this.comb_lins.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.comb_lins.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.comb_lins.ContainerGrid = null;
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.comb_lins.DisplayLayout.Appearance = appearance3;
            this.comb_lins.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.comb_lins.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.comb_lins.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comb_lins.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.comb_lins.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.comb_lins.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.comb_lins.DisplayLayout.MaxColScrollRegions = 1;
            this.comb_lins.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comb_lins.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.comb_lins.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.comb_lins.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.comb_lins.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.comb_lins.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.comb_lins.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.comb_lins.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.comb_lins.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.comb_lins.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.comb_lins.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.comb_lins.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.comb_lins.DisplayLayout.Override.CellAppearance = appearance10;
            this.comb_lins.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.comb_lins.DisplayLayout.Override.CellPadding = 0;
            this.comb_lins.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.comb_lins.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.comb_lins.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.comb_lins.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.comb_lins.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.comb_lins.DisplayLayout.Override.RowAppearance = appearance13;
            this.comb_lins.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.comb_lins.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.comb_lins.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.comb_lins.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.comb_lins.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.comb_lins.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.comb_lins.DropDownWidth = 416;
            this.comb_lins.Int_ListWidth = 416;
            this.comb_lins.Location = new System.Drawing.Point(691, 3);
            this.comb_lins.MaxDropDownItems = 50;
            this.comb_lins.MinDropDownItems = 0;
            this.comb_lins.Name = "comb_lins";
            this.comb_lins.Obj_value = null;
            this.comb_lins.Size = new System.Drawing.Size(143, 22);
            this.comb_lins.Str_DisplayField = "";
            this.comb_lins.Str_Select = "";
            this.comb_lins.Str_ValueField = "";
            this.comb_lins.TabIndex = 93;
            // 
            // ultraLabel5
            // 
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Location = new System.Drawing.Point(636, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(49, 23);
            this.ultraLabel5.TabIndex = 92;
            this.ultraLabel5.Text = "线路：";
            // 
            // uos_out
            // 
            this.uos_out.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_out.CheckedIndex = 0;
            valueListItem1.DataValue = "-1";
            valueListItem1.DisplayText = "全部";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "内部车";
            valueListItem3.DataValue = "1";
            valueListItem3.DisplayText = "外部车";
            this.uos_out.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uos_out.Location = new System.Drawing.Point(521, 36);
            this.uos_out.Name = "uos_out";
            this.uos_out.Size = new System.Drawing.Size(166, 16);
            this.uos_out.TabIndex = 6;
            this.uos_out.Text = "全部";
            // 
            // ultraLabel4
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance16;
            this.ultraLabel4.Location = new System.Drawing.Point(449, 33);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel4.TabIndex = 91;
            this.ultraLabel4.Text = "内外部车：";
            // 
            // xycomb_unit
            // 
            this.xycomb_unit.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_unit.ContainerGrid = null;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_unit.DisplayLayout.Appearance = appearance17;
            this.xycomb_unit.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_unit.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_unit.DisplayLayout.GroupByBox.Appearance = appearance18;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_unit.DisplayLayout.GroupByBox.BandLabelAppearance = appearance19;
            this.xycomb_unit.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance20.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance20.BackColor2 = System.Drawing.SystemColors.Control;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance20.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_unit.DisplayLayout.GroupByBox.PromptAppearance = appearance20;
            this.xycomb_unit.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_unit.DisplayLayout.MaxRowScrollRegions = 1;
            appearance21.BackColor = System.Drawing.SystemColors.Window;
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_unit.DisplayLayout.Override.ActiveCellAppearance = appearance21;
            appearance22.BackColor = System.Drawing.SystemColors.Highlight;
            appearance22.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_unit.DisplayLayout.Override.ActiveRowAppearance = appearance22;
            this.xycomb_unit.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_unit.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinBand;
            this.xycomb_unit.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.xycomb_unit.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_unit.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_unit.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_unit.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_unit.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_unit.DisplayLayout.Override.CardAreaAppearance = appearance23;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            appearance24.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_unit.DisplayLayout.Override.CellAppearance = appearance24;
            this.xycomb_unit.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_unit.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_unit.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance25.BackColor = System.Drawing.SystemColors.Control;
            appearance25.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance25.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance25.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_unit.DisplayLayout.Override.GroupByRowAppearance = appearance25;
            appearance26.TextHAlignAsString = "Left";
            this.xycomb_unit.DisplayLayout.Override.HeaderAppearance = appearance26;
            this.xycomb_unit.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_unit.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance27.BackColor = System.Drawing.SystemColors.Window;
            appearance27.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_unit.DisplayLayout.Override.RowAppearance = appearance27;
            this.xycomb_unit.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_unit.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_unit.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            this.xycomb_unit.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_unit.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_unit.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_unit.DropDownWidth = 416;
            this.xycomb_unit.Int_ListWidth = 416;
            this.xycomb_unit.Location = new System.Drawing.Point(75, 3);
            this.xycomb_unit.MaxDropDownItems = 50;
            this.xycomb_unit.MinDropDownItems = 0;
            this.xycomb_unit.Name = "xycomb_unit";
            this.xycomb_unit.Obj_value = null;
            this.xycomb_unit.Size = new System.Drawing.Size(143, 22);
            this.xycomb_unit.Str_DisplayField = "";
            this.xycomb_unit.Str_Select = "";
            this.xycomb_unit.Str_ValueField = "";
            this.xycomb_unit.TabIndex = 1;
            // 
            // ub_search
            // 
            this.ub_search.Location = new System.Drawing.Point(850, 2);
            this.ub_search.Name = "ub_search";
            this.ub_search.Size = new System.Drawing.Size(75, 25);
            this.ub_search.TabIndex = 7;
            this.ub_search.Text = "查询";
            this.ub_search.Click += new System.EventHandler(this.ub_search_Click);
            // 
            // ultraLabel3
            // 
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance29;
            this.ultraLabel3.Location = new System.Drawing.Point(226, 33);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel3.TabIndex = 90;
            this.ultraLabel3.Text = "启用状态：";
            // 
            // uos_state
            // 
            this.uos_state.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_state.CheckedIndex = 0;
            valueListItem4.DataValue = "-1";
            valueListItem4.DisplayText = "全部";
            valueListItem5.DataValue = "1";
            valueListItem5.DisplayText = "启用";
            valueListItem6.DataValue = "0";
            valueListItem6.DisplayText = "禁用";
            this.uos_state.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.uos_state.Location = new System.Drawing.Point(298, 36);
            this.uos_state.Name = "uos_state";
            this.uos_state.Size = new System.Drawing.Size(137, 16);
            this.uos_state.TabIndex = 5;
            this.uos_state.Text = "全部";
            // 
            // utxt_car
            // 
            this.utxt_car.Location = new System.Drawing.Point(506, 3);
            this.utxt_car.MaxLength = 30;
            this.utxt_car.Name = "utxt_car";
            this.utxt_car.Size = new System.Drawing.Size(124, 21);
            this.utxt_car.TabIndex = 3;
            // 
            // utxt_driver
            // 
            this.utxt_driver.Location = new System.Drawing.Point(298, 3);
            this.utxt_driver.MaxLength = 30;
            this.utxt_driver.Name = "utxt_driver";
            this.utxt_driver.Size = new System.Drawing.Size(124, 21);
            this.utxt_driver.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance30;
            this.ultraLabel2.Location = new System.Drawing.Point(428, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel2.TabIndex = 89;
            this.ultraLabel2.Text = "车辆信息：";
            // 
            // ultraLabel1
            // 
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance31;
            this.ultraLabel1.Location = new System.Drawing.Point(224, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel1.TabIndex = 88;
            this.ultraLabel1.Text = "车主信息：";
            // 
            // ultraLabel13
            // 
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance32;
            this.ultraLabel13.Location = new System.Drawing.Point(1, 4);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel13.TabIndex = 87;
            this.ultraLabel13.Text = "运营单位：";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.xyTree1);
            this.splitContainer2.Panel2.Controls.Add(this.xyGrid_CarInfo);
            this.splitContainer2.Size = new System.Drawing.Size(1052, 366);
            this.splitContainer2.SplitterDistance = 213;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainer2_SplitterMoved);
            this.splitContainer2.Resize += new System.EventHandler(this.splitContainer2_Resize);
            // 
            // xyTree1
            // 
            this.xyTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyTree1.DtData = null;
            this.xyTree1.HideSelection = false;
            this.xyTree1.Location = new System.Drawing.Point(0, 0);
            this.xyTree1.Name = "xyTree1";
            this.xyTree1.Size = new System.Drawing.Size(213, 366);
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
            // xyGrid_CarInfo
            // 
            this.xyGrid_CarInfo.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid_CarInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid_CarInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xyGrid_CarInfo.DtData = null;
            this.xyGrid_CarInfo.IsAllowFilter = true;
            this.xyGrid_CarInfo.IsAllowMultiLine = true;
            this.xyGrid_CarInfo.IsAllowMultiLineCheckBox = true;
            this.xyGrid_CarInfo.IsAllowRightClickGroupBox = false;
            this.xyGrid_CarInfo.IsAllowUpdate = false;
            this.xyGrid_CarInfo.IsBindRightClickMenu = true;
            this.xyGrid_CarInfo.IsDefaultSelectedFirstRow = false;
            this.xyGrid_CarInfo.IsEnterJumpCell = true;
            this.xyGrid_CarInfo.IsFixHeader = true;
            this.xyGrid_CarInfo.IsLastColAutoFit = false;
            this.xyGrid_CarInfo.IsSaveMultiLineCheckBoxStatus = true;
            this.xyGrid_CarInfo.Location = new System.Drawing.Point(0, 0);
            this.xyGrid_CarInfo.Name = "xyGrid_CarInfo";
            this.xyGrid_CarInfo.PageSize = 20;
            this.xyGrid_CarInfo.Pageview = null;
            this.xyGrid_CarInfo.PrimaryKeyColumnName = "ID";
            this.xyGrid_CarInfo.PrimarykeyTableName = "T_BS_CARINFO";
            this.xyGrid_CarInfo.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xyGrid_CarInfo.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Page;
            this.xyGrid_CarInfo.Size = new System.Drawing.Size(835, 366);
            this.xyGrid_CarInfo.Str_SqlSelect = "";
            this.xyGrid_CarInfo.TabIndex = 0;
            // 
            // _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left
            // 
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.Name = "_OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left";
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 446);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right
            // 
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1052, 0);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.Name = "_OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right";
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 446);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top
            // 
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.Name = "_OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top";
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1052, 0);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom
            // 
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 446);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.Name = "_OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom";
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1052, 0);
            this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.AutoScroll = true;
            this.ultraExpandableGroupBoxPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(194, 8);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            // 
            // OBLETROCarInfoForm_UC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom);
            this.Name = "OBLETROCarInfoForm_UC";
            this.Size = new System.Drawing.Size(1052, 446);
            this.Load += new System.EventHandler(this.OBLETROCarInfoForm_UC_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uegb_Where)).EndInit();
            this.uegb_Where.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_lins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_state)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_car)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_driver)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xyTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _OBLETROCarInfoForm_UC_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private melmeLix.UI.CustomControl.xyTree xyTree1;
        private melmeLix.UI.CustomControl.xyGrid xyGrid_CarInfo;
        private melmeLix.UI.CustomControl.xyGroupBox uegb_Where;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_unit;
        private Infragistics.Win.Misc.UltraButton ub_search;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_state;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_car;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_driver;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_out;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid comb_lins;
        private melmeLix.UI.CustomControl.xyComboxTree xycomTree_Unit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
    }
}
