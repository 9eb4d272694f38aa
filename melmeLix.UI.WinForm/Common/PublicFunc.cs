/*
 * Accounting-period checks, bill number generation and assorted data helpers for the forms, all
 * querying through ServiceLib.serviceDbHelper with the logged-in user and unit from LoginInfo.
 * PublicFunc reads the user's current period from T_BS_USERACDATE on every call, with no caching.
 * It builds bill numbers from the enabled rules AppGlobal caches plus per-rule detail rows whose
 * counters are advanced in the database. PublicFunction writes operation logs through
 * SqlMakeHelper, lists which business tables still reference a record, and sets the status bar
 * text for the current period.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using melmeLix.Lib;
using melmeLix.UI.Class;

namespace melmeLix.UI
{
    /// <summary>
    /// 会计期间与单据编号
    /// </summary>
    public static class PublicFunc
    {
        /// <summary>当前用户在登录单位的会计期间（T_BASE_ACCOUNTDATE 行），没有时为 null</summary>
        private static DataRow UserAccountDate()
        {
            DataTable dt = ServiceLib.serviceDbHelper.Query(
                @"SELECT B.ID, B.VC_MONTH, B.DT_BEGINDATE, B.DT_ENDDATE, B.C_STATE
                    FROM T_BS_USERACDATE A INNER JOIN T_BASE_ACCOUNTDATE B ON A.I_ID_ACDATE = B.ID
                   WHERE A.I_ID_USER = @p0 AND A.I_ID_UNIT = @p1", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID).Tables[0];
            // If the user has several period rows for the unit, only the first one returned
            // counts.
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        private static bool TryDate(object value, out DateTime date)
        {
            if (value is DateTime) { date = (DateTime)value; return true; }
            // Other values are converted to text and parsed in the current culture; null becomes
            // an empty string and so gives false.
            return DateTime.TryParse(Convert.ToString(value), out date);
        }

        public static bool IsUserAccountDate()
        {
            return UserAccountDate() != null;
        }

        /// <summary>当前会计期间开始日期 yyyy-MM-dd（无期间时为空）</summary>
        public static string BeginAccountDate()
        {
            DataRow row = UserAccountDate();
            return row == null ? "" : Convert.ToDateTime(row["DT_BEGINDATE"]).ToString("yyyy-MM-dd");
        }

        public static string EndAccountDate()
        {
            DataRow row = UserAccountDate();
            return row == null ? "" : Convert.ToDateTime(row["DT_ENDDATE"]).ToString("yyyy-MM-dd");
        }

        /// <summary>日期是否在当前会计期间内</summary>
        public static bool IsAccountDate(object date)
        {
            DataRow row = UserAccountDate();
            DateTime d;
            // Only the date parts are compared and both ends are inclusive, so a time late on the
            // end day still counts; with no period or an unreadable date the result is false.
            return row != null && TryDate(date, out d)
                && d.Date >= Convert.ToDateTime(row["DT_BEGINDATE"]).Date && d.Date <= Convert.ToDateTime(row["DT_ENDDATE"]).Date;
        }

        /// <summary>
        /// 是否已封帐：mode "dt_end" 时 value 为用户 ID，看该用户当前会计期间；
        /// "dt_bs" 时 value 为业务日期，看登录单位含该日期的会计期间
        /// </summary>
        public static bool IsFzAccountDate(object value, string mode)
        {
            // Any mode other than "dt_end" takes the date path below.
            if (mode == "dt_end")
                return ServiceLib.serviceDbHelper.Exists(
                    @"SELECT COUNT(1) FROM T_BS_USERACDATE A INNER JOIN T_BASE_ACCOUNTDATE B ON A.I_ID_ACDATE = B.ID
                       WHERE A.I_ID_USER = @p0 AND A.I_ID_UNIT = @p1 AND B.C_STATE = 'LOCKD'", Convert.ToInt32(value), LoginInfo.int_loginUnitDeptID);
            DateTime d;
            // An unreadable date gives false without querying.
            return TryDate(value, out d) && ServiceLib.serviceDbHelper.Exists(
                @"SELECT COUNT(1) FROM T_BASE_ACCOUNTDATE
                   WHERE I_ID_UNIT = @p0 AND C_STATE = 'LOCKD' AND @p1 BETWEEN DT_BEGINDATE AND DT_ENDDATE",
                LoginInfo.int_loginUnitDeptID, d.Date);
        }

        /// <summary>上一会计期间是否已封帐（没有上一期间时为 true）</summary>
        public static bool IsLastAcDateFz()
        {
            DataRow row = UserAccountDate();
            // With no current period the result is false.
            if (row == null) return false;
            DataTable dt = ServiceLib.serviceDbHelper.Query(
                @"SELECT C_STATE FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT = @p0 AND DT_ENDDATE < @p1
                   ORDER BY DT_ENDDATE DESC", LoginInfo.int_loginUnitDeptID, Convert.ToDateTime(row["DT_BEGINDATE"]).Date).Tables[0];
            // Only the latest period ending before the current one's start matters, and Trim drops
            // surrounding spaces before the comparison.
            return dt.Rows.Count == 0 || dt.Rows[0]["C_STATE"].ToString().Trim() == "LOCKD";
        }

        /// <summary>
        /// 按编号规则（T_BASE_NORULE / T_BASE_NORULEDETAIL）取业务表的下一个单据编号；month 为 yyyy-MM。
        /// 没有启用的规则时返回空串
        /// </summary>
        public static string GetBillNo(string table, string month)
        {
            // Quotes in table are doubled for the filter expression. Sorting by I_ID_UNIT
            // descending puts the login unit's own rule ahead of the shared rule with unit 0 when
            // the unit ID is positive.
            DataRow rule = AppGlobal.DT_NORULEINFO.Select(string.Format("VC_TABLENAME='{0}' AND (I_ID_UNIT=0 OR I_ID_UNIT={1})",
                table.Replace("'", "''"), LoginInfo.int_loginUnitDeptID), "I_ID_UNIT DESC").FirstOrDefault();
            if (rule == null) return "";
            DateTime date;
            // month plus "-01" parses to that month's first day, which then fills the date parts;
            // an unparsable month or the current month uses today instead, so DD is today's day.
            if (!DateTime.TryParse(month + "-01", out date) || (date.Year == DateTime.Today.Year && date.Month == DateTime.Today.Month))
                date = DateTime.Today;
            // 不允许断号的规则先给出 xyComboxRoleNo 为本月预留、还没有单据用掉的编号（保存成功后由 DeleteNo 移出预留）
            if (rule["I_ALLOWDH"].ToString() == "0")
            {
                // Of several reserved numbers the smallest is used, and returning it advances no
                // serial counter.
                object reserved = ServiceLib.serviceDbHelper.GetSingle(string.Format("SELECT MIN(VC_NO) FROM T_BASE_NORULEDELNO WHERE I_ID_RULE = @p0 AND I_ID_UNIT = @p1 AND TO_CHAR(DT_WRITE,'YYYY-MM') = @p2 AND VC_NO NOT IN (SELECT VC_NO FROM {0} WHERE VC_NO IS NOT NULL)", table),
                    rule["ID"], LoginInfo.int_loginUnitDeptID, date.ToString("yyyy-MM"));
                if (reserved != null)
                    return reserved.ToString();
            }
            DataTable unit = ServiceLib.serviceDbHelper.Query("SELECT VC_UNITNO, VC_UNITNAME FROM SYS_UNITINFO WHERE ID = @p0", LoginInfo.int_loginUnitDeptID).Tables[0];
            // Detail rows are processed in I_INDEX order, each adding one part; a VC_TYPE matching
            // none of the branches adds nothing.
            DataTable detail = ServiceLib.serviceDbHelper.Query("SELECT * FROM T_BASE_NORULEDETAIL WHERE I_ID_RULE = @p0 ORDER BY I_INDEX", rule["ID"]).Tables[0];
            List<string> parts = new List<string>();
            foreach (DataRow d in detail.Rows)
            {
                string type = d["VC_TYPE"].ToString();
                // Date parts replace YYYY, MM and DD in VC_FORMAT with the chosen date's digits;
                // unit parts are empty when the unit row is missing.
                if (type == "固定值") parts.Add(d["VC_VALUE"].ToString());
                else if (type == "系统日期") parts.Add(d["VC_FORMAT"].ToString().Replace("YYYY", date.ToString("yyyy")).Replace("MM", date.ToString("MM")).Replace("DD", date.ToString("dd")));
                else if (type == "组织架构编号") parts.Add(unit.Rows.Count > 0 ? unit.Rows[0]["VC_UNITNO"].ToString() : "");
                else if (type == "组织架构简码") parts.Add(unit.Rows.Count > 0 ? global::ZenviVex.Helper.Spell.GetChineseSpell(unit.Rows[0]["VC_UNITNAME"].ToString()) : "");
                else if (type == "顺序号") parts.Add(NextSerial(d, date));
            }
            // Parts are joined by NVC_SPLITCHAR: fixed XS, unit 01 and serial 0008 with "-" give
            // XS-01-0008.
            return string.Join(rule["NVC_SPLITCHAR"].ToString(), parts.ToArray());
        }

        /// <summary>顺序号：按重置方式（dd/mm/yyyy）从起始值重新计数，否则当前值加步长；补位符 "0+" 左补、"0-" 右补</summary>
        private static string NextSerial(DataRow d, DateTime date)
        {
            string reset = d["VC_RESETTYPE"].ToString();
            // The reset base is the date cut to the reset period; for any other VC_RESETTYPE it is
            // empty, so the count never restarts for a new period.
            string resetBase = reset == "dd" ? date.ToString("yyyyMMdd") : reset == "mm" ? date.ToString("yyyyMM") : reset == "yyyy" ? date.ToString("yyyy") : "";
            int start = d["I_STARTVALUE"] == DBNull.Value ? 1 : Convert.ToInt32(d["I_STARTVALUE"]);
            int step = d["I_STEPLEN"] == DBNull.Value ? 1 : Convert.ToInt32(d["I_STEPLEN"]);
            int value;
            while (true)
            {
                DataRow now = ServiceLib.serviceDbHelper.Query("SELECT I_NOWVALUE, VC_RESETBASE FROM T_BASE_NORULEDETAIL WHERE ID = @p0", d["ID"]).Tables[0].Rows[0];
                int old = now["I_NOWVALUE"] == DBNull.Value ? 0 : Convert.ToInt32(now["I_NOWVALUE"]);
                // A stored value below start, or a stored base from another period, restarts at
                // start; otherwise the step is added. With start 1, step 1 and stored 7 in the
                // same month the result is 8, and the first call in a new month gives 1.
                value = old < start || now["VC_RESETBASE"].ToString() != resetBase ? start : old + step;
                // The update only succeeds while the row still holds the value read; if another
                // client advanced it first, no row changes and the loop rereads and tries again.
                if (ServiceLib.serviceDbHelper.ExecuteSql("UPDATE T_BASE_NORULEDETAIL SET I_NOWVALUE = @p0, VC_RESETBASE = @p1 WHERE ID = @p2 AND NVL(I_NOWVALUE,0) = @p3",
                    value, resetBase, d["ID"], old) > 0) break;
            }
            string bw = d["VC_BW"].ToString();
            int length = d["I_LENGTH"] == DBNull.Value ? 0 : Convert.ToInt32(d["I_LENGTH"]);
            if (bw.Length == 0) return value.ToString();
            // The first character of VC_BW is the pad character: with length 4, "0+" turns 8 into
            // 0008 and "0-" turns it into 8000; a length at or below the digit count leaves the
            // number unchanged.
            return bw.EndsWith("-") ? value.ToString().PadRight(length, bw[0]) : value.ToString().PadLeft(length, bw[0]);
        }
    }

    /// <summary>
    /// 当前会计月份
    /// </summary>
    public static class PublicFuncEx
    {
        /// <summary>yyyy-MM，无会计期间时为空；由 PublicFunction.SetMainFormStatusOtherInfo 读取</summary>
        public static string str_month = "";
    }

    /// <summary>
    /// 公用函数：日志、编号、引用检查等
    /// </summary>
    public static class PublicFunction
    {
        /// <summary>写操作日志（SYS_OPERATELOG），每条明细一行</summary>
        public static void DataOperateLog(string module, string action, string detail)
        {
            DataOperateLog(module, action, new List<string> { detail });
        }

        public static void DataOperateLog(string module, string action, List<string> details)
        {
            List<string> sqls = new List<string>();
            foreach (string detail in details)
            {
                // One insert is built per detail; the sequence ID and SYSDATE stay unquoted
                // because SqlMakeHelper passes those forms through.
                SqlMakeHelper smh = new SqlMakeHelper("SYS_OPERATELOG");
                smh.AddColumnValue("ID", "SYS_OPERATELOG_ID.NEXTVAL", ColumnDataType.Function);
                smh.AddColumnValue("NVC_MODULE", module, ColumnDataType.String);
                smh.AddColumnValue("NVC_ACTION", action, ColumnDataType.String);
                smh.AddColumnValue("NVC_CONTENT", detail, ColumnDataType.String);
                smh.AddColumnValue("I_ID_UNIT", LoginInfo.int_loginUnitDeptID, ColumnDataType.Int);
                smh.AddColumnValue("I_ID_USER", LoginInfo.int_UserId, ColumnDataType.Int);
                smh.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Function);
                sqls.Add(smh.GetInsertSqlString());
            }
            // All statements go to ExecuteSqlTran2 in one call.
            ServiceLib.serviceDbHelper.ExecuteSqlTran2(sqls.ToArray());
        }

        /// <summary>表的下一个 ID（序列 表名_ID）</summary>
        public static string GetNextID(string table)
        {
            // The name is concatenated into the statement, so only word characters are accepted
            // and anything else throws ArgumentException; T_BS_CARINFO reads
            // T_BS_CARINFO_ID.NEXTVAL.
            if (!Regex.IsMatch(table, @"^\w+$")) throw new ArgumentException(table);
            return ServiceLib.serviceDbHelper.GetSingle("SELECT " + table + "_ID.NEXTVAL FROM DUAL").ToString();
        }

        /// <summary>引用该表的表（表.列:说明）</summary>
        private static readonly Dictionary<string, string[]> references = new Dictionary<string, string[]>
        {
            { "T_BS_CGUNIT", new[] { "T_BS_CARINFO.I_ID_CGUNIT:车辆信息" } },
            { "T_BS_CARTYPE", new[] { "T_BS_CARTYPE.I_ID_PARENT:下级车辆类型", "T_BS_CARINFO.I_ID_TYPE:车辆信息", "T_BS_MONEYIOTYPE.I_ID_CARTYPE:收支项目" } },
            { "T_BS_MONEYIOTYPE", new[] { "T_BS_MONEYIOTYPE.I_ID_PARENT:下级收支项目", "T_BS_MONEYDETAIL.I_ID_MONEY:费用录入", "T_BS_MONEYINDETAIL.I_ID_MONEY:其他收入录入", "T_BS_STATIONTICKET.I_ID_IOMONEY:站点票款项目" } },
            { "T_BS_MONEYIOFZTYPE", new[] { "T_BS_MONEYIOFZINFO.I_ID_TYPE:辅助核算项目", "T_BS_MONEYIOTYPE.I_ID_FZ:收支项目" } },
        };

        /// <summary>记录未被引用时返回 "1"，否则返回 "1" 加引用它的业务名称</summary>
        public static string GetDeleteConnectInfo(string table, string id)
        {
            // id must be numeric, or long.Parse throws, and tables missing from the map return "1"
            // at once. Each entry splits on '.' and ':' into table, column and label, and every
            // referencing table adds its label, so two hits give, for example, "1车辆信息、收支项目".
            long key = long.Parse(id);
            string result = "1";
            string[] refs;
            if (!references.TryGetValue(table, out refs)) return result;
            foreach (string r in refs)
            {
                string[] p = r.Split('.', ':');
                if (ServiceLib.serviceDbHelper.Exists(string.Format("SELECT COUNT(1) FROM {0} WHERE {1} = @p0", p[0], p[1]), key))
                    result += (result.Length > 1 ? "、" : "") + p[2];
            }
            return result;
        }

        /// <summary>用户有权查看的单位 ID（逗号分隔；没有时为 -1）</summary>
        public static string GetUserUnitRights(int userId)
        {
            DataTable dt = ServiceLib.serviceDbHelper.Query("SELECT I_ID_UNIT FROM SYS_UUDRIGHTS WHERE I_ID_USER = @p0", userId).Tables[0];
            // Unit IDs are joined with commas in query order, for example "3,7".
            return dt.Rows.Count == 0 ? "-1" : string.Join(",", dt.Rows.Cast<DataRow>().Select(r => r["I_ID_UNIT"].ToString()).ToArray());
        }

        /// <summary>只留拼音码中的字母和数字</summary>
        public static string ChineseCodeReplace(string code)
        {
            // For example, "ab-1 C" becomes "ab1C", and null gives "".
            return Regex.Replace(code ?? "", "[^A-Za-z0-9]", "");
        }

        /// <summary>附件窗口：打开（模式对话框）表 table 中记录 id 的附件；mode 与最后一个参数不影响打开</summary>
        public static void OpenFileForm(string table, string mode, string id, bool show)
        {
            new WinForm.SystemForm.FormAttachInfo { str_table = table, str_ywid = id }.ShowDialog();
        }

        /// <summary>读取当前会计月份（PublicFuncEx.str_month）并显示在主窗口状态栏</summary>
        public static void SetMainFormStatusOtherInfo()
        {
            DataTable dt = ServiceLib.serviceDbHelper.Query(
                @"SELECT B.VC_MONTH, B.DT_BEGINDATE, B.DT_ENDDATE FROM T_BS_USERACDATE A INNER JOIN T_BASE_ACCOUNTDATE B ON A.I_ID_ACDATE = B.ID
                   WHERE A.I_ID_USER = @p0 AND A.I_ID_UNIT = @p1", LoginInfo.int_UserId, LoginInfo.int_loginUnitDeptID).Tables[0];
            // str_month is updated even when no main form is set; only the status bar text depends
            // on AppGlobal.formmain.
            PublicFuncEx.str_month = dt.Rows.Count > 0 ? dt.Rows[0]["VC_MONTH"].ToString() : "";
            if (AppGlobal.formmain != null)
                AppGlobal.formmain.statusOtherInfo.Text = dt.Rows.Count == 0 ? "会计期间：未设置" : string.Format("会计期间：{0}（{1:yyyy-MM-dd} 至 {2:yyyy-MM-dd}）",
                    PublicFuncEx.str_month, dt.Rows[0]["DT_BEGINDATE"], dt.Rows[0]["DT_ENDDATE"]);
        }
    }
}
