namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormsetAccountDateEdit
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
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.date_start = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.date_end = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.date_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 257);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Location = new System.Drawing.Point(138, 78);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(75, 25);
            this.ultraButton2.TabIndex = 4;
            this.ultraButton2.Text = "关闭[&C]";
            this.ultraButton2.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraButton1
            // 
            this.ultraButton1.Location = new System.Drawing.Point(35, 78);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(75, 25);
            this.ultraButton1.TabIndex = 3;
            this.ultraButton1.Text = "初始化[&S]";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // date_start
            // 
            this.date_start.DateTime = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_start.Location = new System.Drawing.Point(101, 8);
            this.date_start.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_start.Name = "date_start";
            this.date_start.Size = new System.Drawing.Size(144, 21);
            this.date_start.TabIndex = 103;
            this.date_start.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // date_end
            // 
            this.date_end.Location = new System.Drawing.Point(101, 37);
            this.date_end.Name = "date_end";
            this.date_end.Size = new System.Drawing.Size(144, 21);
            this.date_end.TabIndex = 104;
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(0, 10);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "期间开始日期：";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(0, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(95, 23);
            this.ultraLabel2.TabIndex = 102;
            this.ultraLabel2.Text = "期间结束日期：";
            // 
            // FormsetAccountDateEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(269, 125);
            this.Controls.Add(this.date_start);
            this.Controls.Add(this.date_end);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.ultraButton1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.IsContinueAdd = true;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "FormsetAccountDateEdit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "启用系统会计期间";
            this.Load += new System.EventHandler(this.FormsetAccountDateEdit_Load);
            this.Controls.SetChildIndex(this.ultraButton1, 0);
            this.Controls.SetChildIndex(this.ultraButton2, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.date_end, 0);
            this.Controls.SetChildIndex(this.date_start, 0);
            ((System.ComponentModel.ISupportInitialize)(this.date_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_end)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_start;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_end; 
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
