namespace melmeLix.UI.WinForm.CarForm
{
    partial class OBLETROCarTypeForm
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
            this.obletroCarTypeForm_UC1 = new OBLETROCarTypeForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 364);
            // 
            // obletroCarTypeForm_UC1
            // 
            this.obletroCarTypeForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obletroCarTypeForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.obletroCarTypeForm_UC1.Name = "obletroCarTypeForm_UC1";
            this.obletroCarTypeForm_UC1.Size = new System.Drawing.Size(883, 379);
            this.obletroCarTypeForm_UC1.TabIndex = 101;
            // 
            // OBLETROCarTypeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(883, 379);
            this.Controls.Add(this.obletroCarTypeForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "OBLETROCarTypeForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OBLETROCarTypeForm_FormClosed);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.obletroCarTypeForm_UC1, 0);
            this.ResumeLayout(false);

        }

        #endregion

        private OBLETROCarTypeForm_UC obletroCarTypeForm_UC1;
    }
}
