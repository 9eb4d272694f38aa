/*
 * Drives the accounting-period, current-period and month-end forms through their toolbar tools.
 * Each test checks the message-box texts in the order they appear and the rows left in the
 * database. Rows are created directly through DbHelperOra: Period, Car and raw T_BS_DATEEND
 * inserts set them up, and Clean, Drop and the finally blocks remove them even when an assertion
 * fails. Run is the shared harness. It starts a timer that answers each new message box and passes
 * every other new form to the next dialog callback while the tool call runs. Tests that change
 * user 1's current period set it back to period 3 afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Maticsoft.DBUtility;
using melmeLix.Lib;
using melmeLix.UI;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.BaseInfoForm;
using melmeLix.UI.WinForm.LoginForm;
using melmeLix.UI.WinForm.SubForm;
using Xunit;
using static Enterprise.Tests.Gui;

namespace Enterprise.Tests
{
    /// <summary>
    /// Accounting periods, the user's current period and month-end (BaseInfoForm), opened as the menu does, logged in
    /// to 第二车队 (unit 3). Each test works on periods of its own year (2040s) and removes them again.
    /// </summary>
    public class AccountDateTests
    {
        /// <summary>
        /// Reaches non-public members too, such as Control.OnClick and the grid's
        /// RaiseDoubleClickCell.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Runs action; each form it opens is handled once: a message box is answered with OK (its text is
        /// returned), the other forms go in turn to the dialogs given, then are closed if still open.
        /// </summary>
        private static List<string> Run(Action action, params Action<Form>[] dialogs)
        {
            // Message texts are collected in the order the boxes appear, and tests compare the
            // whole list, so one box too many or too few fails the test.
            List<string> boxes = new List<string>();
            // Forms already open before the action are marked as seen, so only forms opened by the
            // action are handled.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            // This is the WinForms timer, so Tick runs on the UI thread. It keeps ticking inside
            // the modal loops the action enters, which is how forms are answered while the action
            // is still blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // the wait window is the program's to close
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x) && !(x is FormWait));
                // Nothing new yet; the next tick looks again.
                if (f == null) return;
                // Marking the form at once means each form is handled at most once.
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    // msgbox_text is the form's field holding the shown text.
                    boxes.Add(Field<string>(f, "msgbox_text"));
                    // Presses the first OK or Yes button. First throws when neither exists, which
                    // surfaces as a failure.
                    f.Controls.OfType<Button>().First(b => b.Text == "OK" || b.Text == "Yes").PerformClick();
                }
                else
                {
                    // Callbacks are matched to non-message forms in the order those forms appear.
                    // A form beyond the list gets null and is only closed.
                    Action<Form> dialog = next < dialogs.Length ? dialogs[next++] : null;
                    // the timer does not tick again until this tick returns, so the dialog is worked after it
                    f.BeginInvoke((Action)delegate
                    {
                        if (dialog != null) dialog(f);
                        // A modally shown form keeps the action blocked until it closes, so any
                        // form the callback leaves open is closed here.
                        if (f.Visible) f.Close();
                    });
                }
            };
            timer.Start();
            // The timer is stopped even when the action throws, so it cannot answer forms opened
            // by later code.
            try { action(); }
            finally { timer.Stop(); }
            return boxes;
        }

        private static void Click(object form, string button)
        {
            // Presses a button field of the form by name, running its click handlers.
            Field<Button>(form, button).PerformClick();
        }

        private static void Set(object form, string control, object value)
        {
            // Works for any control with a settable Value property, such as date editors, combos
            // and numeric editors. A control without one makes GetProperty return null and the
            // call throw.
            object c = Field<object>(form, control);
            c.GetType().GetProperty("Value").SetValue(c, value);
        }

        private static DataTable Rows(string sql)
        {
            // Only the first result table is returned.
            return DbHelperOra.Query(sql).Tables[0];
        }

        private static long Period(int unit, string month, string begin, string end, string state = "USING")
        {
            // The id is drawn from the sequence before the insert so the caller can find the row
            // again.
            long id = Convert.ToInt64(DbHelperOra.GetSingle("SELECT T_BASE_ACCOUNTDATE_ID.NEXTVAL FROM DUAL"));
            // Values are formatted straight into the SQL, so month and dates must be plain text
            // without quotes, in yyyy-MM-dd form for the DATE literals.
            DbHelperOra.ExecuteSql(string.Format(@"INSERT INTO T_BASE_ACCOUNTDATE (ID, VC_MONTH, DT_BEGINDATE, DT_ENDDATE, C_STATE, I_ID_UNIT)
                VALUES ({0}, '{1}', DATE '{2}', DATE '{3}', '{4}', {5})", id, month, begin, end, state, unit));
            return id;
        }

        private static string State(long id)
        {
            // The value is trimmed before comparing; a missing row makes GetSingle return null and
            // ToString throw.
            return DbHelperOra.GetSingle("SELECT C_STATE FROM T_BASE_ACCOUNTDATE WHERE ID = " + id).ToString().Trim();
        }

        /// <summary>A car of 第二车队 in use since 2026-01, with a ticket bill (amount 88, fee 8) of the current period.</summary>
        private static long Car(string no)
        {
            long id = Convert.ToInt64(DbHelperOra.GetSingle("SELECT T_BS_CARINFO_ID.NEXTVAL FROM DUAL"));
            DbHelperOra.ExecuteSql(string.Format(@"INSERT INTO T_BS_CARINFO (ID, VC_NO, NVC_CARNO, NVC_DRIVER, I_STATE, VC_BEGINDATE, I_ID_UNIT, I_ID_USER)
                VALUES ({0}, '{1}', '粤B{1}', '车主{1}', 1, '2026-01', 3, 1)", id, no));
            // The bill number is "PK" plus the car number, which the detail test expects to see.
            DbHelperOra.ExecuteSql(string.Format(@"INSERT INTO T_BS_TICKETS (ID, VC_NO, DT_BS, I_ID_CAR, N_MONEYALL, N_MONEYSX, I_ID_UNIT, I_ID_USER, DT_WRITE)
                VALUES (T_BS_TICKETS_ID.NEXTVAL, 'PK{1}', DATE '2026-12-10', {0}, 88, 8, 3, 1, SYSDATE)", id, no));
            return id;
        }

        private static void Drop(long car)
        {
            // Tickets and month-end rows of the car go first and the car row last.
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_TICKETS WHERE I_ID_CAR = " + car);
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_DATEEND WHERE I_ID_CAR = " + car);
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_CARINFO WHERE ID = " + car);
        }

        /// <summary>The month-end list filtered to one car number.</summary>
        private static FormDateEnd_UC MonthEnd(string no)
        {
            // The car-number filter is typed and the query is run, so the grid holds only rows
            // matching that number.
            var uc = Open<FormDateEnd_UC>("BaseInfoForm.FormDateEnd", 2);
            Field<Control>(uc, "ute_no").Text = no;
            Click(uc, "ub_query");
            return uc;
        }

        private static void Clean(string year)
        {
            // AND binds tighter than OR, so a row goes when its month starts with the year or its
            // date range overlaps the year. For example, Clean("2041") removes a '2040-12' period
            // running from 2040-12-20 to 2041-01-10, because its end is on or after 2041-01-01 and
            // its begin is on or before 2041-12-31.
            DbHelperOra.ExecuteSql("DELETE FROM T_BASE_ACCOUNTDATE WHERE VC_MONTH LIKE '" + year + "-%' OR DT_ENDDATE >= DATE '" + year + "-01-01'"
                + " AND DT_BEGINDATE <= DATE '" + year + "-12-31'");
        }

        /// <summary>The period list with the unit's node clicked and the year chosen.</summary>
        private static FormsetAccountDate_UC Periods(string unit, string year)
        {
            var uc = Open<FormsetAccountDate_UC>("BaseInfoForm.FormsetAccountDate", 2);
            // Selects the unit and the year, so the period grid shows that unit's periods of that
            // year.
            Show(uc, unit, year);
            return uc;
        }

        private static void Show(FormsetAccountDate_UC uc, string unit, string year)
        {
            xyTree tree = Field<xyTree>(uc, "xytree_unit");
            // Activating the node alone raises no click, so the protected OnClick is invoked by
            // reflection and the tree's click handlers run as for a mouse click.
            tree.ActiveNode = tree.GetNodeByKey(unit);
            typeof(Control).GetMethod("OnClick", Any).Invoke(tree, new object[] { EventArgs.Empty });
            // The year is set after the unit, so the list loads for both.
            Set(uc, "comb_year", year);
        }

        private static UltraGrid Grid(Control uc, string name)
        {
            // xyGrid wraps the UltraGrid that holds the rows.
            return Field<xyGrid>(uc, name).grid;
        }

        private static UltraGridRow Pick(UltraGrid grid, string column, string value)
        {
            // Compares each cell's text with value; First throws when no row matches.
            UltraGridRow row = grid.Rows.Cast<UltraGridRow>().First(r => r.Cells[column].Value.ToString() == value);
            // Clears the selection before adding, so exactly this row is selected and also active,
            // whichever of the two the tool reads.
            grid.Selected.Rows.Clear();
            grid.Selected.Rows.Add(row);
            grid.ActiveRow = row;
            return row;
        }

        [Fact]
        public void PeriodIsStartedForTheUnitBetweenTwoDates()
        {
            Clean("2041");
            try
            {
                var uc = Periods("3", "2041");
                // The dialog opened by fun_start gets a one-month range and is confirmed with
                // ultraButton1.
                List<string> boxes = Run(() => Tool(uc, "fun_start"), f =>
                {
                    Set(f, "date_start", new DateTime(2041, 1, 1));
                    Set(f, "date_end", new DateTime(2041, 1, 31));
                    Click(f, "ultraButton1");
                });
                // One confirmation comes first, then the success text, including its leading
                // space.
                Assert.Equal(new[] { "确认初始化系统会计期间吗?", " 启用系统会计期间成功" }, boxes);
                DataRow row = Rows("SELECT * FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT = 3 AND VC_MONTH = '2041-01'").Rows[0];
                Assert.Equal(new DateTime(2041, 1, 1), row["DT_BEGINDATE"]);
                Assert.Equal(new DateTime(2041, 1, 31), row["DT_ENDDATE"]);
                Assert.Equal("USING", row["C_STATE"].ToString().Trim());
                // The grid shows the end date as text, not as a DateTime.
                Assert.Equal("2041-01-31", Grid(uc, "xygrid_accountdate").Rows[0].Cells["DT_ENDDATE"].Value);

                // the next one may not overlap it
                boxes = Run(() => Tool(uc, "fun_start"), f =>
                {
                    // Starting on 2041-01-31, the end day of the first period, counts as an
                    // overlap, so a conflict box is shown and no second row is written.
                    Set(f, "date_start", new DateTime(2041, 1, 31));
                    Set(f, "date_end", new DateTime(2041, 2, 28));
                    Click(f, "ultraButton1");
                });
                Assert.Equal(new[] { "会计期间时间冲突，无法设置" }, boxes);
                Assert.Single(Rows("SELECT ID FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT = 3 AND VC_MONTH LIKE '2041-%'").Rows);
            }
            finally { Clean("2041"); }
        }

        [Fact]
        public void PeriodDatesAreSet()
        {
            Clean("2042");
            try
            {
                // The row is inserted before the list opens, so it appears in the grid.
                long id = Period(3, "2042-01", "2042-01-01", "2042-01-31");
                var uc = Periods("3", "2042");
                Pick(Grid(uc, "xygrid_accountdate"), "VC_MONTH", "2042-01");
                List<string> boxes = Run(() => Tool(uc, "fun_set"), f =>
                {
                    // Only the end date changes, from 2042-01-31 to 2042-02-03.
                    Set(f, "date_end", new DateTime(2042, 2, 3));
                    Click(f, "btn_ok");
                });
                Assert.Equal(new[] { "确认当前对系统启用会计期间的修改吗？", "保存会计期间段设置成功" }, boxes);
                Assert.Equal(new DateTime(2042, 2, 3), Rows("SELECT DT_ENDDATE FROM T_BASE_ACCOUNTDATE WHERE ID = " + id).Rows[0][0]);
                Assert.Equal("2042-02-03", Grid(uc, "xygrid_accountdate").Rows[0].Cells["DT_ENDDATE"].Value);
            }
            finally { Clean("2042"); }
        }

        [Fact]
        public void PeriodIsClosedAndReopened()
        {
            Clean("2043");
            try
            {
                long id = Period(3, "2043-01", "2043-01-01", "2043-01-31");
                var uc = Periods("3", "2043");
                UltraGrid grid = Grid(uc, "xygrid_accountdate");
                Pick(grid, "VC_MONTH", "2043-01");
                // fun_fz closes the period: the database state becomes LOCKD, the grid shows 1 and
                // the cell shows the lock picture.
                Assert.Equal(new[] { "确定要财务封帐会计期间【2043-01】吗？", "”财务封帐”会计期间成功" }, Run(() => Tool(uc, "fun_fz")));
                Assert.Equal("LOCKD", State(id));
                Assert.Equal("1", grid.Rows[0].Cells["C_STATE"].Value.ToString());
                Assert.True(Pictured(grid, grid.Rows[0].Cells["C_STATE"], "lock2.png"));

                // a closed period may be neither set nor deleted
                Pick(grid, "VC_MONTH", "2043-01");
                // The refusals come alone, with no confirmation box before them.
                Assert.Equal(new[] { "只能设置【未封帐】的数据" }, Run(() => Tool(uc, "fun_set")));
                Assert.Equal(new[] { "【已封帐】的期间不允许删除" }, Run(() => Tool(uc, "fun_delete")));

                // fun_cencel reopens the period, and the state and picture go back.
                Assert.Equal(new[] { "确定要【取消封帐】吗？", "操作成功" }, Run(() => Tool(uc, "fun_cencel")));
                Assert.Equal("USING", State(id));
                Assert.False(Pictured(grid, grid.Rows[0].Cells["C_STATE"], "lock2.png"));
            }
            finally { Clean("2043"); }
        }

        [Fact]
        public void ClosingIsRefusedWhileALaterPeriodIsOpen()
        {
            Clean("2044");
            try
            {
                long id = Period(3, "2044-01", "2044-01-01", "2044-01-31");
                // An open period ending after 2044-01 keeps 2044-01 from being closed, so its
                // state stays USING.
                Period(3, "2044-02", "2044-02-01", "2044-02-29");
                var uc = Periods("3", "2044");
                Pick(Grid(uc, "xygrid_accountdate"), "VC_MONTH", "2044-01");
                Assert.Equal(new[] { "确定要财务封帐会计期间【2044-01】吗？", "未封帐的会计期间【2044-02】结束日期在封帐日期之后，不允许封帐" },
                    Run(() => Tool(uc, "fun_fz")));
                Assert.Equal("USING", State(id));
            }
            finally { Clean("2044"); }
        }

        [Fact]
        public void LastPeriodIsDeletedButNotAMiddleOne()
        {
            Clean("2045");
            try
            {
                Period(3, "2045-01", "2045-01-01", "2045-01-31");
                Period(3, "2045-02", "2045-02-01", "2045-02-28");
                long last = Period(3, "2045-03", "2045-03-01", "2045-03-31");
                var uc = Periods("3", "2045");
                UltraGrid grid = Grid(uc, "xygrid_accountdate");
                Pick(grid, "VC_MONTH", "2045-02");
                // 2045-02 lies between two periods and is refused; only 2045-03, the last of the
                // three, can be deleted.
                Assert.Equal(new[] { "不允许删除中间的会计期间" }, Run(() => Tool(uc, "fun_delete")));
                Pick(grid, "VC_MONTH", "2045-03");
                Assert.Equal(new[] { "确定要【删除】选择的会计期间吗？", "操作成功" }, Run(() => Tool(uc, "fun_delete")));
                Assert.Empty(Rows("SELECT ID FROM T_BASE_ACCOUNTDATE WHERE ID = " + last).Rows);
                // The grid reloads without the deleted row.
                Assert.Equal(2, grid.Rows.Count);
            }
            finally { Clean("2045"); }
        }

        [Fact]
        public void PeriodInUseOrOfAnotherUnitIsNotDeleted()
        {
            Clean("2045");
            try
            {
                // This period belongs to unit 2, while the login is to unit 3.
                Period(2, "2045-01", "2045-01-01", "2045-01-31");
                var uc = Periods("3", "2026");
                UltraGrid grid = Grid(uc, "xygrid_accountdate");
                // 2026-12 of unit 3 is refused as enabled before the unit check is reached.
                Pick(grid, "VC_MONTH", "2026-12");
                Assert.Equal(new[] { "【已启用】的期间不允许删除" }, Run(() => Tool(uc, "fun_delete")));
                // The same list is switched to unit 2 without reopening it.
                Show(uc, "2", "2045");
                Pick(grid, "VC_MONTH", "2045-01");
                Assert.Equal(new[] { "只能删除自己单位的会计期间" }, Run(() => Tool(uc, "fun_delete")));
            }
            finally { Clean("2045"); }
        }

        [Fact]
        public void PeriodsAreCopiedToAUnitWithoutPeriods()
        {
            // Unit 901 is created without periods; the finally block removes its periods and then
            // the unit.
            DbHelperOra.ExecuteSql(@"INSERT INTO SYS_UNITINFO (ID, VC_UNITNO, VC_UNITNAME, NVC_ALLNAME, VC_INDEXNO, I_PARENTID, I_TYPE, C_STATE)
                VALUES (901, '0109', '复制车队', '总公司-复制车队', '001009', 1, 2, '1')");
            try
            {
                var uc = Periods("3", "2026");
                List<string> boxes = Run(() => Tool(uc, "fun_copy"), f =>
                {
                    xyTree from = Field<xyTree>(f, "xytree_fromUnit"), to = Field<xyTree>(f, "xytree_toUnit");
                    // Unit 3 is the source; its periods are the ones compared below.
                    from.GetNodeByKey("3").Selected = true;
                    // The first target is unit 2, which already has periods, so the copy is
                    // refused and nothing is written.
                    to.GetNodeByKey("2").CheckedState = CheckState.Checked;
                    Click(f, "ub_copy");
                    to.GetNodeByKey("2").CheckedState = CheckState.Unchecked;
                    // Only 901 is checked for the second copy, which succeeds.
                    to.GetNodeByKey("901").CheckedState = CheckState.Checked;
                    Click(f, "ub_copy");
                    Click(f, "ub_close");
                });
                Assert.Equal(new[] { "确定要【复制】选择的信息吗？", "【第一车队】已设置会计期间,不允许复制", "确定要【复制】选择的信息吗？", "复制成功" }, boxes);
                string periods = "SELECT VC_MONTH, DT_BEGINDATE, DT_ENDDATE FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT = {0} ORDER BY VC_MONTH";
                // Each period is compared as month, begin and end joined with "|", in month order,
                // so counts and values must match exactly.
                Assert.Equal(Rows(string.Format(periods, 3)).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)),
                    Rows(string.Format(periods, 901)).Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
            }
            finally
            {
                DbHelperOra.ExecuteSql("DELETE FROM T_BASE_ACCOUNTDATE WHERE I_ID_UNIT = 901");
                DbHelperOra.ExecuteSql("DELETE FROM SYS_UNITINFO WHERE ID = 901");
            }
        }

        [Fact]
        public void UserSwitchesHisCurrentPeriod()
        {
            Clean("2045");
            try
            {
                long id = Period(3, "2045-01", "2045-01-01", "2045-01-31");
                // The current-period form is opened without a selection, so fun_set asks for a
                // record first.
                var uc = Open<FormsetUserAccountDate_UC>("BaseInfoForm.FormsetUserAccountDate", 2);
                Assert.Equal(new[] { "请选择一条记录" }, Run(() => Tool(uc, "fun_set")));
                // Picking the year row loads that year's months into xygrid_list.
                Pick(Grid(uc, "xygrid_year"), "VC_YEAR", "2045年");
                UltraGrid list = Grid(uc, "xygrid_list");
                Pick(list, "VC_MONTH", "2045-01");
                Assert.Equal(new[] { "切换会计期间将会关闭所有已经打开的业务模块,并重新加载当前会计期间数据,确定当前所有业务数据都已保存并切换会计期间吗？", "操作成功" },
                    Run(() => Tool(uc, "fun_set")));
                // The user's row in T_BS_USERACDATE now points to the new period, the status bar
                // names its month, and the row's I_STATE shows 1.
                Assert.Equal(id.ToString(), DbHelperOra.GetSingle("SELECT I_ID_ACDATE FROM T_BS_USERACDATE WHERE I_ID_USER = 1 AND I_ID_UNIT = 3").ToString());
                Assert.Contains("2045-01", AppGlobal.formmain.statusOtherInfo.Text);
                Assert.Equal("1", list.Rows[0].Cells["I_STATE"].Value.ToString());
            }
            finally
            {
                // The current period is set back and the status text refreshed before Clean
                // deletes the period they pointed to.
                DbHelperOra.ExecuteSql("UPDATE T_BS_USERACDATE SET I_ID_ACDATE = 3 WHERE I_ID_USER = 1 AND I_ID_UNIT = 3");
                PublicFunction.SetMainFormStatusOtherInfo();
                Clean("2045");
            }
        }

        [Fact]
        public void MonthEndListsTheCarsWithTheirSums()
        {
            // The number is taken from the time down to milliseconds, so repeated runs get
            // different car numbers.
            string no = "D" + DateTime.Now.ToString("HHmmssfff");
            long car = Car(no);
            try
            {
                DbHelperOra.ExecuteSql(@"INSERT INTO T_BS_DATEEND (ID, I_ID_CAR, I_ID_ACDATE, I_STATE, N_MLAST, N_MTHISI, N_MTHISO, N_MGIVE, N_MYE, N_DATENO, I_ID_UNIT, I_ID_USER)
                    VALUES (T_BS_DATEEND_ID.NEXTVAL, " + car + ", 3, 1, 100, 50, 20, 0, 130, 202612, 3, 1)");
                var uc = MonthEnd(no);
                UltraGridRow row = Grid(uc, "xygrid_list").Rows.Cast<UltraGridRow>().Single();
                // Strings are kept and numbers are turned into decimals, so the check does not
                // depend on the cells' numeric type.
                Assert.Equal(new object[] { no, 100m, 130m, 1m }, new[] { "VC_NO", "N_MLAST", "N_MYE", "I_COUNT" }.Select(c => row.Cells[c].Value is string ? row.Cells[c].Value : (object)Convert.ToDecimal(row.Cells[c].Value)));
                // The totals are printed with two decimals.
                Assert.Equal("合计：【上月结存】:100.00元,【本月收入】：50.00元,【本月支出】:20.00元,【发放金额】：0.00元,【余额】：130.00元", Field<Control>(uc, "ul_money").Text);
                Assert.Equal("当前有1条单据未记账", Field<Control>(uc, "ul_tips").Text);
            }
            finally { Drop(car); }
        }

        [Fact]
        public void MonthEndReopenedPutsACarGivenNothingBackToPostedAndARefusalClosesTheWaitWindow()
        {
            Clean("2001");
            string no = "R" + DateTime.Now.ToString("HHmmssfff");
            // unposted starts at 0 so the finally block can pass all three ids to Drop even when
            // that car was never created.
            long given = Car(no + "G"), nothing = Car(no + "N"), unposted = 0;
            // The period is created already closed (LOCKD), which reversing month-end opens again.
            long period = Period(3, "2001-01", "2001-01-01", "2001-01-31", "LOCKD");
            string dateEnd = @"INSERT INTO T_BS_DATEEND (ID, I_ID_CAR, I_ID_ACDATE, I_STATE, N_MLAST, N_MTHISI, N_MTHISO, N_MGIVE, N_MYE, N_DATENO, I_ID_UNIT, I_ID_USER)
                VALUES (T_BS_DATEEND_ID.NEXTVAL, @p0, @p1, @p2, 100, 0, 0, @p3, 100, 200101, 3, 1)";
            try
            {
                DbHelperOra.ExecuteSql(dateEnd, given, period, 3, 12.5m);
                DbHelperOra.ExecuteSql(dateEnd, nothing, period, 3, 0m);
                // The user's current period is set to the new one, and the finally block sets it
                // back to 3.
                DbHelperOra.ExecuteSql("UPDATE T_BS_USERACDATE SET I_ID_ACDATE = @p0 WHERE I_ID_USER = 1 AND I_ID_UNIT = 3", period);
                var uc = MonthEnd(no);
                Assert.Equal(new[] { "您确定要【反结账】吗？", "操作成功" }, Run(() => Tool(uc, "fun_uncheckout")));
                // After the reversal the car given 12.5 has state 2 and the car given nothing has
                // state 1.
                Assert.Equal(new[] { 2m, 1m }, new[] { given, nothing }.Select(c => Convert.ToDecimal(DbHelperOra.GetSingle("SELECT I_STATE FROM T_BS_DATEEND WHERE I_ID_CAR = " + c))));
                Assert.Equal("USING", State(period));

                unposted = Car(no + "U");
                // A row with state 0 counts as unposted, so fun_fjizhang asks its question and
                // then refuses.
                DbHelperOra.ExecuteSql(dateEnd, unposted, period, 0, 0m);
                Assert.Equal(new[] { "【反记账】是否清空发放金额？", "【未记账】的数据不允许反记账" }, Run(() => Tool(uc, "fun_fjizhang")));
                // Run never closes FormWait, so this only passes when the program itself closed
                // the wait window after the refusal.
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormWait && f.Visible);
            }
            finally
            {
                DbHelperOra.ExecuteSql("UPDATE T_BS_USERACDATE SET I_ID_ACDATE = 3 WHERE I_ID_USER = 1 AND I_ID_UNIT = 3");
                foreach (long car in new[] { given, nothing, unposted }) Drop(car);
                Clean("2001");
            }
        }

        [Fact]
        public void MonthEndOpeningBalanceIsEnteredForACar()
        {
            string no = "S" + DateTime.Now.ToString("HHmmssfff");
            long car = Car(no);
            try
            {
                var uc = MonthEnd(no);
                UltraGrid grid = Grid(uc, "xygrid_list");
                // With no active row the tool has no car, and saving is refused.
                grid.ActiveRow = null;
                Assert.Equal(new[] { "【车辆】不能为空" }, Run(() => Tool(uc, "fun_start"), f => Click(f, "ub_save")));

                Pick(grid, "VC_NO", no);
                Assert.Equal(new[] { "期初结存数据将覆盖已有的上月结存信息,是否继续？", "操作成功" },
                    Run(() => Tool(uc, "fun_start"), f => { Set(f, "une_money", 500); Click(f, "ub_save"); }));
                DataRow row = Rows("SELECT N_MLAST, N_MTHISI, N_MYE, N_DATENO, I_STATE FROM T_BS_DATEEND WHERE I_ID_CAR = " + car).Rows[0];
                // 80 equals the ticket's 88 less its fee of 8, 580 = 500 + 80, and the row is
                // filed under 202612 with state 0.
                Assert.Equal(new[] { 500m, 80m, 580m, 202612m, 0m }, row.ItemArray.Select(Convert.ToDecimal));
                Assert.Equal(500m, Convert.ToDecimal(grid.Rows[0].Cells["N_MLAST"].Value));
            }
            finally { Drop(car); }
        }

        [Fact]
        public void MonthEndDetailShowsTheCarsBillsAndTheirSums()
        {
            string no = "I" + DateTime.Now.ToString("HHmmssfff");
            long car = Car(no);
            try
            {
                var uc = MonthEnd(no);
                UltraGrid grid = Grid(uc, "xygrid_list");
                UltraGridRow row = Pick(grid, "VC_NO", no);
                string[] shown = null;
                string sums = null;
                // a double click on the car's cell
                Run(() => grid.GetType().GetMethod("RaiseDoubleClickCell", Any).Invoke(grid, new object[] { row.Cells["VC_NO"] }), f =>
                {
                    // The detail form is read inside its callback, before ub_close closes it.
                    shown = Grid(f, "xygrid_list").Rows.Cast<UltraGridRow>().Select(r => r.Cells["VC_TYPE"].Value + "|" + r.Cells["VC_NO"].Value).ToArray();
                    sums = Field<Control>(f, "ul_money").Text;
                    Click(f, "ub_close");
                });
                // The only bill listed is the car's ticket bill, and its sums are the 88 and 8
                // written by Car.
                Assert.Equal(new[] { "票款录入|PK" + no }, shown);
                Assert.Equal("金额合计：88.00元,手续费合计：8.00元", sums);
            }
            finally { Drop(car); }
        }
    }
}
