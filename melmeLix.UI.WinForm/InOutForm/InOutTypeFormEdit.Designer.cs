namespace melmeLix.UI.WinForm.InOutForm
{
    partial class InOutTypeFormEdit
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.ub_Close = new Infragistics.Win.Misc.UltraButton();
            this.ub_OK = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ufte_Remark = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.une_CySf = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.xyComboxTree_CarType = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uce_FzType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.xyComboxTree_Prent = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_Name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uos_IoType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_No = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_pyNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.une_CySf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_FzType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_IoType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_No)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_pyNo)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(1, 323);
            this.uce_iscontinueAdd.TabIndex = 12;
            // 
            // ub_Close
            // 
            this.ub_Close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_Close.Location = new System.Drawing.Point(159, 318);
            this.ub_Close.Name = "ub_Close";
            this.ub_Close.Size = new System.Drawing.Size(75, 25);
            this.ub_Close.TabIndex = 11;
            this.ub_Close.Text = "关闭[&C]";
            this.ub_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ub_OK
            // 
            this.ub_OK.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_OK.Location = new System.Drawing.Point(78, 318);
            this.ub_OK.Name = "ub_OK";
            this.ub_OK.Size = new System.Drawing.Size(75, 25);
            this.ub_OK.TabIndex = 10;
            this.ub_OK.Text = "保存[&S]";
            this.ub_OK.Click += new System.EventHandler(this.ub_OK_Click);
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(19, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "(*)项目编号：";
            // 
            // ufte_Remark
            // 
            this.ufte_Remark.Location = new System.Drawing.Point(119, 236);
            this.ufte_Remark.Name = "ufte_Remark";
            this.ufte_Remark.Size = new System.Drawing.Size(167, 62);
            this.ufte_Remark.TabIndex = 9;
            this.ufte_Remark.Value = "";
            // 
            // ultraLabel8
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance2;
            this.ultraLabel8.Location = new System.Drawing.Point(34, 239);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(79, 23);
            this.ultraLabel8.TabIndex = 115;
            this.ultraLabel8.Text = "备注：";
            // 
            // une_CySf
            // 
            this.une_CySf.Location = new System.Drawing.Point(119, 209);
            this.une_CySf.MaxValue = 100D;
            this.une_CySf.MinValue = 0;
            this.une_CySf.Name = "une_CySf";
            this.une_CySf.Nullable = true;
            this.une_CySf.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.une_CySf.PromptChar = ' ';
            this.une_CySf.Size = new System.Drawing.Size(167, 21);
            this.une_CySf.TabIndex = 8;
            this.une_CySf.Value = null;
            // 
            // ultraLabel7
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance3;
            this.ultraLabel7.Location = new System.Drawing.Point(1, 210);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel7.TabIndex = 113;
            this.ultraLabel7.Text = "春运上浮比例(%)：";
            // 
            // xyComboxTree_CarType
            // 
            this.xyComboxTree_CarType.BackColor = System.Drawing.Color.Transparent;
            this.xyComboxTree_CarType.Enabled = false;
            this.xyComboxTree_CarType.Int_ListHeight = 150;
            this.xyComboxTree_CarType.Int_ListWidth = 0;
            this.xyComboxTree_CarType.Is_Expand = false;
            this.xyComboxTree_CarType.Location = new System.Drawing.Point(119, 181);
            this.xyComboxTree_CarType.Name = "xyComboxTree_CarType";
            this.xyComboxTree_CarType.Size = new System.Drawing.Size(167, 21);
            this.xyComboxTree_CarType.TabIndex = 7;
            // 
            // ultraLabel6
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance4;
            this.ultraLabel6.Location = new System.Drawing.Point(19, 181);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel6.TabIndex = 111;
            this.ultraLabel6.Text = "车辆类型：";
            // 
            // uce_FzType
            // 
            this.uce_FzType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uce_FzType.Location = new System.Drawing.Point(119, 152);
            this.uce_FzType.Name = "uce_FzType";
            this.uce_FzType.Size = new System.Drawing.Size(167, 21);
            this.uce_FzType.TabIndex = 6;
            // 
            // ultraLabel5
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(19, 152);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel5.TabIndex = 109;
            this.ultraLabel5.Text = "辅助类别：";
            // 
            // xyComboxTree_Prent
            // 
            this.xyComboxTree_Prent.BackColor = System.Drawing.Color.Transparent;
            this.xyComboxTree_Prent.Int_ListHeight = 150;
            this.xyComboxTree_Prent.Int_ListWidth = 0;
            this.xyComboxTree_Prent.Is_Expand = false;
            this.xyComboxTree_Prent.Location = new System.Drawing.Point(119, 123);
            this.xyComboxTree_Prent.Name = "xyComboxTree_Prent";
            this.xyComboxTree_Prent.Size = new System.Drawing.Size(167, 21);
            this.xyComboxTree_Prent.TabIndex = 5;
            // 
            // ultraLabel4
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(19, 123);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel4.TabIndex = 107;
            this.ultraLabel4.Text = "上级项目：";
            // 
            // ute_Name
            // 
            this.ute_Name.Location = new System.Drawing.Point(119, 64);
            this.ute_Name.MaxLength = 25;
            this.ute_Name.Name = "ute_Name";
            this.ute_Name.Size = new System.Drawing.Size(167, 21);
            this.ute_Name.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(12, 65);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel3.TabIndex = 105;
            this.ultraLabel3.Text = "(*)收支项名称：";
            // 
            // uos_IoType
            // 
            this.uos_IoType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_IoType.CheckedIndex = 0;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "收入";
            valueListItem2.DataValue = "-1";
            valueListItem2.DisplayText = "支出";
            valueListItem3.DataValue = "2";
            valueListItem3.DisplayText = "代收代支";
            this.uos_IoType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uos_IoType.Location = new System.Drawing.Point(119, 39);
            this.uos_IoType.Name = "uos_IoType";
            this.uos_IoType.Size = new System.Drawing.Size(167, 20);
            this.uos_IoType.TabIndex = 2;
            this.uos_IoType.Text = "收入";
            this.uos_IoType.ValueChanged += new System.EventHandler(this.uos_IoType_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(19, 36);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(94, 23);
            this.ultraLabel2.TabIndex = 103;
            this.ultraLabel2.Text = "(*)收支类别：";
            // 
            // ute_No
            // 
            this.ute_No.Location = new System.Drawing.Point(119, 12);
            this.ute_No.MaxLength = 15;
            this.ute_No.Name = "ute_No";
            this.ute_No.Size = new System.Drawing.Size(167, 21);
            this.ute_No.TabIndex = 1;
            // 
            // ultraLabel9
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance9;
            this.ultraLabel9.Location = new System.Drawing.Point(12, 94);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(101, 23);
            this.ultraLabel9.TabIndex = 119;
            this.ultraLabel9.Text = "拼音码：";
            // 
            // ute_pyNo
            // 
            this.ute_pyNo.Location = new System.Drawing.Point(119, 93);
            this.ute_pyNo.MaxLength = 25;
            this.ute_pyNo.Name = "ute_pyNo";
            this.ute_pyNo.Size = new System.Drawing.Size(167, 21);
            this.ute_pyNo.TabIndex = 4;
            // 
            // InOutTypeFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(312, 359);
            this.Controls.Add(this.ute_pyNo);
            this.Controls.Add(this.ultraLabel9);
            this.Controls.Add(this.ub_Close);
            this.Controls.Add(this.ub_OK);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ufte_Remark);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.une_CySf);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.xyComboxTree_CarType);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.uce_FzType);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.xyComboxTree_Prent);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ute_Name);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.uos_IoType);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ute_No);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "InOutTypeFormEdit";
            this.Text = "收支项目名称编辑";
            this.Load += new System.EventHandler(this.InOutTypeFormEdit_Load);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ute_No, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.uos_IoType, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ute_Name, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.xyComboxTree_Prent, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.uce_FzType, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.xyComboxTree_CarType, 0);
            this.Controls.SetChildIndex(this.ultraLabel7, 0);
            this.Controls.SetChildIndex(this.une_CySf, 0);
            this.Controls.SetChildIndex(this.ultraLabel8, 0);
            this.Controls.SetChildIndex(this.ufte_Remark, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.ub_OK, 0);
            this.Controls.SetChildIndex(this.ub_Close, 0);
            this.Controls.SetChildIndex(this.ultraLabel9, 0);
            this.Controls.SetChildIndex(this.ute_pyNo, 0);
            ((System.ComponentModel.ISupportInitialize)(this.une_CySf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uce_FzType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_IoType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_No)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_pyNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ub_Close;
        private Infragistics.Win.Misc.UltraButton ub_OK;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor ufte_Remark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor une_CySf;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private melmeLix.UI.CustomControl.xyComboxTree xyComboxTree_CarType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_FzType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private melmeLix.UI.CustomControl.xyComboxTree xyComboxTree_Prent;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_Name;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_IoType;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_No;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_pyNo;
    }
}
