namespace melmeLix.UI.WinForm.BaseInfoForm
{
    partial class FormsetAccountDate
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
            this.FormMaster_Fill_Panel = new System.Windows.Forms.Panel();
            this.formsetAccountDate_UC1 = new melmeLix.UI.WinForm.BaseInfoForm.FormsetAccountDate_UC();
            this.FormMaster_Fill_Panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormMaster_Fill_Panel
            // 
            this.FormMaster_Fill_Panel.Controls.Add(this.formsetAccountDate_UC1);
            this.FormMaster_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormMaster_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormMaster_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.FormMaster_Fill_Panel.Name = "FormMaster_Fill_Panel";
            this.FormMaster_Fill_Panel.Size = new System.Drawing.Size(851, 452);
            this.FormMaster_Fill_Panel.TabIndex = 0;
            // 
            // formsetAccountDate_UC1
            // 
            this.formsetAccountDate_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formsetAccountDate_UC1.Location = new System.Drawing.Point(0, 0);
            this.formsetAccountDate_UC1.Name = "formsetAccountDate_UC1";
            this.formsetAccountDate_UC1.Size = new System.Drawing.Size(851, 452);
            this.formsetAccountDate_UC1.TabIndex = 0;
            // 
            // FormsetAccountDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(851, 452);
            this.Controls.Add(this.FormMaster_Fill_Panel);
            this.Name = "FormsetAccountDate";
            this.Text = "会计期间设置";
            this.FormMaster_Fill_Panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel FormMaster_Fill_Panel;
        private melmeLix.UI.WinForm.BaseInfoForm.FormsetAccountDate_UC formsetAccountDate_UC1;


    }
}
