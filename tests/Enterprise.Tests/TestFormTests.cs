/*
 * These tests cover two screens: the chart of report 1841 and the rights tree with its toolbars.
 * Boxes runs an action while a 50 ms timer closes each message box that appears and collects its
 * text. Click presses a named button through Boxes. Each test inserts rows with fixed IDs and
 * removes them both before and in a finally block, so a failed run does not block the next one.
 * WithTypedInPage sets up the page, functions and rights that the rights-tree tests share.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Maticsoft.DBUtility;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.LoginForm;
using Xunit;
using static Enterprise.Tests.Gui;

namespace Enterprise.Tests
{
    /// <summary>The test screens: the chart of stored report 1841 (TestForm.Form2) and the rights tree (SystemForm.FormTest2).</summary>
    public class TestFormTests
    {
        /// <summary>Runs action; message boxes it shows are closed and their texts returned.</summary>
        private static List<string> Boxes(Action action)
        {
            List<string> boxes = new List<string>();
            // A WinForms timer ticks on the UI thread even while a modal message box is open, so
            // the box can be found and closed from here.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // The newest visible message box is taken. When there is none, the tick does
                // nothing.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (f == null) return;
                boxes.Add(Field<string>(f, "msgbox_text"));
                f.Close();
            };
            timer.Start();
            // The timer stops even if the action throws, so it cannot close boxes during later
            // tests.
            try { action(); }
            finally { timer.Stop(); }
            return boxes;
        }

        private static List<string> Click(Form form, string button)
        {
            Control c = Field<Control>(form, button);
            // Control has no PerformClick, so the method is found on the control's runtime type.
            // This lets one helper click both plain and library buttons.
            return Boxes(() => c.GetType().GetMethod("PerformClick").Invoke(c, null));
        }

        private static void Sql(string sql)
        {
            DbHelperOra.ExecuteSql(sql);
        }

        [Fact]
        public void ReportSettingsTypedInAreAppliedToTheChart()
        {
            // The three rows set report 1841's chart type, top title and legend position.
            // ultraButton3 is expected to apply them. The other values checked are those the test
            // expects from the report's remaining settings.
            Sql("DELETE FROM SYS_REPORT_PARAMSCHART WHERE ID IN (990001, 990002, 990003)");
            Sql(@"INSERT INTO SYS_REPORT_PARAMSCHART (ID, I_ID_REPORT, VC_ATTR, VC_VALUE) VALUES
                (990001, 1841, 'CHARTTYPE', 'PieChart3D'), (990002, 1841, 'TOPTITLE', '本月报表'), (990003, 1841, 'ICONMARGIN', 'Left')");
            try
            {
                Form form = OpenForm("TestForm.Form2", 1);
                Click(form, "ultraButton3");
                UltraChart chart = Field<UltraChart>(form, "chart_test");
                Assert.Equal(ChartType.PieChart3D, chart.ChartType);
                Assert.Equal("本月报表", chart.TitleTop.Text);
                Assert.Equal(System.Drawing.StringAlignment.Center, chart.TitleTop.HorizontalAlign);
                Assert.Equal("单位", chart.TitleBottom.Text);
                Assert.Equal("无数据", chart.EmptyChartText);
                Assert.True(chart.Legend.Visible);
                Assert.Equal(20, chart.Legend.SpanPercentage);
                Assert.Equal(LegendLocation.Left, chart.Legend.Location);
            }
            finally
            {
                Sql("DELETE FROM SYS_REPORT_PARAMSCHART WHERE ID IN (990001, 990002, 990003)");
            }
        }

        [Fact]
        public void UnknownSettingValuesFallBack()
        {
            Sql("DELETE FROM SYS_REPORT_PARAMSCHART WHERE ID IN (990012, 990013, 990014)");
            // Values the chart does not know are expected to fall back: alignment middle gives
            // Near, SIGNICON 0 hides the legend, and ICONMARGIN Middle leaves the legend at
            // Bottom.
            Sql(@"INSERT INTO SYS_REPORT_PARAMSCHART (ID, I_ID_REPORT, VC_ATTR, VC_VALUE) VALUES
                (990012, 1841, 'TOPTITLEALIGN', 'middle'), (990013, 1841, 'SIGNICON', '0'), (990014, 1841, 'ICONMARGIN', 'Middle')");
            try
            {
                Form form = OpenForm("TestForm.Form2", 1);
                Click(form, "ultraButton3");
                UltraChart chart = Field<UltraChart>(form, "chart_test");
                Assert.Equal(System.Drawing.StringAlignment.Near, chart.TitleTop.HorizontalAlign);
                Assert.False(chart.Legend.Visible);
                Assert.Equal(LegendLocation.Bottom, chart.Legend.Location);
            }
            finally
            {
                Sql("DELETE FROM SYS_REPORT_PARAMSCHART WHERE ID IN (990012, 990013, 990014)");
            }
        }

        [Fact]
        public void StoredQueryLoadsUsersPerUnitIntoTheChart()
        {
            // two people typed in for 第二车队
            Sql("DELETE FROM SYS_UNITUSER WHERE ID IN (990021, 990022)");
            // Two active users are added to unit 3, 第二车队, so its count is at least 2. ultraButton3
            // and then ultraButton4 load the stored query into the chart.
            Sql("INSERT INTO SYS_UNITUSER (ID, I_UNITID, I_USERID, I_ROLEID, C_STATE) VALUES (990021, 3, 990021, 1, '1'), (990022, 3, 990022, 1, '1')");
            try
            {
                Form form = OpenForm("TestForm.Form2", 1);
                Click(form, "ultraButton3");
                Click(form, "ultraButton4");
                UltraChart chart = Field<UltraChart>(form, "chart_test");
                DataTable dt = (DataTable)chart.DataSource;
                // The query gives one row for each unit in SYS_UNITINFO. The 第二车队 row must match
                // the database's count of active users in unit 3.
                Assert.Equal(Convert.ToInt32(DbHelperOra.GetSingle("SELECT COUNT(1) FROM SYS_UNITINFO")), dt.Rows.Count);
                DataRow row = dt.Rows.Cast<DataRow>().Single(r => r["VC_UNITNAME"].ToString() == "第二车队");
                Assert.Equal(DbHelperOra.GetSingle("SELECT COUNT(1) FROM SYS_UNITUSER WHERE I_UNITID = 3 AND C_STATE = '1'").ToString(),
                    row["USERCOUNT"].ToString());
                Assert.True(Convert.ToInt32(row["USERCOUNT"]) >= 2);
                // COLUMNTITLE 1: a value label on every cell
                Assert.Equal(dt.Rows.Count * dt.Columns.Count, chart.ColumnChart.ChartText.Count);
            }
            finally
            {
                Sql("DELETE FROM SYS_UNITUSER WHERE ID IN (990021, 990022)");
            }
        }

        /// <summary>Types in a page (role 1 may open it) with a function the role lacks, and two functions on FormTest2's second toolbar; runs action, then deletes them.</summary>
        private static void WithTypedInPage(Action action)
        {
            // clean runs both before and after the action, so rows left by an interrupted run do
            // not make the inserts fail.
            Action clean = () =>
            {
                Sql("DELETE FROM SYS_PAGEINFO WHERE ID = 99931");
                Sql("DELETE FROM SYS_PAGERIGHT WHERE ID = 99931");
                Sql("DELETE FROM SYS_FUNCINFO WHERE ID IN (99931, 99932, 99933)");
                Sql("DELETE FROM SYS_FUNCRIGHT WHERE ID = 99932");
            };
            clean();
            // The page has no target, sits under parent 9 and is granted to role 1. Function 99931
            // belongs to it but has no right.
            Sql("INSERT INTO SYS_PAGEINFO (ID, VC_PAGENAME, VC_PAGEURL, I_PARENTID, I_SHOWINDEX, C_STATE) VALUES (99931, '权限测试页', NULL, 9, 99, '1')");
            Sql("INSERT INTO SYS_PAGERIGHT (ID, I_ROLEID, I_PAGEID) VALUES (99931, 1, 99931)");
            // a function of the new page without right; on FormTest2's second toolbar one with right and one without
            Sql(@"INSERT INTO SYS_FUNCINFO (ID, I_PAGEID, VC_FUNCNO, VC_FUNCNAME, I_TOOLBARNO, I_SHOWINDEX) VALUES
                (99931, 99931, 'fun_test', '测试功能', 1, 1), (99932, 902, 'fun_bar2', '第二栏', 2, 1), (99933, 902, 'fun_noright', '无权功能', 2, 2)");
            // Only fun_bar2 is granted, so the two functions on page 902's second toolbar differ
            // only in the right.
            Sql("INSERT INTO SYS_FUNCRIGHT (ID, I_ROLEID, I_FUNCID) VALUES (99932, 1, 99932)");
            try { action(); }
            finally { clean(); }
        }

        [Fact]
        public void RightsTreeShowsPagesAndFunctionsCheckedByTheRolesRights()
        {
            WithTypedInPage(() =>
            {
                Form form = OpenForm("SystemForm.FormTest2", 1);
                Click(form, "button1");
                xyTree tree = Field<xyTree>(form, "xyTree1");
                // The granted page is checked and hangs under node 9. Its ungranted function
                // appears under key 100099931, unchecked, beneath the page.
                Assert.Equal(CheckState.Checked, tree.GetNodeByKey("99931").CheckedState);
                Assert.Equal("9", tree.GetNodeByKey("99931").Parent.Key);
                Assert.Equal(CheckState.Unchecked, tree.GetNodeByKey("100099931").CheckedState);
                Assert.Equal("99931", tree.GetNodeByKey("100099931").Parent.Key);

                // The expected count adds the active pages and the active functions that role 1
                // holds rights to. ultraButton2 must show exactly one box with that number.
                int rights = Convert.ToInt32(DbHelperOra.GetSingle(@"SELECT (SELECT COUNT(1) FROM SYS_PAGEINFO A JOIN SYS_PAGERIGHT B
                    ON A.ID = B.I_PAGEID AND B.I_ROLEID = 1 WHERE A.C_STATE = '1') + (SELECT COUNT(1) FROM SYS_FUNCINFO A JOIN SYS_FUNCRIGHT B
                    ON A.ID = B.I_FUNCID AND B.I_ROLEID = 1 WHERE A.C_STATE = '1') FROM DUAL"));
                Assert.Equal(new[] { rights.ToString() }, Click(form, "ultraButton2"));
            });
        }

        [Fact]
        public void TreeComboListsPagesAndTakesAValue()
        {
            WithTypedInPage(() =>
            {
                Form form = OpenForm("SystemForm.FormTest2", 1);
                Click(form, "ultraButton6");
                xyComboxTree combo = Field<xyComboxTree>(form, "xyComboxTree1");
                Assert.Equal("权限测试页", combo.tree.GetNodeByKey("99931").Text);
                // The combo's tree lists pages but not functions.
                Assert.Null(combo.tree.GetNodeByKey("100099931"));
                Click(form, "ultraButton7");
                // ultraButton7 is expected to set the value 1 with text aaa, checking node 1 and
                // leaving the new page unchecked.
                Assert.Equal(1, combo.Value);
                Assert.Equal("aaa", combo.TextValue);
                Assert.Equal(CheckState.Checked, combo.tree.GetNodeByKey("1").CheckedState);
                Assert.Equal(CheckState.Unchecked, combo.tree.GetNodeByKey("99931").CheckedState);
            });
        }

        [Fact]
        public void FunctionGridListsEveryFunction()
        {
            WithTypedInPage(() =>
            {
                Form form = OpenForm("SystemForm.FormTest2", 1);
                Click(form, "ultraButton8");
                UltraGrid grid = Field<UltraGrid>(form, "ultraGrid1");
                // The grid shows every SYS_FUNCINFO row, with no filter by state or right.
                Assert.Equal(Convert.ToInt32(DbHelperOra.GetSingle("SELECT COUNT(1) FROM SYS_FUNCINFO")), grid.Rows.Count);
                Assert.Contains("测试功能", grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells["VC_FUNCNAME"].Value.ToString()));
            });
        }

        [Fact]
        public void BothToolbarsShowOnlyPermittedFunctions()
        {
            WithTypedInPage(() =>
            {
                Form form = OpenForm("SystemForm.FormTest2", 1);
                UltraToolbarsManager bar1 = Field<UltraToolbarsManager>(form, "ultraToolbarsManager1");
                UltraToolbarsManager bar2 = Field<UltraToolbarsManager>(form, "ultraToolbarsManager2");
                // The second toolbar manager shows the granted function and hides the ungranted
                // one. The first manager does not carry the second toolbar's function.
                Assert.True(bar2.Tools.Exists("fun_bar2"));
                Assert.False(bar2.Tools.Exists("fun_noright"));
                Assert.False(bar1.Tools.Exists("fun_bar2"));

                // The readpage tool on the first toolbar shows one box, 读取页面.
                Assert.Equal(new[] { "读取页面" }, Boxes(() => bar1.PerformToolClick("readpage")));
            });
        }
    }
}
