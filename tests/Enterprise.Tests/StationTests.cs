/*
 * These tests drive the station list and the ticket-rate screen the way a user would: through
 * toolbar tools, dialog fields and buttons. Answer runs a tool and returns the texts of the
 * message boxes shown, in order. The lambdas passed after the action receive the dialogs that
 * open, so they can fill them in and click them. Every station number comes from Unique, which
 * also records it, so Dispose can delete the station and the rows that depend on it. Data is
 * inserted with NewStation and read back with Station, and the tests compare decimal literals
 * because those columns come back as decimal.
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
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.LoginForm;
using melmeLix.UI.WinForm.StationForm;
using Xunit;
using static Enterprise.Tests.Gui;

namespace Enterprise.Tests
{
    /// <summary>The station screens (StationForm) opened from the main window as its menu does, logged in to 第一车队 (unit 2).</summary>
    public class StationTests : IDisposable
    {
        private readonly List<string> numbers = new List<string>();

        /// <summary>Removes the stations this test made, with their ticket items, rates and uses.</summary>
        public void Dispose()
        {
            // A test that made no number leaves nothing to delete.
            if (numbers.Count == 0) return;
            // For example, numbers S140509123 and E140509456 give nos = 'S140509123','E140509456'.
            // ids is a subquery of their station IDs, used to delete the child rows before the
            // stations themselves.
            string nos = "'" + string.Join("','", numbers) + "'", ids = "SELECT ID FROM T_BS_STATION WHERE VC_NO IN (" + nos + ")";
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_STATIONTICKET WHERE I_ID_STATION IN (" + ids + ")");
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_TICKETSDETAIL WHERE I_ID_STATION IN (" + ids + ")");
            // The ticket items are numbered 01 plus the station number, so each entry gets the 01
            // prefix. For example, S1 and E2 give '01S1','01E2'.
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_MONEYIOTYPE WHERE VC_NO IN ('01" + string.Join("','01", numbers) + "')");
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_STATION WHERE VC_NO IN (" + nos + ")");
        }

        private static void Click(object f, string button)
        {
            ((Button)Field<Control>(f, button)).PerformClick();
        }

        private string Unique(string prefix)
        {
            // The suffix is the time of day to the millisecond. For example, 14:05:09.123 with
            // prefix S gives S140509123. Recording it here is what lets Dispose clean it up.
            numbers.Add(prefix + DateTime.Now.ToString("HHmmssfff"));
            return numbers.Last();
        }

        private static decimal NewStation(string no, int unit, int state)
        {
            // The ID comes from the station sequence, the name is 站 followed by the number, and
            // the user is 1. The ID is then read back by number, which relies on that number being
            // unique.
            DbHelperOra.ExecuteSql(string.Format("INSERT INTO T_BS_STATION (ID, I_STATE, VC_NO, NVC_NAME, I_ID_UNIT, I_ID_USER) VALUES (T_BS_STATION_ID.NEXTVAL, {0}, '{1}', '站{1}', {2}, 1)", state, no, unit));
            return Convert.ToDecimal(DbHelperOra.GetSingle("SELECT ID FROM T_BS_STATION WHERE VC_NO = '" + no + "'"));
        }

        /// <summary>Opens the station list, shows the unit's stations whose number holds no and selects the first.</summary>
        private static StationInfoForm_UC OpenStations(string no, int unit = 2)
        {
            // The name filter gets the station number. NewStation names each station 站 plus its
            // number, so the filter finds it. The first row is selected only if there is one,
            // because in the add test the station does not exist yet.
            StationInfoForm_UC uc = Open<StationInfoForm_UC>("StationForm.StationInfoForm");
            Field<xyComboxTree>(uc, "xycomTree_Unit").SetData(unit, "");
            Field<Control>(uc, "ute_name").Text = no;
            Click(uc, "ub_query");
            UltraGrid grid = Field<xyGrid>(uc, "xygrid_list").grid;
            if (grid.Rows.Count > 0) grid.Selected.Rows.Add(grid.Rows[0]);
            return uc;
        }

        private static DataRow Station(string no)
        {
            DataTable t = DbHelperOra.Query("SELECT * FROM T_BS_STATION WHERE VC_NO = '" + no + "'").Tables[0];
            // Returns null when no station has that number, which the delete test relies on.
            return t.Rows.Count == 0 ? null : t.Rows[0];
        }

        [Fact]
        public void StationIsAddedWithItsSpellCodeAndShownInTheList()
        {
            string no = Unique("S");
            StationInfoForm_UC uc = OpenStations(no);
            DialogResult closed = DialogResult.None;
            // The first dialog handler fills in the add form and saves. The second clicks close
            // and records the dialog result, which is expected to be Cancel.
            List<string> boxes = Answer(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "ute_no").Text = no;
                Field<Control>(f, "ute_name").Text = "东站" + no;
                Field<Control>(f, "ute_remark").Text = "备注";
                Click(f, "ub_save");
            }, f => { Click(f, "ub_close"); closed = f.DialogResult; });
            Assert.Equal(new[] { "确认要【保存】填写的信息吗？", "操作成功" }, boxes);
            Assert.Equal(DialogResult.Cancel, closed);
            DataRow row = Station(no);
            // The spell code is the initials of 东站 (D, Z) followed by the name's remaining Latin
            // text, which is the number itself. So 东站S140509123 gives DZS140509123.
            Assert.Equal("DZ" + no, row["VC_PYNO"]);
            // Without the user choosing one, a new station takes the logged-in unit, 2, and state
            // 1.
            Assert.Equal(2m, row["I_ID_UNIT"]);
            Assert.Equal(1m, row["I_STATE"]);
            Assert.Equal("东站" + no, Field<xyGrid>(uc, "xygrid_list").grid.Rows[0].Cells["NVC_NAME"].Value);
        }

        [Fact]
        public void StationIsEdited()
        {
            string no = Unique("E");
            NewStation(no, 2, 1);
            StationInfoForm_UC uc = OpenStations(no);
            List<string> boxes = Answer(() => Tool(uc, "fun_edit"), f =>
            {
                Field<Control>(f, "ute_name").Text = "西站" + no;
                // The spell code typed by hand is expected to be saved as it is, not rebuilt from
                // the new name.
                Field<Control>(f, "ute_pyNo").Text = "XZ";
                Click(f, "ub_save");
            });
            Assert.Equal(new[] { "确认要【保存】填写的信息吗？", "操作成功" }, boxes);
            Assert.Equal("西站" + no, Station(no)["NVC_NAME"]);
            Assert.Equal("XZ", Station(no)["VC_PYNO"]);
        }

        [Fact]
        public void StationIsDisabledThenDeleted()
        {
            string no = Unique("D");
            NewStation(no, 2, 1);
            StationInfoForm_UC uc = OpenStations(no);
            // Disabling sets I_STATE from 1 to 0. The row is selected again before the delete so
            // that tool acts on this station.
            Assert.Equal(new[] { "确定要【禁用】选择的车站信息吗？", "操作成功" }, Answer(() => Tool(uc, "fun_state")));
            Assert.Equal(0m, Station(no)["I_STATE"]);
            Field<xyGrid>(uc, "xygrid_list").grid.Selected.Rows.Add(Field<xyGrid>(uc, "xygrid_list").grid.Rows[0]);
            Assert.Equal(new[] { "确认要【删除】选择的信息吗？", "操作成功" }, Answer(() => Tool(uc, "fun_delete")));
            Assert.Null(Station(no));
            // the page carries its menu name, and the log its module
            Assert.Equal("车站信息管理", uc.FindForm().Text);
            // The newest log entry whose content starts with 编号：, the number and a comma must
            // carry the page's menu name as module and 删除 as action.
            Assert.Equal(new object[] { "车站信息管理", "删除" }, DbHelperOra.Query("SELECT NVC_MODULE, NVC_ACTION FROM SYS_OPERATELOG WHERE NVC_CONTENT LIKE @p0 ORDER BY ID DESC", "编号：" + no + ",%").Tables[0].Rows[0].ItemArray);
        }

        [Theory]
        [InlineData("", "【车站编号】不能为空且不能录入特殊字符")]
        [InlineData("dup", "相同单位下,车站编号或车站名称不允许重复")]
        public void EmptyOrDuplicateNumberIsRefused(string no, string message)
        {
            // In the duplicate case, no is replaced by a fresh number whose station already
            // exists. The new name is also unique, so only the number clashes.
            if (no == "dup") NewStation(no = Unique("P"), 2, 1);
            StationInfoForm_UC uc = OpenStations(no);
            List<string> boxes = Answer(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "ute_no").Text = no;
                Field<Control>(f, "ute_name").Text = "新站" + Unique("");
                Click(f, "ub_save");
                // The refused save leaves the dialog open, so it is closed here. The refusal
                // message is the last box shown.
                Click(f, "ub_close");
            });
            Assert.Equal(message, boxes.Last());
            // Exactly one station still has the duplicated number, which shows the refused add
            // inserted nothing. An empty number is not checked this way.
            if (no != "") Assert.Single(DbHelperOra.Query("SELECT 1 FROM T_BS_STATION WHERE VC_NO = '" + no + "'").Tables[0].Rows.Cast<DataRow>());
        }

        [Fact]
        public void AnotherUnitsStationIsNotChanged()
        {
            string no = Unique("O");
            // The station belongs to unit 3 while the session is in unit 2. Toggling its state
            // must be refused with a single message and leave I_STATE at 1.
            NewStation(no, 3, 1);
            StationInfoForm_UC uc = OpenStations(no, 3);
            Assert.Equal(new[] { "只能操作自己单位录入的数据" }, Answer(() => Tool(uc, "fun_state")));
            Assert.Equal(1m, Station(no)["I_STATE"]);
        }

        [Theory]
        [InlineData(1, false, "【已启用】的车站不允许删除")]
        [InlineData(0, true, "【票款录入】已使用该车站,不允许删除")]
        public void EnabledOrUsedStationIsNotDeleted(int state, bool used, string message)
        {
            string no = Unique("U");
            decimal id = NewStation(no, 2, state);
            // A ticket detail row that points at the station marks it as used.
            if (used) DbHelperOra.ExecuteSql("INSERT INTO T_BS_TICKETSDETAIL (ID, I_ID_MAIN, I_ID_STATION) VALUES (T_BS_TICKETSDETAIL_ID.NEXTVAL, 0, " + id + ")");
            StationInfoForm_UC uc = OpenStations(no);
            Assert.Equal(new[] { message }, Answer(() => Tool(uc, "fun_delete")));
            // In both cases the station must survive the refused delete.
            Assert.NotNull(Station(no));
        }

        /// <summary>Types text into a grid cell as a user does: activates it, starts editing and types.</summary>
        private static void Type(UltraGrid grid, UltraGridCell cell, string text)
        {
            // The cell is made active in the grid, and then the same row index and column key are
            // made current in the DataGridView found inside it. EditingControl exists only after
            // BeginEdit, so the order of these steps matters.
            grid.ActiveCell = cell;
            DataGridView view = All(grid).OfType<DataGridView>().First();
            view.CurrentCell = view.Rows[cell.Row.Index].Cells[cell.Column.Key];
            view.BeginEdit(true);
            view.EditingControl.Text = text;
        }

        [Fact]
        public void TicketRatesAreSavedForTheChosenStation()
        {
            string no = Unique("T");
            decimal station = NewStation(no, 2, 1);
            // The item ID is taken from the sequence first so it can be used in the insert. The
            // item's number is 01 plus the station number, which is what Dispose deletes by.
            decimal item = Convert.ToDecimal(DbHelperOra.GetSingle("SELECT T_BS_MONEYIOTYPE_ID.NEXTVAL FROM DUAL"));
            DbHelperOra.ExecuteSql(string.Format("INSERT INTO T_BS_MONEYIOTYPE (ID, I_STATE, I_IOTYPE, VC_NO, I_ID_PARENT, NVC_NAME, I_ID_UNIT, I_ID_USER) VALUES ({0}, 1, 1, '01{1}', 1, '客票{1}', 2, 1)", item, no));
            StationTicketForm_UC uc = Open<StationTicketForm_UC>("StationForm.StationTicketForm");
            UltraGrid stations = Field<xyGrid>(uc, "xygrid_station").grid;
            UltraGrid tickets = Field<xyGrid>(uc, "xygrid_stationTicket").grid;
            // The station row is found by ID and both activated and selected, as a click would do,
            // before rates are typed for its items.
            UltraGridRow row = stations.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ID"].Value.Equals(station));
            stations.ActiveRow = row;
            stations.Selected.Rows.Add(row);
            // Saving twice checks that the second save changes the same row. Single fails if a
            // second row was inserted.
            foreach (string rate in new[] { "5", "7.5" })
            {
                Type(tickets, tickets.Rows.Cast<UltraGridRow>().Single(r => r.Cells["I_ID_TYPE"].Value.Equals(item)).Cells["N_RATESXF"], rate);
                Assert.Equal(new[] { "确定【保存】填写的信息吗？", "操作成功" }, Answer(() => Tool(uc, "fun_save")));
                DataRow saved = DbHelperOra.Query("SELECT * FROM T_BS_STATIONTICKET WHERE I_ID_STATION = " + station).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(item, saved["I_ID_IOMONEY"]);
                // The rate is typed as a percent and stored divided by 100: 7.5 becomes 0.075. The
                // grid shows 7.5 again after the save.
                Assert.Equal(decimal.Parse(rate) / 100, saved["N_RATESXF"]);
                Assert.True((decimal)saved["ID"] >= 1000);
                Assert.Equal(decimal.Parse(rate), Convert.ToDecimal(tickets.Rows.Cast<UltraGridRow>().Single(r => r.Cells["I_ID_TYPE"].Value.Equals(item)).Cells["N_RATESXF"].Value));
            }
        }

        [Fact]
        public void TicketSaveWithoutAStationIsRefused()
        {
            StationTicketForm_UC uc = Open<StationTicketForm_UC>("StationForm.StationTicketForm");
            // Saving with no station selected shows only the refusal message.
            Assert.Equal(new[] { "请选择车站信息" }, Answer(() => Tool(uc, "fun_save")));
        }
    }
}
