/*
 * Converts between DataTable and other forms. One method copies a table, turning chosen date
 * columns into formatted text. The other builds a table from a JSON array of objects: a first pass
 * infers the column types, and a second pass fills the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Script.Serialization;

namespace ZenviVex.Helper
{
    public class JsonHelper
    {
        /// <summary>
        /// 日期列按格式转为文本：columns[i] 用 formats[i]（如 "yyyy-MM-dd HH:mm"），返回新表
        /// </summary>
        public static DataTable DataTableToJsonByDateTimeFormat(DataTable dt, string[] columns, string[] formats)
        {
            // Clone copies the schema but no rows, so a column's DataType can still be changed to
            // string before any data is added.
            DataTable result = dt.Clone();
            string[] fmtByOrdinal = new string[dt.Columns.Count];
            // Columns and formats pair by index up to the shorter array; a name not found in dt is
            // skipped, and a repeated name keeps its last format.
            for (int i = 0; i < columns.Length && i < formats.Length; i++)
            {
                int ordinal = dt.Columns.IndexOf(columns[i]);
                if (ordinal < 0) continue;
                fmtByOrdinal[ordinal] = formats[i];
                result.Columns[ordinal].DataType = typeof(string);
            }
            foreach (DataRow row in dt.Rows)
            {
                object[] items = row.ItemArray;
                for (int c = 0; c < items.Length; c++)
                {
                    // Only DateTime values in formatted columns are converted; DBNull and values
                    // of any other type are copied unchanged.
                    if (fmtByOrdinal[c] != null && items[c] is DateTime)
                        items[c] = ((DateTime)items[c]).ToString(fmtByOrdinal[c]);
                }
                result.Rows.Add(items);
            }
            // AcceptChanges marks every added row Unchanged, so the returned table shows no
            // pending changes.
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// JSON 数组文本（[{"ID":1,"NAME":"a"},...]）转为表，列类型取第一个非空值的类型，数值类型不一时取 decimal
        /// </summary>
        public static DataTable GetDataTableByJosn(string json)
        {
            DataTable dt = new DataTable();
            // The cast requires a top-level JSON array; any other top-level value fails here, and
            // each element must be a JSON object or the foreach cast throws.
            object[] rows = (object[])new JavaScriptSerializer().DeserializeObject(json);
            foreach (Dictionary<string, object> row in rows)
            {
                foreach (KeyValuePair<string, object> kv in row)
                {
                    if (!dt.Columns.Contains(kv.Key))
                        dt.Columns.Add(kv.Key, typeof(object));
                    // A column's type comes from the first non-null value. A later value of a
                    // different type makes the column string if either side is string, and decimal
                    // otherwise, so int 1 followed by decimal 1.5 gives decimal.
                    if (kv.Value != null && dt.Columns[kv.Key].DataType == typeof(object))
                        dt.Columns[kv.Key].DataType = kv.Value.GetType();
                    else if (kv.Value != null && dt.Columns[kv.Key].DataType != kv.Value.GetType())
                        dt.Columns[kv.Key].DataType = kv.Value is string || dt.Columns[kv.Key].DataType == typeof(string) ? typeof(string) : typeof(decimal);
                }
            }
            foreach (DataColumn col in dt.Columns)
            {
                // A column that held only nulls becomes string.
                if (col.DataType == typeof(object)) col.DataType = typeof(string);
            }
            foreach (Dictionary<string, object> row in rows)
            {
                DataRow dr = dt.NewRow();
                foreach (KeyValuePair<string, object> kv in row)
                    dr[kv.Key] = kv.Value ?? DBNull.Value;
                dt.Rows.Add(dr);
            }
            return dt;
        }
    }
}
