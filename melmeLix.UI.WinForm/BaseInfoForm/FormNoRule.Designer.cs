namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormNoRule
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
            this.formNoRule_UC1 = new FormNoRule_UC();
            this.SuspendLayout();
            // 
            // formNoRule_UC1
            // 
            this.formNoRule_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formNoRule_UC1.Location = new System.Drawing.Point(0, 0);
            this.formNoRule_UC1.Name = "formNoRule_UC1";
            this.formNoRule_UC1.Size = new System.Drawing.Size(800, 450);
            this.formNoRule_UC1.TabIndex = 101;
            // 
            // FormNoRule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.formNoRule_UC1);
            this.Name = "FormNoRule";
            this.Text = "编号规则设置";
            this.Controls.SetChildIndex(this.formNoRule_UC1, 0);
            this.ResumeLayout(false);
        }

        private FormNoRule_UC formNoRule_UC1;
    }
}
