/*
 * Lets a user enter or import one vehicle's opening balance for an accounting period, kept as a
 * T_BS_DATEEND row keyed by period, car and unit. The constructor hooks the car combo's query and
 * row-selection events. Load may preselect a car from the public fields, then builds the combo's
 * lookup query. Choosing a car fills the read-only plate and owner boxes and the stored opening
 * amount. Save checks the input and that the user's current period is the unit's first, computes
 * the period's income, payments and balance, then updates or inserts. Import opens
 * FormExcelImport, which calls Exec to check and upsert each grid row and report per-row results.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm.SystemForm;
using melmeLix.UI.WinForm.BaseInfoForm;
using melmeLix.Lib;
using melmeLix.UI.WinForm.Lib;



namespace melmeLix.UI.WinForm.BaseInfoForm
{
    public partial class FormDateEndStart : FormMaster
    {
        #region 全局变量
        /// <summary>
        /// Filled by the caller before the form is shown; the defaults "0" and "" mean no car is
        /// preselected.
        /// </summary>
        public string str_carId = "0";
        public string str_carNo = "";
        /// <summary>
        /// Applied to the amount box only when it differs from "0".
        /// </summary>
        public string str_money = "0";
        #endregion

        #region 窗体加载
        /// <summary>
        /// 构造函数
        /// </summary>
        public FormDateEndStart()
        {
            // Must run before the event subscriptions below, because xycomb_car is created inside
            // InitializeComponent.
            InitializeComponent();
            xycomb_car.QueryEvent+=new xyComboxQueryGrid.QueryEventHandler(xycomb_car_QueryEvent);
            xycomb_car.RowSelected+=new RowSelectedEventHandler(xycomb_car_RowSelected);
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormDateEndStart_Load(object sender, EventArgs e)
        {
            // Both the id and the plate number must be set for a preselection; either default
            // skips it.
            if (str_carId != "0" && str_carNo!="")
            {
                xycomb_car.SetData(str_carId, str_carNo);
                if(str_money!="0")
                    une_money.Value=str_money;
                // LoadCarInfo reads xycomb_car.Value, so it depends on the SetData call above, and
                // it writes the amount box again whenever the car row is found.
                LoadCarInfo();
            }
            InitControl();          
        }

        /// <summary>
        /// 初始化控件
        /// </summary>
        private void InitControl()
        {
            // The {0} placeholders are left in the text for the combo to fill; a value of ALL
            // makes the match clause true for every active car (I_STATE=1), and ROWNUM caps the
            // result at 20 rows.
            string str_Sql = @"SELECT A.ID,
                                      A.NVC_CARNO,
                                      A.VC_NO,
                                      A.NVC_DRIVER
                                 FROM T_BS_CARINFO A INNER JOIN T_BS_CARTYPE B ON A.I_ID_TYPE=B.ID
                                WHERE A.I_STATE=1 AND
                                      (INSTR(A.NVC_CARNO,'{0}')>0 OR
                                       INSTR(A.VC_NO,'{0}')>0 OR
                                       INSTR(A.NVC_DRIVER,'{0}') >0 OR '{0}'='ALL') AND
                                       ROWNUM<=20";

            // Restricts cars to the units listed in LoginInfo.str_uurall, inserted as-is into an
            // IN list.
            str_Sql += string.Format("AND A.I_ID_UNIT IN ({0})", LoginInfo.str_uurall);
            str_Sql += " ORDER BY VC_NO";

            // The column names chosen here (ID, NVC_CARNO, VC_NO, NVC_DRIVER) are the ones
            // xycomb_car_QueryEvent looks up; renaming one in the query breaks those lookups.
            xycomb_car.Str_Select = str_Sql;
            xycomb_car.Str_ValueField = "ID";
            // ID is the stored value that LoadCarInfo and ub_save_Click read back; VC_NO is the
            // text shown.
            xycomb_car.Str_DisplayField = "VC_NO";   

            //会计期间
            if (PublicFunc.BeginAccountDate() != "") ute_date.Text = Convert.ToDateTime(PublicFunc.BeginAccountDate()).ToString("yyyy-MM");
        }
        #endregion

        #region 窗体操作

        /// <summary>
        /// 关闭页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_close_Click(object sender, EventArgs e)
        {
            // Closing sets the same Yes result that a successful save sets.
            this.DialogResult = DialogResult.Yes;
            this.Close();
        }

        /// <summary>
        /// 车辆选择下拉框下拉事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xycomb_car_QueryEvent(object sender, EventArgs e)
        {
            // Runs after the combo has filled Dt_Data, so the columns from the InitControl query
            // exist here.
            DataColumnCollection list = this.xycomb_car.Dt_Data.Columns;

            list["NVC_CARNO"].Caption = "车牌号";
            list["VC_NO"].Caption = "车号";
            list["NVC_DRIVER"].Caption = "车主";            

            ColumnsCollection c = xycomb_car.DisplayLayout.Bands[0].Columns;

            c["NVC_CARNO"].Width = 110;
            c["VC_NO"].Width = 110;
            c["NVC_DRIVER"].Width = 90;
            // ID stays in the data as the value field but is not shown in the dropdown.
            c["ID"].Hidden = true;
        }

        /// <summary>
        /// 车辆选择下拉框行选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void xycomb_car_RowSelected(object sender, RowSelectedEventArgs e)
        {
            // Each selection refreshes the plate, owner and amount boxes from the database.
            LoadCarInfo();
        }

        /// <summary>
        /// 加载车辆信息
        /// </summary>
        private void LoadCarInfo()
        {
            // A null or empty combo value becomes the "0" sentinel, which takes the clearing
            // branch below.
            string car_id = xycomb_car.Value == null || xycomb_car.Value.ToString() == "" ?"0":xycomb_car.Value.ToString();
            //获取当前会计期间号
            string str_sql = string.Format(@"SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
            // The user's current period id for the login unit; it is read even when no car is
            // chosen.
            string caid = ServiceLib.serviceDbHelper.GetSingle(str_sql).ToString();

            // The LEFT JOIN keeps the car row when no balance exists for the period, and NVL turns
            // the missing N_MLAST into 0, so a new car shows 0.
            if (car_id != "0")
            {
                //获取车辆基本信息
                str_sql = string.Format(@"SELECT A.ID,
                                                        A.NVC_CARNO,
                                                        A.NVC_DRIVER,
                                                        NVL(B.N_MLAST,0) AS N_MLAST
                                                   FROM T_BS_CARINFO A LEFT JOIN T_BS_DATEEND B ON A.ID =B.I_ID_CAR  AND B.I_ID_ACDATE={0}
                                                  WHERE A.ID={1}", caid, car_id);

                DataTable dt = ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(str_sql));

                // No matching car leaves the three boxes as they were.
                if (dt.Rows.Count == 0)
                    return;

                ute_carNo.Text = dt.Rows[0]["NVC_CARNO"].ToString();
                ute_driver.Text = dt.Rows[0]["NVC_DRIVER"].ToString();
                une_money.Value = dt.Rows[0]["N_MLAST"].ToString();
            }
            else
            {
                // No car selected: clear the read-only boxes and reset the amount to 0.
                ute_carNo.Text = "";
                ute_driver.Text = "";
                une_money.Value =0;
            }
        }

        /// <summary>
        /// 保存当前信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_save_Click(object sender, EventArgs e)
        {
            // The period text comes from ute_date, which InitControl fills in yyyy-MM form.
            string acdate = ute_date.Text.Trim();
            string carId = xycomb_car.Value == null ? "" :xycomb_car.Value.ToString();
            // Plate and owner come from the read-only boxes that LoadCarInfo filled, not from the
            // combo.
            string carNo = ute_carNo.Text.Trim().ToUpper();
            string driver = ute_driver.Text.Trim();
            string money = une_money.Value == null ? "" : une_money.Value.ToString();

            string date_begin = PublicFunc.BeginAccountDate();//当前会计期间开始日期
            string date_end = PublicFunc.EndAccountDate();//当前会计期间结束日期
            // For an end date in yyyy-MM-dd form, removing dashes and keeping six characters gives
            // its yyyyMM month, which the payments query matches against T_BS_GFINFO.C_MONTH;
            // Substring needs at least six characters left.
            string caccmonth = date_end.Replace("-", "").Substring(0,6);

            #region 数据有效性验证
            // Checks run in order; the first failure shows its message and returns without
            // touching the database.
            if (acdate == "")
            {
                Msg.Alert("【会计期间】不能为空");
                return;
            }

            if (carNo == "")
            {
                Msg.Alert("【车辆】不能为空");
                return;
            }

            if (driver == "")
            {
                Msg.Alert("【车牌号】不能为空");
                return;
            }

            if (driver == "")
            {
                Msg.Alert("【车主名称】不能为空");
                return;
            }

            if (money == "")
            {
                Msg.Alert("【期初金额】不能为空");
                return;
            }

            // A true result from PublicFunc.IsFzAccountDate for this user and "dt_end" blocks the
            // save with the already-closed message.
            if (PublicFunc.IsFzAccountDate(LoginInfo.int_UserId, "dt_end"))
            {
                Msg.Alert("当前会计期间已结账,不允许此操作");
                return;
            }

            // Only OK continues; any other answer leaves the existing balance row untouched.
            if (MessageBox.Show("期初结存数据将覆盖已有的上月结存信息,是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            #endregion

            //修改或新增操作
            string str_sql = string.Format(@"SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER={0} AND I_ID_UNIT={1}", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID);
            // The user's current period id for the login unit, also used as I_ID_ACDATE in the row
            // written below.
            object acid = ServiceLib.serviceDbHelper.GetSingle(str_sql);

            str_sql = string.Format(@"SELECT ID FROM T_BASE_ACCOUNTDATE  WHERE I_ID_UNIT={0} ORDER BY VC_MONTH", LoginInfo.int_loginUnitDeptID);
            // Takes the ID from the VC_MONTH ordering, i.e. the unit's earliest period, so an
            // opening balance can only be saved while the user's current period is that first one.
            object first_acid = ServiceLib.serviceDbHelper.GetSingle(str_sql);

            if (acid.ToString() != first_acid.ToString())
            {
                Msg.Alert("不能录入该期初数,已经存在小于该期间的结存数据");
                return;
            }

            //本期金额
            str_sql = string.Format(@"SELECT (SELECT NVL(SUM(AA.N_MONEYALL), 0)
                                                    FROM T_BS_MONEYIN AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                   WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD)') AND TO_DATE('{1}', 'YYYY-MM-DD')  AND
                                                         BB.ID = {2} AND AA.I_ID_UNIT IN ({3})) +
                                                 (SELECT NVL(SUM(AA.N_MONEYALL), 0)
                                                    FROM T_BS_TICKETS AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                   WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD)') AND TO_DATE('{1}', 'YYYY-MM-DD') AND
                                                         BB.ID = {2} AND AA.I_ID_UNIT IN ({3})) -
                                                 (SELECT NVL(SUM(AA.N_MONEYSX),0)
                                                      FROM T_BS_TICKETS AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                     WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD') AND TO_DATE('{1}','YYYY-MM-DD') AND
                                                           BB.ID = {2} AND AA.I_ID_UNIT IN ({3}))AS N_THISIN
                                                    FROM DUAL", date_begin, date_end, carId, LoginInfo.str_uurall);

            // Period income: T_BS_MONEYIN totals plus T_BS_TICKETS totals minus T_BS_TICKETS
            // N_MONEYSX, each limited to this car, the period dates and the user's units; NVL
            // makes an empty sum 0.
            string str_thisin = ServiceLib.serviceDbHelper.GetSingle(str_sql).ToString();

            //本期已付
            str_sql = string.Format(@"SELECT (SELECT NVL(SUM(CC.N_MONEY), 0)
                                                    FROM T_BS_MONEY AA INNER JOIN T_BS_CARINFO BB ON AA.I_ID_CAR = BB.ID
                                                                       INNER JOIN T_BS_MONEYDETAIL CC ON AA.ID=CC.I_ID_MAIN
                                                                       INNER JOIN T_BS_MONEYIOTYPE DD ON CC.I_ID_MONEY=DD.ID
                                                   WHERE AA.DT_BS BETWEEN TO_DATE('{0}', 'YYYY-MM-DD') AND TO_DATE('{1}', 'YYYY-MM-DD') AND
                                                         BB.ID = {2} AND 
                                                         DD.I_IOTYPE = -1 AND
                                                         AA.I_ID_UNIT IN ({3})) +
                                                 (SELECT NVL(SUM(AA.N_MONEY),0)
                                                    FROM T_BS_GFINFO AA 
                                                   WHERE AA.C_MONTH='{4}' AND
                                                         AA.I_ID_CAR={2} AND 
                                                         AA.I_ID_UNIT IN ({3})) AS N_THISOUT
                                                    FROM DUAL", date_begin, date_end, carId, LoginInfo.str_uurall, caccmonth);

            // Period payments: money-detail amounts whose type has I_IOTYPE = -1 within the period
            // dates, plus T_BS_GFINFO amounts for this car and month.
            string str_thisout = ServiceLib.serviceDbHelper.GetSingle(str_sql).ToString();

            //本期余额
            double str_ye = Convert.ToDouble(money) +Convert.ToDouble(str_thisin) - Convert.ToDouble(str_thisout);

            #region 拼写SQL语句并执行
            SqlMakeHelper sql = new SqlMakeHelper("T_BS_DATEEND");
            sql.AddColumnValue("I_ID_ACDATE", acid, ColumnDataType.Int);
            // N_DATENO stores the period text without dashes, so yyyy-MM becomes yyyyMM.
            sql.AddColumnValue("N_DATENO", acdate.Replace("-", ""), ColumnDataType.String);
            sql.AddColumnValue("I_ID_CAR", carId, ColumnDataType.Int);
            sql.AddColumnValue("N_MLAST", money, ColumnDataType.Numberic);
            sql.AddColumnValue("N_MTHISI", str_thisin, ColumnDataType.Numberic);
            sql.AddColumnValue("N_MTHISO", str_thisout, ColumnDataType.Numberic);
            sql.AddColumnValue("N_MGIVE", 0, ColumnDataType.Numberic);
            sql.AddColumnValue("N_MYE", str_ye, ColumnDataType.Numberic);
            sql.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Int);
            sql.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Int);
            sql.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Int);

            // One balance row per period, car and unit: an existing row is updated by its ID,
            // otherwise a new one is inserted.
            str_sql = string.Format("SELECT ID FROM T_BS_DATEEND WHERE I_ID_ACDATE={0} AND I_ID_CAR={1} AND I_ID_UNIT={2}", acid, carId, LoginInfo.int_loginUnitDeptID);
            if (ServiceLib.serviceDbHelper.Exists(str_sql))
            {
                string id = ServiceLib.serviceDbHelper.GetSingle(str_sql).ToString();
                str_sql = sql.GetUpdateSqlString(String.Format("ID={0}", id));
            }
            else
            {
                // ID and I_STATE are added only for inserts, so an update keeps the row's ID and
                // its existing state.
                sql.AddColumnValue("ID", "T_BS_DATEEND_ID.NEXTVAL", ColumnDataType.Seq);
                sql.AddColumnValue("I_STATE", 0, ColumnDataType.Int);//0是未封帐,1是已封帐
                str_sql = sql.GetInsertSqlString();
            }

            try
            {
                // A positive row count means success and closes the form with Yes; zero rows or an
                // exception keeps the form open so the user can retry.
                if (ServiceLib.serviceDbHelper.ExecuteSql(str_sql) > 0)
                {
                    Msg.Alert("操作成功");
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
            #endregion
        }

        /// <summary>
        /// 导入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ub_in_Click(object sender, EventArgs e)
        {
            // The table name and template file name are passed to the import form, which calls
            // Exec back with the loaded grid rows.
            FormExcelImport formImport = new FormExcelImport();
            formImport.str_table = "结存期初导入格式";
            formImport.str_file = @"导入格式_结存期初.xls";
            formImport.excelimport += new FormExcelImport.ExcelImport(Exec);
            // Modal: this method returns only after the import form closes.
            formImport.ShowDialog();
        }

        /// <summary>
        /// 导入Excel时执行的操作
        /// </summary>
        /// <param name="row">excle行数</param>
        /// <param name="list">执行提示信息</param>
        private void Exec(List<UltraGridRow> row, out List<string[]> list)
        {
            // Each entry is {row index, field name, message}; an empty message marks a row written
            // successfully.
            list = new List<string[]>();
            for (int i = 0; i < row.Count; i++)
            {
                #region 有效性验证
                // A missing column ends the whole import with one error entry, since every row
                // shares the same columns; rows handled before it keep their results.
                if (!row[i].Cells.Exists("会计期间") || !row[i].Cells.Exists("车号") || !row[i].Cells.Exists("车牌") || !row[i].Cells.Exists("期初金额"))
                {
                    list.Add(new string[] { row[i].Index + "", "", "导入Excle表格格式不正确,请仔细参考【导入格式_结存期初】" });
                    return;
                }

                // All four cells are trimmed and upper-cased, so the period must match VC_MONTH
                // text in that form.
                string acdate = row[i].Cells["会计期间"].Value.ToString().Trim().ToUpper();
                string car_no = row[i].Cells["车号"].Value.ToString().Trim().ToUpper();
                string car_num = row[i].Cells["车牌"].Value.ToString().Trim().ToUpper();
                string money = row[i].Cells["期初金额"].Value.ToString().Trim().ToUpper();

                string str_sql = "";
                double d_money;

                if (acdate == "")
                    list.Add(new string[] { row[i].Index + "", "会计期间", "【会计期间】不能为空" });
                else
                {
                    //获取会计期间ID
                    str_sql = string.Format(@"SELECT ID FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT={0} AND VC_MONTH='{1}'", LoginInfo.int_loginUnitDeptID, acdate.Replace("'", "''"));
                    // The period is matched by exact VC_MONTH text within the login unit, with
                    // single quotes doubled; a null result means no such period.
                    object accmonthid = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                    if(accmonthid==null)
                    {
                        list.Add(new string[] { row[i].Index + "", "会计期间", "【会计期间】不存在"  });
                    }
                    else if (ServiceLib.serviceDbHelper.Exists(string.Format(@"SELECT 1 
                                                                        FROM T_BASE_ACCOUNTDATE
                                                                       WHERE I_ID_UNIT ={0} AND
                                                                             C_STATE='LOCKD' AND
                                                                             VC_MONTH='{1}'", LoginInfo.int_loginUnitDeptID, acdate.Replace("'", "''"))))
                    {
                        // Reached when that period has C_STATE 'LOCKD'.
                        list.Add(new string[] { row[i].Index + "", "会计期间", "【会计期间】已封帐,不允许导入"  });
                    }
                    else
                    {
                        //验证是否结存期初是否可以录入
                        str_sql = string.Format(@"SELECT MIN(VC_MONTH) AS VC_MONTH FROM T_BASE_ACCOUNTDATE  WHERE I_ID_UNIT={0}", LoginInfo.int_loginUnitDeptID);
                        // MIN(VC_MONTH) is the unit's first period; only rows naming exactly that
                        // period are accepted, matching the first-period rule in ub_save_Click.
                        object first_acdate = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                        if (acdate != first_acdate.ToString())
                            list.Add(new string[] { row[i].Index + "", "会计期间", "【会计期间】已存在小于该期间的结存数据" });
                        else if (car_no == "")
                            list.Add(new string[] { row[i].Index + "", "车号", "【车号】不能为空" });
                        else if (car_num == "")
                            list.Add(new string[] { row[i].Index + "", "车牌", "【车牌】不能为空" });
                        else
                        {
                            //车辆信息验证
                            str_sql = string.Format(@"SELECT ID FROM T_BS_CARINFO WHERE VC_NO='{0}' AND NVC_CARNO='{1}' AND I_ID_UNIT IN ({2})", car_no.Replace("'", "''"), car_num.Replace("'", "''"), LoginInfo.str_uurall);
                            // A car must match on both VC_NO and NVC_CARNO within the user's
                            // units; a null result means no such car.
                            object car_id = ServiceLib.serviceDbHelper.GetSingle(str_sql);
                            if (car_id == null)
                            {
                                list.Add(new string[] { row[i].Index + "", "车号", "【车号】和【车牌】与车辆信息中的不匹配" });
                            }
                            else if ((money == "" || !double.TryParse(money, out d_money) || d_money > 9999999.99 || d_money < -9999999.99)) //期初金额验证
                            {
                                // Reached when the amount is empty, not a number, or outside the
                                // same ±9999999.99 range une_money allows; for example 12000000
                                // parses but is rejected.
                                list.Add(new string[] { row[i].Index + "", "期初金额", "【期初金额】不能为空且必须在【-9999999.99~9999999.99】之间" });
                            }
                            else
                            {
                                #region 拼写SQL语句并执行

                                // Unlike ub_save_Click, income, payments, give and balance are all
                                // written as 0 here; only the opening amount comes from the sheet.
                                SqlMakeHelper sql = new SqlMakeHelper("T_BS_DATEEND");
                                sql.AddColumnValue("I_ID_ACDATE", accmonthid, ColumnDataType.Int);
                                sql.AddColumnValue("N_DATENO", acdate.Replace("-", ""), ColumnDataType.String);
                                sql.AddColumnValue("I_ID_CAR", car_id, ColumnDataType.Int);
                                sql.AddColumnValue("N_MLAST", money, ColumnDataType.Numberic);
                                sql.AddColumnValue("N_MTHISI", 0, ColumnDataType.Numberic);
                                sql.AddColumnValue("N_MTHISO", 0, ColumnDataType.Numberic);
                                sql.AddColumnValue("N_MGIVE", 0, ColumnDataType.Numberic);
                                sql.AddColumnValue("N_MYE", 0, ColumnDataType.Numberic);
                                sql.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Int);
                                sql.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Int);
                                sql.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Int);

                                // Same upsert key as the manual save: period, car and login unit.
                                str_sql = string.Format("SELECT ID FROM T_BS_DATEEND WHERE I_ID_ACDATE={0} AND I_ID_CAR={1} AND I_ID_UNIT={2}", accmonthid, car_id, LoginInfo.int_loginUnitDeptID);
                                if (ServiceLib.serviceDbHelper.Exists(str_sql))
                                {
                                    string id = ServiceLib.serviceDbHelper.GetSingle(str_sql).ToString();
                                    str_sql = sql.GetUpdateSqlString(String.Format("ID={0}", id));
                                }
                                else
                                {
                                    sql.AddColumnValue("ID", "T_BS_DATEEND_ID.NEXTVAL", ColumnDataType.Seq);
                                    sql.AddColumnValue("I_STATE", 0, ColumnDataType.Int);
                                    str_sql = sql.GetInsertSqlString();
                                }

                                try
                                {
                                    // A positive row count records an empty message for this row;
                                    // zero rows or an exception records its own message and the
                                    // loop goes on to the next row.
                                    if (ServiceLib.serviceDbHelper.ExecuteSql(str_sql) > 0)
                                    {
                                        list.Add(new string[] { row[i].Index + "", "", "" });
                                    }
                                    else
                                    {
                                        list.Add(new string[] { row[i].Index + "", "", "导入失败" });
                                    }
                                }
                                catch (Exception ex)
                                {
                                    list.Add(new string[] { row[i].Index + "", "", ex.Message });
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            #endregion
        }
        #endregion
    }
}
