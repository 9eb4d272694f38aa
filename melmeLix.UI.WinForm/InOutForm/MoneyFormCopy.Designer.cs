namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 费用录入-批量复制
    /// </summary>
    public partial class MoneyFormCopy
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 初始化
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ub_copy = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.ul_count = new Infragistics.Win.Misc.UltraLabel();
            this.uce_date = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.uce_date)).BeginInit();
            this.SuspendLayout();
            // 
            // ub_copy
            // 
            this.ub_copy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_copy.Location = new System.Drawing.Point(29, 107);
            this.ub_copy.Name = "ub_copy";
            this.ub_copy.Size = new System.Drawing.Size(75, 25);
            this.ub_copy.TabIndex = 5;
            this.ub_copy.Text = "复制[&S]";
            this.ub_copy.Click += new System.EventHandler(this.ub_copy_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(114, 107);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 6;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // ul_count
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ul_count.Appearance = appearance1;
            this.ul_count.Location = new System.Drawing.Point(22, 66);
            this.ul_count.Name = "ul_count";
            this.ul_count.Size = new System.Drawing.Size(174, 23);
            this.ul_count.TabIndex = 4;
            // 
            // uce_date
            // 
            this.uce_date.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uce_date.Location = new System.Drawing.Point(46, 29);
            this.uce_date.Name = "uce_date";
            this.uce_date.Size = new System.Drawing.Size(126, 21);
            this.uce_date.TabIndex = 1;
            // 
            // MoneyFormCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(216, 149);
            this.Controls.Add(this.uce_date);
            this.Controls.Add(this.ub_copy);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ul_count);
            this.IsContinueAdd = true;
            this.Name = "MoneyFormCopy";
            this.Text = "选择要复制到的期间";
            this.Load += new System.EventHandler(this.MoneyFormCopy_Load);
            this.Controls.SetChildIndex(this.ul_count, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.ub_copy, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.uce_date, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uce_date)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Infragistics.Win.Misc.UltraButton ub_copy;
        private Infragistics.Win.Misc.UltraButton ub_close;
        private Infragistics.Win.Misc.UltraLabel ul_count;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_date;

    }
}
