using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 来款登记(收款单)
    /// </summary>
    public partial class MoneyInForm : FormMaster
    {
    }
}
