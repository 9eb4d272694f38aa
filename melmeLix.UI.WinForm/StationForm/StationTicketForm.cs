/*
 * Form that hosts a StationTicketForm_UC filling its client area on top of the inherited
 * FormMaster controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace melmeLix.UI.WinForm.StationForm
{
    public class StationTicketForm : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        private StationTicketForm_UC stationTicketForm_UC1;
        private System.ComponentModel.IContainer components = null;

        public StationTicketForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The inherited uce_iscontinueAdd is shrunk to zero size, and the last SetChildIndex call
        /// puts the user control at index 0, the front of the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            this.stationTicketForm_UC1 = new melmeLix.UI.WinForm.StationForm.StationTicketForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 259);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // stationTicketForm_UC1
            // 
            this.stationTicketForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stationTicketForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.stationTicketForm_UC1.Name = "stationTicketForm_UC1";
            this.stationTicketForm_UC1.Size = new System.Drawing.Size(467, 325);
            this.stationTicketForm_UC1.TabIndex = 101;
            // 
            // StationTicketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(467, 325);
            this.Controls.Add(this.stationTicketForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "StationTicketForm";
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.Controls.SetChildIndex(this.stationTicketForm_UC1, 0);
            this.ResumeLayout(false);

        }
    }
}
