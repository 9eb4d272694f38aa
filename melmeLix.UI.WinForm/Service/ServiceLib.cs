/*
 * In-process data access and paging helpers: serviceDbHelper forwards SQL with positional @p0, @p1
 * values to DbHelperOra, and melmeLix.UI.ServiceLib exposes the same class under the name the
 * forms call, plus the file-service host and a pager. QueryByte and ConvertByteToDt work as a
 * pair: one binary-serializes the first table of a query and the other restores it. GetPageData
 * copies the client PageView into a ZenviVex.Helper.PageView, turns the page number into a row
 * offset and reads back the total count.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using Maticsoft.DBUtility;
using OracleParameter = melmeLix.UI.ServiceDbHelper.OracleParameter;
using Direction = melmeLix.UI.ServiceDbHelper.ParameterDirection;

namespace ServiceLib
{
    /// <summary>
    /// 数据服务（进程内）：SQL 交给 DbHelperOra 执行
    /// </summary>
    public class serviceDbHelper
    {
        /// <summary>values, when given, are bound to @p0, @p1 ... in sql</summary>
        public static object GetSingle(string sql, params object[] values) { return DbHelperOra.GetSingle(sql, values); }

        public static bool Exists(string sql, params object[] values) { return DbHelperOra.Exists(sql, values); }

        public static DataSet Query(string sql, params object[] values) { return DbHelperOra.Query(sql, values); }

        public static byte[] QueryByte(string sql, params object[] values)
        {
            DataSet ds = Query(sql, values);
            // Set on the DataSet so its tables serialize in binary instead of XML form; only
            // Tables[0] is written, so any further result sets are dropped.
            ds.RemotingFormat = SerializationFormat.Binary;
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, ds.Tables[0]);
                return ms.ToArray();
            }
        }

        public static int ExecuteSql(string sql, params object[] values) { return DbHelperOra.ExecuteSql(sql, values); }

        /// <summary>一个事务内执行全部语句，返回影响行数；任一语句出错则回滚</summary>
        public static int ExecuteSqlTran2(string[] sqls) { return DbHelperOra.ExecuteSqlTran(new List<string>(sqls)); }

        /// <summary>
        /// Runs only the first count statements in one transaction, e.g. five statements with count
        /// 3 run the first three; a count above the array length takes them all.
        /// </summary>
        public static int ExecuteSqlTran3(string[] sqls, int count) { return DbHelperOra.ExecuteSqlTran(sqls.Take(count).ToList()); }

        /// <summary>执行存储过程：参数按位置对应过程参数，返回填好输出值的参数</summary>
        public static OracleParameter[] RunProcedure2(string procName, string tableName, OracleParameter[] pars, out DataSet ds)
        {
            // Output parameters pass null as their value; outs marks by position which results are
            // copied back.
            object[] values = pars.Select(p => p.Direction == Direction.Input ? p.Value : null).ToArray();
            bool[] outs = pars.Select(p => p.Direction != Direction.Input).ToArray();
            ds = new DataSet();
            object[] results = DbHelperOra.RunProcedure(procName, values, outs);
            for (int i = 0; i < pars.Length; i++)
            {
                // Only output positions are overwritten and the same array is returned, so callers
                // can read outputs from either the argument or the result.
                if (outs[i]) pars[i].Value = results[i];
            }
            return pars;
        }
    }
}

namespace melmeLix.UI
{
    public static class ServiceLib
    {
        /// <summary>同 ServiceLib.serviceDbHelper</summary>
        public class serviceDbHelper : global::ServiceLib.serviceDbHelper { }

        /// <summary>文件服务地址（App.config 的 ServiceHost）</summary>
        public static string str_servicehost = ConfigurationManager.AppSettings["ServiceHost"] ?? "http://127.0.0.1:8085";

        /// <summary>
        /// Reverses QueryByte: the bytes must hold a single binary-serialized DataTable.
        /// </summary>
        public static DataTable ConvertByteToDt(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
            {
                return (DataTable)new BinaryFormatter().Deserialize(ms);
            }
        }

        /// <summary>
        /// xyGrid 用：按客户端 PageView 取第 pageIndex 页（从 1 起，每页 pageSize 行）；QueryOption.All 取全部行。
        /// 返回的表带 RN 列，total 为总行数。
        /// </summary>
        public static DataTable GetPageData(ServicePageData.PageView pv, int pageIndex, int pageSize, ServicePageData.QueryOption opt, out int total)
        {
            global::ZenviVex.Helper.PageView spv = new global::ZenviVex.Helper.PageView
            {
                // Null WHERE and ORDER parts become empty strings, and a null refColList becomes
                // an empty list.
                SqlFields = pv.SqlFields, SqlTables = pv.SqlTables, SqlWhere = pv.SqlWhere ?? "", SqlOrder = pv.SqlOrder ?? "",
                datetimeColumns = pv.datetimeColumns, formatStr = pv.formatStr,
                refColList = (pv.refColList ?? new ServicePageData.RefColumn[0]).Select(r => new global::ZenviVex.Helper.RefColumn
                {
                    SourceColName = r.SourceColName, NewColName = r.NewColName, RefTableName = r.RefTableName, RefKeyColName = r.RefKeyColName, RefColName = r.RefColName
                }).ToList()
            };
            // All, or a page size of zero or less, becomes one page starting at row 0 with no row
            // limit.
            if (opt == ServicePageData.QueryOption.All || pageSize <= 0) { pageIndex = 1; pageSize = int.MaxValue; }
            // The offset is zero-based, e.g. page 3 with page size 20 starts at row (3 - 1) * 20 =
            // 40 and reads up to 20 rows.
            DataTable dt = spv.GetSoaDataByOra_Advance((pageIndex - 1) * pageSize, pageSize);
            total = spv.TotalCount;
            return dt;
        }
    }
}
