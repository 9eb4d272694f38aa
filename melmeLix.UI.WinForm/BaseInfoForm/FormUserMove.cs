/*
 * FormMaster window titled 人员调动, filled entirely by one docked FormUserMove_UC.
 */
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormUserMove : FormMaster
    {
        public FormUserMove()
        {
            InitializeComponent();
        }
    }
}
