/*
 * Recomputes, for every row reachable from rootValue, a hierarchical index number and a full name,
 * and writes both back to the same table. Create reads all rows once. Build then walks them
 * depth-first from rootValue and appends one UPDATE per row to a shared list. Create sends that
 * list in one ExecuteSqlTran2 call, and only when it is non-empty. Rows whose parent chain never
 * reaches rootValue get no update.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace melmeLix.UI
{
    /// <summary>
    /// 重建树形表的索引号（各级顺序号，每级 3 位）与全称（各级名称以 - 连接）
    /// </summary>
    public class TreeIndexNoAndAllNameBuilder
    {
        private readonly string keyField, noField, nameField, indexNoField, allNameField, parentField, table, rootValue;

        public TreeIndexNoAndAllNameBuilder(string keyField, string noField, string nameField, string indexNoField, string allNameField, string parentField, string table, string rootValue)
        {
            this.keyField = keyField; this.noField = noField; this.nameField = nameField; this.indexNoField = indexNoField;
            this.allNameField = allNameField; this.parentField = parentField; this.table = table; this.rootValue = rootValue;
        }

        public void Create()
        {
            DataTable dt = ServiceLib.serviceDbHelper.Query(string.Format("SELECT {0}, {1}, {2}, {3} FROM {4} ORDER BY {1}", keyField, noField, nameField, parentField, table)).Tables[0];
            List<string> sqls = new List<string>();
            Build(dt, rootValue, "", "", sqls);
            if (sqls.Count > 0) ServiceLib.serviceDbHelper.ExecuteSqlTran2(sqls.ToArray());
        }

        private void Build(DataTable dt, string parent, string indexNo, string allName, List<string> sqls)
        {
            int i = 0;
            foreach (DataRow row in dt.Rows.Cast<DataRow>().Where(r => r[parentField].ToString() == parent).ToList())
            {
                // Each level appends a three-digit sibling position in noField order. A root's
                // second child gets 002, that child's first child gets 002001, and its full name
                // is the two names joined by '-'.
                string no = indexNo + (++i).ToString("000");
                string name = (allName.Length > 0 ? allName + "-" : "") + row[nameField];
                SqlMakeHelper smh = new SqlMakeHelper(table);
                smh.AddColumnValue(indexNoField, no, ColumnDataType.String);
                smh.AddColumnValue(allNameField, name, ColumnDataType.String);
                sqls.Add(smh.GetUpdateSqlString(keyField + " = " + row[keyField]));
                Build(dt, row[keyField].ToString(), no, name, sqls);
            }
        }
    }
}
