namespace melmeLix.UI.WinForm.InOutForm
{
    partial class MoneyInFormEdit
    {
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private melmeLix.UI.CustomControl.xyGrid xygrid_list;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ul_tip;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_hj;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private melmeLix.UI.CustomControl.xyComboxRoleNo xycomb_no;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_carNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_phone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_driver;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carType;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_cx;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_remark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_unit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carNo;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraToolbarsManager1;
        private System.Windows.Forms.Panel FormMaster_Fill_Panel;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _panel2_Toolbars_Dock_Area_Bottom;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_fy;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uce_savePrint;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_billNo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_hsfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_xlfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_tjfl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ul_billno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uec_zks;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uec_gls;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dt_ywdate;
        private System.ComponentModel.IContainer components = null;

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
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoneyInFormEdit));
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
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
            this.ute_unit = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_carType = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_cx = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_phone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.xycomb_carNo = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.xycomb_no = new melmeLix.UI.CustomControl.xyComboxRoleNo();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.xygrid_list = new melmeLix.UI.CustomControl.xyGrid();
            this.xycomb_fy = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this._panel2_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._panel2_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._panel2_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.ul_tip = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_hj = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.FormMaster_Fill_Panel = new System.Windows.Forms.Panel();
            this.uce_savePrint = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.dt_ywdate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_billno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_zks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_gls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_billNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_unit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_carNo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_fy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ul_tip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_hj)).BeginInit();
            this.FormMaster_Fill_Panel.SuspendLayout();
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
            this.panel1.Controls.Add(this.ute_unit);
            this.panel1.Controls.Add(this.ute_carNo);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ute_remark);
            this.panel1.Controls.Add(this.ute_carType);
            this.panel1.Controls.Add(this.ute_cx);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ute_phone);
            this.panel1.Controls.Add(this.ute_driver);
            this.panel1.Controls.Add(this.xycomb_carNo);
            this.panel1.Controls.Add(this.xycomb_no);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1157, 174);
            this.panel1.TabIndex = 101;
            // 
            // ul_billno
            // 
            this.ul_billno.Location = new System.Drawing.Point(981, 101);
            this.ul_billno.MaxLength = 100;
            this.ul_billno.Name = "ul_billno";
            this.ul_billno.Size = new System.Drawing.Size(162, 22);
            this.ul_billno.TabIndex = 160;
            // 
            // ultraLabel17
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance1;
            this.ultraLabel17.Location = new System.Drawing.Point(884, 102);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel17.TabIndex = 161;
            this.ultraLabel17.Text = "运单号：";
            // 
            // uec_zks
            // 
            this.uec_zks.Location = new System.Drawing.Point(981, 69);
            this.uec_zks.MaskInput = "{LOC}-nn,nnn,nnn";
            this.uec_zks.MaxValue = 99999999.99D;
            this.uec_zks.MinValue = 0D;
            this.uec_zks.Name = "uec_zks";
            this.uec_zks.Nullable = true;
            this.uec_zks.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uec_zks.PromptChar = ' ';
            this.uec_zks.Size = new System.Drawing.Size(162, 22);
            this.uec_zks.TabIndex = 158;
            // 
            // ultraLabel16
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance2;
            this.ultraLabel16.Location = new System.Drawing.Point(882, 70);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel16.TabIndex = 159;
            this.ultraLabel16.Text = "载客数：";
            // 
            // uec_gls
            // 
            this.uec_gls.Location = new System.Drawing.Point(981, 37);
            this.uec_gls.MaskInput = "{LOC}-nn,nnn,nnn.nn";
            this.uec_gls.MaxValue = 99999999.99D;
            this.uec_gls.MinValue = -99999999.99D;
            this.uec_gls.Name = "uec_gls";
            this.uec_gls.Nullable = true;
            this.uec_gls.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uec_gls.PromptChar = ' ';
            this.uec_gls.Size = new System.Drawing.Size(162, 22);
            this.uec_gls.TabIndex = 156;
            // 
            // ultraLabel12
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance3;
            this.ultraLabel12.Location = new System.Drawing.Point(882, 38);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel12.TabIndex = 157;
            this.ultraLabel12.Text = "公里数：";
            // 
            // comb_hsfl
            // 
            this.comb_hsfl.Location = new System.Drawing.Point(684, 133);
            this.comb_hsfl.MaxLength = 100;
            this.comb_hsfl.Name = "comb_hsfl";
            this.comb_hsfl.Size = new System.Drawing.Size(195, 22);
            this.comb_hsfl.TabIndex = 149;
            // 
            // comb_xlfl
            // 
            this.comb_xlfl.Location = new System.Drawing.Point(406, 133);
            this.comb_xlfl.MaxLength = 100;
            this.comb_xlfl.Name = "comb_xlfl";
            this.comb_xlfl.Size = new System.Drawing.Size(181, 22);
            this.comb_xlfl.TabIndex = 148;
            // 
            // comb_tjfl
            // 
            this.comb_tjfl.Location = new System.Drawing.Point(112, 133);
            this.comb_tjfl.MaxLength = 100;
            this.comb_tjfl.Name = "comb_tjfl";
            this.comb_tjfl.Size = new System.Drawing.Size(187, 22);
            this.comb_tjfl.TabIndex = 147;
            // 
            // ultraLabel15
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance4;
            this.ultraLabel15.Location = new System.Drawing.Point(595, 133);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel15.TabIndex = 146;
            this.ultraLabel15.Text = "核算分类：";
            // 
            // ultraLabel14
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance5;
            this.ultraLabel14.Location = new System.Drawing.Point(315, 134);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel14.TabIndex = 145;
            this.ultraLabel14.Text = "线路分类：";
            // 
            // ultraLabel13
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.Location = new System.Drawing.Point(20, 133);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel13.TabIndex = 144;
            this.ultraLabel13.Text = "统计分类：";
            // 
            // ute_billNo
            // 
            this.ute_billNo.Enabled = false;
            this.ute_billNo.Location = new System.Drawing.Point(112, 7);
            this.ute_billNo.MaxLength = 30;
            this.ute_billNo.Name = "ute_billNo";
            this.ute_billNo.ReadOnly = true;
            this.ute_billNo.Size = new System.Drawing.Size(187, 22);
            this.ute_billNo.TabIndex = 1;
            // 
            // ute_unit
            // 
            this.ute_unit.Location = new System.Drawing.Point(684, 69);
            this.ute_unit.Name = "ute_unit";
            this.ute_unit.ReadOnly = true;
            this.ute_unit.Size = new System.Drawing.Size(195, 22);
            this.ute_unit.TabIndex = 8;
            // 
            // ute_carNo
            // 
            this.ute_carNo.Location = new System.Drawing.Point(684, 37);
            this.ute_carNo.Name = "ute_carNo";
            this.ute_carNo.ReadOnly = true;
            this.ute_carNo.Size = new System.Drawing.Size(195, 22);
            this.ute_carNo.TabIndex = 5;
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(595, 70);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel7.TabIndex = 126;
            this.ultraLabel7.Text = "营运单位：";
            // 
            // ultraLabel8
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Location = new System.Drawing.Point(595, 38);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel8.TabIndex = 127;
            this.ultraLabel8.Text = "车牌号：";
            // 
            // ute_remark
            // 
            this.ute_remark.Location = new System.Drawing.Point(406, 101);
            this.ute_remark.MaxLength = 100;
            this.ute_remark.Name = "ute_remark";
            this.ute_remark.Size = new System.Drawing.Size(472, 22);
            this.ute_remark.TabIndex = 11;
            // 
            // ute_carType
            // 
            this.ute_carType.Location = new System.Drawing.Point(406, 37);
            this.ute_carType.Name = "ute_carType";
            this.ute_carType.ReadOnly = true;
            this.ute_carType.Size = new System.Drawing.Size(180, 22);
            this.ute_carType.TabIndex = 4;
            // 
            // ute_cx
            // 
            this.ute_cx.Location = new System.Drawing.Point(406, 69);
            this.ute_cx.Name = "ute_cx";
            this.ute_cx.ReadOnly = true;
            this.ute_cx.Size = new System.Drawing.Size(180, 22);
            this.ute_cx.TabIndex = 7;
            // 
            // ultraLabel6
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.Location = new System.Drawing.Point(315, 38);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "车辆类别：";
            // 
            // ultraLabel3
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance10;
            this.ultraLabel3.Location = new System.Drawing.Point(300, 7);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 25);
            this.ultraLabel3.TabIndex = 118;
            this.ultraLabel3.Text = "(*)业务日期：";
            // 
            // ultraLabel9
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.Location = new System.Drawing.Point(315, 70);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel9.TabIndex = 120;
            this.ultraLabel9.Text = "车辆车型：";
            // 
            // ultraLabel10
            // 
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance12;
            this.ultraLabel10.Location = new System.Drawing.Point(315, 102);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel10.TabIndex = 121;
            this.ultraLabel10.Text = "备注信息：";
            // 
            // ute_phone
            // 
            this.ute_phone.Location = new System.Drawing.Point(112, 101);
            this.ute_phone.Name = "ute_phone";
            this.ute_phone.ReadOnly = true;
            this.ute_phone.Size = new System.Drawing.Size(187, 22);
            this.ute_phone.TabIndex = 9;
            // 
            // ute_driver
            // 
            this.ute_driver.Location = new System.Drawing.Point(112, 69);
            this.ute_driver.Name = "ute_driver";
            this.ute_driver.ReadOnly = true;
            this.ute_driver.Size = new System.Drawing.Size(187, 22);
            this.ute_driver.TabIndex = 6;
            // 
            // xycomb_carNo
            // 
            this.xycomb_carNo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_carNo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_carNo.ContainerGrid = null;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_carNo.DisplayLayout.Appearance = appearance13;
            this.xycomb_carNo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_carNo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_carNo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.xycomb_carNo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_carNo.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.xycomb_carNo.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_carNo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_carNo.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_carNo.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.xycomb_carNo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_carNo.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_carNo.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_carNo.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_carNo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_carNo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_carNo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_carNo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_carNo.DisplayLayout.Override.CellAppearance = appearance20;
            this.xycomb_carNo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_carNo.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_carNo.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_carNo.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.xycomb_carNo.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.xycomb_carNo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_carNo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_carNo.DisplayLayout.Override.RowAppearance = appearance23;
            this.xycomb_carNo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_carNo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_carNo.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.xycomb_carNo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_carNo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_carNo.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_carNo.DropDownWidth = 450;
            this.xycomb_carNo.Int_ListWidth = 450;
            this.xycomb_carNo.Location = new System.Drawing.Point(112, 37);
            this.xycomb_carNo.MaxDropDownItems = 50;
            this.xycomb_carNo.MinDropDownItems = 0;
            this.xycomb_carNo.Name = "xycomb_carNo";
            this.xycomb_carNo.Obj_value = null;
            this.xycomb_carNo.Size = new System.Drawing.Size(187, 23);
            this.xycomb_carNo.Str_DisplayField = "";
            this.xycomb_carNo.Str_Select = "";
            this.xycomb_carNo.Str_ValueField = "";
            this.xycomb_carNo.TabIndex = 3;
            // 
            // xycomb_no
            // 
            this.xycomb_no.B_flag = false;
            this.xycomb_no.Int_DefaultHeight = 22;
            this.xycomb_no.Int_ParentId = 0;
            this.xycomb_no.Location = new System.Drawing.Point(112, 7);
            this.xycomb_no.Name = "xycomb_no";
            this.xycomb_no.Size = new System.Drawing.Size(187, 24);
            this.xycomb_no.Str_Field = "";
            this.xycomb_no.Str_FieldName = "VC_NO";
            this.xycomb_no.Str_FieldValue = "";
            this.xycomb_no.Str_Name = "";
            this.xycomb_no.Str_TableName = "T_BS_MONEYIN";
            this.xycomb_no.Str_Type = "add";
            this.xycomb_no.TabIndex = 1;
            this.xycomb_no.Visible = false;
            // 
            // ultraLabel1
            // 
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance25;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 7);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 25);
            this.ultraLabel1.TabIndex = 110;
            this.ultraLabel1.Text = "(*)单据编号：";
            // 
            // ultraLabel2
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance26;
            this.ultraLabel2.Location = new System.Drawing.Point(20, 101);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel2.TabIndex = 111;
            this.ultraLabel2.Text = "联系电话：";
            // 
            // ultraLabel4
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance27;
            this.ultraLabel4.Location = new System.Drawing.Point(20, 38);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel4.TabIndex = 112;
            this.ultraLabel4.Text = "(*)车号：";
            // 
            // ultraLabel5
            // 
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance28;
            this.ultraLabel5.Location = new System.Drawing.Point(20, 70);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(84, 25);
            this.ultraLabel5.TabIndex = 113;
            this.ultraLabel5.Text = "车主名称：";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.xygrid_list);
            this.panel2.Controls.Add(this.xycomb_fy);
            this.panel2.Controls.Add(this.ultraGrid1);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Left);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Right);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Top);
            this.panel2.Controls.Add(this._panel2_Toolbars_Dock_Area_Bottom);
            this.panel2.Location = new System.Drawing.Point(0, 181);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1160, 309);
            this.panel2.TabIndex = 102;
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
            this.xygrid_list.PrimaryKeyValuesDeleted = ((System.Collections.Generic.List<string>)(resources.GetObject("xygrid_list.PrimaryKeyValuesDeleted")));
            this.xygrid_list.QueryOption = melmeLix.UI.ServicePageData.QueryOption.All;
            this.xygrid_list.Size = new System.Drawing.Size(1160, 309);
            this.xygrid_list.Str_SqlSelect = "";
            this.xygrid_list.TabIndex = 0;
            // 
            // xycomb_fy
            // 
            this.xycomb_fy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_fy.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_fy.ContainerGrid = null;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.xycomb_fy.DisplayLayout.Appearance = appearance29;
            this.xycomb_fy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.xycomb_fy.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_fy.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_fy.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.xycomb_fy.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.xycomb_fy.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.xycomb_fy.DisplayLayout.MaxColScrollRegions = 1;
            this.xycomb_fy.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xycomb_fy.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.xycomb_fy.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.xycomb_fy.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_fy.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_fy.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Synchronized;
            this.xycomb_fy.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_fy.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_fy.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            this.xycomb_fy.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.xycomb_fy.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.xycomb_fy.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.xycomb_fy.DisplayLayout.Override.CellAppearance = appearance36;
            this.xycomb_fy.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.xycomb_fy.DisplayLayout.Override.CellPadding = 0;
            this.xycomb_fy.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.xycomb_fy.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.xycomb_fy.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.xycomb_fy.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.xycomb_fy.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.xycomb_fy.DisplayLayout.Override.RowAppearance = appearance39;
            this.xycomb_fy.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_fy.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.xycomb_fy.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.xycomb_fy.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.xycomb_fy.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.xycomb_fy.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.xycomb_fy.DropDownWidth = 400;
            this.xycomb_fy.Int_ListWidth = 400;
            this.xycomb_fy.IsXButton = false;
            this.xycomb_fy.Location = new System.Drawing.Point(63, 60);
            this.xycomb_fy.MaxDropDownItems = 50;
            this.xycomb_fy.MinDropDownItems = 0;
            this.xycomb_fy.Name = "xycomb_fy";
            this.xycomb_fy.Obj_value = null;
            this.xycomb_fy.Size = new System.Drawing.Size(117, 23);
            this.xycomb_fy.Str_DisplayField = "";
            this.xycomb_fy.Str_Select = "";
            this.xycomb_fy.Str_ValueField = "";
            this.xycomb_fy.TabIndex = 5;
            // 
            // ultraGrid1
            // 
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ultraGrid1.DisplayLayout.Appearance = appearance41;
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultraGrid1.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance42.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance42.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.GroupByBox.Appearance = appearance42;
            appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.BandLabelAppearance = appearance43;
            this.ultraGrid1.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance44.BackColor2 = System.Drawing.SystemColors.Control;
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ultraGrid1.DisplayLayout.GroupByBox.PromptAppearance = appearance44;
            this.ultraGrid1.DisplayLayout.MaxColScrollRegions = 1;
            this.ultraGrid1.DisplayLayout.MaxRowScrollRegions = 1;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGrid1.DisplayLayout.Override.ActiveCellAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.Highlight;
            appearance46.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ultraGrid1.DisplayLayout.Override.ActiveRowAppearance = appearance46;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraGrid1.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance47;
            appearance48.BorderColor = System.Drawing.Color.Silver;
            appearance48.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ultraGrid1.DisplayLayout.Override.CellAppearance = appearance48;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ultraGrid1.DisplayLayout.Override.CellPadding = 0;
            appearance49.BackColor = System.Drawing.SystemColors.Control;
            appearance49.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance49.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance49.BorderColor = System.Drawing.SystemColors.Window;
            this.ultraGrid1.DisplayLayout.Override.GroupByRowAppearance = appearance49;
            appearance50.TextHAlignAsString = "Left";
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance50;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ultraGrid1.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance51.BackColor = System.Drawing.SystemColors.Window;
            appearance51.BorderColor = System.Drawing.Color.Silver;
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance51;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ultraGrid1.DisplayLayout.Override.TemplateAddRowAppearance = appearance52;
            this.ultraGrid1.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ultraGrid1.Location = new System.Drawing.Point(132, 60);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(642, 87);
            this.ultraGrid1.TabIndex = 10;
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
            this._panel2_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 309);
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
            this._panel2_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1160, 0);
            this._panel2_Toolbars_Dock_Area_Right.Name = "_panel2_Toolbars_Dock_Area_Right";
            this._panel2_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 309);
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
            this._panel2_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1160, 0);
            this._panel2_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // _panel2_Toolbars_Dock_Area_Bottom
            // 
            this._panel2_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._panel2_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.LightSteelBlue;
            this._panel2_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._panel2_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._panel2_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 309);
            this._panel2_Toolbars_Dock_Area_Bottom.Name = "_panel2_Toolbars_Dock_Area_Bottom";
            this._panel2_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1160, 0);
            this._panel2_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
            // 
            // ul_tip
            // 
            this.ul_tip.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance53.TextHAlignAsString = "Center";
            this.ul_tip.Appearance = appearance53;
            this.ul_tip.Location = new System.Drawing.Point(0, 516);
            this.ul_tip.Name = "ul_tip";
            this.ul_tip.ReadOnly = true;
            this.ul_tip.Size = new System.Drawing.Size(1163, 22);
            this.ul_tip.TabIndex = 118;
            // 
            // ute_hj
            // 
            this.ute_hj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance54.TextHAlignAsString = "Right";
            this.ute_hj.Appearance = appearance54;
            this.ute_hj.Location = new System.Drawing.Point(0, 490);
            this.ute_hj.Name = "ute_hj";
            this.ute_hj.ReadOnly = true;
            this.ute_hj.Size = new System.Drawing.Size(1163, 22);
            this.ute_hj.TabIndex = 117;
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(593, 545);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(87, 27);
            this.ub_close.TabIndex = 13;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(482, 545);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(87, 27);
            this.ub_save.TabIndex = 12;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // FormMaster_Fill_Panel
            // 
            this.FormMaster_Fill_Panel.Controls.Add(this.uce_iscontinueAdd);
            this.FormMaster_Fill_Panel.Controls.Add(this.ub_close);
            this.FormMaster_Fill_Panel.Controls.Add(this.ub_save);
            this.FormMaster_Fill_Panel.Controls.Add(this.uce_savePrint);
            this.FormMaster_Fill_Panel.Controls.Add(this.ul_tip);
            this.FormMaster_Fill_Panel.Controls.Add(this.ute_hj);
            this.FormMaster_Fill_Panel.Controls.Add(this.panel2);
            this.FormMaster_Fill_Panel.Controls.Add(this.panel1);
            this.FormMaster_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormMaster_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormMaster_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormMaster_Fill_Panel.Name = "FormMaster_Fill_Panel";
            this.FormMaster_Fill_Panel.Size = new System.Drawing.Size(1160, 587);
            this.FormMaster_Fill_Panel.TabIndex = 0;
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.panel2, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ute_hj, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ul_tip, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.uce_savePrint, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ub_save, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.ub_close, 0);
            this.FormMaster_Fill_Panel.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            // 
            // uce_savePrint
            // 
            this.uce_savePrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.uce_savePrint.Location = new System.Drawing.Point(1061, 549);
            this.uce_savePrint.Name = "uce_savePrint";
            this.uce_savePrint.Size = new System.Drawing.Size(92, 22);
            this.uce_savePrint.TabIndex = 14;
            this.uce_savePrint.Text = "保存就打印";
            // 
            // dt_ywdate
            // 
            this.dt_ywdate.DateTime = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dt_ywdate.Location = new System.Drawing.Point(406, 7);
            this.dt_ywdate.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dt_ywdate.Name = "dt_ywdate";
            this.dt_ywdate.Size = new System.Drawing.Size(181, 22);
            this.dt_ywdate.TabIndex = 162;
            this.dt_ywdate.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // MoneyInFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 587);
            this.Controls.Add(this.FormMaster_Fill_Panel);
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.MinimumSize = new System.Drawing.Size(893, 614);
            this.Name = "MoneyInFormEdit";
            this.Text = "其他收入录入";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MoneyInFormEdit_FormClosing);
            this.Load += new System.EventHandler(this.MoneyInFormEdit_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ul_billno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_zks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uec_gls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_billNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_unit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_cx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_carNo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_fy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ul_tip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_hj)).EndInit();
            this.FormMaster_Fill_Panel.ResumeLayout(false);
            this.FormMaster_Fill_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dt_ywdate)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
