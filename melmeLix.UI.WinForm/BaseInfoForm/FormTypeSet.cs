/*
 * Hosts a single FormTypeSet_UC docked to fill the whole client area, so the form adds nothing
 * beyond what it inherits from FormMaster.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public class FormTypeSet : FormMaster
    {
        private FormTypeSet_UC formTypeSet_UC1;
        private System.ComponentModel.IContainer components = null;

        public FormTypeSet()
        {
            InitializeComponent();
        }

        #region 释放资源
        /// <summary>
        /// Frees the designer container only on an explicit Dispose call, not from a finalizer,
        /// then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.formTypeSet_UC1 = new FormTypeSet_UC();
            this.SuspendLayout();
            // 
            // formTypeSet_UC1
            // 
            this.formTypeSet_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formTypeSet_UC1.Location = new System.Drawing.Point(0, 0);
            this.formTypeSet_UC1.Name = "formTypeSet_UC1";
            this.formTypeSet_UC1.Size = new System.Drawing.Size(588, 316);
            this.formTypeSet_UC1.TabIndex = 0;
            // 
            // FormTypeSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(588, 316);
            this.Controls.Add(this.formTypeSet_UC1);
            this.Name = "FormTypeSet";
            this.Text = "FormTypeSet";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
