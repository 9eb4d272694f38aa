namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormDateEnd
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

        private void InitializeComponent()
        {
            this.formDateEnd_UC1 = new melmeLix.UI.WinForm.BaseInfoForm.FormDateEnd_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 355);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // formDateEnd_UC1
            // 
            this.formDateEnd_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formDateEnd_UC1.Location = new System.Drawing.Point(0, 0);
            this.formDateEnd_UC1.Name = "formDateEnd_UC1";
            this.formDateEnd_UC1.Size = new System.Drawing.Size(865, 507);
            this.formDateEnd_UC1.TabIndex = 101;
            // 
            // FormDateEnd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 507);
            this.Controls.Add(this.formDateEnd_UC1);
            this.IsContinueAdd = true;
            this.Name = "FormDateEnd";
            this.Controls.SetChildIndex(this.formDateEnd_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private FormDateEnd_UC formDateEnd_UC1;
    }
}
