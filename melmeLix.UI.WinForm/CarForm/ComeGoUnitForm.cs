/*
 * Shows a ComeGoUnitForm_UC control that fills a FormMaster window; the designer part of the class
 * builds it.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI.Class;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class ComeGoUnitForm : FormMaster
    {
        public ComeGoUnitForm()
        {
            // Creates the docked control and moves the inherited uce_iscontinueAdd checkbox into
            // place.
            InitializeComponent();
        }
    }
}
