/*
 * Dialog for changing the start and end dates of one accounting period, fed by a grid row's cells.
 * On load it shows the row's month in the title and copies the row's dates into two date editors.
 * Saving checks that both dates are present and in order and that the row's keys are numeric. It
 * then checks that no other period of the same unit overlaps, asks the user to confirm, and runs a
 * stored procedure. Success closes the dialog with Yes; the close button closes it with No.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using melmeLix.UI;
using melmeLix.UI.ServiceDbHelper;
using melmeLix.UI.WinForm.SystemForm;
using ServiceLib;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// Dialog that edits the start and end dates of one accounting period row.
    /// </summary>
    public class FormsetAccountDateset : FormMaster
    {
        /// <summary>
        /// Labels, date editors and buttons created and placed by InitializeComponent.
        /// </summary>
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_end;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_start;
        private Infragistics.Win.Misc.UltraButton btn_ok;
        private Infragistics.Win.Misc.UltraButton btn_close;
        /// <summary>
        /// Must be set before the form loads. It needs the cells VC_MONTH, DT_BEGINDATE,
        /// DT_ENDDATE, ID and I_ID_UNIT.
        /// </summary>
        public CellsCollection dataCells = null;
        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer layout and event wiring must run before dataCells is read in Load.
        /// </summary>
        public FormsetAccountDateset()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads, so dataCells must be assigned before the dialog is shown. A
        /// null dataCells, or a missing or null cell value, throws here.
        /// </summary>
        private void FormsetAccountDateset_Load(object sender, EventArgs e)
        {
            this.Text = "设置期间【"+this.dataCells["VC_MONTH"].Value.ToString()+"】";
            // The cell values are passed to the editors as text, not as DateTime objects.
            this.date_start.Value = this.dataCells["DT_BEGINDATE"].Value.ToString();
            this.date_end.Value = this.dataCells["DT_ENDDATE"].Value.ToString();
        }

        /// <summary>
        /// Closing this way never touches the database.
        /// </summary>
        private void btn_close_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Each failed check shows a message and returns, leaving the dialog open so the user
            // can correct the input.
            if (date_start.Value == null)
            {
                Msg.Alert("【起始日期】不能为空");
                return;
            }
            if (date_end.Value == null)
            {
                Msg.Alert("【结束日期】不能为空");
                return;
            }
            // The ID stays a string here. It is passed to the procedure as this text and is only
            // parsed later for the query.
            string id = dataCells["ID"].Value.ToString();
            // Both dates become day-only strings, dropping the time of day. The same strings are
            // used in the overlap query and passed to the procedure.
            string enddate = Convert.ToDateTime(date_end.Value.ToString()).ToString("yyyy/MM/dd");       
            string startdate = Convert.ToDateTime(date_start.Value.ToString()).ToString("yyyy/MM/dd");
            // The start editor's raw value is compared with the day-only end date. A start on any
            // day after the end date is rejected, and so is a start on the end day that carries a
            // time of day.
            if (Convert.ToDateTime(this.date_start.Value)> Convert.ToDateTime(enddate))
            {
                Msg.Alert("期间开始日期不能大于结束日期");
                return;
            }
            long idValue;
            long unitValue;
            // Both keys must parse as long before they are put into the query text. A row whose ID
            // or unit is not numeric stops here.
            if (!long.TryParse(id, out idValue) || !long.TryParse(dataCells["I_ID_UNIT"].Value.ToString(), out unitValue))
            {
                Msg.Alert("会计期间数据无效，无法设置");
                return;
            }
            // A clash is any other period of the same unit whose range touches the new one: the
            // new range covers that period's end, covers its start, lies inside it, or encloses
            // it. All bounds are inclusive, so a period that begins on the day another ends counts
            // as a clash. ID!= keeps the row being edited from matching itself.
            string wheresql = string.Format(@"SELECT 1
                                                      FROM T_BASE_ACCOUNTDATE
                                                     WHERE ((TO_DATE('{0}', 'yyyy-MM-dd') <= DT_ENDDATE
                                                        AND TO_DATE('{1}', 'yyyy-MM-dd') >= DT_ENDDATE) OR
                                                       (TO_DATE('{1}', 'yyyy-MM-dd') >= DT_BEGINDATE AND
                                                        TO_DATE('{0}', 'yyyy-MM-dd') <= DT_BEGINDATE)
                                                        OR (TO_DATE('{0}', 'yyyy-MM-dd') >= DT_BEGINDATE
                                                            AND TO_DATE('{1}', 'yyyy-MM-dd') <= DT_ENDDATE)
                                                        OR (TO_DATE('{0}', 'yyyy-MM-dd') <= DT_BEGINDATE AND
                                                            TO_DATE('{1}', 'yyyy-MM-dd') >= DT_ENDDATE)) AND ID!={2} AND I_ID_UNIT={3}", startdate, enddate, idValue, unitValue);
            // A clash stops the save before the confirmation prompt and before any database
            // change.
            if (serviceDbHelper.Exists(wheresql))
            {
                Msg.Alert("会计期间时间冲突，无法设置");
                return;
            }
            // Confirmation comes after every check, so the user is asked only when the save can go
            // ahead.
            if (MessageBox.Show("确认当前对系统启用会计期间的修改吗？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // Any exception from building or running the procedure call is shown as its message,
            // and the dialog stays open.
            try
            {
                List<OracleParameter> paramList = new List<OracleParameter>();


                OracleParameter arg1 = new OracleParameter()
                {
                    ParameterName = "VAR_INT_ID_ACCOUNT",
                    OracleType = OracleType.Int32,
                    Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection.Input,
                    Value= id
                };
                OracleParameter arg2 = new OracleParameter()
                {
                    ParameterName = "VAR_VC_ENDDATE",
                    OracleType = OracleType.VarChar,
                    Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection.Input,
                    Value = enddate
                };
                OracleParameter arg3 = new OracleParameter()
                {
                    ParameterName = "VAR_VC_STARTDATE",
                    OracleType = OracleType.VarChar,
                    Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection.Input,
                    Value = startdate
                };

                // Output parameter that receives the procedure's status text, up to 100
                // characters.
                OracleParameter arg4 = new OracleParameter()
                {
                    ParameterName = "VAR_VC_STATE",
                    OracleType = OracleType.VarChar,
                    Size = 100,
                    Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection.Output,
                    DbType = melmeLix.UI.ServiceDbHelper.DbType.String
                };
                paramList.Add(arg1);
                paramList.Add(arg2);
                paramList.Add(arg3);
                paramList.Add(arg4);
                OracleParameter[] param = paramList.ToArray();
                DataSet dataResult = null;              
                // The procedure's outputs are read from the returned array, not from the array
                // that was passed in.
                param = serviceDbHelper.RunProcedure2("PRO_BASE_ACDATEEDIT", "table1", param, out dataResult);
                // The status output is the fourth entry added to paramList, so index 3 depends on
                // that order. "1" means saved, and any other text is shown to the user as the
                // reason.
                string msg = param[3].Value.ToString();
                if (msg.Trim() == "1")
                {
                    Msg.Alert("保存会计期间段设置成功");
                    // Yes tells the caller the period was saved. The close button returns No.
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                    return;
                }
                // Text other than "1" leaves the dialog open with the entered dates, so the user
                // can change them and save again.
                Msg.Alert(msg);
            }
            catch (Exception exp)
            {
                Msg.Alert(exp.Message);
            }
        }

        /// <summary>
        /// Disposes the designer container first, then lets the base form release its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout. date_start gets a minimum and an initial value here, while
        /// date_end gets neither. The inherited uce_iscontinueAdd control is repositioned and
        /// IsContinueAdd is set to true. Both date editors are wrapped in BeginInit and EndInit so
        /// their properties are applied together.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.btn_close = new Infragistics.Win.Misc.UltraButton();
            this.btn_ok = new Infragistics.Win.Misc.UltraButton();
            this.date_end = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.date_start = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.date_end)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 276);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(150, 86);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(75, 25);
            this.btn_close.TabIndex = 10;
            this.btn_close.Text = "关闭[&C]";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(36, 86);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 25);
            this.btn_ok.TabIndex = 9;
            this.btn_ok.Text = "保存[&S]";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // date_end
            // 
            this.date_end.Location = new System.Drawing.Point(95, 44);
            this.date_end.Name = "date_end";
            this.date_end.Size = new System.Drawing.Size(144, 21);
            this.date_end.TabIndex = 8;
            // 
            // date_start
            // 
            this.date_start.DateTime = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_start.Location = new System.Drawing.Point(95, 15);
            this.date_start.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.date_start.Name = "date_start";
            this.date_start.Size = new System.Drawing.Size(144, 21);
            this.date_start.TabIndex = 7;
            this.date_start.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // ultraLabel2
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(22, 46);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel2.TabIndex = 2;
            this.ultraLabel2.Text = "结束日期：";
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(22, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(67, 23);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "起始日期：";
            // 
            // FormsetAccountDateset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 129);
            this.Controls.Add(this.date_start);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.ultraLabel1);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.date_end);
            this.Controls.Add(this.ultraLabel2);
            this.IsContinueAdd = true;
            this.Name = "FormsetAccountDateset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置会计期间";
            this.Load += new System.EventHandler(this.FormsetAccountDateset_Load);
            this.Controls.SetChildIndex(this.ultraLabel2, 0);
            this.Controls.SetChildIndex(this.date_end, 0);
            this.Controls.SetChildIndex(this.btn_ok, 0);
            this.Controls.SetChildIndex(this.ultraLabel1, 0);
            this.Controls.SetChildIndex(this.btn_close, 0);
            this.Controls.SetChildIndex(this.date_start, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.date_end)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_start)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
