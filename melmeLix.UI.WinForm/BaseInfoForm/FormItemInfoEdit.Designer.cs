namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormItemInfoEdit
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xycombox_Tree = new melmeLix.UI.CustomControl.xyComboxTree();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.upb_icon = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.txt_remark = new Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor();
            this.obmelio_img = new melmeLix.UI.CustomControl.xyComboxTree();
            this.radio_default = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txt_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_pyno = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_showindex = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txt_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.comb_type = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btn_close = new Infragistics.Win.Misc.UltraButton();
            this.btn_ok = new Infragistics.Win.Misc.UltraButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radio_default)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pyno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_showindex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_type)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(166, 200);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xycombox_Tree);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.upb_icon);
            this.panel1.Controls.Add(this.txt_remark);
            this.panel1.Controls.Add(this.obmelio_img);
            this.panel1.Controls.Add(this.radio_default);
            this.panel1.Controls.Add(this.txt_name);
            this.panel1.Controls.Add(this.txt_pyno);
            this.panel1.Controls.Add(this.txt_showindex);
            this.panel1.Controls.Add(this.txt_no);
            this.panel1.Controls.Add(this.ultraLabel9);
            this.panel1.Controls.Add(this.ultraLabel8);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Controls.Add(this.comb_type);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 204);
            this.panel1.TabIndex = 0;
            // 
            // xycombox_Tree
            // 
            this.xycombox_Tree.BackColor = System.Drawing.Color.Transparent;
            this.xycombox_Tree.Int_ListHeight = 150;
            this.xycombox_Tree.Int_ListWidth = 0;
            this.xycombox_Tree.Is_Expand = false;
            this.xycombox_Tree.Location = new System.Drawing.Point(333, 13);
            this.xycombox_Tree.Name = "xycombox_Tree";
            this.xycombox_Tree.Size = new System.Drawing.Size(174, 21);
            this.xycombox_Tree.TabIndex = 2;
            // 
            // ultraLabel5
            // 
            appearance1.TextHAlignAsString = "Right";
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.Location = new System.Drawing.Point(262, 17);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel5.TabIndex = 2;
            this.ultraLabel5.Text = "上级字典:";
            // 
            // upb_icon
            // 
            this.upb_icon.BorderShadowColor = System.Drawing.Color.Empty;
            this.upb_icon.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.upb_icon.Location = new System.Drawing.Point(485, 96);
            this.upb_icon.Name = "upb_icon";
            this.upb_icon.Size = new System.Drawing.Size(21, 21);
            this.upb_icon.TabIndex = 15;
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(79, 122);
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(427, 68);
            this.txt_remark.TabIndex = 15;
            this.txt_remark.TextSectionBreakMode = Infragistics.Win.FormattedLinkLabel.TextSectionBreakMode.Word;
            this.txt_remark.Value = "";
            // 
            // obmelio_img
            // 
            this.obmelio_img.BackColor = System.Drawing.Color.Transparent;
            this.obmelio_img.Int_ListHeight = 150;
            this.obmelio_img.Int_ListWidth = 200;
            this.obmelio_img.Is_Expand = false;
            this.obmelio_img.Location = new System.Drawing.Point(333, 96);
            this.obmelio_img.Name = "obmelio_img";
            this.obmelio_img.Size = new System.Drawing.Size(150, 22);
            this.obmelio_img.TabIndex = 14;
            this.obmelio_img.SelectedChanged += new melmeLix.UI.CustomControl.xyComboxTree.EventHandler(this.obmelio_img_SelectedChanged);
            // 
            // radio_default
            // 
            this.radio_default.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "是";
            valueListItem2.DataValue = "0";
            valueListItem2.DisplayText = "否";
            this.radio_default.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.radio_default.Location = new System.Drawing.Point(79, 95);
            this.radio_default.Name = "radio_default";
            this.radio_default.Size = new System.Drawing.Size(174, 20);
            this.radio_default.TabIndex = 12;
            this.radio_default.ValueMember = "0";
            // 
            // txt_name
            // 
            this.txt_name.Location = new System.Drawing.Point(333, 40);
            this.txt_name.MaxLength = 25;
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(174, 21);
            this.txt_name.TabIndex = 6;
            // 
            // txt_pyno
            // 
            this.txt_pyno.Location = new System.Drawing.Point(79, 67);
            this.txt_pyno.MaxLength = 15;
            this.txt_pyno.Name = "txt_pyno";
            this.txt_pyno.Size = new System.Drawing.Size(174, 21);
            this.txt_pyno.TabIndex = 8;
            // 
            // txt_showindex
            // 
            this.txt_showindex.Location = new System.Drawing.Point(333, 68);
            this.txt_showindex.MaxLength = 5;
            this.txt_showindex.Name = "txt_showindex";
            this.txt_showindex.Size = new System.Drawing.Size(174, 21);
            this.txt_showindex.TabIndex = 10;
            // 
            // txt_no
            // 
            this.txt_no.Location = new System.Drawing.Point(79, 40);
            this.txt_no.MaxLength = 15;
            this.txt_no.Name = "txt_no";
            this.txt_no.Size = new System.Drawing.Size(174, 21);
            this.txt_no.TabIndex = 4;
            // 
            // ultraLabel9
            // 
            appearance2.TextHAlignAsString = "Right";
            this.ultraLabel9.Appearance = appearance2;
            this.ultraLabel9.Location = new System.Drawing.Point(8, 126);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel9.TabIndex = 9;
            this.ultraLabel9.Text = "备注信息:";
            // 
            // ultraLabel8
            // 
            appearance3.TextHAlignAsString = "Right";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.Location = new System.Drawing.Point(262, 44);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel8.TabIndex = 5;
            this.ultraLabel8.Text = "字典名称:";
            // 
            // ultraLabel7
            // 
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel7.Appearance = appearance4;
            this.ultraLabel7.Location = new System.Drawing.Point(262, 72);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel7.TabIndex = 9;
            this.ultraLabel7.Text = "显示顺序:";
            // 
            // ultraLabel6
            // 
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel6.Appearance = appearance5;
            this.ultraLabel6.Location = new System.Drawing.Point(8, 96);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel6.TabIndex = 11;
            this.ultraLabel6.Text = "是否默认:";
            // 
            // ultraLabel4
            // 
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel4.Appearance = appearance6;
            this.ultraLabel4.Location = new System.Drawing.Point(262, 100);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel4.TabIndex = 13;
            this.ultraLabel4.Text = "使用样式:";
            // 
            // ultraLabel3
            // 
            appearance7.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(8, 71);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "拼音简码:";
            // 
            // ultraLabel2
            // 
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(8, 44);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel2.TabIndex = 3;
            this.ultraLabel2.Text = "字典编号:";
            // 
            // ultraLabel1
            // 
            appearance9.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(8, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(65, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "字典类型:";
            // 
            // comb_type
            // 
            this.comb_type.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.comb_type.Location = new System.Drawing.Point(79, 11);
            this.comb_type.Name = "comb_type";
            this.comb_type.Size = new System.Drawing.Size(174, 21);
            this.comb_type.TabIndex = 1;
            // 
            // btn_close
            // 
            this.btn_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_close.Location = new System.Drawing.Point(269, 207);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 102;
            this.btn_close.Text = "关闭[&C]";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_ok.Location = new System.Drawing.Point(168, 207);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_ok.TabIndex = 101;
            this.btn_ok.Text = "确定[&S]";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // FormItemInfoEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 241);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormItemInfoEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormItemInfoEdit_Load);
            this.Controls.SetChildIndex(this.btn_ok, 0);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radio_default)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pyno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_showindex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_type)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_type;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_name;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_pyno;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_showindex;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_no;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet radio_default;
        private Infragistics.Win.Misc.UltraButton btn_close;
        private Infragistics.Win.Misc.UltraButton btn_ok;
        private melmeLix.UI.CustomControl.xyComboxTree obmelio_img;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox upb_icon;
        private Infragistics.Win.FormattedLinkLabel.UltraFormattedTextEditor txt_remark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private melmeLix.UI.CustomControl.xyComboxTree xycombox_Tree;
    }
}
