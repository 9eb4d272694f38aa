/*
 * Runs SqlMakeHelper output and serviceDbHelper calls directly against the database, on
 * T_BS_CGUNIT rows tagged I_ID_UNIT = -9. The constructor clears those rows before each test, and
 * Row reads one back by VC_NO. One test checks how each ColumnDataType is written into INSERT and
 * UPDATE text. The other checks that a failing statement undoes an earlier one in the same
 * transaction.
 */
using System;
using System.Data;
using melmeLix.UI;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The in-process data service: SqlMakeHelper statements and serviceDbHelper transactions on MariaDB.</summary>
    public class DataServiceTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this delete runs before every test.
        /// </summary>
        public DataServiceTests()
        {
            ServiceLib.serviceDbHelper.ExecuteSql("DELETE FROM T_BS_CGUNIT WHERE I_ID_UNIT = -9");
        }

        /// <summary>
        /// The byte result of QueryByte is turned into a DataTable by ConvertByteToDt and the first
        /// row taken, so this throws when no row matches.
        /// </summary>
        private static DataRow Row(string vcNo)
        {
            return melmeLix.UI.ServiceLib.ConvertByteToDt(ServiceLib.serviceDbHelper.QueryByte(
                "SELECT * FROM T_BS_CGUNIT WHERE I_ID_UNIT = -9 AND VC_NO = '" + vcNo + "'")).Rows[0];
        }

        [Fact]
        public void SqlMakeHelperInsertsAndUpdates()
        {
            SqlMakeHelper insert = new SqlMakeHelper("T_BS_CGUNIT");
            // Other writes the value unquoted, so the sequence expression reaches the SQL as
            // written.
            insert.AddColumnValue("ID", "T_BS_CGUNIT_ID.NEXTVAL", ColumnDataType.Other);
            insert.AddColumnValue("VC_NO", "D1", ColumnDataType.StrType);
            // The quote is doubled in the generated text, as the expected VALUES string shows, and
            // the stored value comes back with a single quote.
            insert.AddColumnValue("NVC_NAME", "O'Brien 运输", ColumnDataType.String);
            insert.AddColumnValue("I_STATE", 0, ColumnDataType.数字);
            insert.AddColumnValue("I_ID_UNIT", "-9", ColumnDataType.Decimal);
            // _time wraps the date text in TO_DATE with a yyyy-MM-dd HH:mm:ss literal; the
            // assertion checks only up to that literal.
            insert.AddColumnValue("DT_WRITE", new DateTime(2024, 3, 5, 8, 30, 0).ToString(), ColumnDataType._time);
            string sql = insert.GetInsertSqlString();
            Assert.Contains("VALUES(T_BS_CGUNIT_ID.NEXTVAL,'D1','O''Brien 运输',0,-9,TO_DATE('2024-03-05 08:30:00'", sql);
            Assert.Equal(1, ServiceLib.serviceDbHelper.ExecuteSql(sql));
            Assert.Equal("O'Brien 运输", Row("D1")["NVC_NAME"]);
            Assert.Equal(new DateTime(2024, 3, 5, 8, 30, 0), Row("D1")["DT_WRITE"]);

            SqlMakeHelper update = new SqlMakeHelper("T_BS_CGUNIT");
            update.AddColumnValue("NVC_NAME", "It's", ColumnDataType.Text);
            // The overload without a type writes the integer 1, which reads back as the decimal
            // 1m.
            update.AddColumnValue("I_STATE", 1);
            // Int passes SYSDATE unquoted, so the database supplies the current time; hence the
            // check only asks for a value within the last day.
            update.AddColumnValue("DT_WRITE", "SYSDATE", ColumnDataType.Int);
            Assert.Equal(1, ServiceLib.serviceDbHelper.ExecuteSql(update.GetUpdateSqlString(" I_ID_UNIT = -9 AND VC_NO = 'D1'")));
            DataRow row = Row("D1");
            Assert.Equal("It's", row["NVC_NAME"]);
            Assert.Equal(1m, row["I_STATE"]);
            Assert.True(Convert.ToDateTime(row["DT_WRITE"]) > DateTime.Now.AddDays(-1));
        }

        [Fact]
        public void TransactionRollsBackWhenAStatementFails()
        {
            string[] sqls = {
                "INSERT INTO T_BS_CGUNIT(ID, VC_NO, I_ID_UNIT) VALUES(T_BS_CGUNIT_ID.NEXTVAL, 'D2', -9)",
                "INSERT INTO T_BS_CGUNIT(ID, VC_NO, I_ID_UNIT) VALUES(T_BS_CGUNIT_ID.NEXTVAL, 'D3', -9)" };
            // ExecuteSqlTran2 returns the total affected rows, one per INSERT here.
            Assert.Equal(2, ServiceLib.serviceDbHelper.ExecuteSqlTran2(sqls));
            // The second UPDATE names a column that is not in the table, so the call throws; the
            // next check shows the first UPDATE was undone as well.
            Assert.ThrowsAny<Exception>(() => ServiceLib.serviceDbHelper.ExecuteSqlTran3(new[] {
                "UPDATE T_BS_CGUNIT SET NVC_NAME = 'changed' WHERE I_ID_UNIT = -9",
                "UPDATE T_BS_CGUNIT SET NO_SUCH_COLUMN = 1 WHERE I_ID_UNIT = -9" }, 2));
            Assert.False(ServiceLib.serviceDbHelper.Exists("SELECT COUNT(1) FROM T_BS_CGUNIT WHERE I_ID_UNIT = -9 AND NVC_NAME = 'changed'"));
        }
    }
}
