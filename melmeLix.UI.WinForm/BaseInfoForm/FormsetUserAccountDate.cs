/*
 * Shell window for choosing the user's accounting period. It holds one FormsetUserAccountDate_UC
 * filling the client area, where all loading and saving happen. It also switches on the inherited
 * continue-add setting and gives the inherited uce_iscontinueAdd control a zero size.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServicePageData;
using melmeLix.UI.CustomControl;
using ServiceLib;
namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 设置用户所属的会计期间
    /// </summary>
    public class FormsetUserAccountDate : FormMaster
    {
        private FormsetUserAccountDate_UC formsetUserAccountDate_UC1;
        private System.ComponentModel.IContainer components = null;

        public FormsetUserAccountDate()
        {

            InitializeComponent();
        }

        #region 释放资源
        /// <summary>
        /// Frees the designer container only on explicit disposal, before the base form cleans up.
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
            this.formsetUserAccountDate_UC1 = new FormsetUserAccountDate_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 215);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // formsetUserAccountDate_UC1
            // 
            this.formsetUserAccountDate_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.formsetUserAccountDate_UC1.Location = new System.Drawing.Point(0, 0);
            this.formsetUserAccountDate_UC1.Name = "formsetUserAccountDate_UC1";
            this.formsetUserAccountDate_UC1.Size = new System.Drawing.Size(684, 358);
            this.formsetUserAccountDate_UC1.TabIndex = 101;
            // 
            // FormsetUserAccountDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 358);
            this.Controls.Add(this.formsetUserAccountDate_UC1);
            this.IsContinueAdd = true;
            this.Name = "FormsetUserAccountDate";
            this.Controls.SetChildIndex(this.formsetUserAccountDate_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
