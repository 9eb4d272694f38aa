// Stand-in for Maticsoft.DBUtility.DbHelperOra, the Oracle data-access helper the program was built on (not in
// the repository). Same static members as its callers use, but every statement runs on MariaDB in
// sql_mode ORACLE through MySqlConnector, after rewriting the few Oracle forms MariaDB lacks (see Rewrite).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace Maticsoft.DBUtility
{
    public static class DbHelperOra
    {
        public static string connectionString = ConfigurationManager.AppSettings["ConnectionString"]
            ?? "Server=127.0.0.1;Port=3306;Database=enterprise;User ID=enterprise;Password=enterprise";

        /// <summary>Moves on every call that may change data; LTP.Common.DataCache reloads its tables when it does.</summary>
        public static int ChangeCount;

        private static MySqlConnection Open()
        {
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder(connectionString) { CharacterSet = "utf8mb4", AllowUserVariables = true };
            MySqlConnection connection = new MySqlConnection(csb.ConnectionString);
            connection.Open();
            using (MySqlCommand cmd = new MySqlCommand("SET SESSION sql_mode='ORACLE,EMPTY_STRING_IS_NULL'", connection))
            {
                cmd.ExecuteNonQuery();
            }
            return connection;
        }

        /// <summary>Values, when given, are bound to @p0, @p1 ... in the statement.</summary>
        private static MySqlCommand Command(string SQLString, MySqlConnection connection, object[] values)
        {
            MySqlCommand cmd = new MySqlCommand(Rewrite(SQLString), connection);
            for (int i = 0; i < values.Length; i++)
            {
                cmd.Parameters.AddWithValue("@p" + i, values[i]);
            }
            return cmd;
        }

        public static DataSet Query(string SQLString, params object[] values)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = Command(SQLString, connection, values))
            {
                DataSet ds = new DataSet();
                new MySqlDataAdapter(cmd).Fill(ds, "ds");
                foreach (DataTable table in ds.Tables)
                    foreach (DataColumn column in table.Columns)
                        if (column.DataType == typeof(decimal))
                            foreach (DataRow row in table.Rows) row[column] = Number(row[column]);
                ds.AcceptChanges();
                return ds;
            }
        }

        /// <summary>First column of the first row; null when there is no row or the value is NULL.</summary>
        public static object GetSingle(string SQLString, params object[] values)
        {
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = Command(SQLString, connection, values))
            {
                object obj = cmd.ExecuteScalar();
                return obj == null || obj == DBNull.Value ? null : Number(obj);
            }
        }

        /// <summary>A decimal as Oracle hands a NUMBER back: without trailing zeros (0, 12.5, not 0.00, 12.50).</summary>
        private static object Number(object value)
        {
            return value is decimal ? (object)((decimal)value / 1.000000000000000000000000000000000m) : value;
        }

        public static bool Exists(string strSql, params object[] values)
        {
            object obj = GetSingle(strSql, values);
            return obj != null && Convert.ToDecimal(obj) != 0;
        }

        public static int ExecuteSql(string SQLString, params object[] values)
        {
            Interlocked.Increment(ref ChangeCount);
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = Command(SQLString, connection, values))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>All statements in one transaction; returns the rows affected, rolls back and throws when one fails.</summary>
        public static int ExecuteSqlTran(List<string> SQLStringList)
        {
            Interlocked.Increment(ref ChangeCount);
            using (MySqlConnection connection = Open())
            using (MySqlTransaction tx = connection.BeginTransaction())
            {
                int count = 0;
                try
                {
                    foreach (string sql in SQLStringList)
                    {
                        if (sql == null || sql.Trim().Length == 0) continue;
                        using (MySqlCommand cmd = new MySqlCommand(Rewrite(sql), connection, tx))
                        {
                            count += cmd.ExecuteNonQuery();
                        }
                    }
                    tx.Commit();
                }
                catch
                {
                    tx.Rollback();
                    throw;
                }
                return count;
            }
        }

        /// <summary>
        /// Calls a stored procedure with its arguments by position: values[i] goes in where isOut[i] is false;
        /// the result holds the values with every OUT position replaced by what the procedure gave back.
        /// </summary>
        public static object[] RunProcedure(string storedProcName, object[] values, bool[] isOut)
        {
            Interlocked.Increment(ref ChangeCount);
            object[] result = (object[])values.Clone();
            List<string> outs = new List<string>();
            using (MySqlConnection connection = Open())
            using (MySqlCommand cmd = connection.CreateCommand())
            {
                StringBuilder call = new StringBuilder("CALL " + storedProcName + "(");
                for (int i = 0; i < values.Length; i++)
                {
                    call.Append(i > 0 ? "," : "").Append((isOut[i] ? "@o" : "@p") + i);
                    if (isOut[i]) outs.Add("@o" + i);
                    else cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                }
                cmd.CommandText = call.Append(")").ToString();
                cmd.ExecuteNonQuery();
                if (outs.Count == 0) return result;
                cmd.Parameters.Clear();
                cmd.CommandText = "SELECT " + string.Join(",", outs.ToArray());
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    for (int i = 0, k = 0; i < values.Length; i++)
                    {
                        if (isOut[i]) { result[i] = reader.IsDBNull(k) ? null : reader.GetValue(k); k++; }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rewrites what MariaDB lacks of Oracle: one-argument TO_CHAR, a number glued to a keyword (20AND),
        /// DELETE without FROM (an alias becomes the table name), and CONNECT BY PRIOR ... START WITH
        /// (into a recursive WITH).
        /// </summary>
        private static string Rewrite(string sql)
        {
            Regex toChar = new Regex(@"\bTO_CHAR\s*\(", RegexOptions.IgnoreCase);
            for (Match m = toChar.Match(sql); m.Success; m = toChar.Match(sql, m.Index + 1))
            {
                int start = m.Index + m.Length;
                bool comma;
                int end = Close(sql, start, out comma);
                if (!comma && end < sql.Length)
                    sql = sql.Substring(0, m.Index) + "CAST(" + sql.Substring(start, end - start) + " AS CHAR" + sql.Substring(end);
            }

            sql = Regex.Replace(sql, @"(?<=[\s=<>(,])(\d+)(?=(AND|OR|ORDER|GROUP|UNION|WHERE)\b)", "$1 ", RegexOptions.IgnoreCase);

            Match d = Regex.Match(sql, @"^\s*DELETE\s+(?!FROM\b)(\w+)(?:\s+(?!WHERE\b)(\w+))?\s+(?=WHERE\b)", RegexOptions.IgnoreCase);
            if (d.Success)
            {
                string rest = sql.Substring(d.Length);
                if (d.Groups[2].Success)
                    rest = Regex.Replace(rest, @"\b" + d.Groups[2].Value + @"\.", d.Groups[1].Value + ".", RegexOptions.IgnoreCase);
                sql = "DELETE FROM " + d.Groups[1].Value + " " + rest;
            }

            Regex connectBy = new Regex(@"SELECT\s+(\w+)\.(\w+)\s+FROM\s+(\w+)\s+(\w+)\s+CONNECT\s+BY\s+(.+?)\s+START\s+WITH\s+", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            for (Match m = connectBy.Match(sql); m.Success; m = connectBy.Match(sql))
            {
                string col = m.Groups[2].Value, table = m.Groups[3].Value, a = m.Groups[4].Value;
                string join = Regex.Replace(m.Groups[5].Value, @"PRIOR\s+" + a + @"\.", "P.", RegexOptions.IgnoreCase);
                int start = m.Index + m.Length;
                bool comma;
                int end = Close(sql, start, out comma);
                sql = sql.Substring(0, m.Index)
                    + "WITH RECURSIVE CB_T AS (SELECT " + a + ".* FROM " + table + " " + a + " WHERE " + sql.Substring(start, end - start)
                    + " UNION ALL SELECT " + a + ".* FROM " + table + " " + a + " JOIN CB_T P ON " + join + ") SELECT " + a + "." + col + " FROM CB_T " + a
                    + sql.Substring(end);
            }
            return sql;
        }

        /// <summary>Index of the ')' closing the bracket opened before <paramref name="start"/> (or the end of text).</summary>
        private static int Close(string s, int start, out bool comma)
        {
            int depth = 0;
            comma = false;
            for (int i = start; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && depth-- == 0) return i;
                else if (s[i] == ',' && depth == 0) comma = true;
            }
            return s.Length;
        }
    }
}
