namespace melmeLix.UI.WinForm.CarForm
{
    partial class OBLETROCarTypeFormEdit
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.ub_save = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ucheck_noparent = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.xycomb_type = new melmeLix.UI.CustomControl.xyComboxTree();
            this.utxt_no = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utxt_name = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbl_state = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_no)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_name)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Checked = true;
            this.uce_iscontinueAdd.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 172);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(196, 167);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 7;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.Click += new System.EventHandler(this.ub_close_Click);
            // 
            // ub_save
            // 
            this.ub_save.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_save.Location = new System.Drawing.Point(94, 167);
            this.ub_save.Name = "ub_save";
            this.ub_save.Size = new System.Drawing.Size(75, 25);
            this.ub_save.TabIndex = 6;
            this.ub_save.Text = "保存[&S]";
            this.ub_save.Click += new System.EventHandler(this.ub_save_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ucheck_noparent);
            this.panel1.Controls.Add(this.xycomb_type);
            this.panel1.Controls.Add(this.utxt_no);
            this.panel1.Controls.Add(this.utxt_remark);
            this.panel1.Controls.Add(this.utxt_name);
            this.panel1.Controls.Add(this.ulbl_state);
            this.panel1.Controls.Add(this.ultraLabel10);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Location = new System.Drawing.Point(6, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(358, 151);
            this.panel1.TabIndex = 104;
            // 
            // ucheck_noparent
            // 
            this.ucheck_noparent.Location = new System.Drawing.Point(96, 95);
            this.ucheck_noparent.Name = "ucheck_noparent";
            this.ucheck_noparent.Size = new System.Drawing.Size(120, 20);
            this.ucheck_noparent.TabIndex = 4;
            this.ucheck_noparent.Text = "无上级类型";
            this.ucheck_noparent.CheckedChanged += new System.EventHandler(this.ucheck_noparent_CheckedChanged);
            // 
            // xycomb_type
            // 
            this.xycomb_type.BackColor = System.Drawing.Color.Transparent;
            this.xycomb_type.Int_ListHeight = 150;
            this.xycomb_type.Int_ListWidth = 200;
            this.xycomb_type.Is_Expand = false;
            this.xycomb_type.Location = new System.Drawing.Point(96, 70);
            this.xycomb_type.Name = "xycomb_type";
            this.xycomb_type.Size = new System.Drawing.Size(248, 21);
            this.xycomb_type.TabIndex = 3;
            // 
            // utxt_no
            // 
            this.utxt_no.Location = new System.Drawing.Point(96, 14);
            this.utxt_no.MaxLength = 30;
            this.utxt_no.Name = "utxt_no";
            this.utxt_no.Size = new System.Drawing.Size(247, 21);
            this.utxt_no.TabIndex = 1;
            // 
            // utxt_remark
            // 
            this.utxt_remark.Location = new System.Drawing.Point(96, 121);
            this.utxt_remark.MaxLength = 100;
            this.utxt_remark.Name = "utxt_remark";
            this.utxt_remark.Size = new System.Drawing.Size(248, 21);
            this.utxt_remark.TabIndex = 5;
            // 
            // utxt_name
            // 
            this.utxt_name.Location = new System.Drawing.Point(96, 43);
            this.utxt_name.MaxLength = 30;
            this.utxt_name.Name = "utxt_name";
            this.utxt_name.Size = new System.Drawing.Size(247, 21);
            this.utxt_name.TabIndex = 2;
            // 
            // ulbl_state
            // 
            appearance48.TextVAlignAsString = "Middle";
            this.ulbl_state.Appearance = appearance48;
            this.ulbl_state.Location = new System.Drawing.Point(556, 15);
            this.ulbl_state.Name = "ulbl_state";
            this.ulbl_state.Size = new System.Drawing.Size(76, 22);
            this.ulbl_state.TabIndex = 23;
            // 
            // ultraLabel10
            // 
            appearance49.TextHAlignAsString = "Right";
            appearance49.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance49;
            this.ultraLabel10.Location = new System.Drawing.Point(14, 121);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(75, 23);
            this.ultraLabel10.TabIndex = 9;
            this.ultraLabel10.Text = "备注：";
            // 
            // ultraLabel3
            // 
            appearance51.TextHAlignAsString = "Right";
            appearance51.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance51;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 70);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "(*)上级类型：";
            // 
            // ultraLabel2
            // 
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance52;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 41);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "(*)类型名称：";
            // 
            // ultraLabel1
            // 
            appearance53.TextHAlignAsString = "Right";
            appearance53.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance53;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 15);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(87, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "(*)类型编号：";
            // 
            // OBLETROCarTypeFormEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(365, 203);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_save);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "OBLETROCarTypeFormEdit";
            this.Activated += new System.EventHandler(this.OBLETROCarTypeFormEdit_Activated);
            this.Load += new System.EventHandler(this.OBLETROCarTypeFormEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ub_save, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_no)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utxt_name)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraButton ub_save;
        private System.Windows.Forms.Panel panel1;
        private melmeLix.UI.CustomControl.xyComboxTree xycomb_type;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_no;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_remark;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utxt_name;
        private Infragistics.Win.Misc.UltraLabel ulbl_state;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucheck_noparent;
    }
}
