/*
 * Shows a form derived from FormMaster whose whole client area is filled by one car-information
 * user control. The constructor builds the layout, and Dispose frees the designer container before
 * handing off to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.Lib;
using System.Data.OleDb;
using System.Data.SqlClient;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.CarForm
{
    /// <summary>
    /// 车辆信息
    /// </summary>
    public class OBLETROCarInfoForm : FormMaster
    {

        #region 构造函数-----------------------------
        /// <summary>
        /// The hosted user control, docked to Fill and sized 782x496 to match the client area.
        /// </summary>
        private OBLETROCarInfoForm_UC obletroCarInfoForm_UC1;
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and the Dispose guard skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public OBLETROCarInfoForm()
        {
            InitializeComponent();
        }
        #endregion

        #region 重载函数-----------------------------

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
            // Runs whether or not disposing is true, so FormMaster still does its own cleanup.
            base.Dispose(disposing);
        }




        #endregion

        #region 组件生成的代码








        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            obletroCarInfoForm_UC1 = new melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC();
            this.SuspendLayout();
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(12, 456);
            // 
            // obletroCarInfoForm_UC1
            // 
            this.obletroCarInfoForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obletroCarInfoForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.obletroCarInfoForm_UC1.Name = "obletroCarInfoForm_UC1";
            this.obletroCarInfoForm_UC1.Size = new System.Drawing.Size(782, 496);
            this.obletroCarInfoForm_UC1.TabIndex = 101;
            // 
            // OBLETROCarInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(782, 496);
            this.Controls.Add(this.obletroCarInfoForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "OBLETROCarInfoForm";
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.obletroCarInfoForm_UC1, 0);
            this.ResumeLayout(false);

        }


        #endregion
    }
}
