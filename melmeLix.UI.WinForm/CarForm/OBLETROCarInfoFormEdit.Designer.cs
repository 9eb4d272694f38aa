namespace melmeLix.UI.WinForm.CarForm
{
    partial class OBLETROCarInfoFormEdit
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel20 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel27 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel26 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_hsfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_xlfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_tjfl = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel23 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel24 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.uce_de = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.uce_sfgs = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.uce_useDate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_type = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.xytree_carType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.xycomb_rate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.xycomb_cx = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.utxt_birth = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_age = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uos_sex = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.utxt_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_phone = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_hjszd = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_addr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_carno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_driverno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_family = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_bankno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.utxt_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_driver = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.xycomb_unit = new melmeLix.UI.CustomControl.xyComboxQueryGrid(this.components);
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.ub_file = new Infragistics.Win.Misc.UltraButton();
            this.ub_useDate = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_de)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_sfgs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_useDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_type)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_rate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_cx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_birth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_age)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_sex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_phone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_hjszd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_addr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_carno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_driverno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_family)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_bankno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_driver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_unit)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 531);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel20);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel28);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel27);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel26);
            this.ultraTabPageControl1.Controls.Add(this.comb_hsfl);
            this.ultraTabPageControl1.Controls.Add(this.comb_xlfl);
            this.ultraTabPageControl1.Controls.Add(this.comb_tjfl);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel23);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel24);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel25);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel22);
            this.ultraTabPageControl1.Controls.Add(this.uce_de);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel15);
            this.ultraTabPageControl1.Controls.Add(this.uce_sfgs);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel13);
            this.ultraTabPageControl1.Controls.Add(this.uce_useDate);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel9);
            this.ultraTabPageControl1.Controls.Add(this.uos_type);
            this.ultraTabPageControl1.Controls.Add(this.xytree_carType);
            this.ultraTabPageControl1.Controls.Add(this.xycomb_rate);
            this.ultraTabPageControl1.Controls.Add(this.xycomb_cx);
            this.ultraTabPageControl1.Controls.Add(this.utxt_birth);
            this.ultraTabPageControl1.Controls.Add(this.utxt_age);
            this.ultraTabPageControl1.Controls.Add(this.uos_sex);
            this.ultraTabPageControl1.Controls.Add(this.utxt_no);
            this.ultraTabPageControl1.Controls.Add(this.utxt_phone);
            this.ultraTabPageControl1.Controls.Add(this.utxt_hjszd);
            this.ultraTabPageControl1.Controls.Add(this.utxt_addr);
            this.ultraTabPageControl1.Controls.Add(this.utxt_carno);
            this.ultraTabPageControl1.Controls.Add(this.utxt_driverno);
            this.ultraTabPageControl1.Controls.Add(this.utxt_family);
            this.ultraTabPageControl1.Controls.Add(this.utxt_bankno);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel12);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel11);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel14);
            this.ultraTabPageControl1.Controls.Add(this.utxt_remark);
            this.ultraTabPageControl1.Controls.Add(this.utxt_driver);
            this.ultraTabPageControl1.Controls.Add(this.xycomb_unit);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel19);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel18);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel17);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel16);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel10);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel8);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(775, 480);
            // 
            // ultraLabel20
            // 
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Bottom";
            this.ultraLabel20.Appearance = appearance1;
            this.ultraLabel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraLabel20.Location = new System.Drawing.Point(0, 0);
            this.ultraLabel20.Name = "ultraLabel20";
            this.ultraLabel20.Size = new System.Drawing.Size(775, 23);
            this.ultraLabel20.TabIndex = 153;
            this.ultraLabel20.Text = "车辆信息";
            this.ultraLabel20.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraLabel20_Paint);
            // 
            // ultraLabel28
            // 
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Bottom";
            this.ultraLabel28.Appearance = appearance2;
            this.ultraLabel28.Location = new System.Drawing.Point(3, 352);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.Size = new System.Drawing.Size(771, 23);
            this.ultraLabel28.TabIndex = 152;
            this.ultraLabel28.Text = "其他信息";
            this.ultraLabel28.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraLabel28_Paint);
            // 
            // ultraLabel27
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel27.Appearance = appearance3;
            this.ultraLabel27.Location = new System.Drawing.Point(266, 169);
            this.ultraLabel27.Name = "ultraLabel27";
            this.ultraLabel27.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel27.TabIndex = 151;
            this.ultraLabel27.Text = "(*)性别：";
            // 
            // ultraLabel26
            // 
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Bottom";
            this.ultraLabel26.Appearance = appearance4;
            this.ultraLabel26.Location = new System.Drawing.Point(3, 137);
            this.ultraLabel26.Name = "ultraLabel26";
            this.ultraLabel26.Size = new System.Drawing.Size(771, 23);
            this.ultraLabel26.TabIndex = 150;
            this.ultraLabel26.Text = "车主信息";
            this.ultraLabel26.Paint += new System.Windows.Forms.PaintEventHandler(this.ultraLabel26_Paint);
            // 
            // comb_hsfl
            // 
            this.comb_hsfl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_hsfl.Location = new System.Drawing.Point(602, 94);
            this.comb_hsfl.MaxLength = 100;
            this.comb_hsfl.Name = "comb_hsfl";
            this.comb_hsfl.Size = new System.Drawing.Size(166, 21);
            this.comb_hsfl.TabIndex = 9;
            // 
            // comb_xlfl
            // 
            this.comb_xlfl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_xlfl.Location = new System.Drawing.Point(344, 94);
            this.comb_xlfl.MaxLength = 100;
            this.comb_xlfl.Name = "comb_xlfl";
            this.comb_xlfl.Size = new System.Drawing.Size(155, 21);
            this.comb_xlfl.TabIndex = 8;
            // 
            // comb_tjfl
            // 
            this.comb_tjfl.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_tjfl.Location = new System.Drawing.Point(96, 93);
            this.comb_tjfl.MaxLength = 100;
            this.comb_tjfl.Name = "comb_tjfl";
            this.comb_tjfl.Size = new System.Drawing.Size(165, 21);
            this.comb_tjfl.TabIndex = 7;
            // 
            // ultraLabel23
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel23.Appearance = appearance5;
            this.ultraLabel23.Location = new System.Drawing.Point(522, 94);
            this.ultraLabel23.Name = "ultraLabel23";
            this.ultraLabel23.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel23.TabIndex = 146;
            this.ultraLabel23.Text = "核算分类：";
            // 
            // ultraLabel24
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel24.Appearance = appearance6;
            this.ultraLabel24.Location = new System.Drawing.Point(266, 95);
            this.ultraLabel24.Name = "ultraLabel24";
            this.ultraLabel24.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel24.TabIndex = 145;
            this.ultraLabel24.Text = "线路分类：";
            // 
            // ultraLabel25
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance7;
            this.ultraLabel25.Location = new System.Drawing.Point(15, 95);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(72, 23);
            this.ultraLabel25.TabIndex = 144;
            this.ultraLabel25.Text = "统计分类：";
            // 
            // ultraLabel22
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance8;
            this.ultraLabel22.Location = new System.Drawing.Point(508, 36);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel22.TabIndex = 79;
            this.ultraLabel22.Text = "(*)车辆分类：";
            // 
            // uce_de
            // 
            this.uce_de.Location = new System.Drawing.Point(605, 386);
            this.uce_de.MaskInput = "{LOC}-nn,nnn,nnn.nn";
            this.uce_de.MaxValue = 99999999.99D;
            this.uce_de.MinValue = -99999999.99D;
            this.uce_de.Name = "uce_de";
            this.uce_de.Nullable = true;
            this.uce_de.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uce_de.PromptChar = ' ';
            this.uce_de.Size = new System.Drawing.Size(162, 21);
            this.uce_de.TabIndex = 23;
            // 
            // ultraLabel15
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance9;
            this.ultraLabel15.Location = new System.Drawing.Point(508, 387);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel15.TabIndex = 76;
            this.ultraLabel15.Text = "(*)定额：";
            // 
            // uce_sfgs
            // 
            this.uce_sfgs.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "无";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "营收×税率标准";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "(营收-定额)×税率标准";
            valueListItem4.DataValue = "3";
            valueListItem4.DisplayText = "营收×税率标准-定额";
            this.uce_sfgs.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uce_sfgs.Location = new System.Drawing.Point(344, 386);
            this.uce_sfgs.Name = "uce_sfgs";
            this.uce_sfgs.Size = new System.Drawing.Size(155, 21);
            this.uce_sfgs.TabIndex = 22;
            // 
            // ultraLabel13
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance10;
            this.ultraLabel13.Location = new System.Drawing.Point(262, 387);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel13.TabIndex = 75;
            this.ultraLabel13.Text = "(*)税费公式：";
            // 
            // uce_useDate
            // 
            this.uce_useDate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uce_useDate.Location = new System.Drawing.Point(96, 415);
            this.uce_useDate.Name = "uce_useDate";
            this.uce_useDate.Size = new System.Drawing.Size(165, 21);
            this.uce_useDate.TabIndex = 24;
            // 
            // ultraLabel9
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance11;
            this.ultraLabel9.Location = new System.Drawing.Point(-2, 416);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel9.TabIndex = 74;
            this.ultraLabel9.Text = "(*)启用期间：";
            // 
            // uos_type
            // 
            this.uos_type.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_type.CheckedIndex = 0;
            valueListItem5.DataValue = "0";
            valueListItem5.DisplayText = "内部车";
            valueListItem6.DataValue = "1";
            valueListItem6.DisplayText = "外部车";
            this.uos_type.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6});
            this.uos_type.Location = new System.Drawing.Point(602, 39);
            this.uos_type.Name = "uos_type";
            this.uos_type.Size = new System.Drawing.Size(166, 17);
            this.uos_type.TabIndex = 3;
            this.uos_type.Text = "内部车";
            // 
            // xytree_carType
            // 
            this.xytree_carType.BackColor = System.Drawing.Color.Transparent;
            this.xytree_carType.Int_ListHeight = 150;
            this.xytree_carType.Int_ListWidth = 0;
            this.xytree_carType.Is_Expand = false;
            this.xytree_carType.Location = new System.Drawing.Point(96, 63);
            this.xytree_carType.Name = "xytree_carType";
            this.xytree_carType.Size = new System.Drawing.Size(165, 21);
            this.xytree_carType.TabIndex = 4;
            // 
            // xycomb_rate
            // 
            this.xycomb_rate.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.xycomb_rate.Location = new System.Drawing.Point(109, 386);
            this.xycomb_rate.Name = "xycomb_rate";
            this.xycomb_rate.Size = new System.Drawing.Size(149, 21);
            this.xycomb_rate.TabIndex = 21;
            // 
            // xycomb_cx
            // 
            this.xycomb_cx.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.xycomb_cx.Location = new System.Drawing.Point(344, 63);
            this.xycomb_cx.Name = "xycomb_cx";
            this.xycomb_cx.Size = new System.Drawing.Size(155, 21);
            this.xycomb_cx.TabIndex = 5;
            // 
            // utxt_birth
            // 
            this.utxt_birth.Location = new System.Drawing.Point(344, 196);
            this.utxt_birth.Name = "utxt_birth";
            this.utxt_birth.ReadOnly = true;
            this.utxt_birth.Size = new System.Drawing.Size(155, 21);
            this.utxt_birth.TabIndex = 14;
            // 
            // utxt_age
            // 
            this.utxt_age.Location = new System.Drawing.Point(96, 197);
            this.utxt_age.Name = "utxt_age";
            this.utxt_age.ReadOnly = true;
            this.utxt_age.Size = new System.Drawing.Size(166, 21);
            this.utxt_age.TabIndex = 13;
            // 
            // uos_sex
            // 
            this.uos_sex.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_sex.CheckedIndex = 0;
            valueListItem7.DataValue = "0";
            valueListItem7.DisplayText = "男";
            valueListItem8.DataValue = "1";
            valueListItem8.DisplayText = "女";
            this.uos_sex.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8});
            this.uos_sex.Location = new System.Drawing.Point(344, 171);
            this.uos_sex.Name = "uos_sex";
            this.uos_sex.Size = new System.Drawing.Size(155, 16);
            this.uos_sex.TabIndex = 11;
            this.uos_sex.Text = "男";
            // 
            // utxt_no
            // 
            this.utxt_no.Location = new System.Drawing.Point(96, 35);
            this.utxt_no.MaxLength = 30;
            this.utxt_no.Name = "utxt_no";
            this.utxt_no.Size = new System.Drawing.Size(165, 21);
            this.utxt_no.TabIndex = 1;
            // 
            // utxt_phone
            // 
            this.utxt_phone.Location = new System.Drawing.Point(605, 197);
            this.utxt_phone.MaxLength = 50;
            this.utxt_phone.Name = "utxt_phone";
            this.utxt_phone.Size = new System.Drawing.Size(163, 21);
            this.utxt_phone.TabIndex = 15;
            // 
            // utxt_hjszd
            // 
            this.utxt_hjszd.Location = new System.Drawing.Point(96, 280);
            this.utxt_hjszd.MaxLength = 100;
            this.utxt_hjszd.Name = "utxt_hjszd";
            this.utxt_hjszd.Size = new System.Drawing.Size(671, 21);
            this.utxt_hjszd.TabIndex = 19;
            // 
            // utxt_addr
            // 
            this.utxt_addr.Location = new System.Drawing.Point(96, 253);
            this.utxt_addr.MaxLength = 100;
            this.utxt_addr.Name = "utxt_addr";
            this.utxt_addr.Size = new System.Drawing.Size(671, 21);
            this.utxt_addr.TabIndex = 18;
            // 
            // utxt_carno
            // 
            this.utxt_carno.Location = new System.Drawing.Point(344, 35);
            this.utxt_carno.MaxLength = 10;
            this.utxt_carno.Name = "utxt_carno";
            this.utxt_carno.Size = new System.Drawing.Size(155, 21);
            this.utxt_carno.TabIndex = 2;
            // 
            // utxt_driverno
            // 
            this.utxt_driverno.Location = new System.Drawing.Point(605, 171);
            this.utxt_driverno.MaxLength = 30;
            this.utxt_driverno.Name = "utxt_driverno";
            this.utxt_driverno.Size = new System.Drawing.Size(163, 21);
            this.utxt_driverno.TabIndex = 12;
            // 
            // utxt_family
            // 
            this.utxt_family.Location = new System.Drawing.Point(344, 224);
            this.utxt_family.MaxLength = 100;
            this.utxt_family.Name = "utxt_family";
            this.utxt_family.Size = new System.Drawing.Size(155, 21);
            this.utxt_family.TabIndex = 17;
            // 
            // utxt_bankno
            // 
            this.utxt_bankno.Location = new System.Drawing.Point(96, 224);
            this.utxt_bankno.MaxLength = 50;
            this.utxt_bankno.Name = "utxt_bankno";
            this.utxt_bankno.Size = new System.Drawing.Size(166, 21);
            this.utxt_bankno.TabIndex = 16;
            // 
            // ultraLabel12
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance12;
            this.ultraLabel12.Location = new System.Drawing.Point(6, 254);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel12.TabIndex = 72;
            this.ultraLabel12.Text = "家庭地址：";
            // 
            // ultraLabel11
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance13;
            this.ultraLabel11.Location = new System.Drawing.Point(1, 197);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel11.TabIndex = 71;
            this.ultraLabel11.Text = "年龄：";
            // 
            // ultraLabel14
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance14;
            this.ultraLabel14.Location = new System.Drawing.Point(258, 64);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel14.TabIndex = 70;
            this.ultraLabel14.Text = "(*)车型：";
            // 
            // utxt_remark
            // 
            this.utxt_remark.Location = new System.Drawing.Point(96, 307);
            this.utxt_remark.MaxLength = 100;
            this.utxt_remark.Name = "utxt_remark";
            this.utxt_remark.Size = new System.Drawing.Size(671, 21);
            this.utxt_remark.TabIndex = 20;
            // 
            // utxt_driver
            // 
            this.utxt_driver.Location = new System.Drawing.Point(96, 170);
            this.utxt_driver.MaxLength = 30;
            this.utxt_driver.Name = "utxt_driver";
            this.utxt_driver.Size = new System.Drawing.Size(166, 21);
            this.utxt_driver.TabIndex = 10;
            // 
            // xycomb_unit
            // 
            this.xycomb_unit.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.None;
            this.xycomb_unit.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.xycomb_unit.ContainerGrid = null;
            this.xycomb_unit.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.xycomb_unit.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.xycomb_unit.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.xycomb_unit.DisplayLayout.Override.AllowColSwapping = Infragistics.Win.UltraWinGrid.AllowColSwapping.NotAllowed;
            this.xycomb_unit.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_unit.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
            appearance15.TextVAlignAsString = "Middle";
            this.xycomb_unit.DisplayLayout.Override.CellAppearance = appearance15;
            this.xycomb_unit.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.xycomb_unit.DisplayLayout.Override.DefaultRowHeight = 25;
            appearance16.TextHAlignAsString = "Center";
            appearance16.TextVAlignAsString = "Middle";
            this.xycomb_unit.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.xycomb_unit.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsVista;
            this.xycomb_unit.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.xycomb_unit.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.xycomb_unit.DropDownWidth = 416;
            this.xycomb_unit.Int_ListWidth = 416;
            this.xycomb_unit.Location = new System.Drawing.Point(602, 62);
            this.xycomb_unit.MaxDropDownItems = 50;
            this.xycomb_unit.MinDropDownItems = 0;
            this.xycomb_unit.Name = "xycomb_unit";
            this.xycomb_unit.Obj_value = null;
            this.xycomb_unit.Size = new System.Drawing.Size(166, 22);
            this.xycomb_unit.Str_DisplayField = "";
            this.xycomb_unit.Str_Select = "";
            this.xycomb_unit.Str_ValueField = "";
            this.xycomb_unit.TabIndex = 6;
            // 
            // ultraLabel19
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance17;
            this.ultraLabel19.Location = new System.Drawing.Point(521, 198);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel19.TabIndex = 63;
            this.ultraLabel19.Text = "联系电话：";
            // 
            // ultraLabel18
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance18;
            this.ultraLabel18.Location = new System.Drawing.Point(6, 282);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel18.TabIndex = 61;
            this.ultraLabel18.Text = "户籍所在地：";
            // 
            // ultraLabel17
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance19;
            this.ultraLabel17.Location = new System.Drawing.Point(-8, 387);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(111, 23);
            this.ultraLabel17.TabIndex = 60;
            this.ultraLabel17.Text = "(*)税率标准(%)：";
            // 
            // ultraLabel16
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance20;
            this.ultraLabel16.Location = new System.Drawing.Point(258, 36);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel16.TabIndex = 58;
            this.ultraLabel16.Text = "(*)车牌号：";
            // 
            // ultraLabel10
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance21;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 309);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel10.TabIndex = 50;
            this.ultraLabel10.Text = "备注：";
            // 
            // ultraLabel8
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance22;
            this.ultraLabel8.Location = new System.Drawing.Point(1, 225);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(84, 23);
            this.ultraLabel8.TabIndex = 47;
            this.ultraLabel8.Text = "银行账号：";
            // 
            // ultraLabel7
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance23;
            this.ultraLabel7.Location = new System.Drawing.Point(266, 225);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel7.TabIndex = 46;
            this.ultraLabel7.Text = "家庭情况：";
            // 
            // ultraLabel6
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance24;
            this.ultraLabel6.Location = new System.Drawing.Point(266, 199);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(77, 23);
            this.ultraLabel6.TabIndex = 43;
            this.ultraLabel6.Text = "出生日期：";
            // 
            // ultraLabel5
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance25;
            this.ultraLabel5.Location = new System.Drawing.Point(518, 172);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(76, 23);
            this.ultraLabel5.TabIndex = 41;
            this.ultraLabel5.Text = "身份证号：";
            // 
            // ultraLabel4
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance26;
            this.ultraLabel4.Location = new System.Drawing.Point(0, 171);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(85, 23);
            this.ultraLabel4.TabIndex = 39;
            this.ultraLabel4.Text = "(*)车主姓名：";
            // 
            // ultraLabel3
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance27;
            this.ultraLabel3.Location = new System.Drawing.Point(1, 63);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel3.TabIndex = 37;
            this.ultraLabel3.Text = "(*)车辆类型：";
            // 
            // ultraLabel2
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.TextHAlignAsString = "Right";
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance28;
            this.ultraLabel2.Location = new System.Drawing.Point(508, 64);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel2.TabIndex = 35;
            this.ultraLabel2.Text = "(*)营运单位：";
            // 
            // ultraLabel1
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.TextHAlignAsString = "Right";
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance29;
            this.ultraLabel1.Location = new System.Drawing.Point(1, 36);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 23);
            this.ultraLabel1.TabIndex = 34;
            this.ultraLabel1.Text = "(*)车辆编号：";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.flowLayoutPanel1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(775, 480);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(775, 480);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraTabControl1);
            this.panel1.Location = new System.Drawing.Point(0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(779, 506);
            this.panel1.TabIndex = 101;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(779, 506);
            this.ultraTabControl1.TabIndex = 0;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "基础信息";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "证照信息";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(775, 480);
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(267, 526);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(75, 25);
            this.ub_save.TabIndex = 24;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(439, 526);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 26;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.Click += new System.EventHandler(this.ub_close_Click);
            // 
            // ub_file
            // 
            this.ub_file.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_file.Location = new System.Drawing.Point(348, 526);
            this.ub_file.Name = "ub_file";
            this.ub_file.Size = new System.Drawing.Size(83, 25);
            this.ub_file.TabIndex = 25;
            this.ub_file.Text = "附件管理[&F]";
            this.ub_file.Click += new System.EventHandler(this.ub_file_Click);
            // 
            // ub_useDate
            // 
            this.ub_useDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_useDate.Location = new System.Drawing.Point(520, 526);
            this.ub_useDate.Name = "ub_useDate";
            this.ub_useDate.Size = new System.Drawing.Size(79, 25);
            this.ub_useDate.TabIndex = 27;
            this.ub_useDate.Text = "启用时间段";
            this.ub_useDate.Click += new System.EventHandler(this.ub_useDate_Click);
            // 
            // OBLETROCarInfoFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(781, 564);
            this.Controls.Add(this.ub_useDate);
            this.Controls.Add(this.ub_file);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_save);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "OBLETROCarInfoFormEdit";
            this.Activated += new System.EventHandler(this.OBLETROCarInfoFormEdit_Activated);
            this.Load += new System.EventHandler(this.OBLETROCarInfoFormEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ub_save, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.ub_file, 0);
            this.Controls.SetChildIndex(this.ub_useDate, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_hsfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_xlfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_tjfl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_de)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_sfgs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_useDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_type)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_rate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_cx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_birth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_age)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_sex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_phone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_hjszd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_addr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_carno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_driverno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_family)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_bankno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_driver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xycomb_unit)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uce_de;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_sfgs;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_useDate;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_type;
        private melmeLix.UI.CustomControl.xyComboxTree xytree_carType;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor xycomb_rate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor xycomb_cx;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_birth;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_age;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_sex;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_no;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_phone;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_hjszd;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_addr;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_carno;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_driverno;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_family;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_bankno;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_remark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_driver;
        private melmeLix.UI.CustomControl.xyComboxQueryGrid xycomb_unit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraButton ub_file;
        private Infragistics.Win.Misc.UltraButton ub_useDate;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_hsfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_xlfl;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_tjfl;
        private Infragistics.Win.Misc.UltraLabel ultraLabel23;
        private Infragistics.Win.Misc.UltraLabel ultraLabel24;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel26;
        private Infragistics.Win.Misc.UltraLabel ultraLabel27;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        private Infragistics.Win.Misc.UltraLabel ultraLabel20;
    }
}
