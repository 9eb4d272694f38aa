/*
 * Sends Oracle-style SQL through DbHelperOra and checks the results MariaDB returns. It covers
 * CONNECT BY with START WITH, DELETE with no FROM, one-argument TO_CHAR and a number run into AND.
 * The constructor rebuilds TEST_TREE before each test as root 1 with child 2 and grandchild 3,
 * plus a separate root 4.
 */
using Maticsoft.DBUtility;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Oracle forms in the given SQL that the stand-in rewrites before MariaDB runs them.</summary>
    public class OracleStandInTests
    {
        /// <summary>
        /// xUnit runs this before each test, so the deletes in one test never reach another.
        /// </summary>
        public OracleStandInTests()
        {
            foreach (string sql in new[] {
                "DROP TABLE IF EXISTS TEST_TREE",
                "CREATE TABLE TEST_TREE (ID NUMBER(18) PRIMARY KEY, I_ID_PARENT NUMBER(18), VC_NO VARCHAR2(20))",
                "INSERT INTO TEST_TREE VALUES (1, 0, 'R'), (2, 1, 'A'), (3, 2, 'B'), (4, 0, 'X')" })
                DbHelperOra.ExecuteSql(sql);
        }

        [Fact]
        public void ConnectByPriorStartWithGivesTheSubtree()
        {
            string ids = "";
            // The walk starts at VC_NO 'R', which is ID 1, and follows I_ID_PARENT down to 2 and
            // 3; ID 4 has parent 0 and is left out.
            foreach (System.Data.DataRow r in DbHelperOra.Query("SELECT A.ID FROM TEST_TREE A WHERE A.ID IN (SELECT B.ID FROM TEST_TREE B\r\n CONNECT BY PRIOR B.ID=B.I_ID_PARENT START WITH B.VC_NO=(SELECT NVL('R',0) FROM DUAL)) ORDER BY A.ID").Tables[0].Rows)
                ids += r["ID"];
            Assert.Equal("123", ids);
        }

        [Fact]
        public void DeleteWithoutFromAndWithAlias()
        {
            // Of IDs 2, 3 and 4, only those with no child row go: 3 and 4, because 2 is still the
            // parent of 3, so two rows are deleted.
            Assert.Equal(2, DbHelperOra.ExecuteSql("DELETE TEST_TREE A WHERE A.ID IN(2,3,4) AND NOT EXISTS(SELECT 1 FROM TEST_TREE B WHERE B.I_ID_PARENT=A.ID)"));
            Assert.Equal(1, DbHelperOra.ExecuteSql("DELETE TEST_TREE WHERE ID=1"));
            Assert.Equal("2", DbHelperOra.GetSingle("SELECT TO_CHAR(ID) FROM TEST_TREE"));
        }

        [Fact]
        public void OneArgumentToCharAndNumberGluedToKeyword()
        {
            Assert.Equal("1R2024", DbHelperOra.GetSingle("SELECT TO_CHAR(ID) || TO_CHAR(VC_NO) || TO_CHAR(TO_DATE('2024-03','YYYY-MM'),'YYYY') FROM TEST_TREE WHERE ID=1"));
            // 20AND has no space between the number and the keyword.
            Assert.True(DbHelperOra.Exists("SELECT COUNT(1) FROM TEST_TREE WHERE ROWNUM<=20AND ID=4"));
        }
    }
}
