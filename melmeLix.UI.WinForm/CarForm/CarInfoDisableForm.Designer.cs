namespace melmeLix.UI.WinForm.CarForm
{
    partial class CarInfoDisableForm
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ute_carNo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_begin = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_bsDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_gfDate = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ute_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uos_disable = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ub_ok = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_begin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_bsDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_gfDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_disable)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 250);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // ultraLabel1
            // 
            appearance1.ForeColor = System.Drawing.Color.Red;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(33, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(325, 23);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "最后业务单据期间与规费期间不一致，请选择禁用期间";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(65, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(70, 23);
            this.ultraLabel2.TabIndex = 102;
            this.ultraLabel2.Text = "车辆信息：";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(33, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 103;
            this.ultraLabel3.Text = "启用期间：";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 99);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(123, 23);
            this.ultraLabel4.TabIndex = 104;
            this.ultraLabel4.Text = "最大业务单据期间：";
            // 
            // ultraLabel5
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(35, 128);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 105;
            this.ultraLabel5.Text = "最大规费期间：";
            // 
            // ultraLabel6
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance6;
            this.ultraLabel6.Location = new System.Drawing.Point(33, 157);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel6.TabIndex = 106;
            this.ultraLabel6.Text = "禁用期间：";
            // 
            // ultraLabel7
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance7;
            this.ultraLabel7.Location = new System.Drawing.Point(35, 186);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 107;
            this.ultraLabel7.Text = "启/禁用期间段：";
            // 
            // ute_carNo
            // 
            this.ute_carNo.Location = new System.Drawing.Point(141, 41);
            this.ute_carNo.Name = "ute_carNo";
            this.ute_carNo.ReadOnly = true;
            this.ute_carNo.Size = new System.Drawing.Size(217, 21);
            this.ute_carNo.TabIndex = 1;
            // 
            // ute_begin
            // 
            this.ute_begin.Location = new System.Drawing.Point(141, 69);
            this.ute_begin.Name = "ute_begin";
            this.ute_begin.ReadOnly = true;
            this.ute_begin.Size = new System.Drawing.Size(217, 21);
            this.ute_begin.TabIndex = 2;
            // 
            // ute_bsDate
            // 
            this.ute_bsDate.Location = new System.Drawing.Point(141, 98);
            this.ute_bsDate.Name = "ute_bsDate";
            this.ute_bsDate.ReadOnly = true;
            this.ute_bsDate.Size = new System.Drawing.Size(217, 21);
            this.ute_bsDate.TabIndex = 3;
            // 
            // ute_gfDate
            // 
            this.ute_gfDate.Location = new System.Drawing.Point(141, 127);
            this.ute_gfDate.Name = "ute_gfDate";
            this.ute_gfDate.ReadOnly = true;
            this.ute_gfDate.Size = new System.Drawing.Size(217, 21);
            this.ute_gfDate.TabIndex = 4;
            // 
            // ute_remark
            // 
            this.ute_remark.Location = new System.Drawing.Point(141, 185);
            this.ute_remark.Name = "ute_remark";
            this.ute_remark.ReadOnly = true;
            this.ute_remark.Size = new System.Drawing.Size(217, 21);
            this.ute_remark.TabIndex = 6;
            // 
            // uos_disable
            // 
            this.uos_disable.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uos_disable.CheckedIndex = 0;
            valueListItem1.DataValue = "0";
            valueListItem1.DisplayText = "最大业务单据期间";
            valueListItem2.DataValue = "1";
            valueListItem2.DisplayText = "最大规费期间";
            this.uos_disable.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uos_disable.Location = new System.Drawing.Point(141, 160);
            this.uos_disable.Name = "uos_disable";
            this.uos_disable.Size = new System.Drawing.Size(219, 18);
            this.uos_disable.TabIndex = 5;
            this.uos_disable.Text = "最大业务单据期间";
            // 
            // ultraLabel8
            // 
            appearance8.ForeColor = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Center";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance8;
            this.ultraLabel8.Location = new System.Drawing.Point(35, 215);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(334, 23);
            this.ultraLabel8.TabIndex = 114;
            this.ultraLabel8.Text = "禁用车辆后将把车辆启用/禁用期间外的所有业务信息删除掉";
            // 
            // ub_ok
            // 
            this.ub_ok.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_ok.Location = new System.Drawing.Point(120, 244);
            this.ub_ok.Name = "ub_ok";
            this.ub_ok.Size = new System.Drawing.Size(75, 25);
            this.ub_ok.TabIndex = 7;
            this.ub_ok.Text = "确定[&S]";
            this.ub_ok.Click += new System.EventHandler(this.ub_ok_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(201, 244);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 8;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // CarInfoDisableForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 285);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_ok);
            this.Controls.Add(this.ultraLabel8);
            this.Controls.Add(this.uos_disable);
            this.Controls.Add(this.ute_remark);
            this.Controls.Add(this.ute_gfDate);
            this.Controls.Add(this.ute_bsDate);
            this.Controls.Add(this.ute_begin);
            this.Controls.Add(this.ute_carNo);
            this.Controls.Add(this.ultraLabel7);
            this.Controls.Add(this.ultraLabel6);
            this.Controls.Add(this.ultraLabel5);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.IsContinueAdd = true;
            this.Name = "CarInfoDisableForm";
            this.Text = "车辆禁用";
            this.Load += new System.EventHandler(this.CarInfoDisableForm_Load);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ultraLabel3, 0);
            this.Controls.SetChildIndex(this.ultraLabel4, 0);
            this.Controls.SetChildIndex(this.ultraLabel5, 0);
            this.Controls.SetChildIndex(this.ultraLabel6, 0);
            this.Controls.SetChildIndex(this.ultraLabel7, 0);
            this.Controls.SetChildIndex(this.ute_carNo, 0);
            this.Controls.SetChildIndex(this.ute_begin, 0);
            this.Controls.SetChildIndex(this.ute_bsDate, 0);
            this.Controls.SetChildIndex(this.ute_gfDate, 0);
            this.Controls.SetChildIndex(this.ute_remark, 0);
            this.Controls.SetChildIndex(this.uos_disable, 0);
            this.Controls.SetChildIndex(this.ultraLabel8, 0);
            this.Controls.SetChildIndex(this.ub_ok, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ute_carNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_begin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_bsDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_gfDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ute_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uos_disable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_carNo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_begin;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_bsDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_gfDate;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ute_remark;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uos_disable;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraButton ub_ok;
        private Infragistics.Win.Misc.UltraButton ub_close;
    }
}
