/*
 * The income and expense item form: a FormMaster filled entirely by InOutTypeForm_UC.
 */
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 收支项目管理
    /// </summary>
    public partial class InOutTypeForm : FormMaster
    {
        public InOutTypeForm()
        {
            InitializeComponent();
        }
    }
}
