namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormUserMove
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
            this.formUserMove_UC1 = new FormUserMove_UC();
            this.SuspendLayout();
            // 
            // formUserMove_UC1
            // 
            this.formUserMove_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formUserMove_UC1.Location = new System.Drawing.Point(0, 0);
            this.formUserMove_UC1.Name = "formUserMove_UC1";
            this.formUserMove_UC1.Size = new System.Drawing.Size(800, 450);
            this.formUserMove_UC1.TabIndex = 101;
            // 
            // FormUserMove
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.formUserMove_UC1);
            this.Name = "FormUserMove";
            this.Text = "人员调动";
            this.Controls.SetChildIndex(this.formUserMove_UC1, 0);
            this.ResumeLayout(false);
        }

        private FormUserMove_UC formUserMove_UC1;
    }
}
