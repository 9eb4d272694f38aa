/*
 * Shows a bill number for Str_TableName in a read-only text box. Query looks up the rule through
 * Rule and then takes one of two paths. It either generates a fresh number on each call, or, when
 * gaps are not allowed, hands out the lowest reserved number for the rule and unit, reserving a
 * new one only when none is left. DeleteNo must be called once a number is used; until then Query
 * keeps offering it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using melmeLix.Lib;
using melmeLix.UI.Class;

namespace melmeLix.UI.CustomControl
{
    /// <summary>
    /// 单据编号框：Query 按业务表的编号规则（T_BASE_NORULE/T_BASE_NORULEDETAIL）取下一个编号显示。
    /// 规则不允许断号（I_ALLOWDH=0）时，取到的编号记入 T_BASE_NORULEDELNO 预留，未用掉前每次 Query 都先给它；
    /// 编号用掉（保存成功或已重复）后 DeleteNo 把它移出预留，下一次 Query 才取新编号。
    /// </summary>
    public class xyComboxRoleNo : UserControl
    {
        private readonly TextBox txt_no = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };

        public xyComboxRoleNo()
        {
            Controls.Add(txt_no);
        }

        public string Str_TableName { get; set; } = "";
        public string Str_FieldName { get; set; } = "VC_NO";
        public string Str_Type { get; set; } = "add";
        public string Str_Field { get; set; } = "";
        public string Str_FieldValue { get; set; } = "";
        public string Str_Name { get; set; } = "";
        public bool B_flag { get; set; }
        public int Int_DefaultHeight { get; set; }
        public int Int_ParentId { get; set; }

        /// <summary>当前编号（无启用规则时为空）</summary>
        public override string Text { get { return txt_no.Text; } set { txt_no.Text = value; } }

        /// <summary>登录单位下该业务表启用的规则（单位规则优先于通用规则）</summary>
        private DataRow Rule()
        {
            // Sorting by I_ID_UNIT descending puts a unit-specific rule ahead of the shared unit-0
            // rule. With rows for unit 0 and login unit 5, the unit-5 row is returned; null is
            // returned when neither exists.
            return AppGlobal.DT_NORULEINFO.Select(string.Format("VC_TABLENAME='{0}' AND (I_ID_UNIT=0 OR I_ID_UNIT={1})",
                Str_TableName.Replace("'", "''"), LoginInfo.int_loginUnitDeptID), "I_ID_UNIT DESC").FirstOrDefault();
        }

        public void Query()
        {
            DataRow rule = Rule();
            string month = DateTime.Today.ToString("yyyy-MM");
            // No rule gives an empty text. An I_ALLOWDH of 1 gets a fresh number on every call and
            // reserves nothing.
            if (rule == null || rule["I_ALLOWDH"].ToString() == "1")
            {
                Text = rule == null ? "" : PublicFunc.GetBillNo(Str_TableName, month);
                return;
            }
            object ruleId = rule["ID"], unit = LoginInfo.int_loginUnitDeptID;
            // 上月的预留编号与已被单据用掉的编号不再给出
            ServiceLib.serviceDbHelper.ExecuteSql(string.Format(
                "DELETE FROM T_BASE_NORULEDELNO WHERE I_ID_RULE = @p0 AND I_ID_UNIT = @p1 AND (TO_CHAR(DT_WRITE,'YYYY-MM') <> @p2 OR VC_NO IN (SELECT {0} FROM {1} WHERE {0} IS NOT NULL))",
                Str_FieldName, Str_TableName), ruleId, unit, month);
            // MIN compares the numbers as strings, so the lowest one in sort order is offered
            // first.
            object no = ServiceLib.serviceDbHelper.GetSingle("SELECT MIN(VC_NO) FROM T_BASE_NORULEDELNO WHERE I_ID_RULE = @p0 AND I_ID_UNIT = @p1", ruleId, unit);
            // A new number is generated and reserved under this rule and unit only when the
            // reserve is empty, so repeated calls without DeleteNo return the same number.
            if (no == null)
            {
                no = PublicFunc.GetBillNo(Str_TableName, month);
                ServiceLib.serviceDbHelper.ExecuteSql("INSERT INTO T_BASE_NORULEDELNO (ID, I_ID_RULE, VC_NO, I_ID_UNIT) VALUES (T_BASE_NORULEDELNO_ID.NEXTVAL, @p0, @p1, @p2)",
                    ruleId, no, unit);
            }
            Text = no.ToString();
        }

        /// <summary>编号已用掉或已重复：移出预留</summary>
        public void DeleteNo(string no)
        {
            DataRow rule = Rule();
            if (rule == null || string.IsNullOrEmpty(no)) return;
            // Deletes by rule and number only, across every unit; nothing happens without a rule
            // or with an empty number.
            ServiceLib.serviceDbHelper.ExecuteSql("DELETE FROM T_BASE_NORULEDELNO WHERE I_ID_RULE = @p0 AND VC_NO = @p1", rule["ID"], no);
        }
    }
}
