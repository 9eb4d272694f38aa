namespace melmeLix.UI.WinForm.InOutForm
{
    partial class TicketFormEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.xycomb_no = new melmeLix.UI.CustomControl.xyComboxRoleNo();
            this.ute_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_phone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_cx = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_unit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uce_cy = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xycomb_carNo = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.ul_billno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.uec_zks = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.uec_gls = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_hsfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_xlfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_tjfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_billNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this.xycomb_cz = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.xycomb_pk = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._panel2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.FormMaster_Fill_Panel = new System.Windows.Forms.Panel();
            this.uce_savePrint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ul_tip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_hj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dt_ywdate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_carNo)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_billno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_zks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_gls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_billNo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_cz)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_pk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            this.FormMaster_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_tip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_hj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ywdate)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Checked = true;
            this.uce_iscontinueAdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 551);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(83, 15);
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(2, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "(*)票款编号：";
            // 
            // ultraLabel2
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(19, 101);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel2.TabIndex = 102;
            this.ultraLabel2.Text = "联系电话：";
            // 
            // ultraLabel3
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance23;
            this.ultraLabel3.Location = new System.Drawing.Point(306, 7);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 25);
            this.ultraLabel3.TabIndex = 103;
            this.ultraLabel3.Text = "(*)业务日期：";
            // 
            // ultraLabel4
            // 
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance17;
            this.ultraLabel4.Location = new System.Drawing.Point(19, 38);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel4.TabIndex = 104;
            this.ultraLabel4.Text = "(*)车号：";
            // 
            // ultraLabel5
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance18;
            this.ultraLabel5.Location = new System.Drawing.Point(19, 69);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel5.TabIndex = 105;
            this.ultraLabel5.Text = "车主名称：";
            // 
            // ultraLabel6
            // 
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance13;
            this.ultraLabel6.Location = new System.Drawing.Point(321, 38);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel6.TabIndex = 106;
            this.ultraLabel6.Text = "车辆类别：";
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(596, 69);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel7.TabIndex = 107;
            this.ultraLabel7.Text = "营运单位：";
            // 
            // ultraLabel8
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance11;
            this.ultraLabel8.Location = new System.Drawing.Point(596, 38);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel8.TabIndex = 108;
            this.ultraLabel8.Text = "车牌号：";
            // 
            // ultraLabel9
            // 
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance21;
            this.ultraLabel9.Location = new System.Drawing.Point(321, 69);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel9.TabIndex = 109;
            this.ultraLabel9.Text = "车辆车型：";
            // 
            // ultraLabel10
            // 
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance20;
            this.ultraLabel10.Location = new System.Drawing.Point(321, 101);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel10.TabIndex = 110;
            this.ultraLabel10.Text = "备注信息：";
            // 
            // xycomb_no
            // 
            this.xycomb_no.B_flag = false;
            this.xycomb_no.Int_DefaultHeight = 22;
            this.xycomb_no.Int_ParentId = 0;
            this.xycomb_no.Location = new System.Drawing.Point(107, 7);
            this.xycomb_no.Name = "xycomb_no";
            this.xycomb_no.Size = new System.Drawing.Size(194, 24);
            this.xycomb_no.Str_Field = "";
            this.xycomb_no.Str_FieldName = "VC_NO";
            this.xycomb_no.Str_FieldValue = "";
            this.xycomb_no.Str_Name = "";
            this.xycomb_no.Str_TableName = "T_BS_TICKETS";
            this.xycomb_no.Str_Type = "add";
            this.xycomb_no.TabIndex = 1;
            this.xycomb_no.Visible = false;
            // 
            // ute_driver
            // 
            this.ute_driver.Location = new System.Drawing.Point(107, 69);
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.ReadOnly = true;
            this.ute_driver.Size = new System.Drawing.Size(194, 22);
            this.ute_driver.TabIndex = 7;
            // 
            // ute_phone
            // 
            this.ute_phone.Location = new System.Drawing.Point(107, 100);
            this.ute_phone.Name = "ute_phone";
            this.ute_phone.ReadOnly = true;
            this.ute_phone.Size = new System.Drawing.Size(194, 22);
            this.ute_phone.TabIndex = 10;
            // 
            // ute_remark
            // 
            this.ute_remark.Location = new System.Drawing.Point(409, 100);
            this.ute_remark.MaxLength = 100;
            this.ute_remark.Name = "ute_remark";
            this.ute_remark.Size = new System.Drawing.Size(469, 22);
            this.ute_remark.TabIndex = 12;
            // 
            // ute_cx
            // 
            this.ute_cx.Location = new System.Drawing.Point(409, 68);
            this.ute_cx.Name = "ute_cx";
            this.ute_cx.ReadOnly = true;
            this.ute_cx.Size = new System.Drawing.Size(176, 22);
            this.ute_cx.TabIndex = 8;
            // 
            // ute_carType
            // 
            this.ute_carType.Location = new System.Drawing.Point(409, 37);
            this.ute_carType.Name = "ute_carType";
            this.ute_carType.ReadOnly = true;
            this.ute_carType.Size = new System.Drawing.Size(176, 22);
            this.ute_carType.TabIndex = 5;
            // 
            // ute_carNo
            // 
            this.ute_carNo.Location = new System.Drawing.Point(685, 37);
            this.ute_carNo.Name = "ute_carNo";
            this.ute_carNo.ReadOnly = true;
            this.ute_carNo.Size = new System.Drawing.Size(194, 22);
            this.ute_carNo.TabIndex = 6;
            // 
            // ute_unit
            // 
            this.ute_unit.Location = new System.Drawing.Point(685, 68);
            this.ute_unit.Name = "ute_unit";
            this.ute_unit.ReadOnly = true;
            this.ute_unit.Size = new System.Drawing.Size(194, 22);
            this.ute_unit.TabIndex = 9;
            // 
            // uce_cy
            // 
            this.uce_cy.Location = new System.Drawing.Point(685, 8);
            this.uce_cy.Name = "uce_cy";
            this.uce_cy.Size = new System.Drawing.Size(194, 18);
            this.uce_cy.TabIndex = 3;
            // 
            // xycomb_carNo
            // 
            this.xycomb_carNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.xycomb_carNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_carNo.ContainerGrid = null;
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_carNo.DisplayLayout.Appearance = appearance2;
            this.xycomb_carNo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_carNo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.GroupByBox.Appearance = appearance12;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_carNo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.xycomb_carNo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_carNo.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.xycomb_carNo.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_carNo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_carNo.DisplayLayout.Override.ActiveCellAppearance = appearance35;
            appearance36.BackColor = System.Drawing.SystemColors.Highlight;
            appearance36.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_carNo.DisplayLayout.Override.ActiveRowAppearance = appearance36;
            this.xycomb_carNo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.xycomb_carNo.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_carNo.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_carNo.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_carNo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_carNo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_carNo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_carNo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.Override.CardAreaAppearance = appearance37;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_carNo.DisplayLayout.Override.CellAppearance = appearance10;
            this.xycomb_carNo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_carNo.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_carNo.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance8.BackColor = System.Drawing.SystemColors.Control;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.Override.GroupByRowAppearance = appearance8;
            appearance9.TextHAlignAsString = "Left";
            this.xycomb_carNo.DisplayLayout.Override.HeaderAppearance = appearance9;
            this.xycomb_carNo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_carNo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_carNo.DisplayLayout.Override.RowAppearance = appearance22;
            this.xycomb_carNo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_carNo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_carNo.DisplayLayout.Override.TemplateAddRowAppearance = appearance16;
            this.xycomb_carNo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_carNo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_carNo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_carNo.DropDownWidth = 350;
            this.xycomb_carNo.Int_ListWidth = 350;
            this.xycomb_carNo.Location = new System.Drawing.Point(107, 37);
            this.xycomb_carNo.MaxDropDownItems = 50;
            this.xycomb_carNo.MinDropDownItems = 0;
            this.xycomb_carNo.Name = "xycomb_carNo";
            this.xycomb_carNo.Obj_value = null;
            this.xycomb_carNo.Size = new System.Drawing.Size(194, 23);
            this.xycomb_carNo.Str_DisplayField = "";
            this.xycomb_carNo.Str_Select = "";
            this.xycomb_carNo.Str_ValueField = "";
            this.xycomb_carNo.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dt_ywdate);
            this.panel1.Controls.Add(this.ul_billno);
            this.panel1.Controls.Add(this.ultraLabel17);
            this.panel1.Controls.Add(this.uec_zks);
            this.panel1.Controls.Add(this.ultraLabel16);
            this.panel1.Controls.Add(this.uec_gls);
            this.panel1.Controls.Add(this.ultraLabel12);
            this.panel1.Controls.Add(this.comb_hsfl);
            this.panel1.Controls.Add(this.comb_xlfl);
            this.panel1.Controls.Add(this.comb_tjfl);
            this.panel1.Controls.Add(this.ultraLabel15);
            this.panel1.Controls.Add(this.ultraLabel14);
            this.panel1.Controls.Add(this.ultraLabel13);
            this.panel1.Controls.Add(this.ute_billNo);
            this.panel1.Controls.Add(this.ultraLabel11);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.xycomb_carNo);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.uce_cy);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ute_unit);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ute_carNo);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ute_carType);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ute_cx);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ute_remark);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ute_phone);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ute_driver);
            this.panel1.Controls.Add(this.xycomb_no);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1161, 179);
            this.panel1.TabIndex = 111;
            // 
            // ul_billno
            // 
            this.ul_billno.Location = new System.Drawing.Point(982, 100);
            this.ul_billno.MaxLength = 100;
            this.ul_billno.Name = "ul_billno";
            this.ul_billno.Size = new System.Drawing.Size(162, 22);
            this.ul_billno.TabIndex = 154;
            // 
            // ultraLabel17
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance27;
            this.ultraLabel17.Location = new System.Drawing.Point(885, 101);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel17.TabIndex = 155;
            this.ultraLabel17.Text = "运单号：";
            // 
            // uec_zks
            // 
            this.uec_zks.Location = new System.Drawing.Point(982, 68);
            this.uec_zks.MaskInput = "{LOC}-nn,nnn,nnn";
            this.uec_zks.MaxValue = 99999999D;
            this.uec_zks.MinValue = 0D;
            this.uec_zks.Name = "uec_zks";
            this.uec_zks.Nullable = true;
            this.uec_zks.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uec_zks.PromptChar = ' ';
            this.uec_zks.Size = new System.Drawing.Size(162, 22);
            this.uec_zks.TabIndex = 152;
            // 
            // ultraLabel16
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.TextHAlignAsString = "Right";
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance30;
            this.ultraLabel16.Location = new System.Drawing.Point(883, 69);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel16.TabIndex = 153;
            this.ultraLabel16.Text = "载客数：";
            // 
            // uec_gls
            // 
            this.uec_gls.Location = new System.Drawing.Point(982, 37);
            this.uec_gls.MaskInput = "{LOC}-nn,nnn,nnn.nn";
            this.uec_gls.MaxValue = 99999999.99D;
            this.uec_gls.MinValue = -99999999.99D;
            this.uec_gls.Name = "uec_gls";
            this.uec_gls.Nullable = true;
            this.uec_gls.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uec_gls.PromptChar = ' ';
            this.uec_gls.Size = new System.Drawing.Size(162, 22);
            this.uec_gls.TabIndex = 150;
            // 
            // ultraLabel12
            // 
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.TextHAlignAsString = "Right";
            appearance34.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance34;
            this.ultraLabel12.Location = new System.Drawing.Point(883, 38);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel12.TabIndex = 151;
            this.ultraLabel12.Text = "公里数：";
            // 
            // comb_hsfl
            // 
            this.comb_hsfl.Location = new System.Drawing.Point(685, 133);
            this.comb_hsfl.MaxLength = 100;
            this.comb_hsfl.Name = "comb_hsfl";
            this.comb_hsfl.Size = new System.Drawing.Size(194, 22);
            this.comb_hsfl.TabIndex = 149;
            // 
            // comb_xlfl
            // 
            this.comb_xlfl.Location = new System.Drawing.Point(409, 134);
            this.comb_xlfl.MaxLength = 100;
            this.comb_xlfl.Name = "comb_xlfl";
            this.comb_xlfl.Size = new System.Drawing.Size(181, 22);
            this.comb_xlfl.TabIndex = 148;
            // 
            // comb_tjfl
            // 
            this.comb_tjfl.Location = new System.Drawing.Point(108, 133);
            this.comb_tjfl.MaxLength = 100;
            this.comb_tjfl.Name = "comb_tjfl";
            this.comb_tjfl.Size = new System.Drawing.Size(192, 22);
            this.comb_tjfl.TabIndex = 147;
            // 
            // ultraLabel15
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance28;
            this.ultraLabel15.Location = new System.Drawing.Point(596, 134);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel15.TabIndex = 146;
            this.ultraLabel15.Text = "核算分类：";
            // 
            // ultraLabel14
            // 
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance29;
            this.ultraLabel14.Location = new System.Drawing.Point(321, 134);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel14.TabIndex = 145;
            this.ultraLabel14.Text = "线路分类：";
            // 
            // ultraLabel13
            // 
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance33;
            this.ultraLabel13.Location = new System.Drawing.Point(19, 135);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel13.TabIndex = 144;
            this.ultraLabel13.Text = "统计分类：";
            // 
            // ute_billNo
            // 
            this.ute_billNo.Enabled = false;
            this.ute_billNo.Location = new System.Drawing.Point(107, 7);
            this.ute_billNo.Name = "ute_billNo";
            this.ute_billNo.ReadOnly = true;
            this.ute_billNo.Size = new System.Drawing.Size(194, 22);
            this.ute_billNo.TabIndex = 1;
            // 
            // ultraLabel11
            // 
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance31;
            this.ultraLabel11.Location = new System.Drawing.Point(596, 7);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel11.TabIndex = 111;
            this.ultraLabel11.Text = "春运：";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.xygrid_list);
            this.panel2.Controls.Add(this.xycomb_cz);
            this.panel2.Controls.Add(this.xycomb_pk);
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Left);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Right);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Top);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Bottom);
            this.panel2.Location = new System.Drawing.Point(0, 185);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1162, 305);
            this.panel2.TabIndex = 112;
            // 
            // xygrid_list
            // 
            this.xygrid_list.BackColor = System.Drawing.SystemColors.Control;
            this.xygrid_list.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xygrid_list.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.Client;
            this.xygrid_list.Size = new System.Drawing.Size(1162, 305);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            this.xygrid_list.NewRowEvent += new melmeLix.UI.CustomControl.xyGrid.NewRowEventHandler(this.xygrid_list_NewRowEvent);
            // 
            // xycomb_cz
            // 
            this.xycomb_cz.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.xycomb_cz.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_cz.ContainerGrid = null;
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_cz.DisplayLayout.Appearance = appearance58;
            this.xycomb_cz.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_cz.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance59.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_cz.DisplayLayout.GroupByBox.Appearance = appearance59;
            appearance52.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_cz.DisplayLayout.GroupByBox.BandLabelAppearance = appearance52;
            this.xycomb_cz.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance53.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance53.BackColor2 = System.Drawing.SystemColors.Control;
            appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_cz.DisplayLayout.GroupByBox.PromptAppearance = appearance53;
            this.xycomb_cz.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_cz.DisplayLayout.MaxRowScrollRegions = 1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_cz.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            appearance57.BackColor = System.Drawing.SystemColors.Highlight;
            appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_cz.DisplayLayout.Override.ActiveRowAppearance = appearance57;
            this.xycomb_cz.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.xycomb_cz.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_cz.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_cz.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_cz.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_cz.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_cz.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_cz.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_cz.DisplayLayout.Override.CardAreaAppearance = appearance56;
            appearance54.BorderColor = System.Drawing.Color.Silver;
            appearance54.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_cz.DisplayLayout.Override.CellAppearance = appearance54;
            this.xycomb_cz.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_cz.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_cz.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance63.BackColor = System.Drawing.SystemColors.Control;
            appearance63.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance63.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance63.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance63.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_cz.DisplayLayout.Override.GroupByRowAppearance = appearance63;
            appearance60.TextHAlignAsString = "Left";
            this.xycomb_cz.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.xycomb_cz.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_cz.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_cz.DisplayLayout.Override.RowAppearance = appearance61;
            this.xycomb_cz.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_cz.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance68.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_cz.DisplayLayout.Override.TemplateAddRowAppearance = appearance68;
            this.xycomb_cz.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_cz.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_cz.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_cz.DropDownWidth = 300;
            this.xycomb_cz.Int_ListWidth = 300;
            this.xycomb_cz.IsXButton = false;
            this.xycomb_cz.Location = new System.Drawing.Point(314, 39);
            this.xycomb_cz.MaxDropDownItems = 50;
            this.xycomb_cz.MinDropDownItems = 0;
            this.xycomb_cz.Name = "xycomb_cz";
            this.xycomb_cz.Obj_value = null;
            this.xycomb_cz.Size = new System.Drawing.Size(117, 23);
            this.xycomb_cz.Str_DisplayField = "";
            this.xycomb_cz.Str_Select = "";
            this.xycomb_cz.Str_ValueField = "";
            this.xycomb_cz.TabIndex = 5;
            // 
            // xycomb_pk
            // 
            this.xycomb_pk.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.xycomb_pk.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_pk.ContainerGrid = null;
            appearance44.BackColor = System.Drawing.SystemColors.Window;
            appearance44.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_pk.DisplayLayout.Appearance = appearance44;
            this.xycomb_pk.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_pk.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance45.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_pk.DisplayLayout.GroupByBox.Appearance = appearance45;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_pk.DisplayLayout.GroupByBox.BandLabelAppearance = appearance38;
            this.xycomb_pk.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance39.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance39.BackColor2 = System.Drawing.SystemColors.Control;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_pk.DisplayLayout.GroupByBox.PromptAppearance = appearance39;
            this.xycomb_pk.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_pk.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_pk.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance43.BackColor = System.Drawing.SystemColors.Highlight;
            appearance43.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_pk.DisplayLayout.Override.ActiveRowAppearance = appearance43;
            this.xycomb_pk.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.xycomb_pk.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_pk.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_pk.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_pk.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_pk.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_pk.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_pk.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance42.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_pk.DisplayLayout.Override.CardAreaAppearance = appearance42;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_pk.DisplayLayout.Override.CellAppearance = appearance40;
            this.xycomb_pk.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_pk.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_pk.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_pk.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance47.TextHAlignAsString = "Left";
            this.xycomb_pk.DisplayLayout.Override.HeaderAppearance = appearance47;
            this.xycomb_pk.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_pk.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance48.BackColor = System.Drawing.SystemColors.Window;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_pk.DisplayLayout.Override.RowAppearance = appearance48;
            this.xycomb_pk.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_pk.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance50.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_pk.DisplayLayout.Override.TemplateAddRowAppearance = appearance50;
            this.xycomb_pk.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_pk.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_pk.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_pk.DropDownWidth = 400;
            this.xycomb_pk.Int_ListWidth = 400;
            this.xycomb_pk.IsXButton = false;
            this.xycomb_pk.Location = new System.Drawing.Point(514, 39);
            this.xycomb_pk.MaxDropDownItems = 50;
            this.xycomb_pk.MinDropDownItems = 0;
            this.xycomb_pk.Name = "xycomb_pk";
            this.xycomb_pk.Obj_value = null;
            this.xycomb_pk.Size = new System.Drawing.Size(117, 23);
            this.xycomb_pk.Str_DisplayField = "";
            this.xycomb_pk.Str_Select = "";
            this.xycomb_pk.Str_ValueField = "";
            this.xycomb_pk.TabIndex = 6;
            // 
            // ultraGrid1
            // 
            appearance46.BackColor = System.Drawing.SystemColors.Window;
            appearance46.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance46;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance51.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance51.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance51.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance51;
            appearance83.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance83;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance84.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance84.BackColor2 = System.Drawing.SystemColors.Control;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance84.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance84;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance86.BackColor = System.Drawing.SystemColors.Window;
            appearance86.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance86;
            appearance88.BackColor = System.Drawing.SystemColors.Highlight;
            appearance88.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance88;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance89;
            appearance93.BorderColor = System.Drawing.Color.Silver;
            appearance93.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance93;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance91.BackColor = System.Drawing.SystemColors.Control;
            appearance91.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance91.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance91.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance91;
            appearance92.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance92;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance90.BackColor = System.Drawing.SystemColors.Window;
            appearance90.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance90;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance94.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance94;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(204, 228);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(506, 87);
            this.ultraGrid1.TabIndex = 11;
            this.ultraGrid1.Text = "ultraGrid1";
            this.ultraGrid1.Visible = false;
            // 
            // _panel2_Toolbars_Dock_Area_Left
            // 
            this._panel2_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._panel2_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._panel2_Toolbars_Dock_Area_Left.Name = "_panel2_Toolbars_Dock_Area_Left";
            this._panel2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 305);
            this._panel2_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ultraToolbarsManager1
            // 
            this.ultraToolbarsManager1.DesignerFlags = 1;
            this.ultraToolbarsManager1.DockWithinContainer = this.panel2;
            this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
            // 
            // _panel2_Toolbars_Dock_Area_Right
            // 
            this._panel2_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._panel2_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1162, 0);
            this._panel2_Toolbars_Dock_Area_Right.Name = "_panel2_Toolbars_Dock_Area_Right";
            this._panel2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 305);
            this._panel2_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel2_Toolbars_Dock_Area_Top
            // 
            this._panel2_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._panel2_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._panel2_Toolbars_Dock_Area_Top.Name = "_panel2_Toolbars_Dock_Area_Top";
            this._panel2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1162, 0);
            this._panel2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel2_Toolbars_Dock_Area_Bottom
            // 
            this._panel2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 305);
            this._panel2_Toolbars_Dock_Area_Bottom.Name = "_panel2_Toolbars_Dock_Area_Bottom";
            this._panel2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1162, 0);
            this._panel2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(482, 545);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(87, 27);
            this.ub_save.TabIndex = 13;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(593, 545);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(87, 27);
            this.ub_close.TabIndex = 14;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FormMaster_Fill_Panel
            // 
            this.FormMaster_Fill_Panel.Controls.Add(this.uce_savePrint);
            this.FormMaster_Fill_Panel.Controls.Add(this.ul_tip);
            this.FormMaster_Fill_Panel.Controls.Add(this.ute_hj);
            this.FormMaster_Fill_Panel.Controls.Add(this.ub_close);
            this.FormMaster_Fill_Panel.Controls.Add(this.ub_save);
            this.FormMaster_Fill_Panel.Controls.Add(this.panel2);
            this.FormMaster_Fill_Panel.Controls.Add(this.panel1);
            this.FormMaster_Fill_Panel.Controls.Add(this.uce_iscontinueAdd);
            this.FormMaster_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormMaster_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormMaster_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormMaster_Fill_Panel.Name = "FormMaster_Fill_Panel";
            this.FormMaster_Fill_Panel.Size = new System.Drawing.Size(1165, 589);
            this.FormMaster_Fill_Panel.TabIndex = 0;
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.panel2, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ub_save, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ub_close, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ute_hj, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ul_tip, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.uce_savePrint, 0);
            // 
            // uce_savePrint
            // 
            this.uce_savePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uce_savePrint.Location = new System.Drawing.Point(1066, 549);
            this.uce_savePrint.Name = "uce_savePrint";
            this.uce_savePrint.Size = new System.Drawing.Size(95, 22);
            this.uce_savePrint.TabIndex = 15;
            this.uce_savePrint.Text = "保存就打印";
            // 
            // ul_tip
            // 
            this.ul_tip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.TextHAlignAsString = "Center";
            this.ul_tip.Appearance = appearance14;
            this.ul_tip.Location = new System.Drawing.Point(0, 516);
            this.ul_tip.Name = "ul_tip";
            this.ul_tip.ReadOnly = true;
            this.ul_tip.Size = new System.Drawing.Size(1165, 22);
            this.ul_tip.TabIndex = 114;
            // 
            // ute_hj
            // 
            this.ute_hj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance75.TextHAlignAsString = "Right";
            this.ute_hj.Appearance = appearance75;
            this.ute_hj.Location = new System.Drawing.Point(0, 490);
            this.ute_hj.Name = "ute_hj";
            this.ute_hj.ReadOnly = true;
            this.ute_hj.Size = new System.Drawing.Size(1165, 22);
            this.ute_hj.TabIndex = 113;
            // 
            // dt_ywdate
            // 
            this.dt_ywdate.DateTime = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dt_ywdate.Location = new System.Drawing.Point(409, 6);
            this.dt_ywdate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dt_ywdate.Name = "dt_ywdate";
            this.dt_ywdate.Size = new System.Drawing.Size(176, 22);
            this.dt_ywdate.TabIndex = 156;
            this.dt_ywdate.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // TicketFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1165, 589);
            this.Controls.Add(this.FormMaster_Fill_Panel);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(896, 616);
            this.Name = "TicketFormEdit";
            this.Text = "票款录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TicketFormEdit_FormClosing);
            this.Load += new System.EventHandler(this.TicketFormEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_carNo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_billno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_zks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_gls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_billNo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_cz)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_pk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            this.FormMaster_Fill_Panel.ResumeLayout(false);
            this.FormMaster_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_tip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_hj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ywdate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private melmeLix.UI.CustomControl.xyComboxRoleNo xycomb_no;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_driver;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_phone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_remark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_cx;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_unit;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_cy;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_carNo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Panel FormMaster_Fill_Panel;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_cz;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_pk;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_hj;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ul_tip;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_savePrint;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_billNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_hsfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_xlfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_tjfl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uec_gls;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uec_zks;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ul_billno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dt_ywdate;
    }
}
