namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormItemInfo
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
            this.formItemInfo_UC1 = new FormItemInfo_UC();
            this.SuspendLayout();
            // 
            // formItemInfo_UC1
            // 
            this.formItemInfo_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formItemInfo_UC1.Location = new System.Drawing.Point(0, 0);
            this.formItemInfo_UC1.Name = "formItemInfo_UC1";
            this.formItemInfo_UC1.Size = new System.Drawing.Size(800, 450);
            this.formItemInfo_UC1.TabIndex = 101;
            // 
            // FormItemInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.formItemInfo_UC1);
            this.Name = "FormItemInfo";
            this.Text = "基础资料";
            this.Controls.SetChildIndex(this.formItemInfo_UC1, 0);
            this.ResumeLayout(false);
        }

        private FormItemInfo_UC formItemInfo_UC1;
    }
}
