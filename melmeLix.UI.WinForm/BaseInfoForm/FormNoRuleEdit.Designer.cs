namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormNoRuleEdit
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.xyGrid_norulDetail = new melmeLix.UI.CustomControl.xyGrid();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.ub_add = new Infragistics.Win.Misc.UltraButton();
            this.ub_movedown = new Infragistics.Win.Misc.UltraButton();
            this.ub_moveup = new Infragistics.Win.Misc.UltraButton();
            this.utxt_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ucheck_xzxs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheck_yxxg = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheck_yxdh = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucheck_qz = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucomb_splitChar = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucomb_businiss = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ucomb_field = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ub_delete = new Infragistics.Win.Misc.UltraButton();
            this.uttm_info = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.xycomb_treeunit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.utxt_unitfiled = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucomb_splitChar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucomb_businiss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucomb_field)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_unitfiled)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 347);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(261, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "规则编号：";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(522, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "规则名称：";
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 38);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "段间分隔符：";
            // 
            // ultraLabel4
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(261, 41);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(71, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "业务类型：";
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(522, 41);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(80, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "应用字段：";
            // 
            // ultraLabel6
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(27, 70);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(55, 23);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "备注：";
            // 
            // xyGrid_norulDetail
            // 
            this.xyGrid_norulDetail.BackColor = System.Drawing.SystemColors.Control;
            this.xyGrid_norulDetail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.xyGrid_norulDetail.DtData = null;
            this.xyGrid_norulDetail.IsAllowFilter = true;
            this.xyGrid_norulDetail.IsAllowRightClickGroupBox = false;
            this.xyGrid_norulDetail.IsBindRightClickMenu = true;
            this.xyGrid_norulDetail.IsDefaultSelectedFirstRow = false;
            this.xyGrid_norulDetail.IsEnterJumpCell = true;
            this.xyGrid_norulDetail.IsFixHeader = false;
            this.xyGrid_norulDetail.IsLastColAutoFit = false;
            this.xyGrid_norulDetail.IsPageToolBar = false;
            this.xyGrid_norulDetail.IsShowRowViewer = true;
            this.xyGrid_norulDetail.Location = new System.Drawing.Point(12, 157);
            this.xyGrid_norulDetail.Name = "xyGrid_norulDetail";
            this.xyGrid_norulDetail.PageSize = 20;
            this.xyGrid_norulDetail.Pageview = null;
            this.xyGrid_norulDetail.PrimaryKeyColumnName = "ID";
            this.xyGrid_norulDetail.PrimarykeyTableName = "";
            this.xyGrid_norulDetail.PrimaryKeyValuesDeleted = new System.Collections.Generic.List<string>();
            this.xyGrid_norulDetail.QueryOption = ((melmeLix.UI.ServicePageData.QueryOption)(1));
            this.xyGrid_norulDetail.Size = new System.Drawing.Size(732, 146);
            this.xyGrid_norulDetail.Str_SqlSelect = "";
            this.xyGrid_norulDetail.TabIndex = 10;
            // 
            // ub_save
            // 
            this.ub_save.Location = new System.Drawing.Point(253, 312);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(75, 25);
            this.ub_save.TabIndex = 11;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // ub_close
            // 
            this.ub_close.Location = new System.Drawing.Point(431, 312);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 12;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.Click += new System.EventHandler(this.ub_close_Click);
            // 
            // ub_add
            // 
            this.ub_add.Location = new System.Drawing.Point(12, 127);
            this.ub_add.Name = "ub_add";
            this.ub_add.Size = new System.Drawing.Size(75, 25);
            this.ub_add.TabIndex = 13;
            this.ub_add.Text = "添加编码段";
            this.ub_add.Click += new System.EventHandler(this.ub_add_Click);
            // 
            // ub_movedown
            // 
            this.ub_movedown.Location = new System.Drawing.Point(255, 127);
            this.ub_movedown.Name = "ub_movedown";
            this.ub_movedown.Size = new System.Drawing.Size(75, 25);
            this.ub_movedown.TabIndex = 14;
            this.ub_movedown.Text = "下移";
            this.ub_movedown.Click += new System.EventHandler(this.ub_movedown_Click);
            // 
            // ub_moveup
            // 
            this.ub_moveup.Location = new System.Drawing.Point(174, 127);
            this.ub_moveup.Name = "ub_moveup";
            this.ub_moveup.Size = new System.Drawing.Size(75, 25);
            this.ub_moveup.TabIndex = 14;
            this.ub_moveup.Text = "上移";
            this.ub_moveup.Click += new System.EventHandler(this.ub_moveup_Click);
            // 
            // utxt_no
            // 
            this.utxt_no.Location = new System.Drawing.Point(334, 11);
            this.utxt_no.MaxLength = 30;
            this.utxt_no.Name = "utxt_no";
            this.utxt_no.Nullable = false;
            this.utxt_no.Size = new System.Drawing.Size(140, 21);
            this.utxt_no.TabIndex = 15;
            // 
            // utxt_name
            // 
            this.utxt_name.Location = new System.Drawing.Point(604, 10);
            this.utxt_name.MaxLength = 30;
            this.utxt_name.Name = "utxt_name";
            this.utxt_name.Nullable = false;
            this.utxt_name.Size = new System.Drawing.Size(140, 21);
            this.utxt_name.TabIndex = 16;
            // 
            // utxt_remark
            // 
            this.utxt_remark.Location = new System.Drawing.Point(84, 70);
            this.utxt_remark.MaxLength = 30;
            this.utxt_remark.Name = "utxt_remark";
            this.utxt_remark.Size = new System.Drawing.Size(660, 21);
            this.utxt_remark.TabIndex = 17;
            // 
            // ucheck_xzxs
            // 
            this.ucheck_xzxs.Location = new System.Drawing.Point(15, 99);
            this.ucheck_xzxs.Name = "ucheck_xzxs";
            this.ucheck_xzxs.Size = new System.Drawing.Size(93, 20);
            this.ucheck_xzxs.TabIndex = 18;
            this.ucheck_xzxs.Text = "新增显示";
            this.ucheck_xzxs.CheckedChanged += new System.EventHandler(this.ucheck_xzxs_CheckedChanged);
            // 
            // ucheck_yxxg
            // 
            this.ucheck_yxxg.Location = new System.Drawing.Point(110, 99);
            this.ucheck_yxxg.Name = "ucheck_yxxg";
            this.ucheck_yxxg.Size = new System.Drawing.Size(86, 20);
            this.ucheck_yxxg.TabIndex = 19;
            this.ucheck_yxxg.Text = "允许修改";
            this.ucheck_yxxg.CheckedChanged += new System.EventHandler(this.ucheck_yxxg_CheckedChanged);
            // 
            // ucheck_yxdh
            // 
            this.ucheck_yxdh.Location = new System.Drawing.Point(210, 99);
            this.ucheck_yxdh.Name = "ucheck_yxdh";
            this.ucheck_yxdh.Size = new System.Drawing.Size(85, 20);
            this.ucheck_yxdh.TabIndex = 20;
            this.ucheck_yxdh.Text = "允许断号";
            this.ucheck_yxdh.CheckedChanged += new System.EventHandler(this.ucheck_yxdh_CheckedChanged);
            // 
            // ucheck_qz
            // 
            this.ucheck_qz.Location = new System.Drawing.Point(315, 99);
            this.ucheck_qz.Name = "ucheck_qz";
            this.ucheck_qz.Size = new System.Drawing.Size(100, 20);
            this.ucheck_qz.TabIndex = 21;
            this.ucheck_qz.Text = "父级编码前缀";
            this.ucheck_qz.CheckedChanged += new System.EventHandler(this.ucheck_qz_CheckedChanged);
            // 
            // ucomb_splitChar
            // 
            this.ucomb_splitChar.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "";
            valueListItem1.DisplayText = "无";
            valueListItem2.DataValue = "-";
            valueListItem2.DisplayText = "-";
            valueListItem3.DataValue = "_";
            valueListItem3.DisplayText = "_";
            valueListItem4.DataValue = "—";
            valueListItem4.DisplayText = "—";
            valueListItem5.DataValue = "——";
            valueListItem5.DisplayText = "——";
            valueListItem6.DataValue = "|";
            valueListItem6.DisplayText = "|";
            valueListItem7.DataValue = "/";
            valueListItem7.DisplayText = "/";
            valueListItem8.DataValue = "\\";
            valueListItem8.DisplayText = "\\";
            valueListItem9.DataValue = "~";
            valueListItem9.DisplayText = "~";
            valueListItem10.DataValue = "+";
            valueListItem10.DisplayText = "+";
            valueListItem11.DataValue = "^";
            valueListItem11.DisplayText = "^";
            valueListItem12.DataValue = ".";
            valueListItem12.DisplayText = ".";
            valueListItem13.DataValue = ":";
            valueListItem13.DisplayText = ":";
            valueListItem14.DataValue = ";";
            valueListItem14.DisplayText = ";";
            valueListItem15.DataValue = "*";
            valueListItem15.DisplayText = "*";
            valueListItem16.DataValue = "@";
            valueListItem16.DisplayText = "@";
            this.ucomb_splitChar.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9,
            valueListItem10,
            valueListItem11,
            valueListItem12,
            valueListItem13,
            valueListItem14,
            valueListItem15,
            valueListItem16});
            this.ucomb_splitChar.Location = new System.Drawing.Point(84, 38);
            this.ucomb_splitChar.Name = "ucomb_splitChar";
            this.ucomb_splitChar.Size = new System.Drawing.Size(140, 21);
            this.ucomb_splitChar.TabIndex = 22;
            this.ucomb_splitChar.Text = "-";
            // 
            // ucomb_businiss
            // 
            this.ucomb_businiss.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucomb_businiss.Location = new System.Drawing.Point(334, 40);
            this.ucomb_businiss.Name = "ucomb_businiss";
            this.ucomb_businiss.Nullable = false;
            this.ucomb_businiss.Size = new System.Drawing.Size(140, 21);
            this.ucomb_businiss.TabIndex = 22;
            // 
            // ucomb_field
            // 
            this.ucomb_field.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucomb_field.Location = new System.Drawing.Point(604, 40);
            this.ucomb_field.Name = "ucomb_field";
            this.ucomb_field.Nullable = false;
            this.ucomb_field.Size = new System.Drawing.Size(140, 21);
            this.ucomb_field.TabIndex = 22;
            // 
            // ub_delete
            // 
            this.ub_delete.Location = new System.Drawing.Point(93, 127);
            this.ub_delete.Name = "ub_delete";
            this.ub_delete.Size = new System.Drawing.Size(75, 25);
            this.ub_delete.TabIndex = 23;
            this.ub_delete.Text = "删除编码段";
            this.ub_delete.Click += new System.EventHandler(this.ubtn_delete_Click);
            // 
            // uttm_info
            // 
            this.uttm_info.ContainingControl = this;
            // 
            // xycomb_treeunit
            // 
            this.xycomb_treeunit.BackColor = System.Drawing.Color.Transparent;
            this.xycomb_treeunit.Int_ListHeight = 150;
            this.xycomb_treeunit.Int_ListWidth = 280;
            this.xycomb_treeunit.Is_Expand = false;
            this.xycomb_treeunit.Location = new System.Drawing.Point(84, 10);
            this.xycomb_treeunit.Name = "xycomb_treeunit";
            this.xycomb_treeunit.Size = new System.Drawing.Size(140, 21);
            this.xycomb_treeunit.TabIndex = 102;
            // 
            // ultraLabel9
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel9.TabIndex = 101;
            this.ultraLabel9.Text = "组织架构：";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.utxt_unitfiled);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Location = new System.Drawing.Point(431, 95);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 33);
            this.panel1.TabIndex = 103;
            // 
            // utxt_unitfiled
            // 
            this.utxt_unitfiled.Location = new System.Drawing.Point(173, 4);
            this.utxt_unitfiled.MaxLength = 20;
            this.utxt_unitfiled.Name = "utxt_unitfiled";
            this.utxt_unitfiled.Nullable = false;
            this.utxt_unitfiled.Size = new System.Drawing.Size(140, 21);
            this.utxt_unitfiled.TabIndex = 18;
            this.utxt_unitfiled.Text = "I_ID_UNIT";
            // 
            // ultraLabel7
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance8;
            this.ultraLabel7.Location = new System.Drawing.Point(65, 3);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(106, 23);
            this.ultraLabel7.TabIndex = 17;
            this.ultraLabel7.Text = "组织架构ID字段：";
            // 
            // FormNoRuleEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(756, 346);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.xycomb_treeunit);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ub_delete);
            this.Controls.Add(this.ucomb_field);
            this.Controls.Add(this.ucomb_businiss);
            this.Controls.Add(this.ucomb_splitChar);
            this.Controls.Add(this.ucheck_qz);
            this.Controls.Add(this.ucheck_yxdh);
            this.Controls.Add(this.ucheck_yxxg);
            this.Controls.Add(this.ucheck_xzxs);
            this.Controls.Add(this.utxt_remark);
            this.Controls.Add(this.utxt_name);
            this.Controls.Add(this.utxt_no);
            this.Controls.Add(this.ub_moveup);
            this.Controls.Add(this.ub_movedown);
            this.Controls.Add(this.ub_add);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_save);
            this.Controls.Add(this.xyGrid_norulDetail);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormNoRuleEdit";
            this.Load += new System.EventHandler(this.FormNoRuleEdit_Load);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.xyGrid_norulDetail, 0);
            this.Controls.SetChildIndex(this.ub_save, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.ub_add, 0);
            this.Controls.SetChildIndex(this.ub_movedown, 0);
            this.Controls.SetChildIndex(this.ub_moveup, 0);
            this.Controls.SetChildIndex(this.utxt_no, 0);
            this.Controls.SetChildIndex(this.utxt_name, 0);
            this.Controls.SetChildIndex(this.utxt_remark, 0);
            this.Controls.SetChildIndex(this.ucheck_xzxs, 0);
            this.Controls.SetChildIndex(this.ucheck_yxxg, 0);
            this.Controls.SetChildIndex(this.ucheck_yxdh, 0);
            this.Controls.SetChildIndex(this.ucheck_qz, 0);
            this.Controls.SetChildIndex(this.ucomb_splitChar, 0);
            this.Controls.SetChildIndex(this.ucomb_businiss, 0);
            this.Controls.SetChildIndex(this.ucomb_field, 0);
            this.Controls.SetChildIndex(this.ub_delete, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ultraLabel9, 0);
            this.Controls.SetChildIndex(this.xycomb_treeunit, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utxt_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucomb_splitChar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucomb_businiss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucomb_field)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_unitfiled)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private melmeLix.UI.CustomControl.xyGrid xyGrid_norulDetail;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraButton ub_add;
        private Infragistics.Win.Misc.UltraButton ub_movedown;
        private Infragistics.Win.Misc.UltraButton ub_moveup;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_no;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_remark;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheck_xzxs;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheck_yxxg;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheck_yxdh;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheck_qz;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucomb_splitChar;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucomb_businiss;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucomb_field;
        private Infragistics.Win.Misc.UltraButton ub_delete;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttm_info;
        private melmeLix.UI.CustomControl.xyComboxTree xycomb_treeunit;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_unitfiled;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}
