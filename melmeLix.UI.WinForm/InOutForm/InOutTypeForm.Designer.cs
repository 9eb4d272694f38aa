namespace melmeLix.UI.WinForm.InOutForm
{
    partial class InOutTypeForm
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
            this.inOutTypeForm_UC1 = new InOutTypeForm_UC();
            this.SuspendLayout();
            // 
            // inOutTypeForm_UC1
            // 
            this.inOutTypeForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inOutTypeForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.inOutTypeForm_UC1.Name = "inOutTypeForm_UC1";
            this.inOutTypeForm_UC1.Size = new System.Drawing.Size(800, 450);
            this.inOutTypeForm_UC1.TabIndex = 101;
            // 
            // InOutTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.inOutTypeForm_UC1);
            this.Name = "InOutTypeForm";
            this.Text = "收支项目管理";
            this.Controls.SetChildIndex(this.inOutTypeForm_UC1, 0);
            this.ResumeLayout(false);
        }

        private InOutTypeForm_UC inOutTypeForm_UC1;
    }
}
