/*
 * Shows the car type user control filling the whole window, and when the window closes it sets the
 * dialog result to Yes so a caller that opened it as a dialog sees Yes.
 */
using melmeLix.UI.Class;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.CarForm
{
    public partial class OBLETROCarTypeForm : FormMaster
    {
        public OBLETROCarTypeForm()
        {
            InitializeComponent();
        }

        private void OBLETROCarTypeForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.Close();
        }
    }
}
