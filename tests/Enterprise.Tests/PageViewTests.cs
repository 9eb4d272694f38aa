/*
 * These tests check PageView paging against two small tables that the constructor rebuilds before
 * each test, because xUnit creates a new instance of the class for every test. NewPageView sets up
 * the common query: the fields, descending order by ID, a date column with a display format, and a
 * reference column that looks up each unit's name. The tests then check the page rows, the total
 * count, the formatted dates and the joined names. One test covers the JSON-to-DataTable helper on
 * its own, and another covers GetDtColRef when a reference column is set up inconsistently.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Maticsoft.DBUtility;
using Xunit;
using ZenviVex.Helper;

namespace Enterprise.Tests
{
    public class PageViewTests
    {
        public PageViewTests()
        {
            // The tables are dropped and recreated so each test starts from the same five rows.
            // seq_1_to_5 gives SEQ values 1 to 5. MOD(SEQ,2)+1 puts the odd IDs in unit 2 and the
            // even IDs in unit 1; for example, SEQ 3 gives 1+1 = 2, which is 二车队. Each date is
            // 2024-01-0N 08:30 for ID N.
            foreach (string sql in new[] {
                "DROP TABLE IF EXISTS TEST_PV", "DROP TABLE IF EXISTS TEST_UNIT",
                "CREATE TABLE TEST_UNIT (ID NUMBER(18) PRIMARY KEY, VC_UNITNAME VARCHAR2(50))",
                "CREATE TABLE TEST_PV (ID NUMBER(18) PRIMARY KEY, I_ID_UNIT NUMBER(18), DT_WRITE DATE)",
                "INSERT INTO TEST_UNIT VALUES (1, '一车队'), (2, '二车队')",
                "INSERT INTO TEST_PV SELECT SEQ, MOD(SEQ, 2) + 1, TO_DATE('2024-01-0' || SEQ || ' 08:30:00', 'YYYY-MM-DD HH24:MI:SS') FROM seq_1_to_5" })
                DbHelperOra.ExecuteSql(sql);
        }

        /// <summary>
        /// Every test that pages uses the same setup: rows sorted by ID DESC, DT_WRITE shown as
        /// yyyy-MM-dd HH:mm, and I_ID_UNIT looked up by ID in TEST_UNIT to fill a new VC_UNITNAME
        /// column.
        /// </summary>
        private static PageView NewPageView()
        {
            return new PageView
            {
                SqlFields = "ID, I_ID_UNIT, DT_WRITE", SqlTables = "TEST_PV", SqlOrder = "ID DESC",
                datetimeColumns = new[] { "DT_WRITE" }, formatStr = new[] { "yyyy-MM-dd HH:mm" },
                refColList = new List<RefColumn> { new RefColumn { SourceColName = "I_ID_UNIT", NewColName = "VC_UNITNAME", RefTableName = "TEST_UNIT", RefKeyColName = "ID", RefColName = "VC_UNITNAME" } }
            };
        }

        [Fact]
        public void PagesFormatsDatesAndJoinsNames()
        {
            PageView pv = NewPageView();
            // In descending order the IDs run 5, 4, 3, 2, 1. With the arguments (2, 2) the test
            // expects the third and fourth of these, IDs 3 and 2.
            DataTable dt = pv.GetSoaDataByOra_Advance(2, 2);

            // TotalCount covers all five matching rows, not just the two on the page.
            Assert.Equal(5, pv.TotalCount);
            Assert.Equal(new[] { "3", "2" }, dt.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
            Assert.Equal("2024-01-03 08:30", dt.Rows[0]["DT_WRITE"]);
            // ID 3 is in unit MOD(3,2)+1 = 2, which is 二车队. ID 2 is in unit 1, which is 一车队.
            Assert.Equal("二车队", dt.Rows[0]["VC_UNITNAME"]);
            Assert.Equal("一车队", dt.Rows[1]["VC_UNITNAME"]);
        }

        [Fact]
        public void SingleTableWithoutRidOrRowidFallsBackToRownumPaging()
        {
            PageView pv = NewPageView();
            // TEST_PV has ID as its key and no RID column. The test expects the row-number path,
            // which is shown by the extra i_PageRowNumber column. Arguments (0, 2) give the first
            // two rows, 5 and 4.
            DataTable dt = pv.GetSoaDataByOra(0, 2);

            Assert.True(dt.Columns.Contains("i_PageRowNumber"));
            Assert.Equal(5, pv.TotalCount);
            Assert.Equal(new[] { "5", "4" }, dt.Rows.Cast<DataRow>().Select(r => r["ID"].ToString()));
            Assert.Equal("2024-01-05 08:30", dt.Rows[0]["DT_WRITE"]);
        }

        [Fact]
        public void RidPagingKeepsAnOrConditionWhole()
        {
            // Of the nine rows, those with unit 1, unit 2 or NULL are RIDs 1, 3, 4, 6, 7 and 8.
            // That makes six, which is the TotalCount expected below.
            foreach (string sql in new[] { "DROP TABLE IF EXISTS TEST_PVR", "CREATE TABLE TEST_PVR (RID NUMBER(18) PRIMARY KEY, I_ID_UNIT NUMBER(18))",
                "INSERT INTO TEST_PVR VALUES (1, 1), (2, 3), (3, 2), (4, NULL), (5, 3), (6, 1), (7, 2), (8, NULL), (9, 3)" })
                DbHelperOra.ExecuteSql(sql);
            // The OR has to stay as one group when PageView adds its own conditions. If it did
            // not, the NULL branch would escape the other conditions and both the count and the
            // rows would change.
            string where = "I_ID_UNIT IN (1,2) OR I_ID_UNIT IS NULL";
            PageView pv = new PageView { SqlFields = "RID, I_ID_UNIT", SqlTables = "TEST_PVR", SqlOrder = "RID", SqlWhere = where };

            DataTable dt = pv.GetSoaDataByOra(4, 2);

            Assert.Equal(6, pv.TotalCount);
            // The expected page comes from the database itself, using the same condition with
            // LIMIT 2 OFFSET 4. From RIDs 1, 3, 4, 6, 7, 8 that gives 7 and 8, so this
            // GetSoaDataByOra call treats 4 as a row offset.
            Assert.Equal(DbHelperOra.Query("SELECT RID FROM TEST_PVR WHERE " + where + " ORDER BY RID LIMIT 2 OFFSET 4").Tables[0].Rows.Cast<DataRow>().Select(r => r[0].ToString()),
                dt.Rows.Cast<DataRow>().Select(r => r["RID"].ToString()));
        }

        [Fact]
        public void JsonNumberColumnHoldsDecimals()
        {
            // The first value, 1, is a whole number. The column still has to keep the fractions of
            // 2.5 and 3.75 that follow it. Each value is converted to decimal for the comparison.
            DataTable dt = JsonHelper.GetDataTableByJosn("[{\"AMT\":1},{\"AMT\":2.5},{\"AMT\":3.75}]");

            Assert.Equal(new[] { 1m, 2.5m, 3.75m }, dt.Rows.Cast<DataRow>().Select(r => System.Convert.ToDecimal(r["AMT"])));
        }

        [Fact]
        public void RefColumnCountMismatchLeavesTableUnchanged()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("I_ID_UNIT", typeof(int));
            dt.Rows.Add(1);
            // NewColName lists two columns while RefColName lists only one. The expected result
            // has no new column, only I_ID_UNIT.
            RefColumn refCol = new RefColumn { SourceColName = "I_ID_UNIT", NewColName = "VC_UNITNAME,VC_OTHER", RefTableName = "TEST_UNIT", RefKeyColName = "ID", RefColName = "VC_UNITNAME" };

            DataTable result = new PageView().GetDtColRef(dt, refCol);

            Assert.Equal(new[] { "I_ID_UNIT" }, result.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }
    }
}
