/*
 * Defines two WinForms windows built on FormMaster: one that simply hosts a TicketForm_UC control,
 * and a dialog that copies selected ticket records into a chosen accounting period. The copy
 * dialog needs its caller to set i_count, rowCells and str_ids before it is shown. On load it
 * fills the period combo and preselects the user's default period. On the copy click it checks
 * that the period exists for the login unit and is not locked. It then either passes a single row
 * to TicketFormEdit in copy mode, or reads each selected ticket with its detail rows and inserts
 * copies under new IDs and bill numbers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// Hosts TicketForm_UC docked to fill the whole client area; the form adds no behavior beyond
    /// layout.
    /// </summary>
    public class TicketForm : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        private TicketForm_UC ticketForm_UC1;
        private System.ComponentModel.IContainer components = null;

        public TicketForm()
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
        /// Sets IsContinueAdd and shrinks the inherited uce_iscontinueAdd to zero size. The last
        /// SetChildIndex call brings that control to the front of the z-order, ahead of the user
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            this.ticketForm_UC1 = new TicketForm_UC();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 523);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // ticketForm_UC1
            // 
            this.ticketForm_UC1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ticketForm_UC1.Location = new System.Drawing.Point(0, 0);
            this.ticketForm_UC1.Name = "ticketForm_UC1";
            this.ticketForm_UC1.Size = new System.Drawing.Size(1130, 622);
            this.ticketForm_UC1.TabIndex = 101;
            // 
            // TicketForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 622);
            this.Controls.Add(this.ticketForm_UC1);
            this.IsContinueAdd = true;
            this.Name = "TicketForm";
            this.Controls.SetChildIndex(this.ticketForm_UC1, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            this.ResumeLayout(false);
        }
    }
    /// <summary>
    /// 票款单复制
    /// </summary>
    public class TicketFormCopy : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        private Infragistics.Win.Misc.UltraLabel ul_count;
        private Infragistics.Win.Misc.UltraButton ub_copy;
        private Infragistics.Win.Misc.UltraButton ub_close;
        /// <summary>
        /// Holds the target period: Value is the T_BASE_ACCOUNTDATE ID, while Text is the VC_MONTH
        /// shown to the user and quoted in the confirmation message.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uce_date;
        /// <summary>
        /// 要复制的单元格命令
        /// </summary>
        public CellsCollection rowCells = null;
        /// <summary>
        /// 要复制的行数
        /// </summary>
        public int i_count = 0;
        /// <summary>
        /// 要复制的单据ID字符串，以逗号分割
        /// </summary>
        public string str_ids = "";

        /// <summary>
        /// Statements for one ticket at a time; the copy loop clears the list for each ticket so
        /// every batch holds only that ticket's inserts.
        /// </summary>
        List<string> list_sql = new List<string>();

        private System.ComponentModel.IContainer components = null;

        public TicketFormCopy()
        {
            InitializeComponent();
        }
        private void TicketFormCopy_Load(object sender, EventArgs e)
        {
            // When this check returns false, the load stops before the label and the combo are
            // filled, so the combo has no periods to choose from.
            if (PublicFunc.IsUserAccountDate()==false)
            {
                return;
            }

            //获取用户默认决算期间
            object obj_data = ServiceLib.serviceDbHelper.GetSingle(string.Format(
                                                @"SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID));

            // i_count is read here only once, so it must be set before the form loads.
            ul_count.Text = string.Format("当前选择了{0}条单据", i_count);

            DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.
                            QueryByte(String.Format("SELECT ID,VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0} ORDER BY VC_MONTH", LoginInfo.int_loginUnitDeptID)));
            // The combo lists VC_MONTH in month order and stores ID as each item's value.
            ControlCreator.CreateComboEditor(dt, "VC_MONTH", "ID", null, uce_date);
            // "0" stands for no default period, and ub_copy_Click treats "0" the same as no
            // selection.
            uce_date.Value = obj_data == null ? "0" : obj_data; //如果没有相应的用户默认会计期间则不进行任何记录显示
        }

        private void ub_copy_Click(object sender, EventArgs e)
        {
            // Three guards share one prompt: an empty or "0" value, a value that is not a number,
            // and an ID with no matching period row.
            if (uce_date.Value == null || uce_date.Value.ToString() == "0")
            {
                Msg.Alert("请选择要复制到的期间");
                return;
            }
            long lng_dateid;
            if (!long.TryParse(uce_date.Value.ToString().Trim(), out lng_dateid))
            {
                Msg.Alert("请选择要复制到的期间");
                return;
            }
            //改变的会计期间
            string str_sql = "";
            // Gets the period's begin date as YYYY-MM-DD text. It becomes DT_BS of every copy, and
            // its first seven characters (the YYYY-MM part) choose the bill-number sequence.
            object obj_date = ServiceLib.serviceDbHelper.GetSingle(
                    string.Format("SELECT TO_CHAR(DT_BEGINDATE,'YYYY-MM-DD') FROM T_BASE_ACCOUNTDATE WHERE ID={0}", lng_dateid));
            if (obj_date == null)
            {
                Msg.Alert("请选择要复制到的期间");
                return;
            }
            string str_date = obj_date.ToString();

            // Checks that the begin date falls inside some period of the login unit; the next
            // check reuses this same query text.
            str_sql = string.Format(@"SELECT 1 
                                        FROM T_BASE_ACCOUNTDATE 
                                       WHERE (TO_DATE('{0}','YYYY-MM-DD') BETWEEN DT_BEGINDATE AND DT_ENDDATE) AND
                                             I_ID_UNIT={1}", str_date, LoginInfo.int_loginUnitDeptID);

            if (!ServiceLib.serviceDbHelper.Exists(String.Format(str_sql)))
            {
                Msg.Alert("会计期间不存在");
                return;
            }
            // Adding the state filter to the range condition makes the second Exists true only
            // when a matching period is in state LOCKD, and copying into that period is then
            // refused.
            str_sql += " AND C_STATE='LOCKD'";

            if (ServiceLib.serviceDbHelper.Exists(str_sql))
            {
                Msg.Alert("选择的会计期间已经结账，不允许复制");
                return;
            }



            // A single row is opened in TicketFormEdit with its grid cells and the target date, so
            // the user can review it before saving; this dialog closes with Yes only if the editor
            // returns Yes.
            if (i_count == 1)
            {
                TicketFormEdit edit = new TicketFormEdit();
                edit.pageinfo = this.pageinfo;
                edit.rowCells = rowCells;
                edit.str_cztype = "copy";
                edit.str_ywDate = str_date;
                edit.IsContinueAdd = false;
                if (edit.ShowDialog() == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }
            else
            {
                //保存需要显示编号信息的
                List<string> list_ShowBillno = new List<string>();
                if (MessageBox.Show(String.Format("即将将选择的{0}条单据复制到{1}的会计期间中,确认继续吗？", i_count, (uce_date.Text)), "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
                {
                    return;
                }

                // Splits str_ids on commas, trims each entry and keeps only entries that parse as
                // a long, then rejoins them; for example "12, 15,,x" becomes "12,15".
                string str_safeids = string.Join(",", (str_ids ?? "").Split(',').Select(s => s.Trim()).Where(s => { long l; return long.TryParse(s, out l); }).ToArray());

                str_sql = string.Format(@"SELECT A.ID,
                                                 A.I_ID_CAR,
                                                 A.I_CY,
                                                 A.N_MONEYALL,
                                                 A.N_MONEYSX,
                                                 B.NVC_LEIBIE,
                                                 B.NVC_CARNO,
                                                 B.NVC_DRIVER,
                                                 B.NVC_TYPE,
                                                 B.NVC_CGUNIT,
                                                 B.VC_TELNO,
                                                 B.NVC_REMARK,
                                                 B.VC_CTYPE,
                                                 B.VC_ATYPE,
                                                 B.VC_LTYPE
                                            FROM T_BS_TICKETS A INNER JOIN T_BS_TICKETS2 B ON A.ID=B.ID
                                           WHERE A.ID IN ({0})", str_safeids);
                // One row per selected ticket that exists in both T_BS_TICKETS and T_BS_TICKETS2,
                // because of the inner join.
                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql)); // 主表及子表基本信息
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Without this clear, each batch would also re-run the inserts of earlier
                    // tickets.
                    list_sql.Clear();

                    // The header goes into T_BS_TICKETS and the extra fields into T_BS_TICKETS2,
                    // both keyed by the same new ID from GetNextID.
                    SqlMakeHelper sh = new SqlMakeHelper("T_BS_TICKETS");
                    SqlMakeHelper sh2 = new SqlMakeHelper("T_BS_TICKETS2");

                    //需要插入的新ID
                    string str_newid = PublicFunction.GetNextID("T_BS_TICKETS");

                    //新的编号
                    string str_billno = PublicFunc.GetBillNo("T_BS_TICKETS", str_date.Substring(0, 7));

                    // Values are carried as text; a DBNull column turns into an empty string
                    // through ToString.
                    string str_carid = dt.Rows[i]["I_ID_CAR"].ToString(); //车次ID
                    string str_cy = dt.Rows[i]["I_CY"].ToString();//场地
                    string str_all = dt.Rows[i]["N_MONEYALL"].ToString();//total
                    string str_sx = dt.Rows[i]["N_MONEYSX"].ToString();//扣除省线
                    string str_leibie = dt.Rows[i]["NVC_LEIBIE"].ToString(); //车次类别
                    string str_carno = dt.Rows[i]["NVC_CARNO"].ToString();   //车次号码
                    string str_driver = dt.Rows[i]["NVC_DRIVER"].ToString(); //司机
                    string str_type = dt.Rows[i]["NVC_TYPE"].ToString();     //车次类型
                    string str_cgunit = dt.Rows[i]["NVC_CGUNIT"].ToString(); //车次单位
                    string str_telno = dt.Rows[i]["VC_TELNO"].ToString();    //联系电话
                    string str_remark = dt.Rows[i]["NVC_REMARK"].ToString(); //备注
                    string str_ctype = dt.Rows[i]["VC_CTYPE"].ToString();    //车次类型
                    string str_atype = dt.Rows[i]["VC_ATYPE"].ToString();    //车次属性
                    string str_ltype = dt.Rows[i]["VC_LTYPE"].ToString();   //路线类型

                    // The copy keeps the source car, site and amounts. It takes the new ID, the
                    // new bill number, the target period's begin date and the current login unit
                    // and user. DT_WRITE is passed unquoted as SYSDATE, so the database fills in
                    // the write time.
                    sh.AddColumnValue("ID", str_newid, ColumnDataType.NUMBER);
                    sh.AddColumnValue("VC_NO", str_billno, ColumnDataType.CHAR);
                    sh.AddColumnValue("DT_BS", str_date, ColumnDataType.DATE);
                    sh.AddColumnValue("I_ID_CAR", str_carid, ColumnDataType.NUMBER);
                    sh.AddColumnValue("I_CY", str_cy, ColumnDataType.NUMBER);
                    sh.AddColumnValue("N_MONEYALL", str_all, ColumnDataType.MONEY);
                    sh.AddColumnValue("N_MONEYSX", str_sx, ColumnDataType.MONEY);
                    sh.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.NUMBER);
                    sh.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.NUMBER);
                    sh.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.NOQUOTED);

                    sh2.AddColumnValue("ID", str_newid, ColumnDataType.NUMBER);
                    sh2.AddColumnValue("NVC_LEIBIE", str_leibie, ColumnDataType.CHAR);
                    sh2.AddColumnValue("NVC_CARNO", str_carno, ColumnDataType.CHAR);
                    sh2.AddColumnValue("NVC_DRIVER", str_driver, ColumnDataType.CHAR);
                    sh2.AddColumnValue("NVC_TYPE", str_type, ColumnDataType.CHAR);
                    sh2.AddColumnValue("NVC_CGUNIT", str_cgunit, ColumnDataType.CHAR);
                    sh2.AddColumnValue("VC_TELNO", str_telno, ColumnDataType.CHAR);
                    sh2.AddColumnValue("NVC_REMARK", str_remark, ColumnDataType.CHAR);
                    sh2.AddColumnValue("VC_CTYPE", str_ctype, ColumnDataType.CHAR);
                    sh2.AddColumnValue("VC_ATYPE", str_atype, ColumnDataType.CHAR);
                    sh2.AddColumnValue("VC_LTYPE", str_ltype, ColumnDataType.CHAR);

                    // The header inserts are queued before the detail inserts, so the parent rows
                    // come first in the batch.
                    list_sql.Add(sh.GetInsertSqlString());
                    list_sql.Add(sh2.GetInsertSqlString());

                    //子表操作
                    str_sql = string.Format(@"SELECT I_ID_STATION,
                                                     I_ID_MONEY,
                                                     N_RATE,
                                                     N_RATECY,
                                                     N_MONEY,
                                                     N_MONEYSX,
                                                     NVC_REMARK
                                                FROM T_BS_TICKETSDETAIL 
                                               WHERE I_ID_MAIN={0}", dt.Rows[i]["ID"].ToString());
                    // Detail rows are read by the source ticket's original ID and are re-pointed
                    // to the new header through I_ID_MAIN.
                    DataTable dt2 = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
                    for (int i2 = 0; i2 < dt2.Rows.Count; i2++)
                    {
                        SqlMakeHelper sh3 = new SqlMakeHelper("T_BS_TICKETSDETAIL");
                        // The detail ID is the sequence expression T_BS_TICKETSDETAIL_ID.NEXTVAL,
                        // not a number worked out here.
                        sh3.AddColumnValue("ID", "T_BS_TICKETSDETAIL_ID.NEXTVAL", ColumnDataType.NUMBER);
                        sh3.AddColumnValue("I_ID_MAIN", str_newid, ColumnDataType.NUMBER);
                        sh3.AddColumnValue("I_ID_STATION", dt2.Rows[i2]["I_ID_STATION"].ToString(), ColumnDataType.NUMBER);
                        sh3.AddColumnValue("I_ID_MONEY", dt2.Rows[i2]["I_ID_MONEY"].ToString(), ColumnDataType.NUMBER);
                        sh3.AddColumnValue("N_RATE", dt2.Rows[i2]["N_RATE"].ToString(), ColumnDataType.MONEY);
                        sh3.AddColumnValue("N_RATECY", dt2.Rows[i2]["N_RATECY"].ToString(), ColumnDataType.MONEY);
                        sh3.AddColumnValue("N_MONEY", dt2.Rows[i2]["N_MONEY"].ToString(), ColumnDataType.MONEY);
                        sh3.AddColumnValue("N_MONEYSX", dt2.Rows[i2]["N_MONEYSX"].ToString(), ColumnDataType.MONEY);
                        sh3.AddColumnValue("NVC_REMARK", dt2.Rows[i2]["NVC_REMARK"].ToString(), ColumnDataType.CHAR);

                        list_sql.Add(sh3.GetInsertSqlString());
                    }


                    //将编号保存到集合中,最后显示所有保存成功的编号
                    list_ShowBillno.Add(str_billno);

                    // Each ticket's statements run as soon as they are built, before the next
                    // ticket gets its ID and bill number.
                    ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray());
                }

                try
                {
                    // The count equals the number of source rows the query returned; it is zero
                    // when none of the IDs matched a ticket.
                    if (list_ShowBillno.Count > 0)
                    {
                        Msg.Alert("操作成功");
                        for (int i = 0; i < list_ShowBillno.Count; i++)
                        {
                            // Writes one operation-log entry for each new bill number.
                            PublicFunction.DataOperateLog("票款录入", "多笔复制", "票款编号：" + list_ShowBillno[i].ToString());
                        }
                        this.DialogResult = DialogResult.Yes;
                        this.Close();
                    }
                    else
                    {
                        Msg.Alert("未进行任何操作");
                    }
                }
                catch (Exception ex)
                {
                    Msg.Alert("操作失败,原因是：" + ex.Message);
                }
            }
        }

        private void ul_count_Click(object sender, EventArgs e)
        {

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
        /// ub_close has DialogResult set to Cancel, so clicking it closes the modal dialog with
        /// Cancel without needing a click handler.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ul_count = new Infragistics.Win.Misc.UltraLabel();
            this.ub_copy = new Infragistics.Win.Misc.UltraButton();
            this.ub_close = new Infragistics.Win.Misc.UltraButton();
            this.uce_date = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.uce_date)).BeginInit();
            this.SuspendLayout();
            // 
            // uce_iscontinueAdd
            // 
            this.uce_iscontinueAdd.Location = new System.Drawing.Point(0, 197);
            this.uce_iscontinueAdd.Size = new System.Drawing.Size(0, 0);
            // 
            // ul_count
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ul_count.Appearance = appearance1;
            this.ul_count.Location = new System.Drawing.Point(22, 66);
            this.ul_count.Name = "ul_count";
            this.ul_count.Size = new System.Drawing.Size(174, 23);
            this.ul_count.TabIndex = 1;
            this.ul_count.Click += new System.EventHandler(this.ul_count_Click);
            // 
            // ub_copy
            // 
            this.ub_copy.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_copy.Location = new System.Drawing.Point(29, 107);
            this.ub_copy.Name = "ub_copy";
            this.ub_copy.Size = new System.Drawing.Size(75, 25);
            this.ub_copy.TabIndex = 2;
            this.ub_copy.Text = "复制[&S]";
            this.ub_copy.Click += new System.EventHandler(this.ub_copy_Click);
            // 
            // ub_close
            // 
            this.ub_close.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.ub_close.Location = new System.Drawing.Point(114, 107);
            this.ub_close.Name = "ub_close";
            this.ub_close.Size = new System.Drawing.Size(75, 25);
            this.ub_close.TabIndex = 3;
            this.ub_close.Text = "关闭[&C]";
            this.ub_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // uce_date
            // 
            this.uce_date.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uce_date.Location = new System.Drawing.Point(46, 29);
            this.uce_date.Name = "uce_date";
            this.uce_date.Size = new System.Drawing.Size(126, 21);
            this.uce_date.TabIndex = 1;
            // 
            // TicketFormCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(218, 151);
            this.Controls.Add(this.ub_close);
            this.Controls.Add(this.ub_copy);
            this.Controls.Add(this.uce_date);
            this.Controls.Add(this.ul_count);
            this.IsContinueAdd = true;
            this.Name = "TicketFormCopy";
            this.Text = "选择要复制到的期间";
            this.Load += new System.EventHandler(this.TicketFormCopy_Load);
            this.Controls.SetChildIndex(this.ul_count, 0);
            this.Controls.SetChildIndex(this.uce_date, 0);
            this.Controls.SetChildIndex(this.ub_copy, 0);
            this.Controls.SetChildIndex(this.ub_close, 0);
            this.Controls.SetChildIndex(this.uce_iscontinueAdd, 0);
            ((System.ComponentModel.ISupportInitialize)(this.uce_date)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
