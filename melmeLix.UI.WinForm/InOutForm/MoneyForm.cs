/*
 * MoneyForm is an expense-entry window whose whole content is a MoneyForm_UC docked to fill it.
 * MoneyFormCopy is a small dialog that copies already selected expense records into another
 * accounting period. Before showing it, the caller sets rowCells, i_count and str_ids. Load fills
 * the period list and preselects the user's current period. The copy button first checks that the
 * target period exists and is not locked. With one record it hands the work to MoneyFormEdit in
 * copy mode; with several it rebuilds each record's header, extension and detail rows as inserts
 * and runs them as one transaction per record.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using System.Collections.Generic;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using melmeLix.Lib;

namespace melmeLix.UI.WinForm.InOutForm
{
    /// <summary>
    /// 财务管理 - 费用录入
    /// </summary>
    public partial class MoneyForm : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        #region 初始化数据
        /// <summary>
        /// All layout, including the docked MoneyForm_UC, comes from InitializeComponent.
        /// </summary>
        public MoneyForm()
        {
            InitializeComponent();
        }
        #endregion

    }

    /// <summary>
    /// 财务管理 - 费用录入 - 复制到吧
    /// </summary>
    public partial class MoneyFormCopy : melmeLix.UI.WinForm.SystemForm.FormMaster
    {
        #region 初始化
        //表头单元格
        public CellsCollection rowCells = null;
        //记录被选择的数量
        public int i_count = 0;
        //被选择的单据
        public string str_ids = "";

        /// <summary>
        /// Holds the insert statements for one source record only; it is cleared at the top of each
        /// record loop, so each transaction carries just that record's T_BS_MONEY, T_BS_MONEY2 and
        /// detail inserts.
        /// </summary>
        List<string> list_sql = new List<string>();
        public MoneyFormCopy()
        {
            InitializeComponent();
        }

        //数据加载
        private void MoneyFormCopy_Load(object sender, EventArgs e)
        {

            // If this check fails, the combo is never filled, so uce_date.Value stays null and
            // ub_copy_Click stops at its "select a period" alert.
            if (!PublicFunc.IsUserAccountDate()) return; //1.账务期间的判断

            // The period ID the current user last chose for the login unit; null when the user has
            // no such row.
            object obj_date = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", 
                                                                    LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID));

            // i_count is read here, so the caller must set it before the dialog loads or the label
            // shows 0.
            ul_count.Text = "当前选择了" + i_count +"条单据";

            DataTable dt_ad = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(string.Format(@"SELECT ID,VC_MONTH FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0} ORDER BY VC_MONTH", LoginInfo.int_loginUnitDeptID)));
            // The combo shows VC_MONTH and stores the period ID as its value, so uce_date.Value is
            // a T_BASE_ACCOUNTDATE ID.
            ControlCreator.CreateComboEditor(dt_ad, "VC_MONTH", "ID", null, uce_date);

            // "0" stands for no choice and is rejected by the first check in ub_copy_Click.
            uce_date.Value = obj_date == null ? "0" : obj_date;

        }
       
        //str
        public string GetValue(object obj)
        { 
            // A DataRow field holding DBNull is not null, but DBNull.ToString() also yields an
            // empty string, so database nulls become "" either way.
            return obj == null ? "" : obj.ToString();
        }

        private void ub_copy_Click(object sender, EventArgs e)
        {
            #region 判断可用性
            // Catches both an empty combo and the "0" fallback set in Load.
            if (uce_date.Value == null || uce_date.Value.ToString() == "0")
            {
                Msg.Alert("请选择要复制到的期间"); return;
            }
            string sql = "";
            // The begin date of the chosen period, as text in YYYY-MM-DD form, becomes the
            // business date DT_BS of every copy; its first seven characters (year and month)
            // select the bill-number month.
            object obj_accountdate = ServiceLib.serviceDbHelper.GetSingle(string.Format(@"SELECT TO_CHAR(DT_BEGINDATE,'YYYY-MM-DD') FROM T_BASE_ACCOUNTDATE WHERE ID={0}", uce_date.Value));
            if (obj_accountdate == null)
            {
                Msg.Alert("会计期间不存在"); return;
            }
            string str_accountdate = obj_accountdate.ToString();
            // Confirms that some period of the login unit contains that begin date, so a period ID
            // from another unit is rejected.
            sql = string.Format(@"SELECT 1 
                                        FROM T_BASE_ACCOUNTDATE 
                                       WHERE (TO_DATE('{0}','YYYY-MM-DD') BETWEEN DT_BEGINDATE AND DT_ENDDATE) AND
                                             I_ID_UNIT={1}", str_accountdate, LoginInfo.int_loginUnitDeptID);

            if (!ServiceLib.serviceDbHelper.Exists(string.Format(sql))) 
            {
                Msg.Alert("会计期间不存在"); return;
            }
            // Appending to the same query reuses the date and unit conditions and adds the locked
            // state, which is why the existence check must run before this one.
            sql +=" AND C_STATE='LOCKD'";
            if (ServiceLib.serviceDbHelper.Exists(sql))
            {
                Msg.Alert("选择的会计期间已经结账，不允许复制"); return; 
            }
            #endregion
            
                //只选择一笔时不需要提示
            if (i_count == 1)
            {
                MoneyFormEdit ufrm = new MoneyFormEdit();
                ufrm.pageinfo = pageinfo;
                ufrm.rowCells = rowCells;
                ufrm.str_cztype = "copy";
                ufrm.str_ywDate = str_accountdate;
                ufrm.IsContinueAdd = false;
                if (ufrm.ShowDialog() == DialogResult.Yes)
                {
                    DialogResult = DialogResult.Yes; Close();
                }
            }
            else
            {
                    List<string> list_vcno = new List<string>();


                if (System.Windows.Forms.MessageBox.Show("即将将选择的" + i_count + "条单据复制到" + uce_date.Text + "的会计期间中,确认继续吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel,
                                                        System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1) != System.Windows.Forms.DialogResult.OK) return;

                // str_ids is put straight into the IN clause, so the caller must pass the selected
                // IDs as a comma-separated list.
                sql = string.Format(@"SELECT A.ID,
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
                                            FROM T_BS_MONEY A INNER JOIN T_BS_MONEY2 B ON A.ID=B.ID
                                           WHERE A.ID IN ({0})", str_ids);


                DataTable dt_main = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));

                    // Each source record is committed in its own transaction, so records copied
                    // before a stop stay in the database.
                    for (int mm = 0; mm < dt_main.Rows.Count; mm++)
                    {
                        list_sql.Clear();
                        SqlMakeHelper SqlMain = new SqlMakeHelper("T_BS_MONEY");
                        SqlMakeHelper SqlMain2 = new SqlMakeHelper("T_BS_MONEY2");

                        // Every copy gets a fresh ID and a bill number for the target month rather
                        // than the source values.
                        string str_id = PublicFunction.GetNextID("T_BS_MONEY");
                        string str_vcno = PublicFunc.GetBillNo("T_BS_MONEY", str_accountdate.Substring(0, 7));
                        string I_ID_CAR = GetValue(dt_main.Rows[mm]["I_ID_CAR"]);
                        string N_MONEYALL = GetValue(dt_main.Rows[mm]["N_MONEYALL"]);
                        string NVC_LEIBIE = GetValue(dt_main.Rows[mm]["NVC_LEIBIE"]);
                        string NVC_CARNO = GetValue(dt_main.Rows[mm]["NVC_CARNO"]);
                        string NVC_DRIVER = GetValue(dt_main.Rows[mm]["NVC_DRIVER"]);
                        string NVC_TYPE = GetValue(dt_main.Rows[mm]["NVC_TYPE"]);
                        string NVC_CGUNIT = GetValue(dt_main.Rows[mm]["NVC_CGUNIT"]);
                        string VC_TELNO = GetValue(dt_main.Rows[mm]["VC_TELNO"]);
                        string NVC_REMARK = GetValue(dt_main.Rows[mm]["NVC_REMARK"]);
                        string VC_CTYPE = GetValue(dt_main.Rows[mm]["VC_CTYPE"]);
                        string VC_ATYPE = GetValue(dt_main.Rows[mm]["VC_ATYPE"]);
                        string VC_LTYPE = GetValue(dt_main.Rows[mm]["VC_LTYPE"]);

                        SqlMain.AddColumnValue("ID", str_id, ColumnDataType.String);
                        SqlMain.AddColumnValue("VC_NO", str_vcno, ColumnDataType.StringNoQuote);
                        // Every copy is dated on the first day of the target period, whatever day
                        // the source record had.
                        SqlMain.AddColumnValue("DT_BS", str_accountdate, ColumnDataType.DataTime);
                        SqlMain.AddColumnValue("I_ID_CAR", I_ID_CAR, ColumnDataType.String);
                        SqlMain.AddColumnValue("N_MONEYALL", N_MONEYALL, ColumnDataType.Decimal);
                        SqlMain.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.String);
                        SqlMain.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.String);
                        // DT_WRITE takes the database server's SYSDATE, not the client clock.
                        SqlMain.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.SysDate);

                        SqlMain2.AddColumnValue("ID", str_id, ColumnDataType.String);
                        SqlMain2.AddColumnValue("NVC_LEIBIE", NVC_LEIBIE, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("NVC_CARNO", NVC_CARNO, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("NVC_DRIVER", NVC_DRIVER, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("NVC_TYPE", NVC_TYPE, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("NVC_CGUNIT", NVC_CGUNIT, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("VC_TELNO", VC_TELNO, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("NVC_REMARK", NVC_REMARK, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("VC_CTYPE", VC_CTYPE, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("VC_ATYPE", VC_ATYPE, ColumnDataType.StringNoQuote);
                        SqlMain2.AddColumnValue("VC_LTYPE", VC_LTYPE, ColumnDataType.StringNoQuote);

                        list_sql.Add(SqlMain.GetInsertSqlString());
                        list_sql.Add(SqlMain2.GetInsertSqlString());

                        // Details are read by the source record's ID and reinserted below under
                        // the new str_id.
                        sql = string.Format(@"SELECT I_ID_MONEY,
                                                     I_ID_FZ,
                                                     N_MONEY,
                                                     NVC_REMARK
                                                FROM T_BS_MONEYDETAIL 
                                               WHERE I_ID_MAIN={0}", dt_main.Rows[mm]["ID"].ToString());
                        DataTable dt_detail = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(sql));
                        bool b_tax = false;
                        for (int mm_d = 0; mm_d < dt_detail.Rows.Count; mm_d++)
                        {
                            sql = string.Format("SELECT NVC_NAME FROM T_BS_MONEYIOTYPE WHERE ID={0}", dt_detail.Rows[mm_d]["I_ID_MONEY"].ToString());
                            // The money type's name decides whether the one-tax-per-month rule
                            // below applies.
                            string NVC_NAME = ServiceLib.serviceDbHelper.GetSingle(sql).ToString();
                            SqlMakeHelper SqlDetail = new SqlMakeHelper("T_BS_MONEYDETAIL");
                            SqlDetail.AddColumnValue("ID", "T_BS_MONEYDETAIL_ID.NEXTVAL", ColumnDataType.String);
                            SqlDetail.AddColumnValue("I_ID_MAIN", str_id, ColumnDataType.String);
                            SqlDetail.AddColumnValue("I_ID_MONEY", dt_detail.Rows[mm_d]["I_ID_MONEY"].ToString(), ColumnDataType.String);
                            SqlDetail.AddColumnValue("I_ID_FZ", dt_detail.Rows[mm_d]["I_ID_FZ"].ToString(), ColumnDataType.String);
                            SqlDetail.AddColumnValue("N_MONEY", dt_detail.Rows[mm_d]["N_MONEY"].ToString(), ColumnDataType.Decimal);
                            SqlDetail.AddColumnValue("NVC_REMARK", dt_detail.Rows[mm_d]["NVC_REMARK"].ToString(), ColumnDataType.StringNoQuote);

                            if (NVC_NAME == "税金")
                            {
                                sql = string.Format(@"SELECT 1 
                                                        FROM T_BS_MONEY A INNER JOIN T_BS_MONEYDETAIL B ON A.ID = B.I_ID_MAIN
                                                       WHERE A.I_ID_CAR={0} AND TO_CHAR(A.DT_BS,'YYYY-MM')='{1}' AND B.I_ID_MONEY={2}", I_ID_CAR, Convert.ToDateTime(str_accountdate).ToString("yyyy-MM"), dt_detail.Rows[mm_d]["I_ID_MONEY"].ToString());
                                if (ServiceLib.serviceDbHelper.Exists(sql))
                                {
                                    Msg.Alert("一个月只能录入一次【税金】"); b_tax = true; break;
                                }

                            }
                            list_sql.Add(SqlDetail.GetInsertSqlString());
                        }
                        if (b_tax) break;
                        // The bill number is kept only for a record that passed the tax check and
                        // is about to be executed, so list_vcno lists exactly the copies that were
                        // sent.
                        list_vcno.Add(str_vcno);
                        ServiceLib.serviceDbHelper.ExecuteSqlTran2(list_sql.ToArray());
                    }
                    try
                    {
                        // An empty list means the first record already hit the tax rule, so
                        // nothing was copied; otherwise one log entry is written per new bill
                        // number and the dialog returns Yes.
                        if (list_vcno.Count > 0)
                        {
                            Msg.Alert("操作成功");
                            for (int mm = 0; mm < list_vcno.Count; mm++)
                            {
                                PublicFunction.DataOperateLog("费用录入", "多笔复制", "单据编号：" + list_vcno[mm].ToString());
                            }
                            DialogResult = DialogResult.Yes; Close();
                            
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
        #endregion
    }
}
