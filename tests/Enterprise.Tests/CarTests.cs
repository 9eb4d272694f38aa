/*
 * UI tests that drive the car screens (operating units, car types, cars, use periods, fees)
 * against a live database. Each test seeds rows through DbHelperOra and opens a screen with Open.
 * It triggers toolbar actions with Tool and lets Run answer every dialog and message box those
 * actions open, then checks the collected box texts, grid columns and rows re-read from the
 * tables. Private controls and protected event methods are reached by reflection, so the tests act
 * as a user would without changing the forms. Tests share the tables, and Unique numbers keep
 * their rows apart. Dialog handlers passed to Run are used strictly in the order the dialogs
 * appear.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Maticsoft.DBUtility;
using melmeLix.Lib;
using melmeLix.UI.Class;
using melmeLix.UI.CustomControl;
using melmeLix.UI.WinForm;
using melmeLix.UI.WinForm.LoginForm;
using Xunit;
using static Enterprise.Tests.Gui;

namespace Enterprise.Tests
{
    /// <summary>The car screens (CarForm) opened from the main window as its menu does.</summary>
    public class CarTests
    {
        /// <summary>
        /// Runs action; each form it opens is handled once: a message box is answered with OK (its text is
        /// returned), the other forms go in turn to the dialogs given.
        /// </summary>
        private static List<string> Run(Action action, params Action<Form>[] dialogs)
        {
            // Ordered record of everything Run saw: message-box texts, "! "-prefixed exceptions
            // from a handler, and a description of any form left without a handler; tests compare
            // it with exact expected lists.
            List<string> boxes = new List<string>();
            // Forms already open before the action, such as the main window and the screen, count
            // as seen so they are never taken for a dialog.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // next is the index of the next unused dialog handler; ticks counts timer ticks for
            // the stuck-dialog limit.
            int next = 0, ticks = 0;
            // This is the WinForms timer, so it ticks on the UI thread inside the modal loop of a
            // dialog that the action is blocked on; that is how forms get answered while action()
            // has not returned.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // At 50 ms a tick, 400 ticks is about 20 seconds; each time, the topmost open form
                // is closed, so an unanswered dialog ends and a later assertion reports it.
                if (++ticks % 400 == 0) Application.OpenForms.Cast<Form>().Last().Close(); // a stuck dialog fails the test, not hangs it
                // The last visible unseen form is the one opened most recently; forms not yet
                // shown are skipped until they become visible.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && !seen.Contains(x));
                if (f == null) return;
                // Marked before it is handled, so later ticks during a long handler never pick the
                // same form again.
                seen.Add(f);
                if (f.GetType().Name == "MessageBoxForm")
                {
                    boxes.Add(Field<string>(f, "msgbox_text"));
                    // The first button found is treated as OK, which closes the box and lets the
                    // code that showed it go on.
                    f.Controls.OfType<Button>().First().PerformClick(); // OK
                }
                else if (next < dialogs.Length)
                {
                    // on a timer of its own, so that this one keeps ticking (and answers the boxes) while it runs
                    Action<Form> d = dialogs[next++];
                    // Each handler gets a short one-shot timer so it runs inside a message loop of
                    // its own and the polling timer keeps answering boxes the handler causes.
                    Timer once = new Timer { Interval = 10 };
                    once.Tick += delegate
                    {
                        // Stopped before the handler runs, because a handler that opens a modal
                        // dialog pumps messages and would otherwise tick this timer again and
                        // rerun the handler.
                        once.Stop();
                        try { d(f); }
                        catch (Exception e) { boxes.Add("! " + e); f.Close(); }
                    };
                    once.Start();
                }
                else
                {
                    // Forms beyond the supplied handlers are recorded by type name and control
                    // texts, then closed, so an unexpected dialog shows up in the assertion's
                    // difference instead of blocking.
                    boxes.Add(f.GetType().Name + ": " + string.Join(" ", All(f).Select(c => c.Text)));
                    f.Close();
                }
            };
            // Started before the action because the action itself may block in a modal dialog.
            timer.Start();
            // The finally block stops polling even if the action throws, so the timer cannot act
            // on forms from a later test.
            try { action(); }
            finally { timer.Stop(); }
            return boxes;
        }

        private static void Click(Form f, string button)
        {
            // PerformClick is looked up on the runtime type because the field is typed as Control
            // and the button classes in use each declare their own PerformClick.
            Field<Control>(f, button).GetType().GetMethod("PerformClick").Invoke(Field<Control>(f, button), null);
        }

        private static string Unique(string prefix)
        {
            // Time of day down to milliseconds, e.g. "U" + "143005123"; with tests run one after
            // another, each call in a run gets a different suffix.
            return prefix + DateTime.Now.ToString("HHmmssfff");
        }

        /// <summary>Ticks the grid row whose column has this value (and selects it); returns it.</summary>
        private static UltraGridRow Pick(xyGrid grid, string column, object value)
        {
            // Values are compared as strings so a numeric ID matches a string key; Single throws
            // when no row or several rows match, failing the test at the pick.
            UltraGridRow row = grid.grid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[column].Value.ToString() == value.ToString());
            // Only grids with a CHECKBOX column get the tick; the row is also made active and
            // selected so whichever choice the screen reads points to this row.
            if (row.Cells.Exists("CHECKBOX")) row.Cells["CHECKBOX"].Value = true;
            grid.grid.ActiveRow = row;
            row.Selected = true;
            return row;
        }

        /// <summary>Clicks the tree node with this key (activates and selects it, then raises MouseDown).</summary>
        private static void ClickNode(UltraTree tree, string key)
        {
            UltraTreeNode node = tree.GetNodeByKey(key);
            tree.ActiveNode = node;
            node.Selected = true;
            // OnMouseDown is protected, so it is invoked through reflection with a single left
            // click at 0,0, after the node is already active and selected for whatever the handler
            // reads.
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        /// <summary>Picks the node with this key in a drop-down tree as a click on it does.</summary>
        private static void PickNode(xyComboxTree combo, string key)
        {
            // The non-public Pick of xyComboxTree is called with the node found by key, taking the
            // same path as a click in the drop-down.
            typeof(xyComboxTree).GetMethod("Pick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { combo.tree.GetNodeByKey(key) });
        }

        private static string[] Column(xyGrid grid, string column)
        {
            // Cell values as strings in grid order; an empty grid gives an empty array, which
            // Assert.Empty accepts.
            return grid.grid.Rows.Cast<UltraGridRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>Raises a control's event method (OnLeave, OnKeyUp...) as the user's action would.</summary>
        private static void Raise(Control c, string method, EventArgs e)
        {
            // The method is looked up on Control, but invoking it still dispatches to the
            // control's override.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });
        }

        /// <summary>A car of this unit with this number (plate "P" + number), begun in the month given; returns its ID.</summary>
        private static string NewCar(string no, int unit = 2, int state = 1, string begin = "2026-12")
        {
            // Parameters bind in order: @p0 number, @p1 plate, @p2 state, @p3 begin month, @p4
            // unit; driver, zero unit/type/rate and user 1 are fixed values.
            DbHelperOra.ExecuteSql(@"INSERT INTO T_BS_CARINFO (ID, VC_NO, NVC_CARNO, NVC_DRIVER, I_STATE, I_ID_CGUNIT, I_ID_TYPE, N_RATE, VC_BEGINDATE, I_ID_UNIT, I_ID_USER)
                VALUES (T_BS_CARINFO_ID.NEXTVAL, @p0, @p1, '张三', @p2, 0, 0, 0, @p3, @p4, 1)", no, "P" + no, state, begin, unit);
            // Reads the new ID back by number, which relies on the number being unique.
            return Rows("SELECT ID FROM T_BS_CARINFO WHERE VC_NO = '" + no + "'").Rows[0][0].ToString();
        }

        /// <summary>Types the number into the car list's search box, presses Enter, and picks the car.</summary>
        private static void FindCar(Control uc, string no)
        {
            Control search = Field<Control>(uc, "utxt_car");
            search.Text = no;
            // An Enter key-up on the search box refreshes the car list to match; Pick then fails
            // unless exactly one car is listed.
            Raise(search, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Pick(Field<xyGrid>(uc, "xyGrid_CarInfo"), "VC_NO", no);
        }

        /// <summary>An operating unit of 第一车队 and a car type (no sub-types) with this number; returns their IDs.</summary>
        private static string[] NewUnitAndType(string no)
        {
            // The unit's name is "单位" + number, which the import test uses to refer to it.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CGUNIT (ID, I_STATE, VC_NO, NVC_NAME, I_ID_UNIT) VALUES (T_BS_CGUNIT_ID.NEXTVAL, 1, @p0, @p1, 2)", no, "单位" + no);
            // I_ID_PARENT 0 makes the type top-level, with no sub-types.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CARTYPE (ID, I_ID_PARENT, VC_NO, NVC_NAME, I_STATE) VALUES (T_BS_CARTYPE_ID.NEXTVAL, 0, @p0, '类型', 1)", no);
            // Element 0 is the unit ID and element 1 the type ID; FillCar uses the type ID as the
            // tree node key.
            return new[] { Rows("SELECT ID FROM T_BS_CGUNIT WHERE VC_NO = '" + no + "'").Rows[0][0].ToString(), Rows("SELECT ID FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "'").Rows[0][0].ToString() };
        }

        /// <summary>Fills the car dialog's required fields but the number, ID number and plate.</summary>
        private static void FillCar(Form f, string no, string[] unitAndType)
        {
            Field<Control>(f, "utxt_driver").Text = "李四";
            xyComboxQueryGrid units = Field<xyComboxQueryGrid>(f, "xycomb_unit");
            // Typing the number and querying narrows the drop-down's data to this unit, and its
            // first row's ID becomes the value.
            units.Text = no;
            units.Query();
            units.Value = units.Dt_Data.Rows[0]["ID"];
            PickNode(Field<xyComboxTree>(f, "xytree_carType"), unitAndType[1]);
            // Fills uce_de, another of the fields the dialog requires before saving.
            Field<UltraNumericEditor>(f, "uce_de").Value = 100;
        }

        private static DataTable Rows(string sql)
        {
            // The first table of the returned DataSet holds the query's rows.
            return DbHelperOra.Query(sql).Tables[0];
        }

        [Fact]
        public void OperatingUnitIsAddedEditedDisabledAndDeleted()
        {
            string no = Unique("U");
            var uc = Open<melmeLix.UI.WinForm.CarForm.ComeGoUnitForm_UC>("CarForm.ComeGoUnitForm");
            xyGrid grid = Field<xyGrid>(uc, "xyGrid_List");
            Control search = Field<Control>(uc, "ute_KeyText");
            // The search text is set before adding, so the list refreshed after saving shows only
            // this unit, as the column check below expects.
            search.Text = no;
            // add; "continue adding" opens the dialog again, which its close button closes
            List<string> boxes = Run(() => Tool(uc, "func_add"), f =>
            {
                Field<Control>(f, "ute_No").Text = no;
                Field<Control>(f, "ute_Name").Text = "单位" + no;
                // uce_Attr must be set for the save to go through; the value is taken as given.
                Field<UltraComboEditor>(f, "uce_Attr").Value = 21;
                Click(f, "btn_Save");
            }, f => Click(f, "ub_Close"));
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            Assert.Equal(new[] { no }, Column(grid, "VC_NO"));
            // Rows[0] throws if the unit was not stored with unit 2 and state 1, so this line also
            // checks those values.
            string id = Rows("SELECT ID FROM T_BS_CGUNIT WHERE VC_NO = '" + no + "' AND I_ID_UNIT = 2 AND I_STATE = 1").Rows[0][0].ToString();

            // Each toolbar action needs the row chosen again after the list refreshes.
            Pick(grid, "VC_NO", no);
            Run(() => Tool(uc, "func_edit"), f => { Field<Control>(f, "ute_Rate").Text = "TAX1"; Click(f, "btn_Save"); });
            Assert.Equal("TAX1", Rows("SELECT VC_RATE FROM T_BS_CGUNIT WHERE ID = " + id).Rows[0][0]);

            Pick(grid, "VC_NO", no);
            Assert.Equal(new[] { "确定要【禁用】选择的信息吗？", "操作成功" }, Run(() => Tool(uc, "func_state")));
            Pick(grid, "VC_NO", no);
            Assert.Equal(new[] { "确定要【删除】选择的信息吗？", "操作成功" }, Run(() => Tool(uc, "func_delete")));
            // The row is gone from the table and from the grid.
            Assert.Equal(0, Rows("SELECT ID FROM T_BS_CGUNIT WHERE ID = " + id).Rows.Count);
            Assert.Empty(Column(grid, "VC_NO"));
        }

        [Fact]
        public void OperatingUnitRefusesEmptyOrDuplicateNumberAndDisablingWhenUsed()
        {
            string no = Unique("U");
            // A unit with a car referencing it, so that disabling the unit is refused later.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CGUNIT (ID, I_STATE, VC_NO, NVC_NAME, I_ID_UNIT) VALUES (T_BS_CGUNIT_ID.NEXTVAL, 1, '" + no + "', 'N" + no + "', 2)");
            string id = Rows("SELECT ID FROM T_BS_CGUNIT WHERE VC_NO = '" + no + "'").Rows[0][0].ToString();
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CARINFO (ID, VC_NO, I_ID_CGUNIT, N_RATE, I_ID_UNIT) VALUES (T_BS_CARINFO_ID.NEXTVAL, '" + no + "', " + id + ", 0, 2)");
            var uc = Open<melmeLix.UI.WinForm.CarForm.ComeGoUnitForm_UC>("CarForm.ComeGoUnitForm");
            List<string> boxes = Run(() => Tool(uc, "func_add"), f =>
            {
                // The first save with an empty number gives only the validation box; the second,
                // with a duplicate number, gives the confirmation and then the refusal.
                Click(f, "btn_Save");
                Field<Control>(f, "ute_No").Text = no;
                Field<Control>(f, "ute_Name").Text = "另一个" + no;
                Field<UltraComboEditor>(f, "uce_Attr").Value = 21;
                Click(f, "btn_Save");
                // The dialog stays open after a refused save, so it is closed here.
                f.Close();
            });
            Assert.Equal(new[] { "【编号】不能为空,不能输入特殊字符", "确定要【保存】填写的信息吗？", "【编号】或【名称】重复,不允许进行此操作" }, boxes);

            Field<Control>(uc, "ute_KeyText").Text = no;
            // This screen's search runs on Enter key-down, unlike the car list, which uses key-up.
            Raise(Field<Control>(uc, "ute_KeyText"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Pick(Field<xyGrid>(uc, "xyGrid_List"), "VC_NO", no);
            Assert.Equal(new[] { " 车辆信息,已使用选中的营运单位,不允许禁用" }, Run(() => Tool(uc, "func_state")));
            // The state column comes back as a decimal, so 1m shows the unit is still enabled.
            Assert.Equal(1m, Rows("SELECT I_STATE FROM T_BS_CGUNIT WHERE ID = " + id).Rows[0][0]);
        }
    
        [Fact]
        public void CarTypeTreeGetsTypesAddedEditedDisabledAndDeleted()
        {
            string no = Unique("T");
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarTypeForm_UC>("CarForm.OBLETROCarTypeForm");
            xyTree tree = Field<xyTree>(uc, "xyTree1");
            xyGrid grid = Field<xyGrid>(uc, "xyGrid_CarType");
            // Node "0" is the root, so the next type is added at the top level.
            ClickNode(tree, "0");
            Assert.Equal(new[] { "确定要保存填写的信息吗？", "操作成功" }, Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_no").Text = no;
                Field<Control>(f, "utxt_name").Text = "父" + no;
                Click(f, "ub_save");
            }, f => Click(f, "ub_close"))); // "continue adding" is ticked: the next dialog is closed
            // The new type's ID, found among top-level types, is also its node key.
            string parent = Rows("SELECT ID FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "' AND I_ID_PARENT = 0").Rows[0][0].ToString();
            // With the new type's node chosen, the next addition becomes its child.
            ClickNode(tree, parent);
            Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_no").Text = no + "C";
                Field<Control>(f, "utxt_name").Text = "子" + no;
                Click(f, "ub_save");
            }, f => Click(f, "ub_close"));
            DataRow child = Rows("SELECT * FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "C'").Rows[0];
            Assert.Equal(parent, child["I_ID_PARENT"].ToString());
            // Full number and full name are built by joining parent and child with "-", e.g. "T1"
            // and "T1C" give "T1-T1C".
            Assert.Equal(no + "-" + no + "C", child["VC_ALLNO"]);
            Assert.Equal("父" + no + "-子" + no, child["NVC_ALLNAME"]);
            Assert.Equal("子" + no, tree.GetNodeByKey(parent).Nodes[0].Text);

            ClickNode(tree, parent);
            // The grid under the parent lists the parent and its child in that order.
            Assert.Equal(new[] { no, no + "C" }, Column(grid, "VC_NO"));
            Pick(grid, "VC_NO", no + "C");
            Run(() => Tool(uc, "fun_update"), f => { Field<Control>(f, "utxt_name").Text = "改" + no; Click(f, "ub_save"); });
            Assert.Equal("改" + no, Rows("SELECT NVC_NAME FROM T_BS_CARTYPE WHERE ID = " + child["ID"]).Rows[0][0]);
            Pick(grid, "VC_NO", no);
            Assert.Contains("【上级类型】不能选自己的下级类型", Run(() => Tool(uc, "fun_update"), f =>
            {
                // Unticking "no parent" and choosing the parent's own child as its parent must be
                // refused.
                Field<Infragistics.Win.UltraWinEditors.UltraCheckEditor>(f, "ucheck_noparent").Checked = false;
                Field<xyComboxTree>(f, "xycomb_type").SetData(child["ID"].ToString(), "改" + no);
                Click(f, "ub_save");
                Click(f, "ub_close");
            }));
            // The refused change leaves the parent top-level, with I_ID_PARENT still 0.
            Assert.Equal(0m, Rows("SELECT I_ID_PARENT FROM T_BS_CARTYPE WHERE ID = " + parent).Rows[0][0]);

            // Clears ticks kept from earlier picks so the next action covers only the row picked
            // now.
            grid.ClearSaveMultiLineCheckBoxStatus();
            Pick(grid, "VC_NO", no);
            // Disabling the parent is refused while an enabled child uses it.
            Assert.Equal(new[] { " 下级车辆类型,已使用选中的车辆类型,不允许禁用" }, Run(() => Tool(uc, "fun_state")));
            grid.ClearSaveMultiLineCheckBoxStatus();
            Pick(grid, "VC_NO", no + "C");
            // An enabled type cannot be deleted; it is disabled first and then deleted.
            Assert.Equal(new[] { "不能删除启用的车辆类型信息" }, Run(() => Tool(uc, "fun_delete")));
            Assert.Equal(new[] { "确定要【禁用】选择的车辆类型信息吗？", "操作成功" }, Run(() => Tool(uc, "fun_state")));
            Pick(grid, "VC_NO", no + "C");
            Assert.Equal(new[] { "确定要【删除】选择的记录吗？", "操作成功" }, Run(() => Tool(uc, "fun_delete")));
            ClickNode(tree, parent);
            // After the child is deleted, only the parent is listed under its node.
            Assert.Equal(new[] { no }, Column(grid, "VC_NO"));
        }

        [Fact]
        public void CarTypeRefusesEmptyOrDuplicateNumber()
        {
            string no = Unique("T");
            // An existing top-level type with this number, so adding the same number is a
            // duplicate.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_CARTYPE (ID, I_ID_PARENT, VC_NO, NVC_NAME, I_STATE) VALUES (T_BS_CARTYPE_ID.NEXTVAL, 0, '" + no + "', 'N', 1)");
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarTypeForm_UC>("CarForm.OBLETROCarTypeForm");
            ClickNode(Field<xyTree>(uc, "xyTree1"), "0");
            // The empty-number save is refused before any confirmation; the duplicate is refused
            // only after the user confirms.
            Assert.Equal(new[] { "【类型编号】不能为空且不能输入特殊字符", "确定要保存填写的信息吗？", "【类型编号】不允许重复" }, Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_name").Text = "重复";
                Click(f, "ub_save");
                Field<Control>(f, "utxt_no").Text = no;
                Click(f, "ub_save");
                Click(f, "ub_close");
            }));
            // Only the seeded type has the number, so nothing was saved.
            Assert.Equal(1, Rows("SELECT ID FROM T_BS_CARTYPE WHERE VC_NO = '" + no + "'").Rows.Count);
        }
    
        [Fact]
        public void CarIsAddedWithTheIdNumberFillingBirthAndAgeThenFoundAndEdited()
        {
            string no = Unique("C");
            string[] unitAndType = NewUnitAndType(no);
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
            string birth = null, age = null;
            // the attachment window opens for the saved car; one file added there marks the car
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), no, no + ".txt");
            // The temporary folder holds just this file for the file dialog.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "附件" + no);
            // Handlers in order: the car dialog, the attachment window opened after saving, the
            // file dialog opened by upload, then the next car dialog.
            List<string> boxes = Run(() => Tool(uc, "fun_add"), f =>
            {
                Field<Control>(f, "utxt_no").Text = no;
                Field<Control>(f, "utxt_carno").Text = "P" + no;
                FillCar(f, no, unitAndType);
                Control idNo = Field<Control>(f, "utxt_driverno");
                // An 18-digit ID number whose digits 7 to 14 hold the birth date that the
                // assertions below expect.
                idNo.Text = "110101199003071234";
                // Leaving the ID box fills birth and age, which are read before saving.
                Raise(idNo, "OnLeave", EventArgs.Empty);
                birth = Field<Control>(f, "utxt_birth").Text;
                age = Field<Control>(f, "utxt_age").Text;
                Click(f, "ub_save");
            }, a =>
            {
                // Upload opens the file dialog, answered by the third handler.
                Field<Button>(a, "ub_upload").PerformClick();
                Field<Button>(a, "ub_close").PerformClick();
            }, d => ChooseFile(d, file), f => Click(f, "ub_close")); // the next car's dialog (继续新增)
            System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(file), true);
            // Only the save confirmation appears; no success box is shown.
            Assert.Equal(new[] { "确定要保存填写的信息吗？" }, boxes);
            Assert.Equal("1990-03-07", birth);
            DateTime today = DateTime.Today;
            // Age is the year difference, minus one while this year's birthday has not yet come.
            Assert.Equal((today.Year - 1990 - (today < new DateTime(today.Year, 3, 7) ? 1 : 0)).ToString(), age);
            DataRow car = Rows("SELECT * FROM T_BS_CARINFO WHERE VC_NO = '" + no + "'").Rows[0];
            // Ordered check of plate, unit ID, type ID, begin month, birth date and unit, all as
            // saved by the dialog.
            Assert.Equal(new object[] { "P" + no, unitAndType[0], unitAndType[1], "2026-12", new DateTime(1990, 3, 7), "2" },
                new object[] { car["NVC_CARNO"], car["I_ID_CGUNIT"].ToString(), car["I_ID_TYPE"].ToString(), car["VC_BEGINDATE"], car["DT_BIRTH"], car["I_ID_UNIT"].ToString() });

            xyGrid grid = Field<xyGrid>(uc, "xyGrid_CarInfo");
            Control search = Field<Control>(uc, "utxt_car");
            search.Text = "P" + no;
            Raise(search, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Assert.Equal(new[] { no }, Column(grid, "VC_NO"));
            // The car's I_ID_FILE points at the attachment row created for it.
            Assert.Equal(Rows("SELECT ID FROM T_BS_ATTACHINFO WHERE I_ID_BS = " + car["ID"]).Rows[0][0], Rows("SELECT I_ID_FILE FROM T_BS_CARINFO WHERE ID = " + car["ID"]).Rows[0][0]);
            Assert.True(Pictured(grid.grid, grid.grid.Rows[0].Cells["I_ID_FILE"], "attachment.png"));

            Pick(grid, "VC_NO", no);
            string shown = null;
            Run(() => Tool(uc, "fun_update"), f =>
            {
                // The stored ID number shows again in the edit dialog.
                shown = Field<Control>(f, "utxt_driverno").Text;
                Field<Control>(f, "utxt_phone").Text = "13800000000";
                Click(f, "ub_save");
            });
            Assert.Equal("110101199003071234", shown);
            Assert.Equal("13800000000", Rows("SELECT VC_PHONE FROM T_BS_CARINFO WHERE ID = " + car["ID"]).Rows[0][0]);
        }

        [Fact]
        public void CarsAreDisabledEnabledWithThePasswordAndDeleted()
        {
            string no = Unique("C");
            // Car A starts enabled and B disabled, so the state action enables one and disables
            // the other.
            string a = NewCar(no + "A"), b = NewCar(no + "B", state: 0);
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
            xyGrid grid = Field<xyGrid>(uc, "xyGrid_CarInfo");
            FindCar(uc, no + "B");
            // Enabling a car asks for a password in an extra dialog before the confirmation.
            Assert.Equal(new[] { "确认要启用所选择的车辆吗？", "操作成功" }, Run(() => Tool(uc, "fun_state"), f =>
            {
                // This dialog's controls are reached by name through its Controls collection.
                f.Controls["txt_pwd"].Text = "admin";
                ((Button)f.Controls["ub_ok"]).PerformClick();
            }));
            Assert.Equal(1m, Rows("SELECT I_STATE FROM T_BS_CARINFO WHERE ID = " + b).Rows[0][0]);

            FindCar(uc, no + "A");
            // Disabling states the car's begin month as the closing period and stores it as
            // VC_ENDDATE.
            Assert.Equal(new[] { "车辆将禁用，禁用的会计期间为2026-12，确认要禁用车辆吗？", "操作成功" }, Run(() => Tool(uc, "fun_state")));
            DataRow car = Rows("SELECT I_STATE, VC_ENDDATE FROM T_BS_CARINFO WHERE ID = " + a).Rows[0];
            Assert.Equal(new object[] { 0m, "2026-12" }, car.ItemArray);

            FindCar(uc, no + "A");
            Assert.Equal(new[] { "确定要删除选择的数据吗？", "操作成功" }, Run(() => Tool(uc, "fun_delete")));
            Assert.Equal(0, Rows("SELECT ID FROM T_BS_CARINFO WHERE ID = " + a).Rows.Count);
            Assert.Empty(Column(grid, "VC_NO"));
        }

        [Fact]
        public void CarWhoseFeesRunPastItsBusinessIsDisabledThroughTheDisablingDialog()
        {
            string no = Unique("C");
            // A car with a business record in the month after its begin month and fee rows for
            // that month and the one after.
            string car = NewCar(no, begin: "2026-10");
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_MONEY (ID, VC_NO, DT_BS, I_ID_CAR, I_ID_UNIT) VALUES (T_BS_MONEY_ID.NEXTVAL, @p0, DATE '2026-11-15', @p1, 2)", no, car);
            foreach (string month in new[] { "202611", "202612" })
                DbHelperOra.ExecuteSql("INSERT INTO T_BS_GFINFO (ID, C_MONTH, I_ID_CAR, N_MONEY, I_ID_UNIT) VALUES (T_BS_GFINFO_ID.NEXTVAL, @p0, @p1, 10, 2)", month, car);
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
            FindCar(uc, no);
            string[] shown = null;
            List<string> boxes = Run(() => Tool(uc, "fun_state"), f =>
            {
                // Reads what the disabling dialog shows: plate, begin month, last business month,
                // last fee month and the remark giving the range.
                shown = new[] { "ute_carNo", "ute_begin", "ute_bsDate", "ute_gfDate", "ute_remark" }.Select(n => Field<Control>(f, n).Text).ToArray();
                Click(f, "ub_ok");
            });
            Assert.Equal(new[] { "P" + no, "2026-10", "2026-11", "2026-12", "2026-10 到 2026-11" }, shown);
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            // The car ends at the last business month, not the last fee month.
            Assert.Equal(new object[] { 0m, "2026-11" }, Rows("SELECT I_STATE, VC_ENDDATE FROM T_BS_CARINFO WHERE ID = " + car).Rows[0].ItemArray);
            // The fee row for the month after the end is removed; only the business month's fee
            // remains.
            Assert.Equal(new object[] { "202611" }, Rows("SELECT C_MONTH FROM T_BS_GFINFO WHERE I_ID_CAR = " + car).Rows.Cast<DataRow>().Select(r => r[0]).ToArray());
        }

        [Fact]
        public void CarsAreImportedAndAnImpossibleBirthDateIsListed()
        {
            string no = Unique("C");
            NewUnitAndType(no);
            // The type's full name is set to its number so the import's type column, which gives
            // the number, matches it.
            DbHelperOra.ExecuteSql("UPDATE T_BS_CARTYPE SET NVC_ALLNAME = @p0 WHERE VC_NO = @p0", no);
            // Pairs of column header and value for one imported row.
            Func<string, string, string[]> car = (n, id) => new[] { "编号", n, "营运单位", "单位" + no, "车牌号", "P" + n, "车辆类型", no, "车主名称", "李四", "启用期间", "2026-12", "身份证", id };
            string file = ImportFile(no, "车辆信息", car(no + "A", "110101199002300011"), car(no + "B", "110101199001010011")); // 30 February, 1 January
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
            string[] listed = null;
            // Handler reads the result list after importing, then closes the dialog.
            List<string> boxes = Run(() => Tool(uc, "fun_enter"), f =>
            {
                Field<TextBox>(f, "txt_file").Text = file;
                Click(f, "ub_import");
                listed = Field<DataGridView>(f, "dgv_result").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MSG"].Value.ToString()).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "导入完成，有1条提示，请查看" }, boxes);
            Assert.Equal(new[] { "【身份证】要求格式有效" }, listed);
            // Only car B, whose birth date exists, was stored, with its birth taken from the ID
            // number.
            Assert.Equal(new object[] { no + "B", "1990-01-01" }, Rows("SELECT VC_NO, TO_CHAR(DT_BIRTH, 'YYYY-MM-DD') FROM T_BS_CARINFO WHERE VC_NO LIKE '" + no + "%'").Rows.Cast<DataRow>().Single().ItemArray);
        }

        /// <summary>Opens the car's edit dialog, then its use-period dialog, where work runs with its toolbar and list before it is closed; returns the message boxes.</summary>
        private static List<string> UsePeriods(string no, Action<UltraToolbarsManager, xyGrid> work)
        {
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
            FindCar(uc, no);
            return Run(() => Tool(uc, "fun_update"), f =>
            {
                // The use-period dialog opened here is handled by the second handler; when it
                // returns, the edit dialog is closed.
                Click(f, "ub_useDate");
                Click(f, "ub_close");
            }, d =>
            {
                work(Field<UltraToolbarsManager>(d, "ultraToolbarsManager1"), Field<xyGrid>(d, "xygrid_list"));
                // Clicked after work to leave the period dialog and return control to the edit
                // dialog.
                Click(d, "ultraButton1");
            });
        }

        /// <summary>The car's stored use periods as index:start:end, in order.</summary>
        private static string[] StoredPeriods(string car)
        {
            // Each row is concatenated as index:start:end, e.g. "1:" followed by both dates,
            // ordered by index.
            return Rows(@"SELECT I_INDEX || ':' || TO_CHAR(DT_START, 'YYYY-MM-DD') || ':' || TO_CHAR(DT_END, 'YYYY-MM-DD')
                FROM T_BS_CARUSEDATE WHERE I_ID_CAR = " + car + " ORDER BY I_INDEX").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void CarUsePeriodsAreAddedAndSavedInOrderAndMayNotOverlap()
        {
            string no = Unique("C");
            string car = NewCar(no);
            List<string> boxes = UsePeriods(no, (tools, periods) =>
            {
                tools.PerformToolClick("fun_dateadd");
                periods.grid.Rows[0].Cells["DT_START"].Value = new DateTime(2026, 1, 1);
                periods.grid.Rows[0].Cells["DT_END"].Value = new DateTime(2026, 6, 30);
                tools.PerformToolClick("fun_dateadd");
                periods.grid.Rows[1].Cells["DT_START"].Value = new DateTime(2026, 6, 1);
                tools.PerformToolClick("fun_savedate"); // neither period stored yet
                // An empty start must be refused before the period can be saved.
                periods.grid.Rows[1].Cells["DT_START"].Value = DBNull.Value;
                tools.PerformToolClick("fun_savedate");
                // A start after the first period's end passes; the empty end is stored as the far
                // end asserted below.
                periods.grid.Rows[1].Cells["DT_START"].Value = new DateTime(2026, 7, 1);
                tools.PerformToolClick("fun_savedate");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "【开始时间】必须大于上一时间段的【结束时间】", "确定要【保存】填写的信息吗？", "【开始时间】不能为空",
                "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            Assert.Equal(new[] { "1:2026-01-01:2026-06-30", "2:2026-07-01:2099-12-31" }, StoredPeriods(car));
        }
    
        [Fact]
        public void CarUsePeriodDeletedAfterAMoveIsTheOneChosen()
        {
            string no = Unique("C");
            string car = NewCar(no);
            List<string> boxes = UsePeriods(no, (tools, periods) =>
            {
                // Clears any selection, then selects and activates one row so delete and move act
                // on it alone.
                Action<int> choose = i => { periods.grid.Selected.Rows.Clear(); periods.grid.Rows[i].Selected = true; periods.grid.ActiveRow = periods.grid.Rows[i]; };
                DateTime[] starts = { new DateTime(2026, 1, 1), new DateTime(2026, 4, 1), new DateTime(2026, 7, 1) };
                for (int i = 0; i < 3; i++)
                {
                    tools.PerformToolClick("fun_dateadd");
                    periods.grid.Rows[i].Cells["DT_START"].Value = starts[i];
                    // Each end is the day before the next start; the last period runs to the far
                    // end.
                    periods.grid.Rows[i].Cells["DT_END"].Value = i < 2 ? starts[i + 1].AddDays(-1) : new DateTime(2099, 12, 31);
                }
                // Saved first so the move and delete act on stored periods.
                tools.PerformToolClick("fun_savedate");
                choose(2);
                tools.PerformToolClick("fun_up"); // shown: January, July, April
                choose(2);
                tools.PerformToolClick("fun_deletedate"); // April
                tools.PerformToolClick("fun_savedate");
            });
            Assert.Equal(new[] { "确定要【保存】填写的信息吗？", "操作成功", "确定要删除选择的数据吗？", "确定要【保存】填写的信息吗？", "操作成功" }, boxes);
            // The April period is gone and indexes are renumbered 1 and 2 in shown order.
            Assert.Equal(new[] { "1:2026-01-01:2026-03-31", "2:2026-07-01:2099-12-31" }, StoredPeriods(car));
        }

        /// <summary>Answers a file dialog with this file.</summary>
        private static void ChooseFile(Form dialog, string path)
        {
            // The form handed to the handler keeps its file dialog in the private owner field,
            // whose name box and Open button are used.
            object fileDialog = Field<object>(dialog, "owner");
            Field<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
            Field<Button>(fileDialog, "openSaveButton").PerformClick();
        }

        [Fact]
        public void CarPhotoAndAttachmentGoToTheFileServiceAndShowWhenTheCarIsReopened()
        {
            string no = Unique("C");
            string car = NewCar(no);
            // each file in a folder of its own, removed afterwards: the file dialog opens the last folder used and
            // Mono's dialog can hang on Open while it draws thumbnails of the pictures there
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), no);
            // Photo and attachment sit in separate sub-folders under one folder per test.
            string photo = System.IO.Path.Combine(dir, "p", no + ".jpg"), file = System.IO.Path.Combine(dir, "f", no + ".txt");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(photo));
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            // A 40 by 20 picture, the size expected back when the car is reopened.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(40, 20)) bmp.Save(photo, System.Drawing.Imaging.ImageFormat.Jpeg);
            System.IO.File.WriteAllText(file, "附件" + no);
            try
            {
                var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
                FindCar(uc, no);
                // The photo uploads are on the second tab; the fifth upload control is the body
                // photo.
                Func<Form, xyPictureUpload> bodyPhoto = f =>
                {
                    Infragistics.Win.UltraWinTabControl.UltraTabControl tabs = Field<Infragistics.Win.UltraWinTabControl.UltraTabControl>(f, "ultraTabControl1");
                    tabs.SelectedTab = tabs.Tabs[1];
                    return Field<FlowLayoutPanel>(f, "flowLayoutPanel1").Controls.OfType<xyPictureUpload>().ElementAt(4); // 车身照片
                };
                // Handlers in order: the edit dialog, the attachment window opened by ub_file, the
                // attachment's file dialog, then the photo's file dialog.
                Run(() => Tool(uc, "fun_update"), f =>
                {
                    Click(f, "ub_file");
                    Raise(Field<Button>(bodyPhoto(f), "ub_upload"), "OnClick", EventArgs.Empty);
                    Click(f, "ub_close");
                }, a =>
                {
                    Field<Button>(a, "ub_upload").PerformClick();
                    Field<Button>(a, "ub_close").PerformClick();
                }, d => ChooseFile(d, file), d => ChooseFile(d, photo));

                DataRow attach = Rows("SELECT ID, NVC_FILENAME, NVC_USER FROM T_BS_ATTACHINFO WHERE I_ID_BS = " + car).Rows[0];
                Assert.Equal(no + ".txt", attach["NVC_FILENAME"]);
                using (System.Net.WebClient web = new System.Net.WebClient())
                {
                    string host = melmeLix.UI.ServiceLib.str_servicehost;
                    // The photo is stored under the car ID with a fixed suffix; downloaded bytes
                    // must equal the source file.
                    Assert.Equal(System.IO.File.ReadAllBytes(photo), web.DownloadData(host + "/UploadFile/T_BS_CARINFO/zhengjian/" + car + "_cszp.jpg"));
                    // The attachment is stored under the name kept in NVC_USER.
                    Assert.Equal(System.IO.File.ReadAllBytes(file), web.DownloadData(host + "/UploadFile/T_BS_CARINFO/" + attach["NVC_USER"]));
                }

                System.Drawing.Size shown = System.Drawing.Size.Empty;
                string[] listed = null;
                Run(() => Tool(uc, "fun_update"), f =>
                {
                    PictureBox pic = Field<PictureBox>(bodyPhoto(f), "pic");
                    // Waits up to 100 × 50 ms, about 5 seconds, pumping events, for the photo to
                    // load into the picture box.
                    for (int i = 0; i < 100 && (pic.Image == null || pic.Image == pic.InitialImage); i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    // If no picture loaded, shown stays empty and the size check fails.
                    shown = pic.Image == null ? shown : pic.Image.Size;
                    Click(f, "ub_file");
                    Click(f, "ub_close");
                }, a =>
                {
                    listed = Field<DataGridView>(a, "dgv_list").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["NVC_FILENAME"].Value.ToString()).ToArray();
                    Field<Button>(a, "ub_close").PerformClick();
                });
                Assert.Equal(new System.Drawing.Size(40, 20), shown);
                Assert.Equal(new[] { no + ".txt" }, listed);
            }
            finally
            {
                // Removes both files and folders even if an assertion failed.
                System.IO.Directory.Delete(dir, true);
            }
        }
    
        [Fact]
        public void CarRefusesEmptyNumberBadIdNumberAndChangesToDisabledOrEnabledOrOtherUnitsCars()
        {
            string no = Unique("C");
            NewCar(no + "D", state: 0);
            NewCar(no + "E");
            NewCar(no + "O", unit: 3);
            string[] unitAndType = NewUnitAndType(no);
            var uc = Open<melmeLix.UI.WinForm.CarForm.OBLETROCarInfoForm_UC>("CarForm.OBLETROCarInfoForm");
            // Both checks refuse before any confirmation: first the empty number, then the
            // malformed ID number.
            Assert.Equal(new[] { "【车辆编号】不能为空且不能输入特殊字符", "【身份证号】要求格式有效" }, Run(() => Tool(uc, "fun_add"), f =>
            {
                Click(f, "ub_save");
                Field<Control>(f, "utxt_no").Text = no;
                Field<Control>(f, "utxt_carno").Text = "P" + no;
                FillCar(f, no, unitAndType);
                Field<Control>(f, "utxt_driverno").Text = "12345";
                Click(f, "ub_save");
                Click(f, "ub_close");
            }));
            FindCar(uc, no + "D");
            Assert.Equal(new[] { "【禁用】的车辆不允许修改" }, Run(() => Tool(uc, "fun_update")));
            FindCar(uc, no + "E");
            Assert.Equal(new[] { "不能删除启用的车辆信息" }, Run(() => Tool(uc, "fun_delete")));
            // Switching the unit filter to unit 3 lists that unit's car so the edit refusal can be
            // tried.
            PickNode(Field<xyComboxTree>(uc, "xycomTree_Unit"), "3");
            FindCar(uc, no + "O");
            Assert.Equal(new[] { "只能操作自己单位录入的数据" }, Run(() => Tool(uc, "fun_update")));
            // All three cars remain with their states unchanged: D disabled, E and O enabled,
            // giving a count of 3.
            Assert.Equal(3, Rows("SELECT ID FROM T_BS_CARINFO WHERE VC_NO LIKE '" + no + "%' AND I_STATE = CASE WHEN VC_NO LIKE '%D' THEN 0 ELSE 1 END").Rows.Count);
        }
    
        /// <summary>Types a value into a grid cell: the cell becomes active, takes the value and raises CellChange.</summary>
        private static void Type(xyGrid xy, UltraGridCell cell, object value)
        {
            UltraGridBase grid = xy.grid;
            grid.ActiveCell = cell;
            cell.Value = value;
            // RaiseCellChange is non-public, so it is invoked by reflection to let the grid's
            // CellChange handlers recompute dependent cells.
            typeof(UltraGridBase).GetMethod("RaiseCellChange", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { cell });
        }

        [Fact]
        public void FeesArePlannedPerCarForTheYearAndSavedPerMonthWithTheLastMonthsDifferenceCarried()
        {
            string no = Unique("C");
            string car = NewCar(no, begin: "2026-01");
            // The previous month had 100 planned and 120 paid, so a difference of 20 is carried
            // into the next month.
            DbHelperOra.ExecuteSql("INSERT INTO T_BS_GFINFO (ID, C_MONTH, I_ID_CAR, N_PLANMONEY, N_MONEY, I_ID_UNIT) VALUES (T_BS_GFINFO_ID.NEXTVAL, '202611', @p0, 100, 120, 2)", car);
            // Removing the unit's fee calendar makes opening the screen build it again.
            DbHelperOra.ExecuteSql("DELETE FROM T_BS_GFDATE WHERE I_ID_UNIT = 2");
            var uc = Open<melmeLix.UI.WinForm.CarForm.GuiFeiForm_UC>("CarForm.GuiFeiForm");
            // 2000 to 2030 is 31 years, and 31 × 12 months gives 372 calendar rows.
            Assert.Equal(372, Convert.ToInt32(Rows("SELECT COUNT(1) FROM T_BS_GFDATE WHERE I_ID_UNIT = 2 AND I_YEAR BETWEEN 2000 AND 2030").Rows[0][0])); // the fee calendar
            Control search = Field<Control>(uc, "ute_carInfo");
            search.Text = no;
            Raise(search, "OnKeyUp", new KeyEventArgs(Keys.Enter));

            Assert.Equal(new[] { "确定【保存】填写的信息吗？", "操作成功" }, Run(() => Tool(uc, "fun_add"), f =>
            {
                Control carNo = Field<Control>(f, "ute_no");
                carNo.Text = no;
                Raise(carNo, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                xyGrid plan = Field<xyGrid>(f, "xygrid_list");
                // Typing the amount raises CellChange, as the user's edit would, before saving.
                Type(plan, plan.grid.Rows[0].Cells["N_MONEY"], 1200m);
                Click(f, "ub_save");
                Click(f, "ub_close");
            }));
            Assert.Equal(new object[] { 2026m, 1200m }, Rows("SELECT I_YEAR, N_MONEY FROM T_BS_GFSET WHERE I_ID_CAR = " + car).Rows[0].ItemArray);

            xyGrid fees = Field<xyGrid>(uc, "xygrid_list");
            UltraGridRow row = fees.grid.Rows.Cast<UltraGridRow>().Single();
            // Month amount 1200 plus the carried 20 gives a total of 1220.
            Assert.Equal(new[] { 1200m, 20m, 1220m }, new[] { "N_MONTHMONEY", "N_TZMONEY", "N_MONEY" }.Select(c => Convert.ToDecimal(row.Cells[c].Value)));
            Type(fees, row.Cells["N_TZMONEY"], 50m);
            // Changing the adjustment to 50 recomputes the total: 1200 + 50 = 1250.
            Assert.Equal(1250m, Convert.ToDecimal(row.Cells["N_MONEY"].Value));
            Assert.Equal(new[] { "确定【保存】填写的信息吗？", "操作成功" }, Run(() => Tool(uc, "fun_save")));
            Assert.Equal(new object[] { 1200m, 1250m }, Rows("SELECT N_PLANMONEY, N_MONEY FROM T_BS_GFINFO WHERE C_MONTH = '202612' AND I_ID_CAR = " + car).Rows[0].ItemArray);
            // Saving marks that month of the fee calendar as set.
            Assert.Equal(1m, Rows("SELECT I_SETED FROM T_BS_GFDATE WHERE I_ID_UNIT = 2 AND I_YEAR = 2026 AND C_MONTH = '12'").Rows[0][0]);
        }
    }
}
