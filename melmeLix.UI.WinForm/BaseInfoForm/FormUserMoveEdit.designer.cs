namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormUserMoveEdit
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comb_unitin = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_unitout = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.xycomb_unit = new melmeLix.UI.CustomControl.xyComboxTree();
            this.txt_remark = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.date_move = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.comb_role = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.comb_user = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_unitin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_unitout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_move)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_role)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_user)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comb_unitin);
            this.panel1.Controls.Add(this.comb_unitout);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.xycomb_unit);
            this.panel1.Controls.Add(this.txt_remark);
            this.panel1.Controls.Add(this.ultraButton2);
            this.panel1.Controls.Add(this.ultraButton1);
            this.panel1.Controls.Add(this.date_move);
            this.panel1.Controls.Add(this.comb_role);
            this.panel1.Controls.Add(this.comb_user);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(325, 311);
            this.panel1.TabIndex = 0;
            // 
            // comb_unitin
            // 
            this.comb_unitin.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_unitin.Location = new System.Drawing.Point(110, 42);
            this.comb_unitin.Name = "comb_unitin";
            this.comb_unitin.Size = new System.Drawing.Size(189, 21);
            this.comb_unitin.TabIndex = 2;
            // 
            // comb_unitout
            // 
            this.comb_unitout.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_unitout.Location = new System.Drawing.Point(110, 14);
            this.comb_unitout.Name = "comb_unitout";
            this.comb_unitout.Size = new System.Drawing.Size(189, 21);
            this.comb_unitout.TabIndex = 1;
            this.comb_unitout.ValueChanged += new System.EventHandler(this.comb_unitout_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.Location = new System.Drawing.Point(4, 185);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel7.TabIndex = 20;
            this.ultraLabel7.Text = "调动原因：";
            // 
            // xycomb_unit
            // 
            this.xycomb_unit.BackColor = System.Drawing.Color.Transparent;
            this.xycomb_unit.Int_ListHeight = 150;
            this.xycomb_unit.Int_ListWidth = 0;
            this.xycomb_unit.Is_Expand = false;
            this.xycomb_unit.Location = new System.Drawing.Point(109, 159);
            this.xycomb_unit.Name = "xycomb_unit";
            this.xycomb_unit.Size = new System.Drawing.Size(190, 22);
            this.xycomb_unit.TabIndex = 6;
            // 
            // txt_remark
            // 
            this.txt_remark.Location = new System.Drawing.Point(109, 187);
            this.txt_remark.MaxLength = 50;
            this.txt_remark.Multiline = true;
            this.txt_remark.Name = "txt_remark";
            this.txt_remark.Size = new System.Drawing.Size(190, 68);
            this.txt_remark.TabIndex = 7;
            this.txt_remark.Tag = "^[^^\'`\"|\\/~`\\s]+$";
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(174, 274);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(75, 25);
            this.ultraButton2.TabIndex = 9;
            this.ultraButton2.Text = "关闭[&C]";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(75, 274);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 25);
            this.ultraButton1.TabIndex = 8;
            this.ultraButton1.Text = "保存[&S]";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // date_move
            // 
            this.date_move.Location = new System.Drawing.Point(109, 132);
            this.date_move.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_move.Name = "date_move";
            this.date_move.Size = new System.Drawing.Size(190, 21);
            this.date_move.TabIndex = 5;
            // 
            // comb_role
            // 
            this.comb_role.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_role.Location = new System.Drawing.Point(109, 103);
            this.comb_role.Name = "comb_role";
            this.comb_role.Size = new System.Drawing.Size(190, 21);
            this.comb_role.TabIndex = 4;
            // 
            // comb_user
            // 
            this.comb_user.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.comb_user.Location = new System.Drawing.Point(109, 72);
            this.comb_user.Name = "comb_user";
            this.comb_user.Size = new System.Drawing.Size(190, 21);
            this.comb_user.TabIndex = 3;
            this.comb_user.ValueChanged += new System.EventHandler(this.comb_user_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance2;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 159);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel6.TabIndex = 5;
            this.ultraLabel6.Text = "组织架构权限：";
            // 
            // ultraLabel5
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance3;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 130);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel5.TabIndex = 4;
            this.ultraLabel5.Text = "调动日期：";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 101);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel4.TabIndex = 3;
            this.ultraLabel4.Text = "人员角色：";
            // 
            // ultraLabel3
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance5;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 72);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel3.TabIndex = 2;
            this.ultraLabel3.Text = "调出人员：";
            // 
            // ultraLabel2
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance6;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 43);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "调入部门：";
            // 
            // ultraLabel1
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "调出部门：";
            // 
            // FormUserMoveEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 311);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormUserMoveEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人员调动";
            this.Load += new System.EventHandler(this.FormUserMoveEdit_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comb_unitin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_unitout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_remark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_move)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_role)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comb_user)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_user;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_role;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_move;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private UI.CustomControl.xyComboxTree xycomb_unit;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txt_remark;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_unitout;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor comb_unitin;
    }
}
