/*
 * Builds Oracle INSERT and UPDATE statements for one table as text. Each AddColumnValue call turns
 * a value into a SQL literal according to its column type and keeps the pairs in call order. The
 * Get methods then join those pairs into a statement, and ExecuteSqlInsert runs the plain insert.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace melmeLix.UI
{
    /// <summary>
    /// 列类型：字符串（加引号）、数值（原样）、日期（TO_DATE）、函数/序列（原样）；其余名称为同义
    /// </summary>
    public enum ColumnDataType
    {
        /// <summary>
        /// The enum has four distinct values, String, Int, Date and Function; every other name
        /// equals one of them, so AddColumnValue treats it exactly like that one.
        /// </summary>
        String, StringType = String, Text = String, StringNoQuote = String, CHAR = String, _varchar2 = String, StrType = String, Char = String,
        STRING = String, stringtype = String, dString = String, isString = String, NVARCHAR2 = String, 字符 = String, NVarChar = String,
        Int, Decimal = Int, Number = Int, NumberType = Int, NumericType = Int, Numberic = Int, Integer = Int, NUMBER = Int, Numeric = Int,
        _num = Int, INT = Int, 数字 = Int, MONEY = Int, Integertype = Int, dInt = Int, IntType = Int, Double = Int, NumberColumn = Int,
        Other = Int, Long = Int, DeType = Int, DecimalType = Int, 小数 = Int, Keyid = Int, isNumber = Int, OTHERS = Int, CommonType = Int,
        Date, DateTime = Date, DATE = Date, isDateTime = Date, DataTime = Date, DateTimeType = Date, DataTimeType = Date, TimeStamp = Date, _time = Date,
        Function, SysDate = Function, CUSTOM = Function, FunctionString = Function, Seq = Function, SqlExp = Function, OtherType = Function,
        SpecialType = Function, OracleSysDate = Function, 序列 = Function, DefaultableType = Function, NOQUOTED = Function, _date = Function
    }

    /// <summary>
    /// 拼装一张表的 INSERT / UPDATE 语句
    /// </summary>
    public class SqlMakeHelper
    {
        private readonly string str_table;
        private readonly List<KeyValuePair<string, string>> list_cols = new List<KeyValuePair<string, string>>();

        public SqlMakeHelper(string tableName)
        {
            str_table = tableName;
        }

        public void AddColumnValue(string column, object value)
        {
            // Without a type the value is written unquoted, as a number would be.
            AddColumnValue(column, value, ColumnDataType.Int);
        }

        public void AddColumnValue(string column, object value, ColumnDataType type)
        {
            // null and DBNull become an empty string before the checks below, so a null String
            // value ends up as ''; the trimmed text decides the branch.
            string v = value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            // Non-string empties become NULL. Text that is exactly SYSDATE or name.NEXTVAL, in any
            // letter case, is left unquoted even for a String column. Strings double their quotes
            // using the untrimmed value, so O'Neil becomes 'O''Neil', and Int and Function values
            // go in as trimmed text.
            if (v.Length == 0 && type != ColumnDataType.String) v = "NULL";
            else if (Regex.IsMatch(v, @"^(SYSDATE|\w+\.NEXTVAL)$", RegexOptions.IgnoreCase)) { }
            else if (type == ColumnDataType.String) v = "'" + Convert.ToString(value, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
            else if (type == ColumnDataType.Date)
            {
                // A value that is not a DateTime is parsed in the current culture, and text that
                // does not parse throws FormatException.
                DateTime d = value is DateTime ? (DateTime)value : DateTime.Parse(v, CultureInfo.CurrentCulture);
                v = "TO_DATE('" + d.ToString("yyyy-MM-dd HH:mm:ss") + "','YYYY-MM-DD HH24:MI:SS')";
            }
            list_cols.Add(new KeyValuePair<string, string>(column, v));
        }

        public string GetInsertSqlString()
        {
            return GetInsertSqlString(false, "");
        }

        /// <summary>condition 不为空时只在条件成立时插入（INSERT ... SELECT ... FROM DUAL WHERE condition）</summary>
        public string GetInsertSqlString(bool flag, string condition)
        {
            string cols = string.Join(",", list_cols.ConvertAll(c => c.Key));
            string vals = string.Join(",", list_cols.ConvertAll(c => c.Value));
            if (string.IsNullOrEmpty(condition))
                return "INSERT INTO " + str_table + "(" + cols + ") VALUES(" + vals + ")";
            return "INSERT INTO " + str_table + "(" + cols + ") SELECT " + vals + " FROM DUAL WHERE " + condition;
        }

        /// <summary>where 不含 WHERE 关键字</summary>
        public string GetUpdateSqlString(string where)
        {
            // Columns appear in the order they were added, and where is appended as given.
            return "UPDATE " + str_table + " SET " + string.Join(",", list_cols.ConvertAll(c => c.Key + "=" + c.Value)) + " WHERE " + where;
        }

        public int ExecuteSqlInsert()
        {
            return global::ServiceLib.serviceDbHelper.ExecuteSql(GetInsertSqlString());
        }
    }
}
