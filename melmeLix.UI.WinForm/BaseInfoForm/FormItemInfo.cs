/*
 * FormMaster window titled 基础资料, filled entirely by one docked FormItemInfo_UC.
 */
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormItemInfo : FormMaster
    {
        public FormItemInfo()
        {
            InitializeComponent();
        }
    }
}
