/*
 * Copies existing money-in documents into another accounting period of the login unit. Load fills
 * the period combo and preselects the user's current period. Clicking copy checks that the chosen
 * period exists and is not locked, then branches. With one document selected, it opens
 * MoneyInFormEdit in copy mode with the caller-supplied rowCells. With several, it reads each
 * source's master, second-table and detail rows by the IDs in str_ids and inserts copies under new
 * IDs and bill numbers. The caller must set i_count, plus rowCells or str_ids to match it, before
 * showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using melmeLix.Lib;
using melmeLix.UI.WinForm.SystemForm;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 收款单复制
    /// </summary>
    public partial class MoneyInFormCopy : FormMaster
    {
        /// <summary>
        /// 被复制的行
        /// </summary>
        public Infragistics.Win.UltraWinGrid.CellsCollection rowCells = null;
        /// <summary>
        /// 被复制的记录条数
        /// </summary>
        public int i_count = 0;
        /// <summary>
        /// 被复制的行，ID集合（多行使用）
        /// </summary>
        public string str_ids = "";
        /// <summary>
        /// Reused for every copied document and cleared at the start of each loop pass, so each
        /// document's insert statements are sent on their own.
        /// </summary>
        private List<string> list_sql = new List<string>();
        public MoneyInFormCopy()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the count label and the period combo only when PublicFunc.IsUserAccountDate()
        /// returns true; otherwise the combo stays empty and the copy button rejects any attempt.
        /// </summary>
        private void MoneyInFormCopy_Load(object sender, EventArgs e)
        {
            if (!PublicFunc.IsUserAccountDate())
            {
                return;
            }
            // The user's current account period for the login unit, used as the combo's default;
            // null when no row matches.
            object obj = ServiceLib.serviceDbHelper.GetSingle("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER=" + LoginInfo.int_UserId + " AND I_ID_UNIT=" + LoginInfo.int_loginUnitDeptID);
            ul_count.Text = string.Format("当前选择了{0}条单据", i_count);
            DataTable dt_month = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte("SELECT ID,VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT=" + LoginInfo.int_loginUnitDeptID + " ORDER BY VC_MONTH"));
            ControlCreator.CreateComboEditor(dt_month, "VC_MONTH", "ID", null, uce_date);
            // "0" is the no-period marker that the copy handler rejects, so a user without a
            // stored period must pick one by hand.
            uce_date.Value = obj == null ? "0" : obj;
        }

        /// <summary>
        /// Every check here runs before any insert or dialog, so a failed check leaves the database
        /// untouched and the form open.
        /// </summary>
        private void ub_copy_Click(object sender, EventArgs e)
        {
            long l_dateId;
            // The combo value must be a number other than 0, such as a period ID like 12; null,
            // "0" and any text that is not a long all stop here.
            if(uce_date.Value == null || uce_date.Value.ToString()=="0" || !long.TryParse(uce_date.Value.ToString(), out l_dateId))
            {
                Msg.Alert("请选择要复制到的期间");
                return;
            }
            string str_sql = "";
            // The period's start date as YYYY-MM-DD text; it becomes the business date of every
            // copy and, through its first seven characters, the month used for bill numbers.
            object obj_ywdate = ServiceLib.serviceDbHelper.GetSingle("SELECT TO_CHAR(DT_BEGINDATE,'YYYY-MM-DD') FROM T_BASE_ACCOUNTDATE WHERE ID="+l_dateId);
            if (obj_ywdate == null)
            {
                Msg.Alert("会计期间不存在");
                return;
            }
            string str_ywdate = obj_ywdate.ToString();

            // Finds any period of the login unit that contains the chosen start date. The same
            // string is extended with the lock condition below, so this existence check must run
            // before it is changed.
            str_sql = string.Format(@"SELECT 1 
                                        FROM T_BASE_ACCOUNTDATE 
                                       WHERE (TO_DATE('{0}','YYYY-MM-DD') BETWEEN DT_BEGINDATE AND DT_ENDDATE) AND
                                             I_ID_UNIT={1}", str_ywdate, LoginInfo.int_loginUnitDeptID);
            //判断是否有当月的会计期间
            if (!ServiceLib.serviceDbHelper.Exists(string.Format(str_sql)))
            {
                Msg.Alert("会计期间不存在");
                return;
            }
            //判断是否已经结账
            str_sql+=" AND C_STATE='LOCKD'";
            // With the lock condition added, a match means the period containing the start date
            // has state LOCKD, so copying is refused.
            if (ServiceLib.serviceDbHelper.Exists(str_sql))
            {
                Msg.Alert("选择的会计期间已经结账，不允许复制");
                return;
            }

            // A single document goes through the edit form, which gets the caller's rowCells and
            // the target date. This form closes with Yes only when that form returns Yes.
            if (i_count == 1)
            {
                MoneyInFormEdit frm = new MoneyInFormEdit();
                frm.pageinfo = pageinfo;
                frm.rowCells = rowCells;
                frm.str_cztype = "copy";
                frm.str_ywDate = str_ywdate;
                frm.IsContinueAdd = false;
                if (frm.ShowDialog() == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.Yes;
                    this.Close();
                }
            }
            else
            {
                // Bill numbers of the documents copied in this run; they drive the success message
                // and the log entries.
                List<string> dan = new List<string>();
                if (MessageBox.Show(string.Format("即将将选择的{0}条单据复制到{1}的会计期间中,确认继续吗？", i_count, uce_date.Text), "提示",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1) != DialogResult.OK) return;

                // str_ids is spliced into the IN list below, so anything other than digits, commas
                // and whitespace ends the operation here; a null str_ids skips this check.
                if (str_ids != null && !Regex.IsMatch(str_ids, @"^[0-9,\s]*$"))
                {
                    Msg.Alert("未进行任何操作");
                    return;
                }

                // One row per source document, joining the master table to its second table on the
                // shared ID.
                str_sql = string.Format(@"SELECT A.ID,
                                                 A.I_ID_CAR,
                                                 A.N_MONEYALL,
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
                                            FROM T_BS_MONEYIN A INNER JOIN T_BS_MONEYIN2 B ON A.ID=B.ID
                                           WHERE A.ID IN ({0})", str_ids);

                DataTable dt_temp = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));

                // Each source row becomes a new master row, a second-table row and copies of its
                // detail rows, all keyed by a freshly issued ID.
                for (int i = 0; i < dt_temp.Rows.Count; i++)
                {
                    #region 插入主表和他表信息

                    list_sql.Clear();
                    SqlMakeHelper sql1 = new SqlMakeHelper("T_BS_MONEYIN");
                    SqlMakeHelper sql2 = new SqlMakeHelper("T_BS_MONEYIN2");
                    // A new ID and bill number are drawn for every copied document; for a start
                    // date of YYYY-MM-DD the bill number is requested for the prefix YYYY-MM.
                    string str_ID = PublicFunction.GetNextID("T_BS_MONEYIN");
                    string str_no = PublicFunc.GetBillNo("T_BS_MONEYIN", str_ywdate.Substring(0, 7));

                    string str_I_ID_CAR = dt_temp.Rows[i]["I_ID_CAR"].ToString();
                    string str_N_MONEYALL = dt_temp.Rows[i]["N_MONEYALL"].ToString();
                    string str_NVC_LEIBIE = dt_temp.Rows[i]["NVC_LEIBIE"].ToString();
                    string str_NVC_CARNO = dt_temp.Rows[i]["NVC_CARNO"].ToString();
                    string str_NVC_DRIVER = dt_temp.Rows[i]["NVC_DRIVER"].ToString();
                    string str_NVC_TYPE = dt_temp.Rows[i]["NVC_TYPE"].ToString();
                    string str_NVC_CGUNIT = dt_temp.Rows[i]["NVC_CGUNIT"].ToString();
                    string str_VC_TELNO = dt_temp.Rows[i]["VC_TELNO"].ToString();
                    string str_NVC_REMARK = dt_temp.Rows[i]["NVC_REMARK"].ToString();
                    string str_VC_CTYPE = dt_temp.Rows[i]["VC_CTYPE"].ToString();
                    string str_VC_ATYPE = dt_temp.Rows[i]["VC_ATYPE"].ToString();
                    string str_VC_LTYPE = dt_temp.Rows[i]["VC_LTYPE"].ToString();

                    // Only the vehicle, total amount and second-table fields come from the source.
                    // The date, unit, user and write time come from the target period and the
                    // current login.
                    sql1.AddColumnValue("ID", str_ID, ColumnDataType.Numeric);
                    sql1.AddColumnValue("VC_NO", str_no, ColumnDataType.String);
                    sql1.AddColumnValue("DT_BS", str_ywdate, ColumnDataType.TimeStamp);
                    sql1.AddColumnValue("I_ID_CAR", str_I_ID_CAR, ColumnDataType.Numeric);
                    sql1.AddColumnValue("N_MONEYALL", str_N_MONEYALL, ColumnDataType.Decimal);
                    sql1.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Numeric);
                    sql1.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Numeric);
                    // SYSDATE is passed with the SysDate type, so the write time is taken from the
                    // database clock rather than from a value written here.
                    sql1.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.SysDate);

                    sql2.AddColumnValue("ID", str_ID, ColumnDataType.Numeric);
                    sql2.AddColumnValue("NVC_LEIBIE", str_NVC_LEIBIE, ColumnDataType.String);
                    sql2.AddColumnValue("NVC_CARNO", str_NVC_CARNO, ColumnDataType.String);
                    sql2.AddColumnValue("NVC_DRIVER", str_NVC_DRIVER, ColumnDataType.String);
                    sql2.AddColumnValue("NVC_TYPE", str_NVC_TYPE, ColumnDataType.String);
                    sql2.AddColumnValue("NVC_CGUNIT", str_NVC_CGUNIT, ColumnDataType.String);
                    sql2.AddColumnValue("VC_TELNO", str_VC_TELNO, ColumnDataType.String);
                    sql2.AddColumnValue("NVC_REMARK", str_NVC_REMARK, ColumnDataType.String);
                    sql2.AddColumnValue("VC_CTYPE", str_VC_CTYPE, ColumnDataType.String);
                    sql2.AddColumnValue("VC_ATYPE", str_VC_ATYPE, ColumnDataType.String);
                    sql2.AddColumnValue("VC_LTYPE", str_VC_LTYPE, ColumnDataType.String);

                    list_sql.Add(sql1.GetInsertSqlString());
                    list_sql.Add(sql2.GetInsertSqlString());

                    #endregion

                    #region 插入细表数据
                    // The detail rows hang off the source document's ID; the copies are attached
                    // to the new str_ID.
                    str_sql = string.Format(@"SELECT I_ID_MONEY,
                                                     N_MONEY,
                                                     NVC_REMARK
                                                FROM T_BS_MONEYINDETAIL 
                                               WHERE I_ID_MAIN={0}", dt_temp.Rows[i]["ID"].ToString());
                    DataTable dt_temp2= ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));
                    for (int j = 0; j < dt_temp2.Rows.Count; j++)
                    {
                        SqlMakeHelper sql3 = new SqlMakeHelper("T_BS_MONEYINDETAIL");
                        // The detail ID is the sequence expression T_BS_MONEYINDETAIL_ID.NEXTVAL,
                        // so each copied detail row draws its own ID when the insert runs.
                        sql3.AddColumnValue("ID", "T_BS_MONEYINDETAIL_ID.NEXTVAL", ColumnDataType.Numeric);
                        sql3.AddColumnValue("I_ID_MAIN", str_ID, ColumnDataType.Numeric);
                        sql3.AddColumnValue("I_ID_MONEY", dt_temp2.Rows[j]["I_ID_MONEY"].ToString(), ColumnDataType.Numeric);
                        sql3.AddColumnValue("N_MONEY", dt_temp2.Rows[j]["N_MONEY"].ToString(), ColumnDataType.Decimal);
                        sql3.AddColumnValue("NVC_REMARK", dt_temp2.Rows[j]["NVC_REMARK"].ToString(), ColumnDataType.String);

                        list_sql.Add(sql3.GetInsertSqlString());
                    }
                    #endregion

                    // The statements are executed once per document, in order: master, second
                    // table, then details. The bill number is recorded before that call.
                    dan.Add(str_no);
                    //执行sql语句
                    ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray());
                }

                // The try block wraps only the message, logging and closing; the inserts above
                // have already run by the time it is reached.
                try
                {
                    // When no source rows are found, no bill numbers are recorded, so the user is
                    // told that nothing was done and the form stays open.
                    if (dan.Count > 0)
                    {
                        Msg.Alert("操作成功");
                        for (int i = 0; i < dan.Count; i++)
                        {
                            PublicFunction.DataOperateLog("其他收入录入", "多笔复制", "单据编号：" + dan[i]);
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
                    Msg.Alert("操作失败,原因是："+ex.Message);
                }
            }
        }
    }
}
