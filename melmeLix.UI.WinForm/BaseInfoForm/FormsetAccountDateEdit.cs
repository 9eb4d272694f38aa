/*
 * Dialog that opens a new accounting period for the unit in str_unitid, which the caller must set
 * before the form loads. On load it looks up the unit's latest period end and proposes the next
 * period. The start button checks the two dates, rejects a range that overlaps any stored period
 * of the unit, asks for confirmation and runs the PRO_BASE_ACDATESTART procedure. The procedure's
 * output state decides the result: "1" closes with DialogResult.Yes, while any other text is shown
 * to the user. The close button returns DialogResult.No.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.ServiceDbHelper;

namespace melmeLix.UI.WinForm.BaseInfoForm
{
    /// <summary>
    /// 窗体描述：会计期间设置窗体
    /// </summary>
    public partial class FormsetAccountDateEdit : FormMaster//基类窗体
    {

        #region 方法变量
        /// <summary>
        /// 单位ID
        /// </summary>
        public string str_unitid = "0";

        #endregion

        #region 构造函数
        public FormsetAccountDateEdit()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        /// <summary>
        /// 初始化日期
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormsetAccountDateEdit_Load(object sender, EventArgs e)
        {
            long int_unitid;
            // TryParse leaves int_unitid at 0 when str_unitid is not a number, so the query then
            // runs for unit 0.
            long.TryParse(str_unitid, out int_unitid);
            string str_sql = string.Format(@"SELECT MAX(DT_ENDDATE) FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0}"
                 , int_unitid);

            object int_StoreID = ServiceLib.serviceDbHelper.GetSingle(str_sql);
            // When the lookup returns null, the editors keep their designer values, so the start
            // stays at the 1990-01-01 minimum.
            if (int_StoreID != null)
            {
                // The next period starts the day after the latest end. The proposed end is one
                // calendar month after that end, and AddMonths clamps to the month's last day, so
                // an end on the 31st of March gives a start on the 1st of April and an end on the
                // 30th of April.
                date_start.Value = Convert.ToDateTime(int_StoreID).AddDays(1);
                date_end.Value = Convert.ToDateTime(int_StoreID).AddMonths(1);
            }
        }

        /// <summary>
        /// 关闭操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            // DialogResult.No lets the caller tell a plain close from the Yes set after a
            // successful start.
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// 提交操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (date_start.Value == null)
            {
                Msg.Alert("【期间开始日期】不能为空");
                return;
            }
            else if (date_end.Value == null)
            {
                Msg.Alert("【期间结束日期】不能为空");
                return;
            }
            else
            {
                // Converting the values to strings and back drops any time part, so the check
                // below compares whole days. The same strings are also passed to the overlap query
                // and the procedure.
                string str_start = Convert.ToDateTime(date_start.Value.ToString()).ToString("yyyy/MM/dd"),
                 str_end = Convert.ToDateTime(date_end.Value.ToString()).ToString("yyyy/MM/dd");
                if (Convert.ToDateTime(str_start) > Convert.ToDateTime(str_end))
                {
                    Msg.Alert("期间开始日期不能大于结束日期");
                    return;
                }
                else
                {
                    long int_unitid;
                    long.TryParse(str_unitid, out int_unitid);

                    // Finds a conflict when any of four cases holds for the same unit: a stored
                    // end lies inside the new range, a stored begin lies inside it, the new range
                    // lies inside a stored period, or the new range covers one. For example, a
                    // stored period from day 1 to 30 and a new range from 15 to 45 match the first
                    // case and block the start.
                    string str_sql = string.Format(@"SELECT 1
                                                      FROM T_BASE_ACCOUNTDATE
                                                     WHERE ((TO_DATE('{0}', 'yyyy-MM-dd') <= DT_ENDDATE
                                                        AND TO_DATE('{1}', 'yyyy-MM-dd') >= DT_ENDDATE) OR
                                                       (TO_DATE('{1}', 'yyyy-MM-dd') >= DT_BEGINDATE AND
                                                        TO_DATE('{0}', 'yyyy-MM-dd') <= DT_BEGINDATE)
                                                        OR (TO_DATE('{0}', 'yyyy-MM-dd') >= DT_BEGINDATE
                                                            AND TO_DATE('{1}', 'yyyy-MM-dd') <= DT_ENDDATE)
                                                        OR (TO_DATE('{0}', 'yyyy-MM-dd') <= DT_BEGINDATE AND
                                                            TO_DATE('{1}', 'yyyy-MM-dd') >= DT_ENDDATE))  AND I_ID_UNIT={2}"
                        , str_start, str_end, int_unitid);
                    if (ServiceLib.serviceDbHelper.Exists(str_sql) == true)
                    {
                        Msg.Alert("会计期间时间冲突，无法设置");
                        return;
                    }
                    else
                    {
                        DialogResult result;
                        result = System.Windows.Forms.MessageBox.Show("确认初始化系统会计期间吗?", "提示", MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        // Only OK goes on to the database call; Cancel leaves the form open with
                        // the entered dates unchanged.
                        if (result == DialogResult.OK)
                        {
                            try
                            {
                                // The procedure's status comes back through the fifth parameter,
                                // which is read by position below, so the order of the Add calls
                                // must stay as it is.
                                List<OracleParameter> sqlList = new List<OracleParameter>();
                                OracleParameter para1 = new OracleParameter();
                                para1.ParameterName = "VAR_VC_PRICINGTYPE";
                                para1.OracleType = OracleType.VarChar;
                                para1.Size = 4;
                                para1.Direction = ParameterDirection.Input;
                                para1.Value = "XJXC";
                                OracleParameter para2 = new OracleParameter();
                                para2.ParameterName = "VAR_VC_STARTDATE";
                                para2.OracleType = OracleType.VarChar;
                                para2.Size = 10;
                                para2.Direction = ParameterDirection.Input;
                                para2.Value = str_start;

                                OracleParameter para3 = new OracleParameter();
                                para3.ParameterName = "VAR_VC_ENDDATE";
                                para3.OracleType = OracleType.VarChar;
                                para3.Size = 10;
                                para3.Direction = ParameterDirection.Input;
                                para3.Value = str_end;

                                OracleParameter para4 = new OracleParameter();
                                para4.ParameterName = "VAR_I_UNITID";
                                para4.OracleType = OracleType.Int32;
                                para4.Direction = ParameterDirection.Input;
                                para4.Value = str_unitid;
                                OracleParameter para5 = new OracleParameter();
                                para5.ParameterName = "VAR_VC_STATE";
                                para5.OracleType = OracleType.VarChar;
                                para5.DbType = DbType.String;
                                para5.Size = 100;
                                para5.Direction = ParameterDirection.Output;

                                sqlList.Add(para1);
                                sqlList.Add(para2);
                                sqlList.Add(para3);
                                sqlList.Add(para4);
                                sqlList.Add(para5);
                                OracleParameter[] parameters = sqlList.ToArray();
                                System.Data.DataSet Dst = null;
                                // RunProcedure2 returns the parameter array, and the output value
                                // is read from that returned array.
                                parameters = ServiceLib.serviceDbHelper.RunProcedure2("PRO_BASE_ACDATESTART", "table1", parameters, out Dst);

                                string str = parameters[4].Value.ToString();
                                // The status is trimmed before the comparison, so a "1" with
                                // padding still counts as success.
                                if (str.Trim() == "1")
                                {
                                    Msg.Alert(" 启用系统会计期间成功");
                                    this.DialogResult = DialogResult.Yes;
                                    this.Close();
                                }
                                else Msg.Alert(str);
                            }
                            catch (Exception er)
                            {
                                // Any exception is shown as a message and the dialog stays open,
                                // so the user can retry.
                                Msg.Alert(er.Message);
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
