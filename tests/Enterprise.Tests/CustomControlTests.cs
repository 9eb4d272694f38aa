/*
 * Drives the three custom controls against the live database through ServiceLib.serviceDbHelper,
 * seeding rows where a test needs its own data. The grid test inserts three rows tagged I_ID_USER
 * = -9 and queries them two to a page, with a unit name looked up from SYS_UNITINFO. It then shows
 * that a ticked row survives a second query and can be cleared. The tree test builds nodes from
 * one SELECT over three units and reads back the checked keys. The number test shows Query
 * repeating one number until DeleteNo is called for it.
 */
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using melmeLix.Lib;
using melmeLix.UI;
using melmeLix.UI.CustomControl;
using melmeLix.UI.ServicePageData;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>The custom controls as the screens use them: xyGrid, xyTree, xyComboxRoleNo.</summary>
    public class CustomControlTests
    {
        [Fact]
        public void GridQueriesAPageViewAndKeepsCheckedRows()
        {
            // Leftover rows from an earlier run would add rows to the page and shift the RN
            // values, so the test clears them first.
            ServiceLib.serviceDbHelper.ExecuteSql("DELETE FROM T_BS_TYPESET WHERE I_ID_USER = -9");
            // Three rows with a page size of 2, ordered by VC_NO, put E2_1 and E2_2 on the first
            // page and leave E2_3 off it.
            for (int i = 1; i <= 3; i++)
                ServiceLib.serviceDbHelper.ExecuteSql("INSERT INTO T_BS_TYPESET (ID, VC_NO, I_ID_UNIT, I_ID_USER) VALUES (T_BS_CGUNIT_ID.NEXTVAL, 'E2_" + i + "', 2, -9)");
            // Paging limits each Query to PageSize rows, and the two check-box flags together make
            // ticked rows be remembered across queries.
            xyGrid g = new xyGrid { PageSize = 2, QueryOption = QueryOption.Paging, IsAllowMultiLineCheckBox = true, IsSaveMultiLineCheckBoxStatus = true };
            int events = 0;
            g.QueryEvent += (s, e) => events++;
            // The RefColumn adds VC_UNITNAME by matching each row's I_ID_UNIT against
            // SYS_UNITINFO.ID, which is the value the assertion on row 0 reads.
            g.Pageview = new PageView
            {
                SqlFields = "ID, VC_NO, I_ID_UNIT", SqlTables = "T_BS_TYPESET", SqlWhere = "I_ID_USER = -9", SqlOrder = "VC_NO",
                refColList = new[] { new RefColumn { SourceColName = "I_ID_UNIT", NewColName = "VC_UNITNAME", RefTableName = "SYS_UNITINFO", RefKeyColName = "ID", RefColName = "VC_UNITNAME" } }
            };
            g.Query();

            Assert.Equal(1, events);
            // RN is the row number the paged query adds, 1 and 2 on the first page.
            Assert.Equal(new[] { "1", "2" }, g.Rows.Cast<UltraGridRow>().Select(r => r.Cells["RN"].Value.ToString()));
            Assert.Equal("第一车队", g.grid.Rows[0].Cells["VC_UNITNAME"].Value);
            Assert.Equal("NOEDIT", g.grid.Rows[0].Cells["ROWSTATE"].Value);

            g.grid.Rows[1].Cells[0].Value = true; // the check box column
            // Query rebuilds the rows, and the next assertion shows the tick on row 1 is put back
            // from the saved status.
            g.Query();
            Assert.Equal(true, g.grid.Rows[1].Cells[0].Value);
            // The saved status is keyed by the row's ID value, with one entry here because only
            // E2_2 was ticked.
            Assert.Equal(new[] { g.grid.Rows[1].Cells["ID"].Value.ToString() }, g.MultiLineCheckBoxStatusList);
            Assert.Equal("E2_2", g.MultiLineCheckBoxStatusDataRowsList[0]["VC_NO"]);
            g.ClearSaveMultiLineCheckBoxStatus();
            Assert.Empty(g.MultiLineCheckBoxStatusDataRowsList);
        }

        [Fact]
        public void TreeBuildsNodesFromParentAndChildRows()
        {
            // The SELECT computes I_CHECK as 1 only for ID 3, so that node alone starts checked
            // through Str_NodeCheckedField.
            xyTree tree = new xyTree
            {
                Str_SqlSelect = "SELECT ID, I_PARENTID, VC_UNITNAME, CASE WHEN ID = 3 THEN 1 ELSE 0 END AS I_CHECK FROM SYS_UNITINFO WHERE ID IN (1, 2, 3)",
                Str_NodeKeyfield = "ID", Str_NodeParentKeyField = "I_PARENTID", Str_NodeTextField = "VC_UNITNAME", Str_NodeCheckedField = "I_CHECK"
            };
            // The CheckBox style gives nodes a CheckedState, which GetNodesKeysByState filters on.
            tree.Override.NodeStyle = NodeStyle.CheckBox;
            // Rows whose I_PARENTID is "0" become roots, and each child is nested under the node
            // whose key equals its parent ID.
            tree.CreateNodes(tree.Nodes.ParentNode, "0");

            Assert.Equal("总公司", tree.Nodes[0].Text);
            Assert.Equal(new[] { "2", "3" }, tree.Nodes[0].Nodes.Cast<UltraTreeNode>().Select(n => n.Key));
            Assert.Equal(new[] { "3" }, tree.GetNodesKeysByState(null, null, CheckState.Checked).Select(n => n.Key));
            tree.Nodes[0].CheckedState = CheckState.Checked;
            // Checking the root also checks node 2, so the checked state carries down to
            // descendants.
            Assert.Equal(new[] { "1", "2", "3" }, tree.GetNodesKeysByState(null, null, CheckState.Checked).Select(n => n.Key));
        }

        [Fact]
        public void RoleNoGivesTheReservedNumberUntilItIsUsedThenTheNextOne()
        {
            LoginInfo.int_loginUnitDeptID = 1;
            // Rule 1 rows are cleared first so every run starts from the same state.
            ServiceLib.serviceDbHelper.ExecuteSql("DELETE FROM T_BASE_NORULEDELNO WHERE I_ID_RULE = 1");
            xyComboxRoleNo no = new xyComboxRoleNo { Str_TableName = "T_BS_MONEY", Str_FieldName = "VC_NO" };
            no.Query();
            string first = no.Text;
            // A second Query returns the same text, so querying alone does not use up a number.
            no.Query();
            Assert.Equal(first, no.Text);

            no.DeleteNo(first);
            no.Query();
            // The prefix is FY plus six date digits, eight characters, so the running part starts
            // at index 8; if the first ends in 0012, the next must end in 0013.
            Assert.StartsWith("FY" + System.DateTime.Today.ToString("yyyyMM"), no.Text);
            Assert.Equal(int.Parse(first.Substring(8)) + 1, int.Parse(no.Text.Substring(8)));
        }
    }
}
