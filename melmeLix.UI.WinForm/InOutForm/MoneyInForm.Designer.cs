namespace melmeLix.UI.WinForm.InOutForm
{
    partial class MoneyInForm
    {
        private System.ComponentModel.IContainer components = null;

        #region 组件设计器生成的代码

        public MoneyInForm()
        {
            InitializeComponent();
        }

        private MoneyInForm_UC moneyInForm_UC1;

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
            this.moneyInForm_UC1 = new melmeLix.UI.WinForm.InOutForm.MoneyInForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // moneyInForm_UC1
            // 
            this.moneyInForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moneyInForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.moneyInForm_UC1.Name = "moneyInForm_UC1";
            this.moneyInForm_UC1.Size = new System.Drawing.Size(754, 448);
            this.moneyInForm_UC1.TabIndex = 101;
            // 
            // MoneyInForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 448);
            this.Controls.Add(this.moneyInForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "MoneyInForm";
            this.Controls.SetChildIndex(this.moneyInForm_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
