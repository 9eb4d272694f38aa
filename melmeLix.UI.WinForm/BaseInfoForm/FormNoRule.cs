/*
 * FormMaster window titled 编号规则设置, filled by one docked FormNoRule_UC.
 */
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormNoRule : FormMaster
    {
        public FormNoRule()
        {
            InitializeComponent();
        }
    }
}
