namespace melmeLix.UI.WinForm.CarForm
{
    partial class ComeGoUnitForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.comeGoUnitForm_UC1 = new ComeGoUnitForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(190, 178);
            // 
            // comeGoUnitForm_UC1
            // 
            this.comeGoUnitForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comeGoUnitForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.comeGoUnitForm_UC1.Name = "comeGoUnitForm_UC1";
            this.comeGoUnitForm_UC1.Size = new System.Drawing.Size(746, 334);
            this.comeGoUnitForm_UC1.TabIndex = 101;
            // 
            // ComeGoUnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(746, 334);
            this.Controls.Add(this.comeGoUnitForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "ComeGoUnitForm";
            this.Text = "ComeGoUnitForm";
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.comeGoUnitForm_UC1, 0);
            this.ResumeLayout(false);
        }

        private ComeGoUnitForm_UC comeGoUnitForm_UC1;
    }
}
