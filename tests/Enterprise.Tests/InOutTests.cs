/*
 * Drives the income, payment and ticket bill pages through the main window's menu. Each test logs
 * in, opens a page, presses toolbar keys while Run answers the message boxes and dialogs they
 * open, then checks the boxes' texts, the grids and the Oracle rows. Every row a test makes
 * carries the field no as its number, name or number prefix, so Dispose can find and delete it
 * afterwards, children before parents. Setup seeds a car, item and station for a bill. Bill, Pick,
 * PickInCell and Type fill a bill dialog. List filters a page's grid and Check ticks rows for the
 * next toolbar key. Import and Drawn work the import and print dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Maticsoft.DBUtility;
using melmeLix.UI;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.InOutForm;
using melmeLix.UI.WinForm.LoginForm;
using Xunit;
using static Enterprise.Tests.Gui;

namespace Enterprise.Tests
{
    /// <summary>The income and payment screens (InOutForm), opened from the main window's menu after logging in.</summary>
    public class InOutTests : IDisposable
    {
        /// <summary>This test's number: the rows it makes are numbered (or named) with it.</summary>
        private readonly string no = "IO" + DateTime.Now.ToString("HHmmssfff");

        /// <summary>Removes the rows the test made: other screens list these tables, and the pick lists show only 20 rows.</summary>
        public void Dispose()
        {
            // Subquery for the test's car, reused in the deletes below so that month-end rows and
            // bills hanging off the car go before the car itself, which is deleted in the last
            // loop.
            string cars = "SELECT ID FROM T_BS_CARINFO WHERE VC_NO = '" + no + "'";
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_DATEEND WHERE I_ID_CAR IN (" + cars + ")");
            // ImportFile writes its files to the temp folder as no+name.csv, so this pattern
            // matches only the files of this test.
            foreach (string file in Directory.GetFiles(Path.GetTempPath(), no + "*.csv")) File.Delete(file);
            // Each bill table name also names its detail table (suffix DETAIL) and its side table
            // (suffix 2), so one loop clears all three kinds of page.
            foreach (string t in new[] { "T_BS_MONEY", "T_BS_MONEYIN", "T_BS_TICKETS" })
            {
                // Details are reached through their bill's ID in I_ID_MAIN and must go before the
                // bill.
                DbHelperOra.ExecuteSql("DELETE FROM " + t + "DETAIL WHERE I_ID_MAIN IN (SELECT ID FROM " + t + " WHERE I_ID_CAR IN (" + cars + "))");
                // The side table shares the bill's ID (the edit test joins on it and the print
                // test inserts both with one ID).
                DbHelperOra.ExecuteSql("DELETE FROM " + t + "2 WHERE ID IN (SELECT ID FROM " + t + " WHERE I_ID_CAR IN (" + cars + "))");
                DbHelperOra.ExecuteSql("DELETE FROM " + t + " WHERE I_ID_CAR IN (" + cars + ")");
            }
            // Catches payment details that point at this test's items but not at any of its bills,
            // such as the one with I_ID_MAIN 0 that the item-deletion test inserts.
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_MONEYDETAIL WHERE I_ID_MONEY IN (SELECT ID FROM T_BS_MONEYIOTYPE WHERE VC_NO LIKE @p0)", no + "%");
            // Station ticket rows reference both station and item, so they go before either.
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_STATIONTICKET WHERE I_ID_STATION IN (SELECT ID FROM T_BS_STATION WHERE VC_NO = @p0)", no);
            // LIKE no% also removes the suffixed numbers the tests use: no+"U", no+"B", no+"C" and
            // no+"01" to no+"25".
            foreach (string t in new[] { "T_BS_CARINFO", "T_BS_CARTYPE", "T_BS_TYPESET", "T_BS_STATION", "T_BS_MONEYIOTYPE" })
                DbHelperOra.ExecuteSql("DELETE FROM " + t + " WHERE VC_NO LIKE @p0", no + "%");
            // Auxiliary items before their type; both are found by the type name 类+no that the
            // auxiliary tests use.
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_MONEYIOFZINFO WHERE I_ID_TYPE IN (SELECT ID FROM T_BS_MONEYIOFZTYPE WHERE NVC_NAME = @p0)", "类" + no);
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_MONEYIOFZTYPE WHERE NVC_NAME = @p0", "类" + no);
        }

        /// <summary>Logs in as admin in 第一车队 (unit 1; 2 is 第二车队) and opens the page from the main window's menu; returns the page's user control.</summary>
        private static T Open<T>(string url, int unit = 1) where T : Control
        {
            // Login closes the main window held in AppGlobal.formmain, if there is one, so each
            // call starts from a new main window.
            FormMain main = Login(unit);
            // Gets the menu caption for the page URL so the test clicks the same item a user
            // would, where Gui.Open calls OpenModel directly.
            string page = DbHelperOra.GetSingle("SELECT VC_PAGENAME FROM SYS_PAGEINFO WHERE VC_PAGEURL = @p0", url).ToString();
            // Searches only the items inside each top-level menu; Single fails if the caption is
            // missing there or appears twice.
            main.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => i.Text == page).PerformClick();
            // The URL names the form type under melmeLix.UI.WinForm, e.g. "InOutForm.MoneyForm"
            // must open melmeLix.UI.WinForm.InOutForm.MoneyForm, so this fails if the click opened
            // some other page.
            Assert.Equal("melmeLix.UI.WinForm." + url, main.MdiChildren.Last().GetType().FullName);
            // Depth-first search through the page's controls; the first control of type T is
            // returned.
            return All(main.MdiChildren.Last()).OfType<T>().First();
        }

        /// <summary>
        /// Runs action; each form it opens is handled once: a message box is answered with OK, else No (its text
        /// is returned), the other forms go in turn to the dialogs given and are closed after, or closed.
        /// </summary>
        private static List<string> Run(Action action, params Action<Form>[] dialogs)
        {
            // Texts of the message boxes in the order they appeared; the return value.
            List<string> boxes = new List<string>();
            // Forms already open before action runs, such as the main window and the page, are
            // never answered or closed.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception error = null;
            // A Windows Forms timer ticks on the UI thread, so it only gets a turn while action is
            // inside a message loop, such as a modal dialog or message box waiting for input.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // One form is taken per tick, the last visible one not yet handled; a box and a
                // dialog shown together are handled on successive ticks.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
                if (f == null) return;
                seen.Add(f);
                // Message boxes are known by their type name, and their text is read from a
                // non-public field.
                if (f.GetType().Name == "MessageBoxForm")
                {
                    boxes.Add(Field<string>(f, "msgbox_text"));
                    // A box with an OK button gets OK; any other box must have a No button, or
                    // First throws inside the tick.
                    Button[] buttons = f.Controls.OfType<Button>().ToArray();
                    (buttons.FirstOrDefault(b => b.Text == "OK") ?? buttons.First(b => b.Text == "No")).PerformClick();
                }
                else if (next < dialogs.Length)
                {
                    // Dialog actions are used strictly in order, one per non-message form; forms
                    // beyond the list are closed without being filled.
                    Action<Form> dialog = dialogs[next++];
                    // the timer does not tick again until this tick returns; a dialog left open is closed
                    f.BeginInvoke(new Action(() =>
                    {
                        // Only the first exception from a dialog action is kept; later ones are
                        // dropped.
                        try { dialog(f); } catch (Exception e) { error = error ?? e; }
                        // The action may already have closed the form, for example by clicking a
                        // save or close button, so Close is skipped then.
                        if (!f.IsDisposed && f.Visible) f.Close();
                    }));
                }
                else
                    f.Close();
            };
            // action runs on the calling thread; the timer is stopped in finally so it cannot
            // answer forms of a later call.
            timer.Start();
            try { action(); }
            finally { timer.Stop(); }
            // The box texts seen so far are put into the message so a failing dialog shows what
            // the page had said.
            if (error != null) throw new Exception("in a dialog: " + string.Join(" | ", boxes), error);
            return boxes;
        }

        /// <summary>
        /// Buttons are private fields of the form or control; the field is read as Control and
        /// cast, so a field of another type throws.
        /// </summary>
        private static void Click(object f, string button)
        {
            ((Button)Field<Control>(f, button)).PerformClick();
        }


        /// <summary>Fills the item dialog and clicks 保存.</summary>
        private static Action<Form> Item(string no, string name, string ioType, object parent)
        {
            // The parameter no shadows the test's field, so the item can be given another number,
            // as with an empty one or no+"U".
            return f =>
            {
                Field<Control>(f, "ute_No").Text = no;
                Field<Control>(f, "ute_Name").Text = name;
                // ioType is "-1" or "1"; for "1" the editor une_CySf is also given 15 before
                // saving.
                Field<UltraOptionSet>(f, "uos_IoType").Value = ioType;
                // The parent is set through the tree combo with an empty display text.
                Field<xyComboxTree>(f, "xyComboxTree_Prent").SetData(parent, "");
                if (ioType == "1") Field<UltraNumericEditor>(f, "une_CySf").Value = 15;
                Click(f, "ub_OK");
            };
        }

        /// <summary>
        /// Depth-first search of the whole tree for the node whose key equals key as a string; null
        /// if there is none.
        /// </summary>
        private static UltraTreeNode Node(xyTree tree, object key)
        {
            // Declared null first so the lambda can call itself on each node's children.
            Func<TreeNodesCollection, UltraTreeNode> find = null;
            find = nodes => nodes.Cast<UltraTreeNode>().Select(n => n.Key == key.ToString() ? n : find(n.Nodes)).FirstOrDefault(n => n != null);
            return find(tree.Nodes);
        }

        /// <summary>Shows the item in the list (its tree node activated) and selects its row.</summary>
        private static void SelectItem(InOutTypeForm_UC uc, object id)
        {
            xyTree tree = Field<xyTree>(uc, "xyTree1");
            // The node is activated before the grid is searched, so the grid holds that node's
            // rows when Single looks.
            tree.ActiveNode = Node(tree, id);
            xyGrid grid = Field<xyGrid>(uc, "xyGrid1");
            // Single fails unless exactly one grid row has this ID.
            grid.grid.Selected.Rows.Add(grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells["ID"].Value.ToString() == id.ToString()));
        }

        private static DataRow ItemRow(string no)
        {
            // Takes the first matching row; throws if the number is not in the table.
            return DbHelperOra.Query("SELECT * FROM T_BS_MONEYIOTYPE WHERE VC_NO = '" + no + "'").Tables[0].Rows[0];
        }

        [Fact]
        public void ItemIsAddedThenEditedWithItsSpellCode()
        {
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            // After the add dialog saves, the next form the page opens is closed through its
            // ub_Close button.
            List<string> boxes = Run(() => Tool(uc, "func_add"), Item(no, "办公费", "-1", -1), f => Click(f, "ub_Close"));
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            DataRow row = ItemRow(no);
            // A top-level item (parent -1) is expected with VC_ALLNO equal to its own number,
            // spell code BGF from the name 办公费, unit ID 2 for the login at index 1, and state 1.
            Assert.Equal(new object[] { "办公费", "BGF", no, 2m, -1m, 1m }, new[] { row["NVC_NAME"], row["VC_PYNO"], row["VC_ALLNO"], row["I_ID_UNIT"], row["I_IOTYPE"], row["I_STATE"] });

            SelectItem(uc, row["ID"]);
            boxes = Run(() => Tool(uc, "func_edit"), f =>
            {
                Field<Control>(f, "ute_Name").Text = "纸张费";
                // Clearing the spell code makes the save build it again from the new name: 纸张费
                // gives ZZF.
                Field<Control>(f, "ute_pyNo").Text = "";
                Click(f, "ub_OK");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            row = ItemRow(no);
            Assert.Equal(new object[] { "纸张费", "ZZF" }, new[] { row["NVC_NAME"], row["VC_PYNO"] });
            // The grid row is checked without querying again, so the list must show the new name
            // after the save.
            Assert.Equal("纸张费", Field<xyGrid>(uc, "xyGrid1").Rows.Cast<UltraGridRow>().Single(r => r.Cells["VC_NO"].Value.ToString() == no).Cells["NVC_NAME"].Value);
        }

        [Fact]
        public void ItemNeedsANumberThatIsNotTaken()
        {
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            // An empty number is refused before any confirmation, so it is the only box.
            Assert.Equal(new[] { "【项目编号】不能为空,不能输入特殊字符" }, Run(() => Tool(uc, "func_add"), Item("", "办公费", "-1", -1)));
            Run(() => Tool(uc, "func_add"), Item(no, "办公费", "-1", -1));
            // The same number again, even for an item of the other direction ("1"), is refused
            // after the confirmation.
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "【编号】重复,不能进行此操作" }, Run(() => Tool(uc, "func_add"), Item(no, "办公费", "1", -1)));
        }

        [Fact]
        public void ItemIsDisabledThenDeletedUnlessUsed()
        {
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            // One add click with two item dialogs: the second action goes to the next form the
            // page opens after the first save, so both items get saved.
            Run(() => Tool(uc, "func_add"), Item(no, "办公费", "-1", -1), Item(no + "U", "办公费", "-1", -1));
            object id = ItemRow(no)["ID"], used = ItemRow(no + "U")["ID"];
            SelectItem(uc, id);
            // A newly added item is enabled, and enabled items cannot be deleted.
            Assert.Equal(new[] { "【启用】的记录不能进行此操作" }, Run(() => Tool(uc, "func_delete")));
            // func_state disables the selected item, after which its I_STATE is 0.
            Assert.Equal(new[] { "确定要【禁用】选中的记录吗？", "操作成功" }, Run(() => Tool(uc, "func_state")));
            Assert.Equal(0m, ItemRow(no)["I_STATE"]);
            // Selected again before deleting, now that the item is disabled.
            SelectItem(uc, id);
            Assert.Equal(new[] { "确定要【删除】选中的记录吗？", "操作成功" }, Run(() => Tool(uc, "func_delete")));
            Assert.Equal(0, DbHelperOra.Query("SELECT 1 FROM T_BS_MONEYIOTYPE WHERE ID = " + id).Tables[0].Rows.Count);

            // The second item is disabled too, so only its use in a detail row can block its
            // deletion.
            DbHelperOra.ExecuteSql("UPDATE T_BS_MONEYIOTYPE SET I_STATE = 0 WHERE ID = " + used);
            // The detail row points at no bill (I_ID_MAIN 0); its reference to the item is enough
            // to count as use.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYDETAIL (ID, I_ID_MAIN, I_ID_MONEY, N_MONEY) VALUES (T_BS_MONEYDETAIL_ID.NEXTVAL, 0, " + used + ", 1)");
            SelectItem(uc, used);
            Assert.Equal(new[] { "收支项目已使用，不允许删除" }, Run(() => Tool(uc, "func_delete")));
        }

        [Fact]
        public void AuxiliaryTypeAndItsItemAreSavedOnceEach()
        {
            string type = "类" + no;
            var uc = Open<InOutTypeForm_UC>("InOutForm.InOutTypeForm");
            List<string> boxes = Run(() => Tool(uc, "func_fztype"), f =>
            {
                // The dialog has one toolbar for the type grid and one for the item grid.
                UltraToolbarsManager typeTools = Field<UltraToolbarsManager>(f, "ultraToolbarsManager1"), itemTools = Field<UltraToolbarsManager>(f, "ultraToolbarsManager2");
                UltraGrid types = Field<xyGrid>(f, "xyGrid_FzType").grid, items = Field<xyGrid>(f, "xyGrid_FzInfo").grid;
                typeTools.PerformToolClick("func_add");
                types.ActiveRow.Cells["NVC_NAME"].Value = type;
                typeTools.PerformToolClick("func_save");
                // After the save the new type row is made active so the item is added under it.
                types.ActiveRow = types.Rows.Cast<UltraGridRow>().Single(r => r.Cells["NVC_NAME"].Text == type);
                itemTools.PerformToolClick("func_add");
                items.ActiveRow.Cells["NVC_NAME"].Value = "加油站";
                itemTools.PerformToolClick("func_save");
                // Adds a second type with the same name, which must be refused as 【类别】重复, so only
                // one type exists at the end.
                typeTools.PerformToolClick("func_add");
                types.ActiveRow.Cells["NVC_NAME"].Value = type;
                typeTools.PerformToolClick("func_save");
                Click(f, "ub_Close");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功", "确定要【保存】填写的信息吗？", "操作成功", "【类别】重复" }, boxes);
            DataTable dt = DbHelperOra.Query("SELECT B.NVC_NAME, B.VC_PYNO, B.I_STATE, A.I_ID_UNIT FROM T_BS_MONEYIOFZTYPE A INNER JOIN T_BS_MONEYIOFZINFO B ON B.I_ID_TYPE = A.ID WHERE A.NVC_NAME = '" + type + "'").Tables[0];
            // Exactly one item under the type: 加油站 with spell code JYZ, enabled, stored in unit 2.
            Assert.Equal(new object[] { "加油站", "JYZ", 1m, 2m }, dt.Rows.Cast<DataRow>().Single().ItemArray);
        }

        /// <summary>
        /// For a bill of the page: a car numbered no in the unit (its own car type, line L+no), an enabled item 项目+no
        /// (an expense for payments, an income, or a ticket item under the TICKETTYPENO root) and a station 站+no
        /// selling it at 5%; returns the car's ID.
        /// </summary>
        private static string Setup(string page, string no, int unit)
        {
            // Car type and line (T_BS_TYPESET with I_TYPE 2, named L+no) both use the number no,
            // and these rows are stored in unit 2.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CARTYPE (ID, VC_NO, NVC_NAME, NVC_ALLNAME, I_ID_UNIT) VALUES (T_BS_CARTYPE_ID.NEXTVAL, @p0, '大巴', '大巴', 2)", no);
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_TYPESET (ID, I_TYPE, VC_NO, VC_NAME, I_ID_UNIT) VALUES (T_BS_CGUNIT_ID.NEXTVAL, 2, @p0, @p1, 2)", no, "L" + no);
            // Only the car takes the unit parameter. The plate is 粤A plus the last five characters
            // of no: for no "IO142530123" that gives 粤A30123.
            DbHelperOra.ExecuteSql(@"INSERT INTO T_BS_CARINFO (ID, VC_NO, NVC_CARNO, NVC_DRIVER, I_ID_TYPE, N_RATE, VC_BEGINDATE, I_ID_LTYPE, I_ID_UNIT)
                SELECT T_BS_CARINFO_ID.NEXTVAL, @p0, @p1, '张三', ID, 0.03, '2026-01', (SELECT ID FROM T_BS_TYPESET WHERE VC_NO = @p0), @p2 FROM T_BS_CARTYPE WHERE VC_NO = @p0",
                no, "粤A" + no.Substring(no.Length - 5), unit);
            // I_IOTYPE is -1 (expense) for the payment page and 1 otherwise; the ticket page's
            // item goes under parent 1, the others under 0.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYIOTYPE (ID, I_IOTYPE, VC_NO, I_ID_PARENT, NVC_NAME, NVC_ALLNAME, I_ID_UNIT) VALUES (T_BS_MONEYIOTYPE_ID.NEXTVAL, @p0, @p1, @p2, @p3, @p3, 2)",
                page == "MoneyForm" ? -1 : 1, no, page == "TicketForm" ? 1 : 0, "项目" + no);
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_STATION (ID, VC_NO, NVC_NAME, I_ID_UNIT) VALUES (T_BS_STATION_ID.NEXTVAL, @p0, @p1, 2)", no, "站" + no);
            // Station and item share the number no, so this cross join yields one row: a 5% fee
            // rate (N_RATESXF) and 0.02 in N_RATECYSF. For a ticket detail of 120 the fee is 120 ×
            // 0.05 = 6.
            DbHelperOra.ExecuteSql(@"INSERT INTO T_BS_STATIONTICKET (ID, I_ID_STATION, I_ID_IOMONEY, N_RATESXF, N_RATECYSF, I_ID_UNIT)
                SELECT T_BS_STATIONTICKET_ID.NEXTVAL, S.ID, M.ID, 0.05, 0.02, 2 FROM T_BS_STATION S, T_BS_MONEYIOTYPE M WHERE S.VC_NO = @p0 AND M.VC_NO = @p0", no);
            // The ID is returned as a string because callers concatenate it into SQL.
            return DbHelperOra.GetSingle("SELECT ID FROM T_BS_CARINFO WHERE VC_NO = @p0", no).ToString();
        }

        /// <summary>Types text into a pick list and picks the row showing it.</summary>
        private static void Pick(xyComboxQueryGrid combo, string text)
        {
            // Setting Text and calling Query fills the list for the typed text.
            combo.Text = text;
            combo.Query();
            // Text is set again after Query so the box ends up holding the typed text once the
            // list is filled.
            combo.Text = text;
        }

        /// <summary>Fills a bill dialog: the car no, one detail row (for tickets the station 站+no) of item 项目+no, typed and picked, and its money; clicks 保存.</summary>
        private static Action<Form> Bill(string page, string no, decimal money)
        {
            return f =>
            {
                // The car is picked by its number no, which Setup stored in VC_NO.
                Pick(Field<xyComboxQueryGrid>(f, "xycomb_carNo"), no);
                // fun_add on the dialog's own toolbar adds a detail row, which becomes the grid's
                // active row.
                Field<UltraToolbarsManager>(f, "ultraToolbarsManager1").PerformToolClick("fun_add");
                // Kept because PickInCell moves the active cell; the money is then typed into this
                // same row.
                UltraGridRow row = Field<xyGrid>(f, "xygrid_list").grid.ActiveRow;
                // Ticket details need a station first, and only the station's items can then be
                // picked.
                if (page == "TicketForm") PickInCell(f, "NVC_CZNAME", "站" + no);
                PickInCell(f, page == "TicketForm" ? "NVC_PKNAME" : page == "MoneyForm" ? "NVC_FYNAME" : "NVC_NAME", "项目" + no); // typing a name clears the money
                Type(Field<xyGrid>(f, "xygrid_list").grid, row.Cells["N_MONEY"], money.ToString());
                Click(f, "ub_save");
            };
        }

        /// <summary>Types text into the active detail row's cell, opens the cell's pick list (F4) and picks the list's first row.</summary>
        private static void PickInCell(Form f, string column, string text)
        {
            // The Infragistics grid here is drawn by an inner DataGridView, whose editing control
            // and drop-down list are driven directly.
            UltraGrid grid = Field<xyGrid>(f, "xygrid_list").grid;
            Type(grid, grid.ActiveRow.Cells[column], text);
            // OnKeyDown is protected on Control, so it is called through reflection to send keys
            // without a real keyboard.
            MethodInfo keyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic);
            keyDown.Invoke(All(grid).OfType<DataGridView>().First().EditingControl, new object[] { new KeyEventArgs(Keys.F4) });
            // The pick list sits in the column editor's non-public drop-down field "drop"; its
            // first item hosts the list as a DataGridView.
            DataGridView list = (DataGridView)((ToolStripControlHost)Field<ToolStripDropDown>(grid.ActiveCell.Column.EditorControl, "drop").Items[0]).Control;
            // A DataGridView only accepts a visible cell as CurrentCell, so the first visible cell
            // of the first row is used.
            list.CurrentCell = list.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            // Enter on the list picks its current row into the detail cell.
            keyDown.Invoke(list, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        [Fact]
        public void DetailPickListSearchesTheTypedTextPastTheFirstTwenty()
        {
            Setup("MoneyForm", no, 2);
            // 25 items named 甲+no+01 to 甲+no+25, more than the 20 rows a pick list shows, so the
            // 25th can only be found by searching the typed text.
            for (int i = 1; i <= 25; i++)
                DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYIOTYPE (ID, I_IOTYPE, VC_NO, I_ID_PARENT, NVC_NAME, NVC_ALLNAME, I_ID_UNIT) VALUES (T_BS_MONEYIOTYPE_ID.NEXTVAL, -1, @p0, 0, @p1, @p1, 2)",
                    no + i.ToString("00"), "甲" + no + i.ToString("00"));
            Control uc = Open<UserControl>("InOutForm.MoneyForm");
            object picked = null;
            Run(() => Tool(uc, "fun_add"), f =>
            {
                Pick(Field<xyComboxQueryGrid>(f, "xycomb_carNo"), no);
                Field<UltraToolbarsManager>(f, "ultraToolbarsManager1").PerformToolClick("fun_add");
                PickInCell(f, "NVC_FYNAME", "甲" + no + "25");
                // I_ID_FY is the item ID the pick wrote into the row; it is read inside the dialog
                // before Run closes it.
                picked = Field<xyGrid>(f, "xygrid_list").grid.ActiveRow.Cells["I_ID_FY"].Value;
            });
            // GetSingle returns the ID as the database gives it, and the grid cell must hold an
            // equal value.
            Assert.Equal(DbHelperOra.GetSingle("SELECT ID FROM T_BS_MONEYIOTYPE WHERE VC_NO = @p0", no + "25"), picked);
        }

        /// <summary>The list filtered to one car (as typed into 车辆信息 and 查询 clicked); returns its rows.</summary>
        private static UltraGridRow[] List(Control uc, string car)
        {
            // The car filter is typed, then 查询 is clicked; the rows are read after the query
            // returns.
            Field<Control>(uc, "ute_carInfo").Text = car;
            Click(uc, "ub_query");
            return Field<xyGrid>(uc, "xygrid_list").Rows.Cast<UltraGridRow>().ToArray();
        }

        /// <summary>Types text into a grid cell as into its editor.</summary>
        private static void Type(UltraGrid grid, UltraGridCell cell, string text)
        {
            // The UltraGrid's active cell and the inner DataGridView's current cell are both set
            // to the same row and column.
            grid.ActiveCell = cell;
            DataGridView view = All(grid).OfType<DataGridView>().First();
            view.CurrentCell = view.Rows[cell.Row.Index].Cells[cell.Column.Key];
            // BeginEdit(true) selects the cell's contents, so the text replaces them; the edit is
            // left open here.
            view.BeginEdit(true);
            view.EditingControl.Text = text;
        }

        /// <summary>Ticks the rows of the list and selects them.</summary>
        private static void Check(Control uc, params UltraGridRow[] rows)
        {
            foreach (UltraGridRow row in rows)
            {
                // The CHECKBOX cell is ticked and the row is also added to the selection, so both
                // ticked and selected rows reach the next toolbar key.
                row.Cells["CHECKBOX"].Value = true;
                Field<xyGrid>(uc, "xygrid_list").grid.Selected.Rows.Add(row);
            }
        }

        /// <summary>The car's bills with the sums of their details (N_DETAIL, N_DETAILSX).</summary>
        private static DataTable Bills(string table, string car)
        {
            // Only ticket details have a fee column; the other pages get 0.0, so every page's
            // query returns the same columns.
            string sx = table == "T_BS_TICKETS" ? "SUM(N_MONEYSX)" : "0.0";
            // Each bill carries the sums of its own details; a bill without details gets null.
            // Rows are ordered by ID, so Rows[0] is the bill with the lowest ID.
            return DbHelperOra.Query("SELECT A.*, (SELECT SUM(N_MONEY) FROM " + table + "DETAIL B WHERE B.I_ID_MAIN = A.ID) AS N_DETAIL, (SELECT " + sx + " FROM " + table +
                "DETAIL B WHERE B.I_ID_MAIN = A.ID) AS N_DETAILSX FROM " + table + " A WHERE I_ID_CAR = " + car + " ORDER BY ID").Tables[0];
        }

        [Theory]
        [InlineData("MoneyForm", "T_BS_MONEY", "VC_FYNO", "FY")]
        [InlineData("MoneyInForm", "T_BS_MONEYIN", "VC_NO", "SR")]
        [InlineData("TicketForm", "T_BS_TICKETS", "VC_PKNO", "PK")]
        public void BillIsAddedAndListedWithItsSum(string page, string table, string noColumn, string prefix)
        {
            // The car is in unit 2, the unit ID the login at index 1 works in, so the page lists
            // it.
            string car = Setup(page, no, 2);
            Control uc = Open<UserControl>("InOutForm." + page);
            List<string> boxes = Run(() => Tool(uc, "fun_add"), Bill(page, no, 120m));
            Assert.Equal("操作成功", boxes.Last());
            UltraGridRow row = List(uc, no).Single();
            Assert.Equal(120m, row.Cells["N_MONEYALL"].Value);
            // The bill number starts with the page's prefix followed by the current year and month
            // as six digits.
            Assert.StartsWith(prefix + DateTime.Today.ToString("yyyyMM"), row.Cells[noColumn].Text);
            Assert.StartsWith("金额合计：120.00元", Field<UltraLabel>(uc, "ul_money").Text);
            DataRow bill = Bills(table, car).Rows.Cast<DataRow>().Single();
            // For tickets the fee is 120 × 0.05 = 6; other pages have no fee. The bill is in unit
            // 2 and not yet audited (state 0).
            Assert.Equal(new object[] { 120m, page == "TicketForm" ? 6m : 0m, 2m, 0m }, new[] { bill["N_DETAIL"], bill["N_DETAILSX"], bill["I_ID_UNIT"], bill["I_STATE"] });

            // Filtering by the car's line L+no keeps the bill; a line name that matches nothing
            // (L+no+"X") empties the list.
            Pick(Field<xyComboxQueryGrid>(uc, "comb_lins"), "L" + no);
            Assert.Single(List(uc, no));
            Field<xyComboxQueryGrid>(uc, "comb_lins").Text = "L" + no + "X";
            Assert.Empty(List(uc, no));
            Field<xyComboxQueryGrid>(uc, "comb_lins").Text = "";
            // The bill is unaudited, so the state filter "1" hides it and "0" shows it.
            Field<UltraOptionSet>(uc, "uos_state").Value = "1";
            Assert.Empty(List(uc, no));
            Field<UltraOptionSet>(uc, "uos_state").Value = "0";
            Assert.Single(List(uc, no));
            Field<UltraNumericEditor>(uc, "une_start").Value = 120m; // a lower amount bound alone
            // Run also checks that querying with only a lower amount bound shows no message box.
            Assert.Empty(Run(() => Assert.Single(List(uc, no))));
            Field<UltraNumericEditor>(uc, "une_start").Value = null;
            // Choosing 上月 in the date search excludes the bill made today, and the total label
            // drops to 0.00.
            Field<ComboBox>(Field<xyDateSearch>(uc, "xyDateSearch"), "comb_range").SelectedItem = "上月";
            Assert.Empty(List(uc, no));
            Assert.StartsWith("金额合计：0.00元", Field<UltraLabel>(uc, "ul_money").Text);
        }

        [Theory]
        [InlineData("MoneyForm", "T_BS_MONEY")]
        [InlineData("MoneyInForm", "T_BS_MONEYIN")]
        [InlineData("TicketForm", "T_BS_TICKETS")]
        public void BillIsEditedCopiedThenDeleted(string page, string table)
        {
            string car = Setup(page, no, 2);
            Control uc = Open<UserControl>("InOutForm." + page);
            Assert.Equal("操作成功", Run(() => Tool(uc, "fun_add"), Bill(page, no, 100m)).Last());

            // the car's statistics class changes after the bill was saved: editing keeps the bill's own
            string ctype = "SELECT B.VC_CTYPE FROM " + table + " A INNER JOIN " + table + "2 B ON B.ID = A.ID WHERE A.I_ID_CAR = " + car;
            // The statistics class VC_CTYPE is stored on the bill's side row when the bill is
            // saved.
            object saved = DbHelperOra.GetSingle(ctype);
            // A new class (I_TYPE 0) is given to the car, so editing the bill has a different
            // class available to it.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_TYPESET (ID, I_TYPE, VC_NO, VC_NAME, I_ID_UNIT) VALUES (T_BS_CGUNIT_ID.NEXTVAL, 0, @p0, @p1, 2)", no + "C", "C" + no);
            DbHelperOra.ExecuteSql("UPDATE T_BS_CARINFO SET I_ID_CTYPE = (SELECT ID FROM T_BS_TYPESET WHERE VC_NO = @p0) WHERE ID = " + car, no + "C");
            Check(uc, List(uc, no));
            List<string> boxes = Run(() => Tool(uc, "fun_edit"), f =>
            {
                UltraGrid grid = Field<xyGrid>(f, "xygrid_list").grid;
                // The first detail's money goes from 100 to 200; for tickets the fee becomes 200 ×
                // 0.05 = 10.
                Type(grid, grid.Rows[0].Cells["N_MONEY"], "200");
                Click(f, "ub_save");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            DataRow bill = Bills(table, car).Rows[0];
            Assert.Equal(new object[] { 200m, 200m, page == "TicketForm" ? 10m : 0m }, new[] { bill["N_MONEYALL"], bill["N_DETAIL"], bill["N_DETAILSX"] });
            Assert.Equal(saved, DbHelperOra.GetSingle(ctype));

            Check(uc, List(uc, no));
            // The copy form is answered with ub_copy. The next form, the copied bill, has its
            // detail deleted and is refilled through Bill with 300.
            boxes = Run(() => Tool(uc, "fun_copy"), f => Click(f, "ub_copy"), f =>
            {
                UltraGrid grid = Field<xyGrid>(f, "xygrid_list").grid;
                grid.Selected.Rows.Add(grid.Rows[0]);
                Field<UltraToolbarsManager>(f, "ultraToolbarsManager1").PerformToolClick("fun_delete");
                Bill(page, no, 300m)(f);
            });
            Assert.Equal(new[] { "确定【删除】选择的信息吗？", "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            DataTable bills = Bills(table, car);
            // The edited bill keeps 200 and the copy got 300, each under its own number.
            Assert.Equal(new object[] { 200m, 300m }, bills.Rows.Cast<DataRow>().Select(r => r["N_DETAIL"]));
            Assert.NotEqual(bills.Rows[0]["VC_NO"], bills.Rows[1]["VC_NO"]);

            Check(uc, List(uc, no));
            // Copying both bills unchanged gives four bills, and each one's total must equal the
            // sum of its details.
            Assert.Equal("操作成功", Run(() => Tool(uc, "fun_copy"), f => Click(f, "ub_copy")).Last());
            Assert.Equal(4, Bills(table, car).Rows.Cast<DataRow>().Count(r => r["N_DETAIL"].Equals(r["N_MONEYALL"])));

            Check(uc, List(uc, no));
            object audited = Bills(table, car).Rows[0]["ID"]; // by another user, after the list was shown
            // State 1 marks the bill as audited; the page still lists it as it was, with all four
            // bills ticked.
            DbHelperOra.ExecuteSql("UPDATE " + table + " SET I_STATE = 1 WHERE ID = @p0", audited);
            Assert.Equal(new[] { "确定要【删除】选择的数据吗？", "操作成功" }, Run(() => Tool(uc, "fun_delete")));
            DataRow kept = Bills(table, car).Rows.Cast<DataRow>().Single();
            // Delete removes every ticked bill except the audited one, whose total and details
            // stay equal.
            Assert.Equal(new[] { audited, kept["N_MONEYALL"] }, new[] { kept["ID"], kept["N_DETAIL"] });
            Assert.Single(List(uc, no));
        }

        [Theory]
        [InlineData("MoneyForm")]
        [InlineData("MoneyInForm")]
        [InlineData("TicketForm")]
        public void BillNeedsACarAndIsKeptOnceCheckedOrOfAnotherUnit(string page)
        {
            // The car is in unit 3 and the page is opened with the login at index 2, the unit that
            // owns it.
            string car = Setup(page, no, 3), shown = null;
            Control uc = Open<UserControl>("InOutForm." + page, 2);
            // Saving with no car is refused; the number the dialog showed is kept in shown for the
            // next save.
            Assert.Equal(new[] { "【车号】不能为空" }, Run(() => Tool(uc, "fun_add"), f => { shown = Field<xyComboxRoleNo>(f, "xycomb_no").Text; Click(f, "ub_save"); }));
            // saved once, with the number the refused dialog showed, and closed without asking to save again
            List<string> boxes = Run(() => Tool(uc, "fun_add"), Bill(page, no, 100m));
            Assert.DoesNotContain("关闭前是否保存数据？", boxes);
            Assert.Equal("操作成功", boxes.Last());
            // The saved bill keeps the number that was shown in the refused dialog.
            Assert.Equal(shown, Bills(page == "MoneyForm" ? "T_BS_MONEY" : page == "MoneyInForm" ? "T_BS_MONEYIN" : "T_BS_TICKETS", car).Rows.Cast<DataRow>().Single()["VC_NO"]);
            Check(uc, List(uc, no));
            // fun_check audits the ticked bill, after which deleting it is refused.
            Assert.Equal("操作成功", Run(() => Tool(uc, "fun_check")).Last());
            Check(uc, List(uc, no));
            Assert.Equal(new[] { "【已审核】的数据不能删除" }, Run(() => Tool(uc, "fun_delete")));

            // Logged in again at index 1 (unit 2), the unit tree is set to 3 so the other unit's
            // bill is listed; deleting it is refused.
            uc = Open<UserControl>("InOutForm." + page);
            Field<xyComboxTree>(uc, "xycomTree_Unit").SetData(3, "第二车队");
            Check(uc, List(uc, no));
            Assert.Equal(new[] { "只能操作自己单位录入的数据" }, Run(() => Tool(uc, "fun_delete")));
        }

        /// <summary>Imports the file through the page's 导入 dialog; returns the message boxes, and adds the messages the dialog lists to listed.</summary>
        private static List<string> Import(Control uc, string file, List<string> listed)
        {
            return Run(() => Tool(uc, "fun_import"), f =>
            {
                Field<TextBox>(f, "txt_file").Text = file;
                Click(f, "ub_import");
                // The dialog's result grid is read after the import and before Run closes the
                // dialog; each row's MSG is one message.
                listed.AddRange(Field<DataGridView>(f, "dgv_result").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MSG"].Value.ToString()));
            });
        }

        /// <summary>Gives the car a posted (记账) month-end row in admin's period of 第一车队.</summary>
        private static void PostMonthEnd(string car)
        {
            // One month-end row is made for each period of user 1 in unit 2, with state 1
            // (posted); importing a bill for the car is expected to set it back to 0.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_DATEEND (ID, I_ID_CAR, I_ID_ACDATE, I_STATE, I_ID_UNIT) SELECT T_BS_DATEEND_ID.NEXTVAL, @p0, I_ID_ACDATE, 1, 2 FROM T_BS_USERACDATE WHERE I_ID_USER = 1 AND I_ID_UNIT = 2", car);
        }

        [Fact]
        public void PaymentsImportWithTheNamedAuxiliaryItemAndResetTheCarsPostedMonthEnd()
        {
            string car = Setup("MoneyForm", no, 2), type = "类" + no;
            // An auxiliary type with the two items 加油站 and 维修厂, linked to the car's item through
            // I_ID_FZ.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYIOFZTYPE (ID, NVC_NAME, I_ID_UNIT) VALUES (T_BS_MONEYIOFZTYPE_ID.NEXTVAL, @p0, 2)", type);
            foreach (string item in new[] { "加油站", "维修厂" })
                DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYIOFZINFO (ID, NVC_NAME, I_ID_TYPE, I_ID_UNIT) SELECT T_BS_MONEYIOFZINFO_ID.NEXTVAL, @p0, ID, 2 FROM T_BS_MONEYIOFZTYPE WHERE NVC_NAME = @p1", item, type);
            DbHelperOra.ExecuteSql("UPDATE T_BS_MONEYIOTYPE SET I_ID_FZ = (SELECT ID FROM T_BS_MONEYIOFZTYPE WHERE NVC_NAME = @p0) WHERE VC_NO = @p1", type, no);
            PostMonthEnd(car);
            Control uc = Open<UserControl>("InOutForm.MoneyForm");
            // PublicFuncEx.str_month plus "-01" gives the first day of the month the page works
            // in.
            string date = PublicFuncEx.str_month + "-01";
            List<string> listed = new List<string>();
            // a bill row and a detail row under it, both of 维修厂 (the type's second item)
            string file = ImportFile(no, "费用录入", new[] { "业务日期", date, "车号", no, "费用名称", "项目" + no, "辅助", "维修厂", "金额", "100" },
                new[] { "费用名称", "项目" + no, "辅助", "维修厂", "金额", "50" });
            // A clean import shows one success box and lists no messages.
            Assert.Equal(new[] { "导入成功" }, Import(uc, file, listed));
            Assert.Empty(listed);
            string details = "SELECT F.NVC_NAME, D.N_MONEY FROM T_BS_MONEYDETAIL D INNER JOIN T_BS_MONEY M ON M.ID = D.I_ID_MAIN LEFT JOIN T_BS_MONEYIOFZINFO F ON F.ID = D.I_ID_FZ WHERE M.I_ID_CAR = " + car + " ORDER BY D.N_MONEY";
            // Both rows, the bill's own amount of 100 and the detail of 50, carry the named item
            // 维修厂, not the type's first item.
            Assert.Equal(new[] { "维修厂 50", "维修厂 100" }, DbHelperOra.Query(details).Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + " " + ((decimal)r[1]).ToString("0")));
            Assert.Equal(0m, DbHelperOra.GetSingle("SELECT I_STATE FROM T_BS_DATEEND WHERE I_ID_CAR = " + car));

            // An auxiliary name the type does not have (洗车场) is reported in the list and nothing
            // is imported, so the detail count stays at 2.
            file = ImportFile(no, "费用录入", new[] { "业务日期", date, "车号", no, "费用名称", "项目" + no, "辅助", "洗车场", "金额", "30" });
            Assert.Equal(new[] { "导入完成，有1条提示，请查看" }, Import(uc, file, listed));
            Assert.Equal(new[] { "【辅助】错误" }, listed);
            Assert.Equal(2, DbHelperOra.Query(details).Tables[0].Rows.Count);
        }

        [Fact]
        public void TicketImportStoresTheRateItsFeeIsComputedFromAndResetsThePostedMonthEnd()
        {
            string car = Setup("TicketForm", no, 2);
            // The station's fee rate is changed to 0.025 before importing, so the stored rate and
            // fee must follow it: 100 × 0.025 = 2.5.
            DbHelperOra.ExecuteSql("UPDATE T_BS_STATIONTICKET SET N_RATESXF = 0.025 WHERE I_ID_STATION IN (SELECT ID FROM T_BS_STATION WHERE VC_NO = @p0)", no);
            PostMonthEnd(car);
            Control uc = Open<UserControl>("InOutForm.TicketForm");
            string file = ImportFile(no, "票款录入", new[] { "业务日期", PublicFuncEx.str_month + "-01", "车号", no, "车站名称", "站" + no, "票款名称", "项目" + no, "金额", "100" });
            Assert.Equal(new[] { "导入成功" }, Import(uc, file, new List<string>()));
            DataRow detail = DbHelperOra.Query("SELECT D.N_RATE, D.N_MONEYSX FROM T_BS_TICKETSDETAIL D INNER JOIN T_BS_TICKETS M ON M.ID = D.I_ID_MAIN WHERE M.I_ID_CAR = " + car).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 0.025m, 2.5m }, detail.ItemArray);
            Assert.Equal(0m, DbHelperOra.GetSingle("SELECT I_STATE FROM T_BS_DATEEND WHERE I_ID_CAR = " + car));
        }

        [Theory]
        [InlineData("MoneyForm", "费用录入", "T_BS_MONEY")]
        [InlineData("MoneyInForm", "其他收入录入", "T_BS_MONEYIN")]
        [InlineData("TicketForm", "票款录入", "T_BS_TICKETS")]
        public void ImportLeavesAnAuditedBillAsItIs(string page, string template, string table)
        {
            string car = Setup(page, no, 2);
            Control uc = Open<UserControl>("InOutForm." + page);
            // One row names every column of all three templates; ImportFile writes only the
            // columns its template's header has, so this single row suits each page.
            string file = ImportFile(no, template, new[] { "业务日期", PublicFuncEx.str_month + "-01", "车号", no, "线路", "L" + no, "车站名称", "站" + no, "票款名称", "项目" + no, "费用名称", "项目" + no, "金额", "100" });
            Assert.Equal(new[] { "导入成功" }, Import(uc, file, new List<string>()));
            // The imported bill is audited before the same file is imported again.
            DbHelperOra.ExecuteSql("UPDATE " + table + " SET I_STATE = 1 WHERE I_ID_CAR = " + car);
            List<string> listed = new List<string>();
            Assert.Equal(new[] { "导入完成，有1条提示，请查看" }, Import(uc, file, listed));
            Assert.Equal(new[] { "【已审核】的数据不能修改" }, listed);
            DataRow bill = Bills(table, car).Rows.Cast<DataRow>().Single();
            // The second import leaves the audited bill's total and its details at 100.
            Assert.Equal(new object[] { 100m, 100m }, new[] { bill["N_MONEYALL"], bill["N_DETAIL"] });
        }

        /// <summary>What Drawn collects: each string Graphics.DrawString is given while Drawn draws.</summary>
        private static List<string> drawn;

        /// <summary>
        /// Harmony treats a patch parameter named __0 as the patched method's first argument, here
        /// the string drawn. This prefix returns nothing, so the original DrawString still runs.
        /// </summary>
        private static void DrawString(string __0)
        {
            drawn.Add(__0);
        }

        /// <summary>The strings the print dialog's document draws on its first page, drawn into a bitmap (there is no printer to preview on here).</summary>
        private static List<string> Drawn(Form dialog)
        {
            // CreateDocument is a non-public method of the print dialog that builds the document
            // to print.
            PrintDocument doc = (PrintDocument)dialog.GetType().GetMethod("CreateDocument", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, null);
            drawn = new List<string>();
            // The patches are made under the id "InOutTests", so UnpatchAll with that id removes
            // only them, even when drawing throws.
            HarmonyLib.Harmony harmony = new HarmonyLib.Harmony("InOutTests");
            // on Mono every DrawString ends in this one
            harmony.Patch(typeof(Graphics).GetMethod("DrawString", new[] { typeof(string), typeof(Font), typeof(Brush), typeof(RectangleF), typeof(StringFormat) }),
                new HarmonyLib.HarmonyMethod(typeof(InOutTests).GetMethod("DrawString", BindingFlags.Static | BindingFlags.NonPublic)));
            try
            {
                // Print pages are measured in hundredths of an inch: 827 × 1169 is an A4 sheet,
                // and the margin bounds start 80 in and end at 747 (827 − 80) and 1089 (1169 −
                // 80).
                using (Bitmap page = new Bitmap(827, 1169))
                using (Graphics g = Graphics.FromImage(page))
                    typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(doc, new object[] { new PrintPageEventArgs(g, new Rectangle(80, 80, 667, 1009), new Rectangle(0, 0, 827, 1169), null) });
            }
            finally { harmony.UnpatchAll("InOutTests"); }
            // The list holds the strings in the order they were drawn.
            return drawn;
        }

        [Theory]
        [InlineData("MoneyForm", "T_BS_MONEY")]
        [InlineData("MoneyInForm", "T_BS_MONEYIN")]
        [InlineData("TicketForm", "T_BS_TICKETS")]
        public void PrintedBillNamesItsCarAndItsDetails(string page, string table)
        {
            // The bill is built straight in the database so that it has two details with known
            // amounts.
            string car = Setup(page, no, 2);
            // a second item 乙+no (for tickets sold at the same station) and a bill with a detail of each, 100 and 200
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEYIOTYPE (ID, I_IOTYPE, VC_NO, I_ID_PARENT, NVC_NAME, NVC_ALLNAME, I_ID_UNIT) SELECT T_BS_MONEYIOTYPE_ID.NEXTVAL, I_IOTYPE, @p0, I_ID_PARENT, @p1, @p1, 2 FROM T_BS_MONEYIOTYPE WHERE VC_NO = @p2",
                no + "B", "乙" + no, no);
            DbHelperOra.ExecuteSql(@"INSERT INTO T_BS_STATIONTICKET (ID, I_ID_STATION, I_ID_IOMONEY, N_RATESXF, N_RATECYSF, I_ID_UNIT)
                SELECT T_BS_STATIONTICKET_ID.NEXTVAL, S.ID, M.ID, 0.05, 0.02, 2 FROM T_BS_STATION S, T_BS_MONEYIOTYPE M WHERE S.VC_NO = @p0 AND M.VC_NO = @p1", no, no + "B");
            // The bill's ID is taken from its sequence first so the side row and both details can
            // use it.
            object id = DbHelperOra.GetSingle("SELECT " + table + "_ID.NEXTVAL FROM DUAL");
            // User 1 is saved as the person who entered the bill, so the print shows 录入人：admin.
            // The total 300 is the sum of the two details.
            DbHelperOra.ExecuteSql("INSERT INTO " + table + " (ID, VC_NO, DT_BS, I_ID_CAR, N_MONEYALL, I_ID_UNIT, I_ID_USER) VALUES (@p0, @p1, SYSDATE, @p2, 300, 2, 1)", id, "P" + no, car);
            DbHelperOra.ExecuteSql("INSERT INTO " + table + "2 (ID, NVC_CARNO) SELECT @p0, NVC_CARNO FROM T_BS_CARINFO WHERE ID = @p1", id, car);
            string detail = table == "T_BS_TICKETS"
                ? @"INSERT INTO T_BS_TICKETSDETAIL (ID, I_ID_MAIN, I_ID_STATION, I_ID_MONEY, N_MONEY, N_MONEYSX) SELECT T_BS_TICKETSDETAIL_ID.NEXTVAL, @p0, A.I_ID_STATION, A.ID, @p1, @p1 * 0.05
                    FROM T_BS_STATIONTICKET A INNER JOIN T_BS_MONEYIOTYPE B ON A.I_ID_IOMONEY = B.ID WHERE B.VC_NO = @p2"
                : "INSERT INTO " + table + "DETAIL (ID, I_ID_MAIN, I_ID_MONEY, N_MONEY) SELECT " + table + "DETAIL_ID.NEXTVAL, @p0, ID, @p1 FROM T_BS_MONEYIOTYPE WHERE VC_NO = @p2";
            // For tickets the item is found through the station ticket row, which also supplies
            // the station, and the fee is 5% of the amount.
            DbHelperOra.ExecuteSql(detail, id, 100m, no);
            DbHelperOra.ExecuteSql(detail, id, 200m, no + "B");

            Control uc = Open<UserControl>("InOutForm." + page);
            Check(uc, List(uc, no));
            List<string> text = null;
            // The print dialog's action only reads what its document draws; Run then closes the
            // dialog.
            Run(() => Tool(uc, "fun_print"), f => text = Drawn(f));
            Assert.Contains("车号：" + no, text);
            Assert.Contains("车牌号：粤A" + no.Substring(no.Length - 5), text);
            Assert.Contains("录入人：admin", text);
            string[] details = { "项目" + no, "100.00", "乙" + no, "200.00" };
            // The item names and amounts appear in detail order, each once: 项目+no with 100.00,
            // then 乙+no with 200.00.
            Assert.Equal(details, text.Where(details.Contains));
            // No drawn string may begin with ID or 车辆：.
            Assert.DoesNotContain(text, t => t.StartsWith("ID") || t.StartsWith("车辆："));
        }
    }
}
