/*
 * Shows a FormDateEnd_UC docked to fill the whole window inside a FormMaster shell, with
 * IsContinueAdd turned on.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm.SystemForm;
using Control = System.Windows.Forms.Control;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormDateEnd : FormMaster
    {
        public FormDateEnd()
        {
            InitializeComponent();
        }
    }
}
