/*
 * Pages database results for SQL assembled from the SqlFields, SqlTables, SqlWhere and SqlOrder
 * strings set on an instance. Each GetPageDataByOra method turns a start-row offset and a page
 * size into a page number. It runs its queries through DbHelperOra, stores totalCount and
 * totalPage on the instance, keeps the last data SQL in sqlSelectDebug and returns the page as a
 * DataTable. The GetSoaData wrappers then reformat date columns through JsonHelper and, for each
 * RefColumn, add columns looked up in a cached or JSON-supplied reference table. Settings are read
 * when a method runs, and GetPageDataByOra_1table can rewrite SqlWhere, so state carries over
 * between calls on one instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Maticsoft.DBUtility;
using LTP.Common;

namespace ZenviVex.Helper
{
    /// <summary>
    /// 分页
    /// </summary>
    public class PageView
    {
        #region 5.11自修改版本

        private string keyField; //主键名
        private int intPageSize; //页大小
        private int intPageNum; //当前页号
        private int totalPage; //总页数
        private int totalCount; //总记录数
        private string strSqlFields; //要查找的列完整组合如id,name,code...[可以包含表达式，例如：SUM(dep_money) sumDepMoney]
        private string strSqlTables; //需要查询的数据表
        private string _tblName;   //需要统计的数据表
        private string _fldName;   //需要统计的字段名
        private int _IsReCount;   //是否需要统计的标志 0-不统计 1-统计总页数 2-统计总页数和每个值的个数
        private int _OrderType;   //排序方式0-不排序 1-小--》大 2-大--》小
        private string _strSelectField;   //查找的字段
        /// <summary>
        /// 列名数组
        /// </summary>
        public string[] datetimeColumns;
        /// <summary>
        /// 日期格式数组
        /// </summary>
        public string[] formatStr;
        /// <summary>
        /// GetSoaData wrappers apply the entries in list order through GetDtColRef, so a later
        /// entry sees columns that earlier entries added or removed.
        /// </summary>
        public List<RefColumn> refColList;
        /// <summary>
        /// Only GetPageDataByOra_AdvanceLeftJoin reads these four strings, to wrap the paged query
        /// and join more tables onto it.
        /// </summary>
        private string _sqlfieldsLeftJoin;
        private string _sqltableLeftJoin;
        private string _sqlwhereLeftJoin;
        private string _sqlorderLeftJoin;

        public int IntPageSize
        {
            get { return intPageSize; }
            set { intPageSize = value; }
        }
        /// <summary>
        /// 如果带表链接查询需要用到
        /// </summary>
        public string SqlFieldsLeftJoin
        {
            get { return _sqlfieldsLeftJoin; }
            set { _sqlfieldsLeftJoin = value; }
        }

        public string SqlTableLeftJoin
        {
            get { return _sqltableLeftJoin; }
            set { _sqltableLeftJoin = value; }
        }

        public string SqlWhereLeftJoin
        {
            get { return _sqlwhereLeftJoin; }
            set { _sqlwhereLeftJoin = value; }
        }

        public string SqlOrderLeftJoin
        {
            get { return _sqlorderLeftJoin; }
            set { _sqlorderLeftJoin = value; }
        }


        /// <summary>
        /// 主键名
        /// </summary>
        public string KeyField
        {
            get { return keyField; }
            set { keyField = value; }
        }

        /// <summary>
        /// 要查找的列
        /// </summary>
        public string SqlFields
        {
            get { return strSqlFields; }
            set { strSqlFields = value; }

        }
        /// <summary>
        /// 需要查询的数据表
        /// </summary>
        public string SqlTables
        {
            get { return strSqlTables; }
            set { strSqlTables = value; }
        }

        public string SqlWhere
        {
            get
            {
                // Null or empty becomes "", so the query builders can call Length and Trim on
                // SqlWhere without a null check.
                if (!string.IsNullOrEmpty(strSqlWhere))
                {
                    return strSqlWhere;
                }
                else
                {
                    return "";
                }
            }
            set { strSqlWhere = value; }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public string SqlOrder
        {
            get { return strSqlOrder; }
            set { strSqlOrder = value; }
        }

        public string FilterExpression
        {
            // Every paging method treats a null, blank or whitespace-only value, or the exact text
            // "filterstr", as no filter. GetPageDataByOra applies a real filter as a DataView
            // RowFilter in memory, _Normal and _1table put it into SQL, and the two Advance
            // methods never read it.
            get { return strFilterExpression; }
            set { strFilterExpression = value; }
        }

        /// <summary>
        /// 临时变量，做分页使用
        /// </summary>
        public string SqlSelect
        {
            // When set, GetPageDataByOra runs this text as it stands instead of building a SELECT
            // from the other parts.
            get { return _sqlselect; }
            set { _sqlselect = value; }

        }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int IntPageNum
        {
            get { return intPageNum; }
            set { intPageNum = value; }
        }
        /// <summary>
        /// 总共页数
        /// </summary>
        private int TotalPage
        {
            get { return totalPage; }
            set { totalPage = value; }
        }
        /// <summary>
        /// 总记录数
        /// </summary>
        public int TotalCount
        {
            get { return totalCount; }
            set { totalCount = value; }
        }
        /// <summary>
        /// 需要排序的字段对应的表名（加入是2个表关联需要排序那么传入的参数应该是tableA ，而不是tableA inner join tableB...如果一个表则无视这个参数，只需要传入字段名）
        /// </summary>
        public string tblName
        {
            get { return _tblName; }
            set { _tblName = value; }
        }
        /// <summary>
        /// 字段名，要求的格式：要么是A，要么是A=别名
        /// </summary>
        public string fldName
        {
            get { return _fldName; }
            set { _fldName = value; }
        }
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
        /// <summary>
        /// 页号
        /// </summary>
        public int PageIndex
        {
            get { return _PageIndex; }
            set { _PageIndex = value; }
        }

        /// <summary>
        /// 是否需要统计的标志 0-不统计 1-统计总页数 2-统计总页数和每个值的个数
        /// </summary>
        public int IsReCount
        {
            get { return _IsReCount; }
            set { _IsReCount = value; }
        }

        /// <summary>
        /// 排序方式0-不排序 1-小--》大 2-大--》小
        /// </summary>
        public int OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        public string strWhere
        {
            get { return _strWhere; }
            set { _strWhere = value; }
        }
        /// <summary>
        /// 选择字段如A,AA,A.A,A.AA as aaa
        /// </summary>
        public string strSelectField
        {
            get { return _strSelectField; }
            set { _strSelectField = value; }
        }
        /// <summary>
        /// 获取要要分页的的SQL语句
        /// </summary>
        public string StrSqlSelectDebug
        {
            // Holds the SQL of the last paging call; for methods that also count, this is the data
            // query, not the count query.
            get { return sqlSelectDebug; }
        }



        #endregion 5.11自修改版本

        #region 私有属性
        /// <summary>
        /// These start as "", so a new instance has zero-length SqlWhere and SqlOrder before any
        /// setter runs.
        /// </summary>
        private string strSqlWhere = "";
        private string strSqlOrder = "";
        private string strFilterExpression = "";
        private string _sqlselect = string.Empty; //临时变量，做分页使用
        private string sqlSelectDebug = string.Empty;
        private int _PageSize = 10;   //页大小
        private int _PageIndex = 1;   //页号
        private string _strWhere = "";
        #endregion 私有属性

        #region 构造函数
        public PageView()
        {

        }

        #endregion 构造函数


        #region 公共函数

        /// <summary>
        /// 根据开始分页数量进行计算为起始行号和结束行号
        /// </summary>
        /// <param name="intStart"></param>
        /// <param name="intLimit"></param>
        /// <param name="intBeginRow"></param>
        /// <param name="intEndRow"></param>
        public static void ComputePageNumber(int intStart, int intLimit, out int intBeginRow, out int intEndRow)
        {
            // A start of zero or less becomes row 1 and the end is start plus limit: (0, 20) gives
            // 1 and 21, (41, 20) gives 41 and 61.
            intBeginRow = intStart <= 0 ? 1 : intStart;
            intEndRow = intBeginRow + intLimit;
        }



        /// <summary>
        /// Pages through GetPageDataByOra_1table, then formats dates only when both arrays are set,
        /// then applies each RefColumn in order.
        /// </summary>
        public DataTable GetSoaDataByOra(int _start, int _limit)
        {
            DataTable dt = GetPageDataByOra_1table(_start, _limit);
            if (datetimeColumns != null && formatStr != null)
            { dt = JsonHelper.DataTableToJsonByDateTimeFormat(dt, datetimeColumns, formatStr); }
            if (refColList != null && refColList.Count > 0)
            {
                foreach (RefColumn refCol in refColList)
                {
                    dt = GetDtColRef(dt, refCol);
                }
            }
            return dt;
        }

        /// <summary>
        /// Same post-processing as GetSoaDataByOra, but the page comes from
        /// GetPageDataByOra_Advance.
        /// </summary>
        public DataTable GetSoaDataByOra_Advance(int _start, int _limit)
        {
            DataTable dt = GetPageDataByOra_Advance(_start, _limit);
            if (datetimeColumns != null && formatStr != null)
            { dt = JsonHelper.DataTableToJsonByDateTimeFormat(dt, datetimeColumns, formatStr); }


            if (refColList != null && refColList.Count > 0)
            {
                foreach (RefColumn refCol in refColList)
                {
                    dt = GetDtColRef(dt, refCol);
                }
            }
            return dt;
        }

        /// <summary>
        /// Same post-processing, applied to the joined result of GetPageDataByOra_AdvanceLeftJoin.
        /// </summary>
        public DataTable GetSoaDataByOra_AdvanceLeftJoin(int _start, int _limit)
        {
            DataTable dt = GetPageDataByOra_AdvanceLeftJoin(_start, _limit);
            if (datetimeColumns != null && formatStr != null)
            { dt = JsonHelper.DataTableToJsonByDateTimeFormat(dt, datetimeColumns, formatStr); }


            if (refColList != null && refColList.Count > 0)
            {
                foreach (RefColumn refCol in refColList)
                {
                    dt = GetDtColRef(dt, refCol);
                }
            }
            return dt;
        }

        /// <summary>
        /// 获得分页的数据表
        /// </summary>
        /// <param name="_pagenum">起始行偏移[以0 为开始]</param>
        /// <param name="_pagesize">每页行数</param>
        /// <returns></returns>
        public DataTable GetPageDataByOra(int _pagenum, int _pagesize)
        {
            DataTable resultDT = null;
            string cmdSql = string.Empty;
            //分页开始
            _pagenum = _pagenum / _pagesize + 1;
            // _pagenum arrives as a 0-based row offset and is divided into a 1-based page. Offset
            // 40 with size 20 gives page 3, beginPageIndex 40 and endPageIndex 60, which means
            // rows 41 to 60. Offset 45 rounds down to the same page, and a page size of 0 throws
            // DivideByZeroException.
            IntPageNum = _pagenum;
            IntPageSize = _pagesize;
            Int64 beginPageIndex = (IntPageNum - 1) * IntPageSize;
            Int64 endPageIndex = beginPageIndex + IntPageSize;
            if (string.IsNullOrEmpty(SqlSelect))
                cmdSql = " SELECT  " + SqlFields + " FROM " + SqlTables + " " + ((SqlWhere.Length > 0 ? " where " + SqlWhere : "")) + " " + (SqlOrder.Length > 0 ? " order by  " + SqlOrder : "");
            else
                cmdSql = SqlSelect;//快速模式
            sqlSelectDebug = cmdSql;
            // Every row of the query is fetched, and filtering and slicing happen in memory, so
            // totalCount counts rows after FilterExpression.
            resultDT = Maticsoft.DBUtility.DbHelperOra.Query(cmdSql).Tables[0];
            if (!string.IsNullOrEmpty(FilterExpression) && FilterExpression.Trim().Length > 0 && FilterExpression != "filterstr")
            {
                resultDT = new DataView(resultDT) { RowFilter = FilterExpression }.ToTable();
            }
            this.totalCount = resultDT.Rows.Count;
            // Page count is the rounded-up quotient: 45 rows at size 20 give 3 pages, and 40 rows
            // give 2.
            this.totalPage = this.totalCount % _pagesize == 0 ? this.totalCount / _pagesize : this.totalCount / _pagesize + 1;
            // rowidentity numbers rows 1 to n in query order. Adding it throws if the query
            // already returns a column with that name, and the column stays in the returned table.
            resultDT.Columns.Add("rowidentity", typeof(long));
            string filterstr = string.Empty;
            for (int i = 0; i < resultDT.Rows.Count; i++)
            {
                resultDT.Rows[i]["rowidentity"] = i + 1;
            }
            // Keeps rowidentity in (begin, end]; with begin 40 and end 60 that is rows 41 to 60,
            // or fewer on the last page.
            filterstr = "( rowidentity >" + beginPageIndex.ToString() + " AND  rowidentity<=" + endPageIndex.ToString() + ")";
            resultDT = new DataView(resultDT) { RowFilter = filterstr }.ToTable();
            return resultDT;
        }

        /// <summary>
        /// 取得oracle分页（写死条件）结果
        /// </summary>
        /// <param name="_pagenum"></param>
        /// <param name="_pagesize"></param>
        /// <returns></returns>
        public DataTable GetPageDataByOra_Normal(int _pagenum, int _pagesize)
        {
            string cmdSql = string.Empty;
            string innerCMDSql = string.Empty;
            //分页开始
            cmdSql = "select * from ( {0} )  PageTable" + "  where PageTable.i_PageRowNumber > {1} and  PageTable.i_PageRowNumber<= {2}";
            // Offset to page conversion works as in GetPageDataByOra: offset 40, size 20 gives
            // rows 41 to 60.
            _pagenum = _pagenum / _pagesize + 1;
            IntPageNum = _pagenum;
            IntPageSize = _pagesize;
            Int64 beginPageIndex = (IntPageNum - 1) * IntPageSize;
            Int64 endPageIndex = beginPageIndex + IntPageSize;
            innerCMDSql = "select " + this.SqlFields + " from " + this.SqlTables;
            if (this.SqlWhere.Length > 0)
                innerCMDSql += " where " + this.SqlWhere;
            if (this.SqlOrder.Length > 0)
                innerCMDSql += " order by " + this.SqlOrder;
            // ROWNUM is taken outside the ordered subquery Y, so the numbers follow SqlOrder; in a
            // single query block ROWNUM is assigned before ORDER BY sorts.
            innerCMDSql = "select Y.*,ROWNUM AS  i_PageRowNumber  from (" + innerCMDSql + ")  Y ";
            // The filter sits in the same block as ROWNUM, so rows it drops take no number and the
            // page bounds count filtered rows only.
            if (!string.IsNullOrEmpty(FilterExpression) && FilterExpression.Trim().Length > 0 && FilterExpression != "filterstr")
            {
                innerCMDSql = innerCMDSql + "  WHERE  " + FilterExpression;
            }
            // Counting over the same inner query keeps totalCount in step with the numbering; a
            // null result leaves the earlier totals on the instance.
            object result = Maticsoft.DBUtility.DbHelperOra.GetSingle("SELECT COUNT(1) from (" + innerCMDSql + ")");
            if (result != null)
            {
                this.totalCount = Convert.ToInt32(result);
                this.totalPage = this.totalCount % _pagesize == 0 ? this.totalCount / _pagesize : this.totalCount / _pagesize + 1;
            }
            // {1} and {2} become beginPageIndex and endPageIndex, so the outer WHERE keeps
            // i_PageRowNumber in (begin, end].
            cmdSql = string.Format(cmdSql, innerCMDSql, beginPageIndex.ToString(), endPageIndex.ToString());
            sqlSelectDebug = cmdSql;
            return Maticsoft.DBUtility.DbHelperOra.Query(cmdSql).Tables[0];
        }


        public DataTable GetPageDataByOra_1table(int _pagenum, int _pagesize)
        {
            bool existRid = false;

            // Only text naming one table, with no comma and no "JOIN" in any letter case, takes
            // the row-key path; anything else goes to GetPageDataByOra_Normal.
            if (this.SqlTables.IndexOf(",") < 0 && this.SqlTables.ToUpper().IndexOf("JOIN") < 0)
            {
                // Asks user_tab_columns whether the upper-cased table has a column named RID; when
                // it does, that column is the row key instead of ROWID.
                existRid = DbHelperOra.Exists("select count(1) from  user_tab_columns where table_name = '" + this.SqlTables.ToUpper() + "' AND COLUMN_NAME='RID'");
                if (existRid == false)
                {
                    try
                    {
                        // Probe query for ROWID on the table; if it throws, the method falls back
                        // to GetPageDataByOra_Normal.
                        DbHelperOra.GetSingle("select rowid from " + this.SqlTables.ToUpper() + " where rownum=1");
                    }
                    catch (Exception)
                    {
                        return GetPageDataByOra_Normal(_pagenum, _pagesize);
                    }
                }
            }
            else
            {
                //联合查询
                return GetPageDataByOra_Normal(_pagenum, _pagesize);
            }

            string cmdSql = string.Empty;
            //分页开始
            _pagenum = _pagenum / _pagesize + 1;
            IntPageNum = _pagenum;
            IntPageSize = _pagesize;
            Int64 beginPageIndex = (IntPageNum - 1) * IntPageSize;
            Int64 endPageIndex = beginPageIndex + IntPageSize;
            // The filter is ANDed into SqlWhere through the setter, so it stays on the instance
            // and a later call on the same instance wraps SqlWhere again.
            if (!string.IsNullOrEmpty(FilterExpression) && FilterExpression.Trim().Length > 0 && FilterExpression != "filterstr")
            {
                this.SqlWhere = (this.SqlWhere.Trim().Length > 0 ? "(" + this.SqlWhere + ") and (" + FilterExpression + ")" : FilterExpression);
            }
            // The inner query selects row keys in SqlOrder order, numbers them with rownum after
            // sorting, caps at endPageIndex and keeps rn above beginPageIndex. Offset 20 with size
            // 10 keeps keys 21 to 30. The outer query then loads SqlFields only for those keys and
            // applies SqlWhere and SqlOrder again, because an IN list does not keep order.
            cmdSql = " SELECT  " + this.SqlFields
                        + ((this.SqlTables.Trim().Length > 0 ? " FROM " + this.SqlTables : " "))
                        + "  WHERE  " + (existRid ? " RID " : " ROWID ")
                        + " IN (SELECT  rid"
                        + "     FROM   (SELECT rownum as  rn,"
                        + "       tb.*"
                        + "   FROM   ("
                        + "   SELECT    "
                        + (existRid ? " RID " : " ROWID as rid ")
                        + (this.SqlTables.Trim().Length > 0 ? " FROM " + this.SqlTables : " ")
                        + (this.SqlWhere.Trim().Length > 0 ? " WHERE " + this.SqlWhere : " WHERE 1=1 ")
                        + (this.SqlOrder.Trim().Length > 0 ? " ORDER BY " + this.SqlOrder : " ")
                        + "   )  tb"
                        + "   WHERE  rownum <=  " + endPageIndex.ToString() + " )"
                        + "   WHERE  rn > " + beginPageIndex.ToString() + ") "
                        + (this.SqlWhere.Trim().Length > 0 ? " AND (" + this.SqlWhere + ")" : "  ")
                        + (this.SqlOrder.Trim().Length > 0 ? " ORDER BY " + this.SqlOrder : " ");
            sqlSelectDebug = cmdSql;
            // Counts over the same FROM and WHERE; the ORDER BY inside does not change the count.
            // Convert.ToInt32 turns a null result into 0.
            String countsql = " SELECT  COUNT(1) FROM (SELECT 1 "
                          + (this.SqlTables.Trim().Length > 0 ? " FROM " + this.SqlTables : " ")
                          + (this.SqlWhere.Trim().Length > 0 ? " WHERE " + this.SqlWhere : " WHERE 1=1 ")
                          + (this.SqlOrder.Trim().Length > 0 ? " ORDER BY " + this.SqlOrder : " ") + ") ";
            this.totalCount = Convert.ToInt32(Maticsoft.DBUtility.DbHelperOra.GetSingle(countsql));
            this.totalPage = this.totalCount % _pagesize == 0 ? this.totalCount / _pagesize : this.totalCount / _pagesize + 1;
            return Maticsoft.DBUtility.DbHelperOra.Query(cmdSql).Tables[0];
        }

        public DataTable GetPageDataByOra_Advance(int _pagenum, int _pagesize)
        {
            string cmdSql = string.Empty;
            //分页开始
            _pagenum = _pagenum / _pagesize + 1;
            IntPageNum = _pagenum;
            IntPageSize = _pagesize;
            Int64 beginPageIndex = (IntPageNum - 1) * IntPageSize;
            Int64 endPageIndex = beginPageIndex + IntPageSize;
            // One nested query: PageTable sorts, the next level numbers rows with rownum, the
            // outer level keeps rn in (begin, end] and sorts by rn when SqlOrder is set, so the
            // page keeps its order. The returned table includes the rn column.
            cmdSql = " select *" +
                     "    from (select rownum as rn, PageTable.*" +
                     "          from (select " + this.SqlFields + "                   from " + this.SqlTables + "                " + ((this.SqlWhere.Length > 0 ? "where " + this.SqlWhere : "")) + "               " + ((this.SqlOrder.Length > 0 ? "order by " + this.SqlOrder : "")) + "         ) PageTable)" +
                     "   where rn > " + beginPageIndex.ToString() + " and" +
                     "         rn <= " + endPageIndex.ToString() +
                     "        " + ((this.SqlOrder.Length > 0 ? "order by rn" : ""));
            // The count uses the same FROM and WHERE without ORDER BY; a null result leaves the
            // earlier totals in place.
            object result = Maticsoft.DBUtility.DbHelperOra.GetSingle("select count(1)" +
                     "     from " + this.SqlTables + "    " + ((this.SqlWhere.Length > 0 ? "where " + this.SqlWhere : "")));
            if (result != null)
            {
                this.totalCount = Convert.ToInt32(result);
                this.totalPage = this.totalCount % _pagesize == 0 ? this.totalCount / _pagesize : this.totalCount / _pagesize + 1;
            }
            sqlSelectDebug = cmdSql;
            return Maticsoft.DBUtility.DbHelperOra.Query(cmdSql).Tables[0];
        }


        public DataTable GetPageDataByOra_AdvanceLeftJoin(int _pagenum, int _pagesize)
        {
            string cmdSql = string.Empty;
            //分页开始
            _pagenum = _pagenum / _pagesize + 1;
            IntPageNum = _pagenum;
            IntPageSize = _pagesize;
            Int64 beginPageIndex = (IntPageNum - 1) * IntPageSize;
            Int64 endPageIndex = beginPageIndex + IntPageSize;
            // Builds the same rownum-paged query as GetPageDataByOra_Advance before it is wrapped
            // below.
            cmdSql = " select *" +
                     "    from (select rownum as rn, PageTable.*" +
                     "          from (select " + this.SqlFields + "                   from " + this.SqlTables + "                " + ((this.SqlWhere.Length > 0 ? "where " + this.SqlWhere : "")) + "               " + ((this.SqlOrder.Length > 0 ? "order by " + this.SqlOrder : "")) + "         ) PageTable)" +
                     "   where rn > " + beginPageIndex.ToString() + " and" +
                     "         rn <= " + endPageIndex.ToString() +
                     "        " + ((this.SqlOrder.Length > 0 ? "order by rn" : ""));
            // Counts only the base tables, so totalCount ignores rows that the later join or
            // SqlWhereLeftJoin add or remove.
            object result = Maticsoft.DBUtility.DbHelperOra.GetSingle("select count(1)" +
                     "     from " + this.SqlTables + "    " + ((this.SqlWhere.Length > 0 ? "where " + this.SqlWhere : "")));
            if (result != null)
            {
                this.totalCount = Convert.ToInt32(result);
                this.totalPage = this.totalCount % _pagesize == 0 ? this.totalCount / _pagesize : this.totalCount / _pagesize + 1;
            }
            // The paged query becomes the derived table LT, and SqlTableLeftJoin is appended right
            // after it. That text, such as a LEFT JOIN clause, and SqlFieldsLeftJoin refer to LT
            // for the paged columns.
            cmdSql = "SELECT " + this.SqlFieldsLeftJoin + " FROM (" + cmdSql + ") LT " + this.SqlTableLeftJoin;
            // These properties return the raw field with no "" default, so null is checked here.
            if (this.SqlWhereLeftJoin != null && this.SqlWhereLeftJoin.Length > 0)
            {
                cmdSql = cmdSql + " WHERE " + this.SqlWhereLeftJoin;
            }
            if (this.SqlOrderLeftJoin != null && this.SqlOrderLeftJoin.Length > 0)
            {
                cmdSql = cmdSql + " ORDER BY " + this.SqlOrderLeftJoin;
            }
            sqlSelectDebug = cmdSql;
            return Maticsoft.DBUtility.DbHelperOra.Query(cmdSql).Tables[0];
        }


        /// <summary>
        /// json 转换
        /// </summary>
        /// <param name="datetimeColumns">需要转换的列名数组</param>
        /// <param name="formatStr">时间格式转换参数</param>
        /// <param name="refColList"> 引用列的组合实体集合</param>
        /// <param name="dt">原始数据源</param>
        /// <returns></returns>
        public DataTable GetDtRefColList(DataTable dt, string[] datetimeColumns, string[] formatStr, List<RefColumn> refColList)
        {
            // Same post-processing as the GetSoaData wrappers, for any DataTable; the parameters
            // hide the instance fields with the same names.
            if (datetimeColumns != null && formatStr != null)
            { dt = JsonHelper.DataTableToJsonByDateTimeFormat(dt, datetimeColumns, formatStr); }


            if (refColList != null && refColList.Count > 0)
            {
                foreach (RefColumn refCol in refColList)
                {
                    dt = GetDtColRef(dt, refCol);
                }
            }
            return dt;

        }

        /// <summary>
        /// 两张表关系转换
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataTable GetDtColRef(DataTable dt, RefColumn refCol)
        {
            // IsMore selects batch mode, driven by ColDefines; otherwise a single source column is
            // mapped through SourceColName, RefColName and NewColName.
            if (refCol.IsMore)
            {
                //多后关联模式
                return GetDtColRefBatch(dt, refCol);
            }
            else
            {
                //单条处理模式
                return GetDtColRefNormal(dt, refCol);
            }
        }

        /// <summary>
        /// 处理分页表关联库查询中的in最多1000的问题。
        /// </summary>
        /// <param name="str_sourcevalues">逗号分隔的关联值</param>
        /// <returns></returns>
        private string GetRefSql(string str_sourcevalues)
        {

            // At 500 or more comma-separated values, the values are stored in T_TEMP_PAGEVIEW
            // under a key, and a subquery that reads them back is returned for use inside IN.
            // Below 500 the list comes back unchanged.
            string[] keyvalues = str_sourcevalues.Split(',');
            if (keyvalues.Length >= 500)
            {
                List<string> storedata = new List<string>();
                // The key is the seven-digit fraction of the current second; the DELETE first
                // removes rows already stored under that key, and empty values are not inserted.
                string keystr = System.DateTime.Now.ToString("fffffff");
                storedata.Add(string.Format("DELETE T_TEMP_PAGEVIEW WHERE KEYVALUE='{0}'", keystr));
                foreach (string keyvtemp in keyvalues)
                {
                    if (keyvtemp != "")
                    {
                        storedata.Add(string.Format("INSERT INTO T_TEMP_PAGEVIEW( REFKEYCOLVALUE, KEYVALUE) VALUES({0},'{1}')", keyvtemp, keystr));
                    }
                }
                Maticsoft.DBUtility.DbHelperOra.ExecuteSqlTran(storedata);
                return string.Format("SELECT REFKEYCOLVALUE FROM T_TEMP_PAGEVIEW WHERE KEYVALUE='{0}'", keystr);
            }
            return str_sourcevalues;
        }


        /// <summary>
        /// Splits the values into IN lists of at most 1000 joined by OR. With 2500 values this
        /// gives "( col IN (v0..v999) OR col IN (v1000..v1999) OR col IN (v2000..v2499 ) )".
        /// </summary>
        private string CreateInMore(string str_colName, string str_sourcevalues)
        {
            string[] keyvalues = str_sourcevalues.Split(',');
            StringBuilder sbsql = new StringBuilder();
            sbsql.Append("( " + str_colName + " IN (");

            for (int i = 0; i < keyvalues.Length; i++)
            {
                if (i != 0)
                {
                    if (i % 1000 != 0)
                    {
                        sbsql.Append("," + keyvalues[i]);
                    }
                    else
                    {
                        sbsql.Append(") OR " + str_colName + " IN (" + keyvalues[i]);
                    }
                }
                else
                {
                    sbsql.Append(keyvalues[i]);
                }
            }
            sbsql.Append(" ) )");
            return sbsql.ToString();
        }


        /// <summary>
        /// 单条模式进行关联
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="refCol"></param>
        /// <returns></returns>
        private DataTable GetDtColRefNormal(DataTable dt, RefColumn refCol)
        {
            string sourceColName = refCol.SourceColName;
            string newColName = refCol.NewColName;
            string refTableName = refCol.RefTableName;
            string refKeyColName = refCol.RefKeyColName;
            string refColName = refCol.RefColName;
            bool isRemoveSourceCol = refCol.IsRemoveSourceCol;
            // With no new name given, the added column is the source name plus "_NAME", so DEPT_ID
            // gives DEPT_ID_NAME.
            if (string.IsNullOrEmpty(newColName))
            {
                newColName = sourceColName + "_NAME";
            }
            // NewColName and RefColName are comma lists paired by position; if their counts
            // differ, the table is returned unchanged.
            string[] newcolnamearray = newColName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string[] refcolnamearray = refColName.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            //两个数组长度不一样那么就退出去警告错误
            if (newcolnamearray.Length != refcolnamearray.Length)
            {
                return dt;
            }
            bool stringop = false;
            // DataRow returns DBNull.Value rather than null for empty cells, so those cells become
            // "" here, or "''" for string columns.
            if (dt.Columns[sourceColName].DataType == typeof(string))
            { stringop = true; }
            //准备in 数据 
            Object temp = null;
            string[] inrefArray = new string[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                temp = dt.Rows[i][sourceColName];
                if (stringop)
                {
                    inrefArray[i] = temp != null ? "'" + temp.ToString() + "'" : null;
                }
                else
                {
                    inrefArray[i] = temp != null ? temp.ToString() : null;
                }
            }
            //找到要关联的原始表数据 有两种来源分别是db与cache
            DataTable refTable = null;
            // A name without a colon is looked up as a cached DataTable; a name with a colon is
            // parsed as JSON into a table.
            if (refTableName.IndexOf(":") < 0)
            {
                refTable = DataCache.GetCacheDataTable(refTableName);
            }
            else
            {
                refTable = JsonHelper.GetDataTableByJosn(refTableName);
            }

            //处理生成需要增加列
            int curIndex = 0;
            // Each new column takes the type of its reference column. With the source at k, the
            // first new column goes to k and pushes the source to k+1, and later ones land at k+2,
            // k+3 and so on. So the first new column comes before the source and the rest follow
            // it.
            for (int i = 0; i < refcolnamearray.Length; i++)
            {
                curIndex = dt.Columns[sourceColName].Ordinal;
                dt.Columns.Add(newcolnamearray[i], refTable.Columns[refcolnamearray[i]].DataType).SetOrdinal(curIndex + i);
            }
            // For a single name, the new column is moved to the source's current ordinal k+1,
            // which puts it right after the source.
            if (!string.IsNullOrEmpty(newColName))
            {
                if (newColName.IndexOf(",") < 0)
                {
                    curIndex = dt.Columns[sourceColName].Ordinal;
                    dt.Columns[newColName].SetOrdinal(curIndex);
                }
            }
            // Keys are compared by ToString, so int 5 matches "5". Every reference row is scanned
            // for each data row, and when several rows match, the last match wins.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                for (int j = 0; j < refTable.Rows.Count; j++)
                {
                    if (dt.Rows[i][sourceColName] != null
                        && dt.Rows[i][sourceColName].ToString() == refTable.Rows[j][refKeyColName].ToString())
                    {
                        for (int m = 0; m < refcolnamearray.Length; m++)
                        {
                            dt.Rows[i][newcolnamearray[m]] = refTable.Rows[j][refcolnamearray[m]];
                        }
                    }
                }
            }
            //当需要移除原始列的情况
            if (isRemoveSourceCol)
            {
                // The source column is removed only after all rows are filled, because the
                // matching above reads it.
                dt.Columns.Remove(sourceColName);
            }
            return dt;
        }

        /// <summary>
        /// 批量查找模式进行关联
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="refCol"></param>
        /// <returns></returns>
        private DataTable GetDtColRefBatch(DataTable dt, RefColumn refCol)
        {
            // ColDefines items look like "source->refColumn->newColumn->flag"; the key column is
            // the first name in RefColNames. An item with fewer than four parts throws when index
            // 3 is read.
            string[] colDefines = refCol.ColDefines.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            string refTableName = refCol.RefTableName;
            string refKeyColName = refCol.RefColNames.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries)[0];

            string[] inrefArray = new string[dt.Rows.Count * colDefines.Length];
            int BatchRelationPos = 0;

            for (int c = 0; c < colDefines.Length; c++)
            {
                string[] colDefinesItem = colDefines[c].Split(new string[] { "->" }, StringSplitOptions.RemoveEmptyEntries);
                //准备in 数据 
                Object temp = null;
                bool stringop = false;
                if (dt.Columns[colDefinesItem[0]].DataType == typeof(string))
                { stringop = true; }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    temp = dt.Rows[i][colDefinesItem[0]];
                    if (stringop)
                    {
                        inrefArray[BatchRelationPos] = temp != null ? "'" + temp.ToString() + "'" : null;
                    }
                    else
                    {
                        inrefArray[BatchRelationPos] = temp != null ? temp.ToString() : null;
                    }
                    BatchRelationPos++;
                }

            }


            //找到要关联的原始表数据 有两种来源分别是db与cache
            DataTable refTable = null;
            // The reference table is resolved once, from the cache or from JSON text, and shared
            // by all definitions.
            if (refTableName.IndexOf(":") < 0)
            {
                refTable = DataCache.GetCacheDataTable(refTableName);
            }
            else
            {
                refTable = JsonHelper.GetDataTableByJosn(refTableName);
            }
            for (int c = 0; c < colDefines.Length; c++)
            {
                string[] colDefinesItem = colDefines[c].Split(new string[] { "->" }, StringSplitOptions.RemoveEmptyEntries);
                //处理生成需要增加列 
                int curIndex = dt.Columns[colDefinesItem[0]].Ordinal;
                // Each new column is inserted at the source's ordinal, so it comes just before its
                // source column.
                dt.Columns.Add(colDefinesItem[2], refTable.Columns[colDefinesItem[1]].DataType).SetOrdinal(curIndex);

                // Matching works as in single mode: ToString comparison against the key column,
                // and the last matching reference row wins.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    for (int j = 0; j < refTable.Rows.Count; j++)
                    {
                        if (dt.Rows[i][colDefinesItem[0]] != null
                            && dt.Rows[i][colDefinesItem[0]].ToString() == refTable.Rows[j][refKeyColName].ToString())
                        {
                            dt.Rows[i][colDefinesItem[2]] = refTable.Rows[j][colDefinesItem[1]];
                        }
                    }
                }

                // A flag of "Y" in any case removes the source column after its values are copied,
                // so a later definition cannot read that column.
                if (colDefinesItem[3].ToString().ToUpper() == "Y")
                {
                    dt.Columns.Remove(colDefinesItem[0]);
                }
            }
            return dt;
        }

        /// <summary>
        /// Removes duplicates, then joins the non-empty values with commas: "a", "b", "a", "", "c"
        /// gives "a,b,c". The trailing comma is cut from the end.
        /// </summary>
        private string GetRefColumnSourceValues(string[] array_values)
        {
            string[] array_ref_colValues = StringArrayDictict(array_values);
            StringBuilder cond_source = new StringBuilder();
            foreach (string sourcevalues in array_ref_colValues)
            {
                if (sourcevalues != null && sourcevalues != string.Empty)
                {
                    cond_source.Append(sourcevalues + ",");
                }
            }
            if (cond_source.Length > 1)
            {
                cond_source.Remove(cond_source.Length - 1, 1);
            }
            return cond_source.ToString();

        }

        /// <summary>
        /// Keeps the first occurrence of each value in its original order; ArrayList.Contains scans
        /// linearly, so the cost grows with the square of the count, and null is kept once.
        /// </summary>
        private string[] StringArrayDictict(string[] source)
        {
            ArrayList dict = new ArrayList();
            for (int i = 0; i < source.Length; i++)
            {
                if (!dict.Contains(source[i]))
                {
                    dict.Add(source[i]);
                }
            }
            return (string[])dict.ToArray(typeof(string));
        }

        #endregion 公共函数
    }
}
