namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormsetAccountDateFz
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.date_end = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.date_start = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.btn_close = new Infragistics.Win.Misc.UltraButton();
            this.btn_fz = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.date_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 255);
            // 
            // date_end
            // 
            this.date_end.Location = new System.Drawing.Point(131, 44);
            this.date_end.Name = "date_end";
            this.date_end.Size = new System.Drawing.Size(144, 21);
            this.date_end.TabIndex = 13;
            // 
            // date_start
            // 
            this.date_start.DateTime = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_start.Location = new System.Drawing.Point(131, 15);
            this.date_start.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_start.Name = "date_start";
            this.date_start.ReadOnly = true;
            this.date_start.Size = new System.Drawing.Size(144, 21);
            this.date_start.TabIndex = 12;
            this.date_start.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(162, 82);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 11;
            this.btn_close.Text = "关闭[&C]";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_fz
            // 
            this.btn_fz.Location = new System.Drawing.Point(50, 82);
            this.btn_fz.Name = "btn_fz";
            this.btn_fz.Size = new System.Drawing.Size(84, 25);
            this.btn_fz.TabIndex = 10;
            this.btn_fz.Text = "财务封帐[&F]";
            this.btn_fz.Click += new System.EventHandler(this.btn_fz_Click);
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(1, 46);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel2.TabIndex = 9;
            this.ultraLabel2.Text = "下一期间结束日期：";
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(1, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(124, 23);
            this.ultraLabel1.TabIndex = 8;
            this.ultraLabel1.Text = "下一期间开始日期：";
            // 
            // FormsetAccountDateFz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(287, 131);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.date_start);
            this.Controls.Add(this.date_end);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.btn_fz);
            this.Controls.Add(this.ultraLabel2);
            this.IsContinueAdd = true;
            this.Name = "FormsetAccountDateFz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "财务封帐并设置下一会计期间";
            this.Load += new System.EventHandler(this.FormsetAccountDateFz_Load);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.btn_fz, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.date_end, 0);
            this.Controls.SetChildIndex(this.date_start, 0);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.date_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_end;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_start;
        private Infragistics.Win.Misc.UltraButton btn_close;
        private Infragistics.Win.Misc.UltraButton btn_fz;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    }
}
