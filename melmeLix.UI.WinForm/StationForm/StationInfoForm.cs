/*
 * Shows station information as a form whose whole client area is filled by one StationInfoForm_UC
 * control. The inherited uce_iscontinueAdd checkbox is moved below the visible 352-pixel client
 * height, IsContinueAdd is set to true, and components is released on dispose.
 */
using System.Drawing;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI;
using melmeLix.UI.WinForm;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using melmeLix.UI.WinForm.SystemForm;
namespace melmeLix.UI.WinForm.StationForm
{
    /// <summary>
    /// 车站信息界面
    /// </summary>
    public class StationInfoForm : FormMaster
    {
        /// <summary>
        /// Docked to fill, so it resizes with the form.
        /// </summary>
        private StationInfoForm_UC stationInfoForm_UC1;
        private System.ComponentModel.IContainer components = null;

        public StationInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 资源清理
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so with a null value only base.Dispose runs.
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
            this.stationInfoForm_UC1 = new melmeLix.UI.WinForm.StationForm.StationInfoForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 398);
            // 
            // stationInfoForm_UC1
            // 
            this.stationInfoForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stationInfoForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.stationInfoForm_UC1.Name = "stationInfoForm_UC1";
            this.stationInfoForm_UC1.Size = new System.Drawing.Size(736, 352);
            this.stationInfoForm_UC1.TabIndex = 101;
            // 
            // StationInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(736, 352);
            this.Controls.Add(this.stationInfoForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "StationInfoForm";
            this.Controls.SetChildIndex(this.stationInfoForm_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
