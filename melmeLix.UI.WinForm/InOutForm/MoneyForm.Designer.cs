namespace melmeLix.UI.WinForm.InOutForm
{
  /// <summary>
    /// 财务管理 - 费用录入
    /// </summary>
    public partial class MoneyForm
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
            this.moneyForm_UC1 = new melmeLix.UI.WinForm.InOutForm.MoneyForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 359);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // moneyForm_UC1
            // 
            this.moneyForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moneyForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.moneyForm_UC1.Name = "moneyForm_UC1";
            this.moneyForm_UC1.Size = new System.Drawing.Size(756, 450);
            this.moneyForm_UC1.TabIndex = 101;
            // 
            // MoneyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(756, 450);
            this.Controls.Add(this.moneyForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "MoneyForm";
            this.Controls.SetChildIndex(this.moneyForm_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);

        }
        #endregion
        private MoneyForm_UC moneyForm_UC1;

    }
}
