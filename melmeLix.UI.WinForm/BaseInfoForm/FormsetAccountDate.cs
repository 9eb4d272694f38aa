/*
 * Builds the accounting-period settings window; the constructor runs the designer layout, which
 * docks a panel holding the period user control across the whole form.
 */
using System.Data;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 窗体描述：会计期间设置窗体
    /// </summary>
    public partial class FormsetAccountDate : FormMaster//基类窗体
    {
        #region 方法变量
        System.Data.DataTable table = new System.Data.DataTable();
        #endregion

        #region 构造函数
        public FormsetAccountDate()
        {
            InitializeComponent();
        }
        #endregion

     
    }
}
